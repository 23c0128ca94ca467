/*
 * Re-exposes the D5 ConfigV5_0 IO input config structure type for D5V2 ConfigV1_0, declaring
 * nothing beyond a parameterless constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appIo,
        "All configuration for a single IO")]
    public class APPIO_INPUT_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG
    {
        public APPIO_INPUT_CONFIG() { }

    }
}
