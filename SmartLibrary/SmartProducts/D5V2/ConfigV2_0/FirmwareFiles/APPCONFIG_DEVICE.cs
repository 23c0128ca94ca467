/*
 * Maps the D5 config 6.0 device configuration file onto D5V2 config 2.0 by inheritance. It is
 * tagged as an appConfig File and has no extra members.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for the device")]
    public class APPCONFIG_DEVICE : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_DEVICE
    {
        public APPCONFIG_DEVICE()
        {

        }
        /// <summary>
        /// Sends every argument unchanged to the base constructor, so all handling of the paths
        /// happens there.
        /// </summary>
        public APPCONFIG_DEVICE(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
