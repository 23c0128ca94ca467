/*
 * Inherits the D5 ConfigV6_0 APPGATE_RUN_INFO structure for D20 ConfigV2_0 and has only a
 * parameterless constructor.
 */
namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(SmartLibrary.Enums.FwCategory.Structure, SmartLibrary.Enums.Block.appGate, "Run info summary")]
    public class APPGATE_RUN_INFO : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPGATE_RUN_INFO
    {
        public APPGATE_RUN_INFO() : base() { }
    }
}
