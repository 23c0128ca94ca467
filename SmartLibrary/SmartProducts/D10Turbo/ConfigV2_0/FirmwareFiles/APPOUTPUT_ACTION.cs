/*
 * Reuses the D5 ConfigV6_0 output-action record here with no added members. The BasicInfo
 * attribute files it under the appOutput block.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;
    using Files = SmartLibrary.Files;
    using System.Collections.Generic;

    [BasicInfo(SmartLibrary.Enums.FwCategory.File, Block.appOutput, "Machine action to an output")]
    public class APPOUTPUT_ACTION : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPOUTPUT_ACTION
    {
        #region Constructors

        public APPOUTPUT_ACTION() { }
        /// <summary>
        /// Passes every argument straight to the base constructor, with no setup of its own.
        /// </summary>
        public APPOUTPUT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            :base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { } 
        #endregion
    }
}
