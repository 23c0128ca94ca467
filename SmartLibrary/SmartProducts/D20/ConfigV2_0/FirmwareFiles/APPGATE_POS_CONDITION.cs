/*
 * Reuses the D5 ConfigV6_0 APPGATE_POS_CONDITION for D20 ConfigV2_0 through plain inheritance;
 * both constructors delegate to the base and no member is overridden.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// The attribute files the type under the appGate block as a File.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "Machine file for checking the position condition")]
    public class APPGATE_POS_CONDITION : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_POS_CONDITION
    {
        public APPGATE_POS_CONDITION() : base() { }

        public APPGATE_POS_CONDITION(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
