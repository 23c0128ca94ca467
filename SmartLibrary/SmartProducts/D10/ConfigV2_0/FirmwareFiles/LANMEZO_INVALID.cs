/*
 * Re-exposes the D5 LANMEZO_INVALID file type in the D10 namespace, tagged without a description
 * argument.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.lanmeZo)]
    public class LANMEZO_INVALID : D5.ConfigV6_0.FirmwareFiles.LANMEZO_INVALID
    {
        public LANMEZO_INVALID() : base() { }
    }
}
