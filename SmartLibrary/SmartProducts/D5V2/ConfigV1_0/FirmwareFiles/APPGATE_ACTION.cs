/*
 * Exposes the D5 ConfigV5_0 gate action file type under D5V2 ConfigV1_0 without altering anything
 * it inherits.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate,
        "File structure for the gate action file for the machine")]
    public class APPGATE_ACTION : D5.ConfigV5_0.FirmwareFiles.APPGATE_ACTION
    {
        /// <summary>
        /// Written out because the five-argument constructor below would otherwise leave the type
        /// with no parameterless one.
        /// </summary>
        public APPGATE_ACTION() { }
        public APPGATE_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
