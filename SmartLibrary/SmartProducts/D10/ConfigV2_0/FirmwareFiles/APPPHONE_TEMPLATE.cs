/*
 * Subclasses the D5 ConfigV6_0 APPPHONE_TEMPLATE so the D10 ConfigV2_0 namespace has its own type,
 * tagged as a File in the appPhone block; it adds no members of its own.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;
using SmartSettings = SmartLibrary.SmartProducts.D5;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Button config for users
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "Button config for users")]
    public class APPPHONE_TEMPLATE : SmartSettings.ConfigV6_0.FirmwareFiles.APPPHONE_TEMPLATE
    {
        public APPPHONE_TEMPLATE() : base()
        {

        }

        /// <summary>
        /// Forwards the file-info map, CRC header and three folder paths to the base constructor in
        /// the same order, with nothing else done here.
        /// </summary>
        public APPPHONE_TEMPLATE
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
