/*
 * Tags an empty infraTp class with BasicInfo and gives it no layout struct.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "RF Trigger")]
    public class INFRATP_RF_TRIGGER
    {
        public INFRATP_RF_TRIGGER()
        {
        }
    }
}
