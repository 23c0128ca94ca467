/*
 * Re-declares the D5 ConfigV5_0 remote template file type for D5V2 ConfigV1_0, adding only its tag
 * and constructors.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote,
        "Button configurations per remote")]
    public class APPREMOTE_TEMPLATE : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_TEMPLATE
    {
        public APPREMOTE_TEMPLATE() { }
        /// <summary>
        /// The base receives the file map, CRC header and folder paths exactly as passed.
        /// </summary>
        public APPREMOTE_TEMPLATE(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
        : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
