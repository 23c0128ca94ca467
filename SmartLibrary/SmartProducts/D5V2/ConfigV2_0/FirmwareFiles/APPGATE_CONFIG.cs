/*
 * Reuses the D5 config 6.0 gate configuration file for D5V2 config 2.0 by inheritance. It is
 * tagged as an appGate File.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_CONFIG: D5.ConfigV6_0.FirmwareFiles.APPGATE_CONFIG
    {
        public APPGATE_CONFIG()
        {

        }

        /// <summary>
        /// Passes every argument straight to the base constructor, which does all of the work with
        /// them.
        /// </summary>
        public APPGATE_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
