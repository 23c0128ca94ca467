/*
 * Inherits the D5 ConfigV5_0 XMR structure unchanged, tagged Structure and infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "")]
    public class INFRATP_XMR : D5.ConfigV5_0.FirmwareFiles.INFRATP_XMR
    {
    }
}
