/*
 * Maps the three appConfig File types of D5 ConfigV5_0 into the D3 namespace unchanged. Each
 * subclass supplies only its own BasicInfo tag. Its fields and behaviour are inherited, and its
 * empty constructor just chains to the base.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.File, Block.appConfig, "Switch config flags ON or OFF")]
  public class APPCONFIG_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPCONFIG_ACTION {
    public APPCONFIG_ACTION() { }
  }
  [BasicInfo(FwCategory.File, Block.appConfig, "Config condition checking in the machine")]
  public class APPCONFIG_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPCONFIG_CONDITION {
    public APPCONFIG_CONDITION() { }
  }
  [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for the device")]
  public class APPCONFIG_DEVICE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPCONFIG_DEVICE {
    public APPCONFIG_DEVICE() { }
  }
}
