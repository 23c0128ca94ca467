/*
 * Carries the D5 ConfigV5_0 gate status condition file type into D5V2 ConfigV1_0, adding only a
 * BasicInfo tag and constructors.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate,
        "File for the machine condition checking of gate status")]
    public class APPGATE_STATUS_CONDITION : D5.ConfigV5_0.FirmwareFiles.APPGATE_STATUS_CONDITION
    {
        /// <summary>
        /// Kept explicit, because once the five-argument constructor exists the compiler no longer
        /// supplies a parameterless one.
        /// </summary>
        public APPGATE_STATUS_CONDITION() { }
        public APPGATE_STATUS_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
