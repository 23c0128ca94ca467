/*
 * Declares the D20 version of the phone user number file type as a plain subclass of the D5
 * ConfigV6_0 type, with no members of its own. The BasicInfo attribute tags it as a File in the
 * appPhone block, with the same description text as APPPHONE_USER, and each constructor only
 * forwards to the base.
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
    public class APPPHONE_USER_NUMBER : D5.ConfigV6_0.FirmwareFiles.APPPHONE_USER_NUMBER
    {
        /// <summary>
        /// The empty constructor calls base() and does nothing more. The other overload passes all
        /// five arguments straight through in order, so renaming or reordering parameters here
        /// without changing the base would route paths or the CRC header to the wrong slots.
        /// </summary>
        public APPPHONE_USER_NUMBER() : base() { }
        /// <summary>
        /// Create this class base on file information
        /// </summary>
        public APPPHONE_USER_NUMBER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
    }
}
