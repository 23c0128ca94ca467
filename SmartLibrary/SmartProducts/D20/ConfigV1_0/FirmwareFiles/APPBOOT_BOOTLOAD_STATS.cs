using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D20.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// Bootload statistics structure; the D5 ConfigV5_0 layout unchanged, like its INFRATP siblings.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
    public class APPBOOT_BOOTLOAD_STATS : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPBOOT_BOOTLOAD_STATS
    {
        public APPBOOT_BOOTLOAD_STATS() { }
    }
}
