/*
 * Declares the D20 version of the phone template file type, reusing the D5 ConfigV6_0 type without
 * adding or overriding members. The BasicInfo attribute tags it as a File in the appPhone block,
 * and each constructor only hands its arguments to the matching base constructor.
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
    /// Button config for users
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "Button config for users")]
    public class APPPHONE_TEMPLATE : D5.ConfigV6_0.FirmwareFiles.APPPHONE_TEMPLATE
    {
        /// <summary>
        /// No setup happens here beyond base(). The second constructor forwards the file-info
        /// dictionary, CRC header and three folder paths positionally, so their order must keep
        /// matching the base constructor.
        /// </summary>
        public APPPHONE_TEMPLATE() : base() { }
        /// <summary>
        /// Create this class base on file information
        /// </summary>
        public APPPHONE_TEMPLATE(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
               base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
    }
}
