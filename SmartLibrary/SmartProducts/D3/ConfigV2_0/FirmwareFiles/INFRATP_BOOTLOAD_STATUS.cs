/*
 * Reuses the D5 ConfigV6_0 INFRATP_BOOTLOAD_STATUS layout for D3 ConfigV2_0 without changes,
 * tagged Structure and infraTp with a "File upload status" description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_BOOTLOAD_STATUS : D5.ConfigV6_0.FirmwareFiles.INFRATP_BOOTLOAD_STATUS
    {
        public INFRATP_BOOTLOAD_STATUS(): base()
        {
        }
    }
}
