/*
 * Reuses the D5 ConfigV6_0 INFRATP_DIAG_SOURCE layout for D3 ConfigV2_0 without changes, tagged as
 * an infraTp structure for 12V source diagnostics.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "12V source diagnostics")]
    public class INFRATP_DIAG_SOURCE : D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_SOURCE
    {
        public INFRATP_DIAG_SOURCE() : base()
        {
           
        }
    }
}
