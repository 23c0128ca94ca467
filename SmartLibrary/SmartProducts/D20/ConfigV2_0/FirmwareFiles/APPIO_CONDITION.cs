using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;
using SmartLibrary.Firmware;
using Newtonsoft.Json;
using NodaTime;
using Nager.Date;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Condition checking in the machine, check the input/output state
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
    public class APPIO_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPIO_CONDITION
    {
        /// <summary>
        /// Parameterless constructor for building the condition file without file information.
        /// </summary>
        public APPIO_CONDITION() : base() { }
        /// <summary>
        /// Create this class base on file information
        /// </summary>
        public APPIO_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
    }
}
