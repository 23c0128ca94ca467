/*
 * Inherits the D5 ConfigV5_0 set-limit failure structure unchanged, tagged Structure and infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Set limits fail")]
    public class INFRATP_SET_LIMIT_FAIL : D5.ConfigV5_0.FirmwareFiles.INFRATP_SET_LIMIT_FAIL
    {
    }
}
