/*
 * Exposes the D5 ConfigV5_0 overview stats type as a D3 Structure under the infraOverview block.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.Structure, Block.infraOverview, "overview stats")]
  public class INFRAOVERVIEW_STATS : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRAOVERVIEW_STATS {
    public INFRAOVERVIEW_STATS() { }
  }
}
