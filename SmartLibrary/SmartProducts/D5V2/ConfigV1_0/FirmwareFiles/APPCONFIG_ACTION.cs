/*
 * Re-exposes the D5 ConfigV5_0 config action type for D5V2 ConfigV1_0. Only a parameterless
 * constructor is declared, so no other base constructor can be reached through this type.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig,
        "Switch config flags ON or OFF")]
    public class APPCONFIG_ACTION : D5.ConfigV5_0.FirmwareFiles.APPCONFIG_ACTION
    {
        public APPCONFIG_ACTION() { }
    }
}
