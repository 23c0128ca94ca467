/*
 * Inherits the D5 ConfigV6_0 APPIO_EDGE_CONFIG structure for D20 ConfigV2_0 and adds no members.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appIo, "Edge config for a single input edge")]
    public class APPIO_EDGE_CONFIG : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPIO_EDGE_CONFIG
    {
        public APPIO_EDGE_CONFIG() : base() { }
    }
}
