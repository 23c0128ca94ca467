/*
 * Carries the D5 config 6.0 buzzer event action file over to D5V2 config 2.0 unchanged. BasicInfo
 * files it under the appBuzzer block as a File.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBuzzer, "Action a buzzer event (squeak)")]
    public class APPBUZZER_EVENT_ACTION : D5.ConfigV6_0.FirmwareFiles.APPBUZZER_EVENT_ACTION
    {
        public APPBUZZER_EVENT_ACTION()
        {

        }
        /// <summary>
        /// Gives the base constructor the same file map, CRC header and folder paths it received,
        /// with no work of its own.
        /// </summary>
        public APPBUZZER_EVENT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
