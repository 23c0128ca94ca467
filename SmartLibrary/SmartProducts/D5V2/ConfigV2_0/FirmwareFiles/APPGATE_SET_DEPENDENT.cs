/*
 * Exposes the D5 config 6.0 gate set-dependent file as a D5V2 config 2.0 type. BasicInfo marks it
 * as an appGate File, and all of its behaviour is inherited.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate set dependent")]
    public class APPGATE_SET_DEPENDENT : D5.ConfigV6_0.FirmwareFiles.APPGATE_SET_DEPENDENT
    {
        public APPGATE_SET_DEPENDENT()
        {

        }
        /// <summary>
        /// Hands the file map, CRC header and folder paths through to the base constructor as
        /// received.
        /// </summary>
        public APPGATE_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
