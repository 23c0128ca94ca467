/*
 * Reuses the D5 ConfigV5_0 final limits structure unchanged under D3, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Information given from user for set limits")]
    public class INFRATP_LIMITS_FINAL : D5.ConfigV5_0.FirmwareFiles.INFRATP_LIMITS_FINAL
    {
    }
}
