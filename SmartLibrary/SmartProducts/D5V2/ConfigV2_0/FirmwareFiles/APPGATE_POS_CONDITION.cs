/*
 * Brings the D5 config 6.0 gate position condition file into D5V2 config 2.0. BasicInfo tags it as
 * a File in the appGate block, and it defines nothing beyond its constructors.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Machine file for checking the position condition")]
    public class APPGATE_POS_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPGATE_POS_CONDITION
    {
        public APPGATE_POS_CONDITION()
        {


        }
        /// <summary>
        /// Forwards all five arguments unchanged to the base constructor, so null or empty inputs
        /// behave as they do in the base.
        /// </summary>
        public APPGATE_POS_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
