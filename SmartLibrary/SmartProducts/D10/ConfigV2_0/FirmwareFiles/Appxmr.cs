/*
 * Re-exposes the D5 ConfigV6_0 appXmr configuration and arm/disarm action file types in the D10
 * ConfigV2_0 namespace, adding only BasicInfo tags and constructors that forward to the base.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appXmr, "Accelerometer configuration")]
    public class APPXMR_CONFIG :D5.ConfigV6_0.FirmwareFiles.APPXMR_CONFIG
    {
        public APPXMR_CONFIG() : base() { }

        /// <summary>
        /// Redeclared so D10 callers can pass the file-info map, the CRC header and three folder
        /// paths; the D5 base does the rest.
        /// </summary>
        public APPXMR_CONFIG(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appXmr, "Actions to arm or disarm")]
    public class APPXMR_ARM_ACTION : D5.ConfigV6_0.FirmwareFiles.APPXMR_ARM_ACTION
    {
        public APPXMR_ARM_ACTION() : base() { }

        public APPXMR_ARM_ACTION(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
