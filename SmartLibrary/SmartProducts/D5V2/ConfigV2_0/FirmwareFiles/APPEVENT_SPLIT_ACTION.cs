/*
 * Exposes the D5 config 6.0 event split action file as a D5V2 config 2.0 type. It is tagged as an
 * appEvent File and adds no behaviour of its own.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Config condition checking in the machine")]
    public class APPEVENT_SPLIT_ACTION : D5.ConfigV6_0.FirmwareFiles.APPEVENT_SPLIT_ACTION
    {
        public APPEVENT_SPLIT_ACTION()
        {

        }
        /// <summary>
        /// Forwards the file map, CRC header and the binary, debug and FTP folder paths unchanged
        /// to the base constructor.
        /// </summary>
        public APPEVENT_SPLIT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
