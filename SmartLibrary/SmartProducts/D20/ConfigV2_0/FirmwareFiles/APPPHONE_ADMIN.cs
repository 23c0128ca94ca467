using System.Collections.Generic;
using SQLite;
using SQLiteNetExtensions.Attributes;
using SmartLibrary.Firmware;
using Newtonsoft.Json;
using NodaTime;
using Nager.Date;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// List of installer and admin users with permission to connect (or disabled)
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
    public class APPPHONE_ADMIN : D5.ConfigV6_0.FirmwareFiles.APPPHONE_ADMIN
    {
        /// <summary>
        /// Parameterless constructor for building the admin list without file information. The
        /// constructor below takes the stored file details instead.
        /// </summary>
        public APPPHONE_ADMIN() : base() { }
        /// <summary>
        /// Create this class base on file information
        /// </summary>
        public APPPHONE_ADMIN(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
    }
}
