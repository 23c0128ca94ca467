/*
 * Exposes the D5 ConfigV5_0 SMART_GUARD_AIR remote file type under D5V2 ConfigV1_0, with its
 * behaviour unchanged.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote,
        "Configuration for appRemote times for presses")]
    public class APPREMOTE_SMART_GUARD_AIR : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_SMART_GUARD_AIR
    {
        public APPREMOTE_SMART_GUARD_AIR() { }
        /// <summary>
        /// Needed because constructors are not inherited; the five arguments go straight to the
        /// base.
        /// </summary>
        public APPREMOTE_SMART_GUARD_AIR(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
