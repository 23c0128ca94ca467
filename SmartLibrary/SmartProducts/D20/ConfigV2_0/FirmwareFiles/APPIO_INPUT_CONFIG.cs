/*
 * Inherits the D5 ConfigV6_0 APPIO_INPUT_CONFIG structure for D20 ConfigV2_0 and adds no members.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appIo, "All configuration for a single IO")]
    public class APPIO_INPUT_CONFIG : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPIO_INPUT_CONFIG
    {
        public APPIO_INPUT_CONFIG() : base() { }
    }
}
