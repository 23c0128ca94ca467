/*
 * Carries the D5 ConfigV5_0 IO configuration file type into D5V2 ConfigV1_0 without new members.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appIo,
        "Configuration for all the inputs")]
    public class APPIO_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPIO_CONFIG
    {
        public APPIO_CONFIG() { }
        /// <summary>
        /// Restated because constructors are not inherited; it does nothing beyond calling the
        /// base.
        /// </summary>
        public APPIO_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
