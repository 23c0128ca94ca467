/*
 * Reuses the D5 config 6.0 event map file for D5V2 config 2.0. BasicInfo files it under the
 * appEvent block as a File.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Main mapping file used in the machine")]
    public class APPEVENT_MAP : D5.ConfigV6_0.FirmwareFiles.APPEVENT_MAP
    {
        public APPEVENT_MAP()
        {

        }
        /// <summary>
        /// Passes the five arguments through to the base constructor without validating or altering
        /// them.
        /// </summary>
        public APPEVENT_MAP(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }
}
