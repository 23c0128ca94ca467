/*
 * Gives the D3 output action file the D5 V5.0 layout unchanged, with only its own category, block
 * and description attribute.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  /// <summary>
  /// Action file that drives an output.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appOutput, "Machine action to an output")]
  public class APPOUTPUT_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPOUTPUT_ACTION {
    /// <summary>
    /// Adds nothing itself; the D5 base parameterless constructor runs implicitly first.
    /// </summary>
    public APPOUTPUT_ACTION() { }
  }
}
