/*
 * Reuses the D5 ConfigV5_0 controller info structure with no added members, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Controller Info, like serial numbers and product codes of all attached peripherals")]
    public class INFRATP_CONTROLLER_INFO : D5.ConfigV5_0.FirmwareFiles.INFRATP_CONTROLLER_INFO
    {
    }
}
