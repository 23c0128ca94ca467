/*
 * Exposes the D5 ConfigV5_0 remote configuration file type under D5V2 ConfigV1_0, with no new
 * state or methods.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote,
        "Configuration for appRemote times for presses")]
    public class APPREMOTE_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_CONFIG
    {
        public APPREMOTE_CONFIG() { }
        /// <summary>
        /// Restated because C# constructors are not inherited; the base gets all five arguments
        /// unchanged.
        /// </summary>
        public APPREMOTE_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
