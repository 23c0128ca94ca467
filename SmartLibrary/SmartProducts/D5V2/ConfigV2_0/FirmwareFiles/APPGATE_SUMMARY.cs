/*
 * Extends the D5 config 6.0 gate summary file for D5V2 config 2.0 by adding one integer property.
 * Everything else is inherited, and BasicInfo tags the class as an appGate File.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_SUMMARY: D5.ConfigV6_0.FirmwareFiles.APPGATE_SUMMARY
    {
        /// <summary>
        /// Neither constructor here assigns this property, so it keeps the int default of 0 until a
        /// caller sets it.
        /// </summary>
        public int emergencyStopTrigger { get; set; }
        public APPGATE_SUMMARY()
        {

        }

        /// <summary>
        /// Passes the five arguments unchanged to the base constructor and leaves
        /// emergencyStopTrigger at its default.
        /// </summary>
        public APPGATE_SUMMARY(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
