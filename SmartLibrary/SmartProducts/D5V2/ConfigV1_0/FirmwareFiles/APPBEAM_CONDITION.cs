/*
 * Re-declares the D5 ConfigV5_0 beam condition file type for D5V2 ConfigV1_0. It adds only its own
 * BasicInfo tag and constructors that hand straight to the base.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam,
        "Machine will decide which map file to execute depending on the beam status")]
    public class APPBEAM_CONDITION : D5.ConfigV5_0.FirmwareFiles.APPBEAM_CONDITION
    {
        /// <summary>
        /// This has to be written out, because declaring the five-argument constructor below
        /// removes the implicit parameterless one.
        /// </summary>
        public APPBEAM_CONDITION() { }
        public APPBEAM_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
