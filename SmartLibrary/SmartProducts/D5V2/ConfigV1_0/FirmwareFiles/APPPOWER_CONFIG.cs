/*
 * Carries the D5 ConfigV5_0 power configuration file type into D5V2 ConfigV1_0 with no new
 * members.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPower,
        "Trigger configuration")]
    public class APPPOWER_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPPOWER_CONFIG
    {
        public APPPOWER_CONFIG() { }
        /// <summary>
        /// Forwards every argument to the base without any handling of its own.
        /// </summary>
        public APPPOWER_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
