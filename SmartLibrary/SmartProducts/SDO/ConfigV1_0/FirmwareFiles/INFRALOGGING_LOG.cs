/*
 * Describes one log entry in the infraLogging firmware block: its log type, ID, time fields
 * msMinute, minutesMonth and monthsEpoch, and a data string. All loading behaviour comes from
 * BaseFile; this class only supplies its fixed file and firmware identifiers.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.SmartProducts.SDO.ConfigV1_0.Firmware.Fw;
using SQLite;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.infraLogging, "Logs file")]
    public class INFRALOGGING_LOG : BaseFile
    {
        public INFRALOGGING_LOG_TYPE logType { get; set; }
        public long ID { get; set; }
        public int msMinute { get; set; }
        public int minutesMonth { get; set; }
        public int monthsEpoch { get; set; }
        public string data { get; set; }

        public INFRALOGGING_LOG() { }

        /// <summary>
        /// Adds no logic of its own; every argument goes unchanged to the BaseFile constructor.
        /// </summary>
        public INFRALOGGING_LOG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        /// <summary>
        /// Empty, so Default leaves every property at its C# default: zero, or null for data.
        /// </summary>
        public override void Default()
        {

        }

        /// <summary>
        /// Returns a constant, so every instance maps to the same SmartFiles entry.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.INFRALOGGING_LOGS;
        }
        public override FwType GetFWType()
        {
            return FwType.INFRALOGGING_LOG;
        }
    }
}
