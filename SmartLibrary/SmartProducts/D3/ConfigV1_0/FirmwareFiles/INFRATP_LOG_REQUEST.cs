/*
 * Reuses the D5 ConfigV5_0 log request structure with no added members, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Information for requesting logs")]
    public class INFRATP_LOG_REQUEST : D5.ConfigV5_0.FirmwareFiles.INFRATP_LOG_REQUEST
    {
    }
}
