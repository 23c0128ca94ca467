/*
 * Re-declares the D5 ConfigV5_0 event split action file type for D5V2 ConfigV1_0, with its
 * behaviour unchanged.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent,
        "Config condition checking in the machine")]
    public class APPEVENT_SPLIT_ACTION : D5.ConfigV5_0.FirmwareFiles.APPEVENT_SPLIT_ACTION
    {
        public APPEVENT_SPLIT_ACTION() { }
        /// <summary>
        /// This is a pass-through constructor: the file map, CRC header and folder paths reach the
        /// base with no handling here.
        /// </summary>
        public APPEVENT_SPLIT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
