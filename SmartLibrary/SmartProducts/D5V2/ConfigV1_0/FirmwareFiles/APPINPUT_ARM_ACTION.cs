/*
 * Exposes the D5 ConfigV5_0 input arm action file type under D5V2 ConfigV1_0, adding only its tag
 * and constructors.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appInput,
        "Actions to arm or disarm")]
    public class APPINPUT_ARM_ACTION : D5.ConfigV5_0.FirmwareFiles.APPINPUT_ARM_ACTION
    {
        public APPINPUT_ARM_ACTION() { }
        /// <summary>
        /// The file map, CRC header and three folder paths are forwarded to the base without
        /// change.
        /// </summary>
        public APPINPUT_ARM_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
