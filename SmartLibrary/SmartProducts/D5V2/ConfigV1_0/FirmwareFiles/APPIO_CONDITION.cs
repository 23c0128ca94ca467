/*
 * Re-declares the D5 ConfigV5_0 IO condition file type for D5V2 ConfigV1_0, with its behaviour
 * inherited.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appIo,
        "Condition checking in the machine, check the input/output state")]
    public class APPIO_CONDITION : D5.ConfigV5_0.FirmwareFiles.APPIO_CONDITION
    {
        /// <summary>
        /// Needed for construction without arguments, which the five-argument constructor would
        /// otherwise rule out.
        /// </summary>
        public APPIO_CONDITION() { }
        public APPIO_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
