/*
 * Exposes the D5 ConfigV5_0 bootload stats type as a D3 type, tagged as a Structure of the appBoot
 * block.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
  public class APPBOOT_BOOTLOAD_STATS : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPBOOT_BOOTLOAD_STATS {
    public APPBOOT_BOOTLOAD_STATS() { }
  }
}
