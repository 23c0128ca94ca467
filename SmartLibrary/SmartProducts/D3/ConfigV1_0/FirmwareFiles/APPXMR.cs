/*
 * Re-declares the two appXmr File types of D5 ConfigV5_0 for D3, each adding only a BasicInfo tag.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.File, Block.appXmr, "Accelerometer configuration")]
  public class APPXMR_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPXMR_CONFIG {
    public APPXMR_CONFIG() { }
  }
  /// <summary>
  /// Same description as APPINPUT_ARM_ACTION; the appXmr block tag is what separates them.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appXmr, "Actions to arm or disarm")]
  public class APPXMR_ARM_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPXMR_ARM_ACTION {
    public APPXMR_ARM_ACTION() { }
  }
}
