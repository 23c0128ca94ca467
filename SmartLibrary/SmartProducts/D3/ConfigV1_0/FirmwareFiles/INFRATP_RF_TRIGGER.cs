/*
 * Inherits the D5 ConfigV5_0 RF trigger structure unchanged, tagged Structure in block infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "RF Trigger")]
    public class INFRATP_RF_TRIGGER : D5.ConfigV5_0.FirmwareFiles.INFRATP_RF_TRIGGER
    {
    }
}
