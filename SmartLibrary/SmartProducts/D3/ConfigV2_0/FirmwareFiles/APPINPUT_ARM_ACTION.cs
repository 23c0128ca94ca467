/*
 * Makes the D5 v6.0 arm and disarm action file available as a D3 v2.0 type in block appInput. It
 * adds no members, and its second constructor forwards file info, header CRC and the three folder
 * paths to the base.
 */
using System;
using System.Collections.Generic;
using System.IO;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0;
using static SmartLibrary.SmartProducts.D3.ConfigV2_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appInput, "Actions to arm or disarm")]
    public class APPINPUT_ARM_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPINPUT_ARM_ACTION
    {
        public APPINPUT_ARM_ACTION()
        {
        }

        public APPINPUT_ARM_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
