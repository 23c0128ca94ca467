/*
 * Inherits the D5 ConfigV6_0 APPGATE_STOP_INFO structure for D20 ConfigV2_0 and adds nothing but a
 * parameterless constructor.
 */
namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(SmartLibrary.Enums.FwCategory.Structure, SmartLibrary.Enums.Block.appGate, "stop info summary")]
    public class APPGATE_STOP_INFO : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_STOP_INFO
    {
        public APPGATE_STOP_INFO() : base() { }
    }
}
