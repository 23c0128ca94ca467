/*
 * Reuses the D5 ConfigV6_0 APPBEAM_SET_DEPENDENT file type for D20 ConfigV2_0, with an appBeam
 * BasicInfo attribute and two constructors that defer to the base.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
    public class APPBEAM_SET_DEPENDENT : D5.ConfigV6_0.FirmwareFiles.APPBEAM_SET_DEPENDENT
    {
        /// <summary>
        /// Empty body; the implicit base parameterless constructor does all the setup.
        /// </summary>
        public APPBEAM_SET_DEPENDENT() { }

        /// <summary>
        /// The file-info map, header CRC and folder paths go straight to the base constructor.
        /// </summary>
        public APPBEAM_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
    }
}
