/*
 * Gives the D3 ConfigV2_0 namespace the D5 ConfigV6_0 appPhone template model with no members of
 * its own; the two constructors only reach the base class, so all behavior lives there.
 */
using System.Collections.Generic;
using SmartLibrary.Firmware;
using SmartLibrary.Enums;
using Newtonsoft.Json;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "Button config for users")]
    public class APPPHONE_TEMPLATE : D5.ConfigV6_0.FirmwareFiles.APPPHONE_TEMPLATE
    {
        /// <summary>
        /// Default construtor
        /// </summary>
        public APPPHONE_TEMPLATE()
        {
        }

        /// <summary>
        /// Forwards the file table, CRC header and folder paths unchanged to the base constructor.
        /// </summary>
        public APPPHONE_TEMPLATE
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
