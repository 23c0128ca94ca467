/*
 * Reuses the D5 ConfigV6_0 INFRATP_DIAG_IOLOOP layout for D3 ConfigV2_0 without changes, tagged as
 * an infraTp structure for io loop diagnostics.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "io loop diagnostics")]
    public class INFRATP_DIAG_IOLOOP : D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_IOLOOP
    {
        public INFRATP_DIAG_IOLOOP() : base()
        {
           
        }
    }
}
