/*
 * Makes the D5 ConfigV6_0 APPPHONE_USER_NUMBER available under the D5V2 ConfigV2_0 namespace with
 * no added members. The parameterless and five-argument constructors forward to the base
 * unchanged. The attribute marks the class as an appPhone File and reuses the user list
 * description.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;
using Newtonsoft.Json;
using System.IO;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER_NUMBER : D5.ConfigV6_0.FirmwareFiles.APPPHONE_USER_NUMBER
    {
        public APPPHONE_USER_NUMBER()
            : base()
        {
        }

        public APPPHONE_USER_NUMBER(
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
          : base(fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }
    }
}
