/*
 * Three appConfig file types, for the action, condition and device files, inherit from their D5
 * v6.0 counterparts and add nothing. The BasicInfo attribute on each supplies category File, block
 * appConfig and a description. The constructors either do nothing or pass file info, header CRC
 * and the binary, debug and FTP folder paths straight to the base.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0;
using static SmartLibrary.SmartProducts.D3.ConfigV2_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Switch config flags ON or OFF")]
    public class APPCONFIG_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPCONFIG_ACTION
    {
        public APPCONFIG_ACTION()
        {
        }

        public APPCONFIG_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appConfig, "Config condition checking in the machine")]
    public class APPCONFIG_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPCONFIG_CONDITION
    {
        public APPCONFIG_CONDITION()
        {
        }

        public APPCONFIG_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for the device")]
    public class APPCONFIG_DEVICE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPCONFIG_DEVICE
    {
        public APPCONFIG_DEVICE()
        {
        }

        /// <summary>
        /// This has the same forwarding signature as the two classes above, so any change to the
        /// base constructors' parameters must be mirrored in all three.
        /// </summary>
        public APPCONFIG_DEVICE(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
