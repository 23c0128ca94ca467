/*
 * Reuses the D5 ConfigV6_0 APPCONFIG_DEVICE file type for D20 ConfigV2_0, tagging it for the
 * appConfig block and inheriting all its behaviour.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for the device")]
    public class APPCONFIG_DEVICE : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_DEVICE
    {
        /// <summary>
        /// Leaves construction to the base parameterless constructor.
        /// </summary>
        public APPCONFIG_DEVICE()
        {

        }

        /// <summary>
        /// Passes every argument straight to the base constructor, unchanged and unchecked.
        /// </summary>
        public APPCONFIG_DEVICE(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
