/*
 * Re-declares the three appEvent File types of D5 ConfigV5_0 for D3, each an empty subclass that
 * differs from its base only by its BasicInfo tag.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.File, Block.appEvent, "Main mapping file used in the machine")]
  public class APPEVENT_MAP : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPEVENT_MAP
  {
    public APPEVENT_MAP() { }
  }

  [BasicInfo(FwCategory.File, Block.appEvent, "Trigger configuration with information for triggers")]
  public class APPEVENT_TRIGGER_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPEVENT_TRIGGER_CONFIG
  {
    public APPEVENT_TRIGGER_CONFIG() { }
  }

  /// <summary>
  /// Its description text is the same as the one on APPCONFIG_CONDITION, so the class name and
  /// block tell the two apart, not that text.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appEvent, "Config condition checking in the machine")]
  public class APPEVENT_SPLIT_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPEVENT_SPLIT_ACTION
  {
    public APPEVENT_SPLIT_ACTION() { }
  }
}
