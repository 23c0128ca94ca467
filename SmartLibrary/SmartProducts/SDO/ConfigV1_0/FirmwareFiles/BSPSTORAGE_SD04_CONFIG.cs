/*
 * Holds the whole SDO4 configuration as flat settings: product info, menu variables, and a long
 * run of counters, times and switches typed as int or byte. Nothing here computes or checks
 * values, since each property is a plain get/set. The parameterless constructor creates the two
 * nested objects, and Default leaves every value as it is.
 */
using Newtonsoft.Json;
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.bspStorage, "The entire config of the SDO4")]
    public class BSPSTORAGE_SD04_CONFIG : BaseFile
    {
        public BSPSTORAGE_SD04_CONFIG()
        {
            productInfo = new BSPSTORAGE_PRODUCT_INFO();
            menuVariables = new BSPSTORAGE_MENU_VARIABLES();
        }

        /// <summary>
        /// This constructor does not create productInfo or menuVariables, so code using an object
        /// built this way must not assume they exist.
        /// </summary>
        public BSPSTORAGE_SD04_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public BSPSTORAGE_PRODUCT_INFO productInfo { get; set; }

        /// <summary>
        /// These are int-typed, so they can hold values wider than one byte, unlike most of the
        /// settings below.
        /// </summary>
        public int maxFrpValue { get; set; }
        public int frpValue { get; set; }
        public int openTime { get; set; }
        public int closeTime { get; set; }
        public int maxCurrentValue { get; set; }
        /// <summary>
        /// Byte-typed settings hold 0 to 255. Assigning an int requires an explicit cast, which
        /// keeps only the low eight bits, so 300 becomes 44.
        /// </summary>
        public byte autoLearn { get; set; }
        public byte relearn { get; set; }
        public byte pesho { get; set; }
        public byte maxStoredValueOpenCycle { get; set; }
        public byte maxStoredValueCloseCycle { get; set; }
        public byte timeDifferenceOpenCycle { get; set; }
        /// <summary>
        /// motionCycleCounter is int-typed in the middle of the byte-typed run.
        /// </summary>
        public int motionCycleCounter { get; set; }
        public BSPSTORAGE_MENU_VARIABLES menuVariables { get; set; }
        public byte cntrToCleanObstrReverse { get; set; }
        public byte coldCounter { get; set; }
        public byte sbOff { get; set; }
        public byte aclOff { get; set; }
        public byte vacationMode { get; set; }
        public byte vacationModePreparation { get; set; }
        public byte forceLearning { get; set; }
        public byte dsmCounter { get; set; }
        public byte transmitterQuantity { get; set; }
        public byte threeTimeBarrier { get; set; }
        public byte seAdjustment { get; set; }
        public byte flagObstructions { get; set; }
        public byte notFinishLearning { get; set; }
        public byte distFastSpeed { get; set; }
        public byte autoReverse { get; set; }
        public byte programMemoryCheckSum { get; set; }
        public byte forbidAcl { get; set; }
        public byte rsCounter { get; set; }
        public byte notReverseDist { get; set; }
        public byte backCurrentTime { get; set; }
        public byte battOnOff { get; set; }
        public byte adcOffset { get; set; }
        public byte fpEnDis { get; set; }
        public byte powerMode { get; set; }
        public byte notFinishLL { get; set; }
        public byte trCoding { get; set; }
        public byte bulkOrder { get; set; }
        public byte angleCurve { get; set; }
        public byte maxCurrentLevelCorr { get; set; }
        public byte powerOffIndicator { get; set; }
        public byte tipUpSpeed { get; set; }
        public byte pad1 { get; set; }

        /// <summary>
        /// Empty, so calling Default does not reset any of these settings.
        /// </summary>
        public override void Default()
        {
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.BSPSTORAGE_SD04_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.BSPSTORAGE_SD04_CONFIG;
        }
    }
}
