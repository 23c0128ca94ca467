/*
 * Reuses the D5 ConfigV5_0 enter-limits structure unchanged under D3 ConfigV1_0, tagged Structure
 * and infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Information needed to enter limits mode")]
    public class INFRATP_ENTER_LIMITS_INFO : D5.ConfigV5_0.FirmwareFiles.INFRATP_ENTER_LIMITS_INFO
    {
    }
}
