namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;

    /// <summary>
    /// Bootload statistics structure; the D5 ConfigV6_0 layout unchanged, like its INFRATP siblings.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
    public class APPBOOT_BOOTLOAD_STATS : D5.ConfigV6_0.FirmwareFiles.APPBOOT_BOOTLOAD_STATS
    {
    }
}
