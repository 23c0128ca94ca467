/*
 * Brings the D5 ConfigV6_0 APPCONFIG_ACTION file type into D20 ConfigV2_0 under the appConfig
 * block, with all logic inherited from that base.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Switch config flags ON or OFF")]
    public class APPCONFIG_ACTION : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_ACTION
    {
        /// <summary>
        /// Relies entirely on the base parameterless constructor for setup.
        /// </summary>
        public APPCONFIG_ACTION()
        {
        }

        /// <summary>
        /// Arguments reach the base constructor exactly as given, with no checks here.
        /// </summary>
        public APPCONFIG_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
