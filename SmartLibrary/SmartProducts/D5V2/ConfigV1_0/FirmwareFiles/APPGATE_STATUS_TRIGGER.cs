/*
 * Exposes the D5 ConfigV5_0 gate status trigger file type under D5V2 ConfigV1_0, with no new state
 * or methods.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate,
        "File for gate status change trigger to the machine")]
    public class APPGATE_STATUS_TRIGGER : D5.ConfigV5_0.FirmwareFiles.APPGATE_STATUS_TRIGGER
    {
        public APPGATE_STATUS_TRIGGER() { }
        /// <summary>
        /// The arguments reach the base unchanged, and any use of them is left to the base.
        /// </summary>
        public APPGATE_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
