/*
 * Reuses the D5 ConfigV6_0 APPINPUT_ARM_ACTION for D20 ConfigV2_0 as a subclass that adds and
 * overrides nothing.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appInput, "Actions to arm or disarm")]
    public class APPINPUT_ARM_ACTION : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPINPUT_ARM_ACTION
    {
        public APPINPUT_ARM_ACTION() : base() { }

        /// <summary>
        /// Passes all five arguments through to the base constructor as they are.
        /// </summary>
        public APPINPUT_ARM_ACTION(IDictionary<SmartFiles, SmartLibrary.Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
