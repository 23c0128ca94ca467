/*
 * Reuses the D5 ConfigV6_0 INFRATP_OVERVIEW_V2 layout for D3 ConfigV2_0 without changes, tagged
 * Structure and infraTp with an "Overview info" description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_OVERVIEW_V2 : D5.ConfigV6_0.FirmwareFiles.INFRATP_OVERVIEW_V2
    {
        public INFRATP_OVERVIEW_V2() : base()
        {
           
        }
    }
}
