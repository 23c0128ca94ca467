/*
 * Maps the D5 ConfigV6_0 APPCONFIG_CONDITION file type onto the D20 ConfigV2_0 namespace, adding
 * an appConfig BasicInfo attribute and no overrides.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Config condition checking in the machine")]
    public class APPCONFIG_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_CONDITION
    {
        /// <summary>
        /// Nothing runs here beyond the implicit base parameterless constructor.
        /// </summary>
        public APPCONFIG_CONDITION()
        {
        }

        /// <summary>
        /// Forwards the file-info map, CRC header and three folder paths unchanged to the base.
        /// </summary>
        public APPCONFIG_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
