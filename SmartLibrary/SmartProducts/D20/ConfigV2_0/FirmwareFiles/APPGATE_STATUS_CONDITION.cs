/*
 * Brings the D5 ConfigV6_0 APPGATE_STATUS_CONDITION type into D20 ConfigV2_0 by inheritance alone,
 * so any change to its structure belongs in the base class.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "File for the machine condition checking of gate status")]
    public class APPGATE_STATUS_CONDITION : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_CONDITION
    {
        public APPGATE_STATUS_CONDITION() : base() { }

        /// <summary>
        /// Delegates to the base constructor with the same arguments, in the same order.
        /// </summary>
        public APPGATE_STATUS_CONDITION(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
