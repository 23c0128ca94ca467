/*
 * Reuses the D5 config 6.0 beam status trigger file for D5V2 config 2.0. It is tagged as an
 * appBeam File and only supplies constructors matching those of the base.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;
using System.Linq;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "When the beam status changes it will trigger from this configuration file")]
    public class APPBEAM_STATUS_TRIGGER : D5.ConfigV6_0.FirmwareFiles.APPBEAM_STATUS_TRIGGER
    {
        public APPBEAM_STATUS_TRIGGER()
        {

        }
        /// <summary>
        /// Hands every argument to the base constructor as received, so null or empty paths are
        /// treated exactly as the base treats them.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
