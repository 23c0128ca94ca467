/*
 * Inherits the D5 ConfigV5_0 end stop confirmation structure unchanged, tagged Structure in block
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Confirm end stop URC payload")]
    public class INFRATP_CONFIRM_END_STOP : D5.ConfigV5_0.FirmwareFiles.INFRATP_CONFIRM_END_STOP
    {
    }
}
