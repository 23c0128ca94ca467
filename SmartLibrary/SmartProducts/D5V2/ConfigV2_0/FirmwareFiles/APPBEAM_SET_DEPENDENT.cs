/*
 * Makes the D5 config 6.0 beam set-dependent file available under D5V2 config 2.0. BasicInfo tags
 * it as a File in the appBeam block, and every behaviour comes from the base class.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
    public class APPBEAM_SET_DEPENDENT : D5.ConfigV6_0.FirmwareFiles.APPBEAM_SET_DEPENDENT
    {
        public APPBEAM_SET_DEPENDENT()
        {

        }
        /// <summary>
        /// Passes the file map, CRC header and three folder paths straight through to the base
        /// constructor without checking them.
        /// </summary>
        public APPBEAM_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
