/*
 * Carries the D5 config 6.0 gate status condition file into D5V2 config 2.0. It is tagged as an
 * appGate File and adds nothing to what it inherits.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "File for the machine condition checking of gate status")]
    public class APPGATE_STATUS_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPGATE_STATUS_CONDITION
    {
        public APPGATE_STATUS_CONDITION()
        {


        }
        /// <summary>
        /// Sends every argument unchanged to the base constructor, so the base alone decides how
        /// the CRC header and folder paths are used.
        /// </summary>
        public APPGATE_STATUS_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
