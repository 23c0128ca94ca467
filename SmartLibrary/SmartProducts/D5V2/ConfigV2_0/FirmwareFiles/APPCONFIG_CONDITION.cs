/*
 * Brings the D5 config 6.0 config condition file into D5V2 config 2.0. BasicInfo tags it as a File
 * in appConfig, and the class adds nothing to its base.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Config condition checking in the machine")]
    public class APPCONFIG_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPCONFIG_CONDITION
    {
        public APPCONFIG_CONDITION()
        {

        }
        /// <summary>
        /// Relays the file map, CRC header and folder paths to the base constructor as given.
        /// </summary>
        public APPCONFIG_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
