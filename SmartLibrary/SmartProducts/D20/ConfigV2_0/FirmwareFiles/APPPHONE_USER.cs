/*
 * Declares the D20 version of the phone user list file type by deriving from the D5 ConfigV6_0
 * type with nothing added. The BasicInfo attribute tags it as a File in the appPhone block, and
 * both constructors simply delegate to the base.
 */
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
    /// List of users with permission to connect
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER : D5.ConfigV6_0.FirmwareFiles.APPPHONE_USER
    {
        /// <summary>
        /// Construction is left entirely to the base class. The file-info overload passes the
        /// dictionary, CRC header, binary, debug and FTP folder paths through in that order, so
        /// they must stay aligned with the base parameters.
        /// </summary>
        public APPPHONE_USER() : base() { }
        /// <summary>
        /// Create this class base on file information
        /// </summary>
        public APPPHONE_USER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
    }
}
