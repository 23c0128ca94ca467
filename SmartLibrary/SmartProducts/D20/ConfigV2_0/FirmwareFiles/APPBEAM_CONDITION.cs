/*
 * Exposes the D5 ConfigV6_0 APPBEAM_CONDITION file type under the D20 ConfigV2_0 namespace, adding
 * no behaviour beyond its attribute.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "Machine will decide which map file to execute depending on the beam status")]
    public class APPBEAM_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPBEAM_CONDITION
    {
        /// <summary>
        /// Runs only the base class's parameterless constructor, so all setup happens there.
        /// </summary>
        public APPBEAM_CONDITION() { }

        /// <summary>
        /// Forwards all five arguments unchanged to the base constructor, which does the work.
        /// </summary>
        public APPBEAM_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
