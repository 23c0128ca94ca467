/*
 * Carries the D5 ConfigV5_0 remote serial file type into D5V2 ConfigV1_0. No sorting or header
 * handling happens in this class itself.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote,
        "Sorted file of serial numbers (first entry = header)")]
    public class APPREMOTE_SERIAL : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_SERIAL
    {
        public APPREMOTE_SERIAL() { }
        /// <summary>
        /// The arguments pass to the base constructor unchanged.
        /// </summary>
        public APPREMOTE_SERIAL(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
