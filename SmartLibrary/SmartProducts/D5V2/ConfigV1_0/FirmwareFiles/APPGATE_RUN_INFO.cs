/*
 * Re-exposes the D5 ConfigV5_0 gate run info structure type for D5V2 ConfigV1_0, adding nothing
 * but its tag.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "Run info summary")]
    public class APPGATE_RUN_INFO : D5.ConfigV5_0.FirmwareFiles.APPGATE_RUN_INFO
    {
        public APPGATE_RUN_INFO() { }
    }
}
