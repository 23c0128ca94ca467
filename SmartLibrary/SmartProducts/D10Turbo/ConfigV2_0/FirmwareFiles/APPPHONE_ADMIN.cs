/*
 * Reuses the D5 ConfigV6_0 list of admin and installer users in this namespace, adding no members.
 * BasicInfo registers it as an appPhone file.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;
    using Files = SmartLibrary.Files;
    using System.Collections.Generic;

    [BasicInfo(SmartLibrary.Enums.FwCategory.File, Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
    public class APPPHONE_ADMIN : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPHONE_ADMIN
    {
        #region Constructors

        public APPPHONE_ADMIN() { }
       
        /// <summary>
        /// Forwards the file table, CRC header and three folder paths to the base constructor
        /// unchanged.
        /// </summary>
        public APPPHONE_ADMIN(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            :base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { } 
        #endregion
    }
}
