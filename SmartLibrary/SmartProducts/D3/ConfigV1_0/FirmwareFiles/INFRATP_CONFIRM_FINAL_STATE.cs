/*
 * Reuses the D5 ConfigV5_0 final state confirmation structure as is, with Structure and infraTp
 * attribute tags.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Information needed to enter limits mode")]
    public class INFRATP_CONFIRM_FINAL_STATE : D5.ConfigV5_0.FirmwareFiles.INFRATP_CONFIRM_FINAL_STATE
    {
    }
}
