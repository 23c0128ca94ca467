/*
 * Subclasses the D5 ConfigV6_0 APPPHONE_USER so the D10 ConfigV2_0 namespace has its own type,
 * tagged as a File in the appPhone block; it declares only constructors.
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
    public class APPPHONE_USER : SmartSettings.ConfigV6_0.FirmwareFiles.APPPHONE_USER
    {
        public APPPHONE_USER() : base()
        {

        }

        /// <summary>
        /// Hands all five arguments to the base constructor in the order received; any checks on
        /// the paths or the file-info map belong to the base.
        /// </summary>
        public APPPHONE_USER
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
