/*
 * Places the D5 ConfigV6_0 APPPHONE_ADMIN class under the D5V2 ConfigV2_0 namespace with no new
 * members. The parameterless and five-argument constructors only forward to the matching base
 * constructors. The attribute records the class as a File in the appPhone block.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;
using Newtonsoft.Json;
using System.IO;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
    public class APPPHONE_ADMIN : D5.ConfigV6_0.FirmwareFiles.APPPHONE_ADMIN
    {
        public APPPHONE_ADMIN() : base()
        {
        }

        public APPPHONE_ADMIN(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                  fileInfo,
                  crcHeader,
                  binaryFolderPath,
                  debugFolderPath,
                  ftpFolderPath)
        {
        }
    }
}
