/*
 * Maps the D5 ConfigV6_0 APPGATE_SET_DEPENDENT type into D20 ConfigV2_0 as a subclass with no
 * added or overridden members.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate set dependent")]
    public class APPGATE_SET_DEPENDENT : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_SET_DEPENDENT
    {
        public APPGATE_SET_DEPENDENT() : base() { }

        /// <summary>
        /// Sends every argument unchanged to the base constructor.
        /// </summary>
        public APPGATE_SET_DEPENDENT(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
