/*
 * Re-exposes the D5 ConfigV5_0 IO edge config structure type for D5V2 ConfigV1_0 and declares only
 * a parameterless constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appIo,
        "Edge config for a single input edge")]
    public class APPIO_EDGE_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPIO_EDGE_CONFIG
    {
        public APPIO_EDGE_CONFIG() { }
    }
}
