/*
 * Reuses the D5 ConfigV5_0 remote command structure with no added members, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Remote command information")]
    public class INFRATP_REMOTE_COMMAND : D5.ConfigV5_0.FirmwareFiles.INFRATP_REMOTE_COMMAND
    {
    }
}
