/*
 * Re-exposes four D5 ConfigV6_0 appPower types in the D10 ConfigV2_0 namespace, all tagged as File
 * under the appPower block. Three forward both the parameterless and the five-argument constructor
 * to their base; APPPOWER_BATT_DEPENDENT declares only the parameterless one.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPower, "Trigger configuration")]
    public class APPPOWER_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPPOWER_CONFIG
    {
        public APPPOWER_CONFIG() : base() { }

        /// <summary>
        /// Arguments pass through in order, with no checks at this level.
        /// </summary>
        public APPPOWER_CONFIG(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appPower, "Power condition machine file")]
    public class APPPOWER_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPPOWER_CONDITION
    {
        public APPPOWER_CONDITION() : base() { }

        public APPPOWER_CONDITION(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    [BasicInfo(FwCategory.File, Block.appPower, "Battery condition machine file")]
    public class APPPOWER_BATT_CONDITION : D5.ConfigV6_0.FirmwareFiles.APPPOWER_BATT_CONDITION
    {
        public APPPOWER_BATT_CONDITION() : base() { }

        public APPPOWER_BATT_CONDITION(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

    }

    /// <summary>
    /// Shares its description with APPPOWER_BATT_CONDITION. Since C# constructors are not
    /// inherited, this type cannot be built with file info, CRC header and folder paths, whatever
    /// its D5 base offers.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPower, "Battery condition machine file")]
    public class APPPOWER_BATT_DEPENDENT : D5.ConfigV6_0.FirmwareFiles.APPPOWER_BATT_DEPENDENT
    {
        public APPPOWER_BATT_DEPENDENT() : base() { }
    }
}
