/*
 * Inherits the D5 ConfigV6_0 APPGATE_TRIGGER_SUMMARY structure for D20 ConfigV2_0 unchanged and
 * has only a parameterless constructor.
 */
namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(SmartLibrary.Enums.FwCategory.Structure, SmartLibrary.Enums.Block.appGate, "gate trigger summary")]
    public class APPGATE_TRIGGER_SUMMARY : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_TRIGGER_SUMMARY
    {
        public APPGATE_TRIGGER_SUMMARY() : base() { }

    }
}
