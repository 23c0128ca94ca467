/*
 * Reuses the D5 ConfigV6_0 INFRATP_GATE_REPORT layout for D3 ConfigV2_0 without changes, tagged as
 * an infraTp structure describing a motor control gate report.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate report sent from motor control")]
    public class INFRATP_GATE_REPORT : D5.ConfigV6_0.FirmwareFiles.INFRATP_GATE_REPORT
    {
        public INFRATP_GATE_REPORT() : base()
        {
           
        }
    }
}
