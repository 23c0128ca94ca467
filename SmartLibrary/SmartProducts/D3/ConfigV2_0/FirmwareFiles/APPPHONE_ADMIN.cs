/*
 * Carries the D5 ConfigV6_0 appPhone admin list model into the D3 ConfigV2_0 namespace unchanged;
 * neither constructor adds work, so its reading, defaults and storage all follow the base class.
 */
using System.Collections.Generic;
using SmartLibrary.Firmware;
using SmartLibrary.Enums;
using Newtonsoft.Json;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "List of installer and admin users with permission to connect (or disabled)")]
    public class APPPHONE_ADMIN : D5.ConfigV6_0.FirmwareFiles.APPPHONE_ADMIN
    {
        /// <summary>
        /// Default construtor
        /// </summary>
        public APPPHONE_ADMIN()
        {

        }

        /// <summary>
        /// Passes its five arguments to the matching base constructor and does nothing else.
        /// </summary>
        public APPPHONE_ADMIN
            (IDictionary<SmartLibrary.Enums.SmartFiles,
            Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath,
            debugFolderPath, ftpFolderPath)
        {

        }
    }
}
