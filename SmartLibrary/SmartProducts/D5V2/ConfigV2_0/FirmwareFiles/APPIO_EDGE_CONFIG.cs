/*
 * Reuses the D5 config 6.0 single input-edge structure unchanged, marked as a Structure in the
 * appIo block.
 */
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appIo, "Edge config for a single input edge")]
    public class APPIO_EDGE_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPIO_EDGE_CONFIG
    {

        public APPIO_EDGE_CONFIG() : base()
        {

        }
    }
}
