/*
 * Inherits the D5 ConfigV5_0 overview structure unchanged, tagged Structure in block infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Overview info")]
    public class INFRATP_OVERVIEW : D5.ConfigV5_0.FirmwareFiles.INFRATP_OVERVIEW
    {
    }
}
