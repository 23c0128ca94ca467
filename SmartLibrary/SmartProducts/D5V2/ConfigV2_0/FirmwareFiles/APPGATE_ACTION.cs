/*
 * Re-declares the D5 config 6.0 gate action file under D5V2 config 2.0. It is tagged as an appGate
 * File, and everything it does is inherited.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "File structure for the gate action file for the machine")]
    public class APPGATE_ACTION : D5.ConfigV6_0.FirmwareFiles.APPGATE_ACTION
    {
        public APPGATE_ACTION()
        {

        }
        /// <summary>
        /// Forwards the five constructor arguments unchanged to the base, so any failure on them
        /// comes from there.
        /// </summary>
        public APPGATE_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
