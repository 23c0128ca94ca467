/*
 * Re-declares the D5 ConfigV6_0 APPBUZZER_EVENT_ACTION file type for D20 ConfigV2_0, attaching
 * appBuzzer BasicInfo and inheriting all behaviour.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBuzzer, "Action a buzzer event (squeak)")]
    public class APPBUZZER_EVENT_ACTION : D5.ConfigV6_0.FirmwareFiles.APPBUZZER_EVENT_ACTION
    {
        /// <summary>
        /// Builds the object using only the base parameterless constructor.
        /// </summary>
        public APPBUZZER_EVENT_ACTION() { }

        /// <summary>
        /// Relays all five arguments to the base constructor without checking or changing them.
        /// </summary>
        public APPBUZZER_EVENT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }
}
