/*
 * Inherits the D5 ConfigV5_0 bootload status structure unchanged, tagged Structure in block
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "File upload status")]
    public class INFRATP_BOOTLOAD_STATUS : D5.ConfigV5_0.FirmwareFiles.INFRATP_BOOTLOAD_STATUS
    {
    }
}
