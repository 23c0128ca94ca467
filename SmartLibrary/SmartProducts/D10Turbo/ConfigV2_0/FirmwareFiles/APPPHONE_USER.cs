/*
 * Reuses the D5 ConfigV6_0 user list here without adding members. BasicInfo registers it as an
 * appPhone file.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;
    using Files = SmartLibrary.Files;
    using System.Collections.Generic;

    [BasicInfo(SmartLibrary.Enums.FwCategory.File, Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPHONE_USER
    {
        #region Constructors

        public APPPHONE_USER() { }
        /// <summary>
        /// Forwards every argument unchanged to the base constructor, with no setup of its own.
        /// </summary>
        public APPPHONE_USER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            :base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }   
        #endregion
    }
}
