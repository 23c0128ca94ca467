/*
 * Exposes the D5 config 6.0 arm/disarm input action file under D5V2 config 2.0. It is tagged as an
 * appInput File and adds no members.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appInput, "Actions to arm or disarm")]
    public class APPINPUT_ARM_ACTION : D5.ConfigV6_0.FirmwareFiles.APPINPUT_ARM_ACTION
    {
        public APPINPUT_ARM_ACTION()
        {

        }
        /// <summary>
        /// Relays all five arguments to the base constructor without checking or changing them.
        /// </summary>
        public APPINPUT_ARM_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
