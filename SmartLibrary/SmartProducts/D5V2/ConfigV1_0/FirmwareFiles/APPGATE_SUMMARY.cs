/*
 * Re-declares the D5 ConfigV5_0 gate summary file type for D5V2 ConfigV1_0, with all behaviour
 * inherited.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate,
        "Gate configuration set by D5")]
    public class APPGATE_SUMMARY : D5.ConfigV5_0.FirmwareFiles.APPGATE_SUMMARY
    {
        public APPGATE_SUMMARY() { }
        /// <summary>
        /// Constructors are not inherited in C#, so this pass-through form has to be repeated here.
        /// </summary>
        public APPGATE_SUMMARY(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
