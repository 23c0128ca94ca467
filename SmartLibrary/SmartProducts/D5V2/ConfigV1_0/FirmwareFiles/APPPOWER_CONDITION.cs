/*
 * Exposes the D5 ConfigV5_0 power condition file type under D5V2 ConfigV1_0, with its behaviour
 * fully inherited.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPower,
        "Power condition machine file")]
    public class APPPOWER_CONDITION : D5.ConfigV5_0.FirmwareFiles.APPPOWER_CONDITION
    {
        /// <summary>
        /// Written out because declaring the five-argument constructor suppresses the compiler's
        /// default one.
        /// </summary>
        public APPPOWER_CONDITION() { }
        public APPPOWER_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
