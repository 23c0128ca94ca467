/*
 * Re-exposes the D5 ConfigV5_0 gate stop info structure type for D5V2 ConfigV1_0, unchanged apart
 * from its tag.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "stop info summary")]
    public class APPGATE_STOP_INFO : D5.ConfigV5_0.FirmwareFiles.APPGATE_STOP_INFO
    {
        public APPGATE_STOP_INFO() { }
    }
}
