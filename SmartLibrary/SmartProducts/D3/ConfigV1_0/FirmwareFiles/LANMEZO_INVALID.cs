/*
 * Exposes the D5 lanmeZo invalid file as a D3 type, and its BasicInfo tag gives no description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.File, Block.lanmeZo)]
  public class LANMEZO_INVALID : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.LANMEZO_INVALID {
    public LANMEZO_INVALID() { }
  }
}
