/*
 * Reuses the D5 config 6.0 gate stop-info structure unchanged, tagged as an appGate Structure.
 */
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "stop info summary")]
    public class APPGATE_STOP_INFO : D5.ConfigV6_0.FirmwareFiles.APPGATE_STOP_INFO
    {
        public APPGATE_STOP_INFO()
        {

        }

    }
}
