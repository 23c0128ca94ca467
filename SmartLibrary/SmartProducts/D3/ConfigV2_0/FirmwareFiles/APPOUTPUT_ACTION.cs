/*
 * Reuses the D5 ConfigV6_0 appOutput action model as the D3 ConfigV2_0 type with no added members;
 * everything it does comes from the base class.
 */
using System.Collections.Generic;
using SmartLibrary.Firmware;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appOutput, "Machine action to an output")]
    public class APPOUTPUT_ACTION : D5.ConfigV6_0.FirmwareFiles.APPOUTPUT_ACTION
    {
        public APPOUTPUT_ACTION()
        {

        }

        /// <summary>
        /// Hands the file table, CRC header and three folder paths straight to the base
        /// constructor.
        /// </summary>
        public APPOUTPUT_ACTION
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
