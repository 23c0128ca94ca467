/*
 * Carries the D5 ConfigV6_0 APPBEAM_STATUS_TRIGGER file type into the D20 ConfigV2_0 namespace,
 * tagged for the appBeam block, without overriding anything.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "When the beam status changes it will trigger from this configuration file")]
    public class APPBEAM_STATUS_TRIGGER : D5.ConfigV6_0.FirmwareFiles.APPBEAM_STATUS_TRIGGER
    {
        /// <summary>
        /// Creates the object through the base parameterless constructor alone.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER() { }

        /// <summary>
        /// Passes every argument through unchanged; any handling of them lives in the base class.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
    }
}
