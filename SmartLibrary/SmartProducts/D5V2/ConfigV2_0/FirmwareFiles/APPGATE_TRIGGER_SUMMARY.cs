/*
 * Reuses the D5 config 6.0 gate trigger summary structure unchanged, tagged as an appGate
 * Structure.
 */
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "gate trigger summary")]
    public class APPGATE_TRIGGER_SUMMARY : D5.ConfigV6_0.FirmwareFiles.APPGATE_TRIGGER_SUMMARY
    {
        public APPGATE_TRIGGER_SUMMARY()
        {

        }

    }
}
