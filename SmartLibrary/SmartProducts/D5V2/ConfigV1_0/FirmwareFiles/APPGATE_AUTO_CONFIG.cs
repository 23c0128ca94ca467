/*
 * Re-exposes the D5 ConfigV5_0 gate auto configuration file type for D5V2 ConfigV1_0 and defers
 * all work to the base.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate,
        "Gate configuration set by D5")]
    public class APPGATE_AUTO_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPGATE_AUTO_CONFIG
    {
        public APPGATE_AUTO_CONFIG() { }
        /// <summary>
        /// Restated because constructors are not inherited; the arguments go through unchanged.
        /// </summary>
        public APPGATE_AUTO_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
