/*
 * Re-declares the four appPower File types of D5 ConfigV5_0 for D3: trigger configuration, power
 * condition, battery condition and battery dependent. Each adds only a BasicInfo tag to its base.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.File, Block.appPower, "Trigger configuration")]
  public class APPPOWER_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPOWER_CONFIG {
    public APPPOWER_CONFIG() { }
  }

  [BasicInfo(FwCategory.File, Block.appPower, "Power condition machine file")]
  public class APPPOWER_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPOWER_CONDITION {
    public APPPOWER_CONDITION() { }
  }
  [BasicInfo(FwCategory.File, Block.appPower, "Battery condition machine file")]
  public class APPPOWER_BATT_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPOWER_BATT_CONDITION {
    public APPPOWER_BATT_CONDITION() { }
  }

  /// <summary>
  /// It carries the same description as APPPOWER_BATT_CONDITION, so only its name and D5 base
  /// separate it from that class.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appPower, "Battery condition machine file")]
  public class APPPOWER_BATT_DEPENDENT : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPPOWER_BATT_DEPENDENT {
    public APPPOWER_BATT_DEPENDENT() { }
  }
}
