/*
 * Re-declares the D5 ConfigV5_0 config condition file type for D5V2 ConfigV1_0 and keeps all
 * behaviour in the base class.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig,
        "Config condition checking in the machine")]
    public class APPCONFIG_CONDITION : D5.ConfigV5_0.FirmwareFiles.APPCONFIG_CONDITION
    {
        /// <summary>
        /// Kept so the type can still be built without arguments, because the constructor below
        /// suppresses the compiler's default one.
        /// </summary>
        public APPCONFIG_CONDITION() { }
        public APPCONFIG_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
