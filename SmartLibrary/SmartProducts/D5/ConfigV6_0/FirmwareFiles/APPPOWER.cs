/*
 * Redeclares the four appPower types for version 6 as subclasses of their ConfigV5_0 namesakes
 * with no added members. Three of them forward a five-argument constructor with the file map, CRC
 * header and folder paths to the base.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The appPower files keep their version 5 layout. APPPOWER_BATT_DEPENDENT has only the parameterless constructor, as in version 5.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appPower, "Battery condition machine file")]
  public class APPPOWER_BATT_CONDITION : ConfigV5_0.FirmwareFiles.APPPOWER_BATT_CONDITION
  {
    /// <summary>
    /// Required alongside the forwarding constructor, since declaring that one removes the implicit
    /// default constructor.
    /// </summary>
    public APPPOWER_BATT_CONDITION() { }

    public APPPOWER_BATT_CONDITION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// Shares its description with APPPOWER_BATT_CONDITION, so the type name is what separates them
  /// in BasicInfo.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appPower, "Battery condition machine file")]
  public class APPPOWER_BATT_DEPENDENT : ConfigV5_0.FirmwareFiles.APPPOWER_BATT_DEPENDENT
  {
    public APPPOWER_BATT_DEPENDENT() { }
  }

  [BasicInfo(FwCategory.File, Block.appPower, "Power condition machine file")]
  public class APPPOWER_CONDITION : ConfigV5_0.FirmwareFiles.APPPOWER_CONDITION
  {
    public APPPOWER_CONDITION() { }

    /// <summary>
    /// Arguments reach the ConfigV5_0 constructor as given, with no checks added here.
    /// </summary>
    public APPPOWER_CONDITION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appPower, "Trigger configuration")]
  public class APPPOWER_CONFIG : ConfigV5_0.FirmwareFiles.APPPOWER_CONFIG
  {
    public APPPOWER_CONFIG() { }

    /// <summary>
    /// Same forwarding as the other power files, so any handling of a missing map entry or empty
    /// path is left to the base.
    /// </summary>
    public APPPOWER_CONFIG(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
