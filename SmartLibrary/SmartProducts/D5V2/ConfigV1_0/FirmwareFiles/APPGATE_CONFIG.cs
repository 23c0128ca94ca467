/*
 * Re-declares the D5 ConfigV5_0 gate configuration file type for D5V2 ConfigV1_0 with no new
 * members.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate,
        "Gate configuration set by D5")]
    public class APPGATE_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPGATE_CONFIG
    {
        public APPGATE_CONFIG() { }
        /// <summary>
        /// The file map, CRC header and folder paths are handed to the base as given, with nothing
        /// done to them here.
        /// </summary>
        public APPGATE_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
