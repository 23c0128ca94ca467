/*
 * Exposes the D5 ConfigV5_0 device configuration file type under D5V2 ConfigV1_0. It adds just the
 * BasicInfo tag and pass-through constructors.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig,
        "Configuration for the device")]
    public class APPCONFIG_DEVICE : D5.ConfigV5_0.FirmwareFiles.APPCONFIG_DEVICE
    {
        public APPCONFIG_DEVICE() { }
        /// <summary>
        /// fileInfo, crcHeader and the binary, debug and FTP folder paths go to the base as given.
        /// </summary>
        public APPCONFIG_DEVICE(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
