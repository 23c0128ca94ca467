/*
 * Exposes the D5 ConfigV5_0 output action file type under D5V2 ConfigV1_0, with its behaviour
 * unchanged.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appOutput,
        "Machine action to an output")]
    public class APPOUTPUT_ACTION : D5.ConfigV5_0.FirmwareFiles.APPOUTPUT_ACTION
    {
        public APPOUTPUT_ACTION() { }
        /// <summary>
        /// This is a pass-through constructor: the base receives every argument as given.
        /// </summary>
        public APPOUTPUT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
