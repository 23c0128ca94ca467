/*
 * Reuses the D5 ConfigV6_0 INFRATP_LOG_ENTRY layout for D3 ConfigV2_0 without changes, tagged
 * Structure and infraTp with a "Log file" description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Log file")]
    public class INFRATP_LOG_ENTRY : D5.ConfigV6_0.FirmwareFiles.INFRATP_LOG_ENTRY
    {
        public INFRATP_LOG_ENTRY() : base()
        {
           
        }
    }
}
