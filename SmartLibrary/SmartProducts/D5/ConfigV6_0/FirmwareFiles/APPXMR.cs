/*
 * Brings two appXmr file types into config version 6.0 as unchanged subclasses of the version 5.0
 * types: the accelerometer configuration and the arm/disarm action. Each has an empty constructor
 * and a file constructor that forwards its five arguments to the base.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;
  using SmartProducts;
  using SmartProducts.D5.ConfigV5_0.FirmwareFiles;

  [BasicInfo(FwCategory.File, Block.appXmr, "Accelerometer configuration")]
  public class APPXMR_CONFIG : ConfigV5_0.FirmwareFiles.APPXMR_CONFIG
  {
    /// <summary>
    /// Kept explicit because declaring the file constructor removes the parameterless one that the
    /// compiler would otherwise supply.
    /// </summary>
    public APPXMR_CONFIG()
    {
    }

    public APPXMR_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
      : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appXmr, "Actions to arm or disarm")]
  public class APPXMR_ARM_ACTION : ConfigV5_0.FirmwareFiles.APPXMR_ARM_ACTION
  {
    public APPXMR_ARM_ACTION()
    {
    }

    public APPXMR_ARM_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
      : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
    {
    }
  }
}
