/*
 * Subclasses the D5 ConfigV6_0 APPPHONE_USER_NUMBER so the D10 ConfigV2_0 namespace has its own
 * type, tagged as a File in the appPhone block; it adds no fields or logic.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;
using SmartSettings = SmartLibrary.SmartProducts.D5;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// List of users with permission to connect and control/disable
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER_NUMBER : SmartSettings.ConfigV6_0.FirmwareFiles.APPPHONE_USER_NUMBER
    {
        public APPPHONE_USER_NUMBER() : base()
        {

        }

        /// <summary>
        /// Passes the file-info map, CRC header and binary, debug and FTP folder paths to the base
        /// constructor unchanged, adding no work of its own.
        /// </summary>
        public APPPHONE_USER_NUMBER
        (
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath
        )
            : base
            (
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath
            )
        {

        }
    }
}
