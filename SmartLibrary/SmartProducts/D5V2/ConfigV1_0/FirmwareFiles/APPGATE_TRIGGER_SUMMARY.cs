/*
 * Re-exposes the D5 ConfigV5_0 gate trigger summary structure type for D5V2 ConfigV1_0 and
 * declares only a parameterless constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appGate, "gate trigger summary")]
    public class APPGATE_TRIGGER_SUMMARY : D5.ConfigV5_0.FirmwareFiles.APPGATE_TRIGGER_SUMMARY
    {
        public APPGATE_TRIGGER_SUMMARY() { }
    }
}
