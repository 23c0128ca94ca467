/*
 * Extends the D5 ConfigV6_0 APPGATE_SUMMARY for D20 ConfigV2_0 with one extra integer property,
 * emergencyStopTrigger; everything else, construction included, comes from the base.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_SUMMARY : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_SUMMARY
    {
        /// <summary>
        /// Only member this subclass adds. Nothing in this class assigns it, so as an int
        /// auto-property it starts at 0.
        /// </summary>
        public int emergencyStopTrigger { get; set; }

        public APPGATE_SUMMARY() : base() { }

        public APPGATE_SUMMARY(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
