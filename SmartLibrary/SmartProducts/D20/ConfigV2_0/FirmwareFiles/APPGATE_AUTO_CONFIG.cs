/*
 * Subclasses the D5 ConfigV6_0 APPGATE_AUTO_CONFIG for D20 ConfigV2_0 and adds nothing beyond two
 * constructors that call the matching base ones.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Marked as a File in the appGate block.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_AUTO_CONFIG : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_AUTO_CONFIG
    {
        public APPGATE_AUTO_CONFIG() : base() { }

        public APPGATE_AUTO_CONFIG(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
