/*
 * Re-declares the D5 ConfigV5_0 remote button config file type for D5V2 ConfigV1_0, with its
 * behaviour unchanged.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appRemote,
        "Which trigger to execute depending on press type")]
    public class APPREMOTE_BUTTON_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_BUTTON_CONFIG
    {
        public APPREMOTE_BUTTON_CONFIG() { }
        /// <summary>
        /// This is a pass-through constructor: the arguments reach the base as given.
        /// </summary>
        public APPREMOTE_BUTTON_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
