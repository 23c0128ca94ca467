/*
 * Exposes the D5 ConfigV6_0 appPhone button model as a D3 ConfigV2_0 type that has only a
 * parameterless constructor.
 */
using SmartLibrary.Firmware;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appPhone, "Config per button")]
    public class APPPHONE_BUTTON : D5.ConfigV6_0.FirmwareFiles.APPPHONE_BUTTON
    {
        public APPPHONE_BUTTON()
        {

        }
    }
}
