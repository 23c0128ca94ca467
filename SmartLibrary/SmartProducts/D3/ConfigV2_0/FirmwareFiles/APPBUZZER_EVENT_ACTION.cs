/*
 * Makes the D5 v6.0 buzzer event action file type available as a D3 v2.0 type in the appBuzzer
 * block. Both constructors defer to the base, and the second forwards file info, header CRC and
 * the three folder paths unchanged.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0;
using static SmartLibrary.SmartProducts.D3.ConfigV2_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBuzzer, "Action a buzzer event (squeak)")]
    public class APPBUZZER_EVENT_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBUZZER_EVENT_ACTION
    {
        public APPBUZZER_EVENT_ACTION()
        {
        }

        public APPBUZZER_EVENT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
