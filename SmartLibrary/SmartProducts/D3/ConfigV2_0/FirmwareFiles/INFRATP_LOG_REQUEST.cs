/*
 * Reuses the D5 ConfigV6_0 INFRATP_LOG_REQUEST layout for D3 ConfigV2_0 without changes, tagged as
 * an infraTp structure used when requesting logs.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information for requesting logs")]
    public class INFRATP_LOG_REQUEST : D5.ConfigV6_0.FirmwareFiles.INFRATP_LOG_REQUEST
    {
        public INFRATP_LOG_REQUEST() : base()
        {
           
        }
    }
}
