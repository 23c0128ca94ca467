/*
 * Re-exposes the D5 ConfigV6_0 APPPHONE_BUTTON here with only a parameterless constructor, which
 * calls the base one.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;
using Newtonsoft.Json;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "Config per button")]
    public class APPPHONE_BUTTON : D5.ConfigV6_0.FirmwareFiles.APPPHONE_BUTTON
    {
        public APPPHONE_BUTTON()
            : base()
        {
        }
    }
}
