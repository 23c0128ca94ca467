/*
 * Exposes the D5 ConfigV5_0 gate position condition file type under D5V2 ConfigV1_0, with its
 * behaviour fully inherited.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate,
        "Machine file for checking the position condition")]
    public class APPGATE_POS_CONDITION : D5.ConfigV5_0.FirmwareFiles.APPGATE_POS_CONDITION
    {
        public APPGATE_POS_CONDITION() { }
        /// <summary>
        /// Restated because C# does not inherit constructors; callers that build from a file map
        /// use this form.
        /// </summary>
        public APPGATE_POS_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
