/*
 * Reuses the D5 ConfigV6_0 INFRATP_SET_LIMIT_FAIL layout for D3 ConfigV2_0 without changes, tagged
 * as an infraTp structure for a set limits failure.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set limits fail")]
    public class INFRATP_SET_LIMIT_FAIL : D5.ConfigV6_0.FirmwareFiles.INFRATP_SET_LIMIT_FAIL
    {
        public INFRATP_SET_LIMIT_FAIL() : base()
        {
           
        }
    }
}
