/*
 * Reuses the D5 ConfigV6_0 INFRATP_RF_TRIGGER layout for D3 ConfigV2_0 without changes, tagged
 * Structure and infraTp with an "RF Trigger" description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "RF Trigger")]
    public class INFRATP_RF_TRIGGER : D5.ConfigV6_0.FirmwareFiles.INFRATP_RF_TRIGGER
    {
        public INFRATP_RF_TRIGGER() : base()
        {
           
        }
    }
}
