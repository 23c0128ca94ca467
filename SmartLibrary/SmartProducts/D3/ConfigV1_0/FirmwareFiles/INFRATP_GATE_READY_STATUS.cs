/*
 * Reuses the D5 ConfigV5_0 gate ready status structure unchanged under D3, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "File upload status")]
    public class INFRATP_GATE_READY_STATUS : D5.ConfigV5_0.FirmwareFiles.INFRATP_GATE_READY_STATUS
    {
    }
}
