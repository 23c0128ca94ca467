/*
 * Inherits the D5 ConfigV5_0 IO view structure as is, tagged Structure and infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Overview info")]
    public class INFRATP_IOVIEW : D5.ConfigV5_0.FirmwareFiles.INFRATP_IOVIEW
    {
    }
}
