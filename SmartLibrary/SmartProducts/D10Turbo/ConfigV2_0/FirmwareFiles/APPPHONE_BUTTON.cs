/*
 * Reuses the D5 ConfigV6_0 button record unchanged, with only the default parameterless
 * constructor.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;

    [BasicInfo(FwCategory.File, Block.appPhone, "Config per button")]
    public class APPPHONE_BUTTON : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPHONE_BUTTON
    {
    }
}
