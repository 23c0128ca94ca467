/*
 * Stores one set of configuration values for a device, linked through FkDevice to a Device row, as
 * a flat table of byte, int, bool and enum columns. The columns fall into a general block, an SDO4
 * parameter block and an SDD03 parameter block, marked by the comments inside. Enum values are
 * stored as their integers and bools as 0 or 1. The ID column comes from BaseTable.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;
using SmartLibrary.Enums;
using SmartLibrary.DB.Shared.Base;

namespace SmartLibrary.DB.Shared
{
    [Table("SDO4Config")]
    public class SDO4Config : BaseTable
    {
        /// <summary>
        /// Device ID
        /// </summary>
        [Description("Device ID"), NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        /// <summary>
        /// Byte columns hold 0 to 255. A larger int must be cast to fit, and in an unchecked
        /// context the cast keeps only the low eight bits, so 300 becomes 44.
        /// </summary>
        public byte programVersion { get; set; }
        public byte customerId { get; set; }
        public int maxFrpValue { get; set; }
        public int frpValue { get; set; }
        public int openTime { get; set; }
        public int closeTime { get; set; }
        public int maxCurrentValue { get; set; }
        public byte autoLearn { get; set; }
        public byte relearn { get; set; }
        public byte pesho { get; set; }
        public byte maxStoredValueOpenCycle { get; set; }
        public byte maxStoredValueCloseCycle { get; set; }
        public byte timeDifferenceOpenCycle { get; set; }
        public int motionCycleCounter { get; set; }

        //SDO4ConfigParams
        public SDODoorTypeEnum DoorType { get; set; }
        /// <summary>
        /// Each enum-typed parameter is written as the integer behind its member, so renumbering an
        /// enum changes how existing rows read back.
        /// </summary>
        public SDOSafetyPhotoBeamEnum SafetyBeam { get; set; }
        public SDOAutocloseEnum AutoClose { get; set; }
        public SDOSlowStopEnum SlowStop { get; set; }
        public SDOFullPowerEnum FullPower { get; set; }
        /// <summary>
        /// CourtesyLight is a plain int, unlike the enum-typed parameters around it.
        /// </summary>
        public int CourtesyLight { get; set; }
        public SDOPartialReverseEnum PartialReverse { get; set; }
        public SDOSignalReverseEnum SignalReverse { get; set; }
        public bool DoorServiceMonitor { get; set; }
        public byte mCP { get; set; }
        public bool BackJump { get; set; }
        public SDORunTimeEnum RunTime { get; set; }

        //SDD03ConfigParams
        public byte cntrToCleanObstrReverse { get; set; }
        /// <summary>
        /// Most SDD03 values are bytes. The few bools among them are stored as 0 or 1 like the
        /// others.
        /// </summary>
        public byte coldCounter { get; set; }
        public byte sbOff { get; set; }
        public byte aclOff { get; set; }
        public byte vacationMode { get; set; }
        public byte vacationModePreparation { get; set; }
        public bool forceLearning { get; set; }
        public byte dsmCounter { get; set; }
        public byte transmitterQuantity { get; set; }
        public byte threeTimeBarrier { get; set; }
        public byte seAdjustment { get; set; }
        public byte flagObstructions { get; set; }
        public bool notFinishLearning { get; set; }
        public byte distFastSpeed { get; set; }
        public byte autoReverse { get; set; }
        public byte programMemoryCheckSum { get; set; }
        public byte forbidAcl { get; set; }
        public byte rsCounter { get; set; }
        public byte notReverseDist { get; set; }
        public byte backCurrentTime { get; set; }
        public byte battOnOff { get; set; }
        public byte adcOffset { get; set; }
        public bool fpEnDis { get; set; }
        public byte powerMode { get; set; }
        public bool notFinishLL { get; set; }
        public byte trCoding { get; set; }
        public byte bulkOrder { get; set; }
        public byte angleCurve { get; set; }
        public byte maxCurrentLevelCorr { get; set; }
        public byte powerOffIndicator { get; set; }
        public byte TipUpSpeed { get; set; }

        /// <summary>
        /// sqlite-net needs a public parameterless constructor to create an instance for each row
        /// it reads, then sets the properties from the columns.
        /// </summary>
        public SDO4Config()
        {

        }
    }
}
