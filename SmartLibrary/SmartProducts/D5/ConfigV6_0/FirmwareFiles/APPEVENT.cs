/*
 * Redeclares the appEvent map, split action and trigger configuration files for version 6 as
 * subclasses of their ConfigV5_0 namesakes. They add nothing beyond BasicInfo tags and
 * constructors that forward to the base.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The appEvent files keep their version 5 layout.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appEvent, "Main mapping file used in the machine")]
  public class APPEVENT_MAP : ConfigV5_0.FirmwareFiles.APPEVENT_MAP
  {
    /// <summary>
    /// Kept explicit so an APPEVENT_MAP can still be created without arguments, since the
    /// five-argument constructor below would otherwise suppress the default one.
    /// </summary>
    public APPEVENT_MAP() { }

    public APPEVENT_MAP(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// Tagged with the appEvent block but given the same description text as APPCONFIG_CONDITION.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appEvent, "Config condition checking in the machine")]
  public class APPEVENT_SPLIT_ACTION : ConfigV5_0.FirmwareFiles.APPEVENT_SPLIT_ACTION
  {
    public APPEVENT_SPLIT_ACTION() { }

    public APPEVENT_SPLIT_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appEvent, "Trigger configuration with information for triggers")]
  public class APPEVENT_TRIGGER_CONFIG : ConfigV5_0.FirmwareFiles.APPEVENT_TRIGGER_CONFIG
  {
    public APPEVENT_TRIGGER_CONFIG() { }

    /// <summary>
    /// Passes the file map, CRC header and folder paths through to the ConfigV5_0 constructor as
    /// received.
    /// </summary>
    public APPEVENT_TRIGGER_CONFIG(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
