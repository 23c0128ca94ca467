/*
 * Gives the D5V2 ConfigV2_0 namespace its own APPPHONE_USER, which inherits everything from the D5
 * ConfigV6_0 class. Each constructor only calls the matching base constructor with the same
 * arguments. The attribute tags the class as a File in the appPhone block.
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
    public class APPPHONE_USER : D5.ConfigV6_0.FirmwareFiles.APPPHONE_USER
    {
        public APPPHONE_USER()
            : base()
        {
        }

        public APPPHONE_USER(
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
