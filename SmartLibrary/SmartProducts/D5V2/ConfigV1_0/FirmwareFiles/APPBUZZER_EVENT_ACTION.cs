/*
 * Re-exposes the D5 ConfigV5_0 buzzer event action file type for D5V2 ConfigV1_0 and adds no
 * members.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// The BasicInfo tag is applied to this derived type itself, with the file category and the
    /// buzzer block.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appBuzzer,
        "Action a buzzer event (squeak)")]
    public class APPBUZZER_EVENT_ACTION : D5.ConfigV5_0.FirmwareFiles.APPBUZZER_EVENT_ACTION
    {
        public APPBUZZER_EVENT_ACTION() { }
        public APPBUZZER_EVENT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
