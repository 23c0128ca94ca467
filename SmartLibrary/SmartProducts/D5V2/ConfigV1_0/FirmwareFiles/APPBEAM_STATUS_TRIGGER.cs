/*
 * Carries the D5 ConfigV5_0 beam status trigger file type into D5V2 ConfigV1_0, changing nothing
 * apart from its own BasicInfo tag.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam,
        "When the beam status changes it will trigger from this configuration file")]
    public class APPBEAM_STATUS_TRIGGER : D5.ConfigV5_0.FirmwareFiles.APPBEAM_STATUS_TRIGGER
    {
        public APPBEAM_STATUS_TRIGGER() { }
        /// <summary>
        /// The arguments pass to the base constructor untouched, and any checks on them belong to
        /// the base.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
