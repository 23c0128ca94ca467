/*
 * Exposes the D5 ConfigV5_0 input arm action file as a D3 type under the appInput block, with
 * nothing added.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.File, Block.appInput, "Actions to arm or disarm")]
  public class APPINPUT_ARM_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPINPUT_ARM_ACTION {
    public APPINPUT_ARM_ACTION() { }
  }
}
