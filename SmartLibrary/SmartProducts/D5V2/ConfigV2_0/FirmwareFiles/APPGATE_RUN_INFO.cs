/*
 * Reuses the D5 config 6.0 gate run-info structure unchanged, tagged as an appGate Structure.
 */
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "Run info summary")]
    public class APPGATE_RUN_INFO : D5.ConfigV6_0.FirmwareFiles.APPGATE_RUN_INFO
    {
        public APPGATE_RUN_INFO()
        {

        }

    }
}
