/*
 * Inherits the D5 ConfigV5_0 log entry structure as is, tagged Structure and infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Log file")]
    public class INFRATP_LOG_ENTRY : D5.ConfigV5_0.FirmwareFiles.INFRATP_LOG_ENTRY
    {
    }
}
