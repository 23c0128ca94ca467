/*
 * Places the D5 ConfigV6_0 APPPHONE_TEMPLATE class under the D5V2 ConfigV2_0 namespace and adds
 * nothing to it. Both constructors forward to the base, and the second passes the file map, CRC
 * header and three folder paths unchanged. The attribute marks the class as an appPhone File.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;
using Newtonsoft.Json;
using System.IO;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "Button config for users")]
    public class APPPHONE_TEMPLATE : D5.ConfigV6_0.FirmwareFiles.APPPHONE_TEMPLATE
    {
        public APPPHONE_TEMPLATE() 
            : base()
        {
        }

        public APPPHONE_TEMPLATE(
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
