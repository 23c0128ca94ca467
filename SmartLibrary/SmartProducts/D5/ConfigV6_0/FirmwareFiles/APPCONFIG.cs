/*
 * Declares the three appConfig firmware files of version 6 as empty subclasses of the ConfigV5_0
 * classes of the same name, so all their behaviour is inherited. Each pairs a parameterless
 * constructor with a five-argument one that forwards to the base.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The appConfig files keep their version 5 layout.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appConfig, "Switch config flags ON or OFF")]
  public class APPCONFIG_ACTION : ConfigV5_0.FirmwareFiles.APPCONFIG_ACTION
  {
    /// <summary>
    /// Kept explicit because declaring the five-argument constructor below removes the default one,
    /// and C# does not inherit constructors.
    /// </summary>
    public APPCONFIG_ACTION() { }

    public APPCONFIG_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// Its BasicInfo description matches the one on APPEVENT_SPLIT_ACTION, so code telling the two
  /// apart must use the type or the Block value, not the text.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appConfig, "Config condition checking in the machine")]
  public class APPCONFIG_CONDITION : ConfigV5_0.FirmwareFiles.APPCONFIG_CONDITION
  {
    public APPCONFIG_CONDITION() { }

    public APPCONFIG_CONDITION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for the device")]
  public class APPCONFIG_DEVICE : ConfigV5_0.FirmwareFiles.APPCONFIG_DEVICE
  {
    public APPCONFIG_DEVICE() { }

    /// <summary>
    /// Forwards its arguments to the base unchanged, with no checks added here.
    /// </summary>
    public APPCONFIG_DEVICE(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
