/*
 * Inherits the D5 ConfigV5_0 second overview structure unchanged, tagged Structure and infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Overview info")]
    public class INFRATP_OVERVIEW_V2 : D5.ConfigV5_0.FirmwareFiles.INFRATP_OVERVIEW_V2
    {
    }
}
