/*
 * Inherits the D5 ConfigV5_0 trigger structure as is, tagged Structure and infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Trigger")]
    public class INFRATP_TRIGGER : D5.ConfigV5_0.FirmwareFiles.INFRATP_TRIGGER
    {
    }
}
