/*
 * Reuses the D5 ConfigV5_0 gate report structure with no added members, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Gate report sent from motor control")]
    public class INFRATP_GATE_REPORT : D5.ConfigV5_0.FirmwareFiles.INFRATP_GATE_REPORT
    {
    }
}
