/*
 * Wraps the D5 ConfigV5_0 beam set-dependent file type for D5V2 ConfigV1_0 without changing its
 * behaviour. All logic stays in the base class.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam,
        "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
    public class APPBEAM_SET_DEPENDENT : D5.ConfigV5_0.FirmwareFiles.APPBEAM_SET_DEPENDENT
    {
        public APPBEAM_SET_DEPENDENT() { }
        /// <summary>
        /// C# does not inherit constructors, so this one must exist for callers to pass the file
        /// map, CRC header and three folder paths. They reach the base unchanged.
        /// </summary>
        public APPBEAM_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
