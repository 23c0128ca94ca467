/*
 * Makes the D5 config 6.0 gate auto-configuration file available to D5V2 config 2.0. BasicInfo
 * marks it as an appGate File with no added members.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_AUTO_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPGATE_AUTO_CONFIG
    {
        public APPGATE_AUTO_CONFIG()
        {

        }

        /// <summary>
        /// Relays the file map, CRC header and folder paths to the base constructor without
        /// changing them.
        /// </summary>
        public APPGATE_AUTO_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
