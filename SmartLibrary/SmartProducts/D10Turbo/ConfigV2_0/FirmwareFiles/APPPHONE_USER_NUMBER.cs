/*
 * Reuses the D5 ConfigV6_0 user number list here with no added members. Its BasicInfo description
 * is the same as the one on APPPHONE_USER.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;
    using Files = SmartLibrary.Files;
    using System.Collections.Generic;

    [BasicInfo(SmartLibrary.Enums.FwCategory.File, Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER_NUMBER : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPHONE_USER_NUMBER
    {
        #region Constructors

        public APPPHONE_USER_NUMBER() { }
        /// <summary>
        /// Passes the file table, CRC header and folder paths to the base constructor unchanged.
        /// </summary>
        public APPPHONE_USER_NUMBER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            :base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }         
        #endregion
    }
}
