/*
 * Re-declares the D5 ConfigV5_0 gate set-dependent file type for D5V2 ConfigV1_0 and keeps its
 * behaviour unchanged.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate,
        "Gate set dependent")]
    public class APPGATE_SET_DEPENDENT : D5.ConfigV5_0.FirmwareFiles.APPGATE_SET_DEPENDENT
    {
        public APPGATE_SET_DEPENDENT() { }
        /// <summary>
        /// This constructor does no handling of its own; the arguments pass to the base constructor
        /// exactly as received.
        /// </summary>
        public APPGATE_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
