/*
 * Inherits the D5 ConfigV5_0 set time structure unchanged, tagged Structure in block infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Set time info")]
    public class INFRATP_SET_TIME : D5.ConfigV5_0.FirmwareFiles.INFRATP_SET_TIME
    {
    }
}
