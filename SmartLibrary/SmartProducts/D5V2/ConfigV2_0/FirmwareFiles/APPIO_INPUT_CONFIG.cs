/*
 * Reuses the D5 config 6.0 per-IO configuration structure unchanged, marked as a Structure in the
 * appIo block.
 */
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appIo, "All configuration for a single IO")]
    public class APPIO_INPUT_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPIO_INPUT_CONFIG
    {

        public APPIO_INPUT_CONFIG() : base()
        {

        }
    }
}
