/*
 * Re-declares the D5 config 6.0 gate status trigger file for D5V2 config 2.0. BasicInfo files it
 * in the appGate block as a File.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "File for gate status change trigger to the machine")]
    public class APPGATE_STATUS_TRIGGER : D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_TRIGGER
    {
        public APPGATE_STATUS_TRIGGER()
        {


        }
        /// <summary>
        /// Forwards all five arguments unchanged to the base constructor, so all handling of them
        /// happens there.
        /// </summary>
        public APPGATE_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
