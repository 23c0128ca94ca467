/*
 * Reuses the D5 ConfigV6_0 user button template in this namespace with no added members. BasicInfo
 * files it in the appPhone block.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;
    using Files = SmartLibrary.Files;
    using System.Collections.Generic;

    [BasicInfo(SmartLibrary.Enums.FwCategory.File, Block.appPhone, "Button config for users")]
    public class APPPHONE_TEMPLATE : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPHONE_TEMPLATE
    {
        #region Constructors

        public APPPHONE_TEMPLATE() { }
       
        /// <summary>
        /// Hands all five constructor arguments to the base unchanged.
        /// </summary>
        public APPPHONE_TEMPLATE(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            :base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }    
        #endregion
    }
}
