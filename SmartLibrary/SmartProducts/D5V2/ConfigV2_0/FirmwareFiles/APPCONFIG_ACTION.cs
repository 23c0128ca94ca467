/*
 * Re-declares the D5 config 6.0 config action file for D5V2 config 2.0. It is tagged as an
 * appConfig File, and all of its content comes from the base class.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Switch config flags ON or OFF")]
    public class APPCONFIG_ACTION : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_ACTION
    {
        public APPCONFIG_ACTION()
        {

        }
        /// <summary>
        /// Forwards all five arguments to the base constructor unchanged, so any failure on bad
        /// input comes from there.
        /// </summary>
        public APPCONFIG_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
