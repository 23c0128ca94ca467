/*
 * Exposes the D5 config 6.0 beam condition file as a D5V2 config 2.0 type. BasicInfo marks it as a
 * File in the appBeam block, and it adds no members of its own.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "Machine will decide which map file to execute depending on the beam status")]
    public class APPBEAM_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPBEAM_CONDITION
    {
        public APPBEAM_CONDITION()
        {

        }
        /// <summary>
        /// Forwards all five arguments unchanged to the base constructor, so whatever is done with
        /// them happens there.
        /// </summary>
        public APPBEAM_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
