/*
 * Gives D20 ConfigV2_0 its own APPGATE_CONFIG type, which inherits everything from the D5
 * ConfigV6_0 one and only forwards constructor calls.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_CONFIG : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_CONFIG
    {
        public APPGATE_CONFIG() : base() { }

        /// <summary>
        /// Passes the file map, CRC header and three folder paths straight through to the base.
        /// </summary>
        public APPGATE_CONFIG(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
