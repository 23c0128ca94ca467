/*
 * Inherits the D5 ConfigV5_0 IO loop diagnostics structure unchanged, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "io loop diagnostics")]
    public class INFRATP_DIAG_IOLOOP : D5.ConfigV5_0.FirmwareFiles.INFRATP_DIAG_IOLOOP
    {
    }
}
