/*
 * Subclasses the D5 ConfigV6_0 APPPHONE_ADMIN so the D10 ConfigV2_0 namespace has its own type,
 * tagged as a File in the appPhone block; all fields and behaviour come from the base class.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;
using SmartSettings = SmartLibrary.SmartProducts.D5;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// List of installer and admin users with permission to connect and control/disable.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
    public class APPPHONE_ADMIN : SmartSettings.ConfigV6_0.FirmwareFiles.APPPHONE_ADMIN
    {
        public APPPHONE_ADMIN() : base()
        {
            
        }

        /// <summary>
        /// Passes the file-info map, CRC header and binary, debug and FTP folder paths straight to
        /// the base constructor, with no checks or extra setup here.
        /// </summary>
        public APPPHONE_ADMIN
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
