/*
 * Reuses the D5 ConfigV5_0 limits user request structure unchanged under D3, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Information needed from user for set limits")]
    public class INFRATP_LIMITS_USER_REQUEST : D5.ConfigV5_0.FirmwareFiles.INFRATP_LIMITS_USER_REQUEST
    {
    }
}
