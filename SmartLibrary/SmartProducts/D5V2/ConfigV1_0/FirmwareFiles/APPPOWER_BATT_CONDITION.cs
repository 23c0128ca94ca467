/*
 * Re-declares the D5 ConfigV5_0 battery condition file type for D5V2 ConfigV1_0, adding only its
 * tag and constructors.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPower,
        "Battery condition machine file")]
    public class APPPOWER_BATT_CONDITION : D5.ConfigV5_0.FirmwareFiles.APPPOWER_BATT_CONDITION
    {
        public APPPOWER_BATT_CONDITION() { }
        /// <summary>
        /// Because constructors are not inherited, this form is restated; the file map, CRC header
        /// and folder paths reach the base unchanged.
        /// </summary>
        public APPPOWER_BATT_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
