/*
 * Re-declares the D5 ConfigV5_0 per-remote configuration file type for D5V2 ConfigV1_0, with its
 * behaviour inherited.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote,
        "Configuration per remote")]
    public class APPREMOTE_REMOTE : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_REMOTE
    {
        public APPREMOTE_REMOTE() { }
        /// <summary>
        /// Forwards the file map, CRC header and folder paths to the base; nothing is checked here.
        /// </summary>
        public APPREMOTE_REMOTE(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
