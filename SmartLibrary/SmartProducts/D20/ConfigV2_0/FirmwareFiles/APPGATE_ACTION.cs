/*
 * Derives the D20 ConfigV2_0 APPGATE_ACTION from its D5 ConfigV6_0 counterpart with no new
 * members, so a change to the base changes this type too.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "File structure for the gate action file for the machine")]
    public class APPGATE_ACTION : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_ACTION
    {
        public APPGATE_ACTION() : base() { }

        /// <summary>
        /// Forwards each argument as given to the base constructor.
        /// </summary>
        public APPGATE_ACTION(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
