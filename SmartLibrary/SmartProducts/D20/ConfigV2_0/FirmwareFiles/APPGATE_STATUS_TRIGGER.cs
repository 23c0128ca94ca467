/*
 * Inherits APPGATE_STATUS_TRIGGER from D5 ConfigV6_0 for D20 ConfigV2_0 without changes; its two
 * constructors just call the base ones.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Tagged as a File in the appGate block.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "File for gate status change trigger to the machine")]
    public class APPGATE_STATUS_TRIGGER : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_TRIGGER
    {
        public APPGATE_STATUS_TRIGGER() : base() { }

        public APPGATE_STATUS_TRIGGER(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
