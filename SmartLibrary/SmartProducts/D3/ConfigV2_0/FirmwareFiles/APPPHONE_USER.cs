/*
 * Reuses the D5 ConfigV6_0 appPhone user list model as a D3 ConfigV2_0 type and adds nothing, so
 * its behavior is the base class's.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "List of users with permission to connect")]
    public class APPPHONE_USER : D5.ConfigV6_0.FirmwareFiles.APPPHONE_USER
    {
        /// <summary>
        /// Default construtor
        /// </summary>
        public APPPHONE_USER()
        {
        }

        /// <summary>
        /// Passes all five arguments straight to the base constructor.
        /// </summary>
        public APPPHONE_USER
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
