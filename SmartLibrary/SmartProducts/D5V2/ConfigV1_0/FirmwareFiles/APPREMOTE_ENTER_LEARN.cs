/*
 * Re-exposes the D5 ConfigV5_0 remote enter-learn structure type for D5V2 ConfigV1_0 and declares
 * only a parameterless constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appRemote,
        "Comms to enter remote learn mode")]
    public class APPREMOTE_ENTER_LEARN : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_ENTER_LEARN
    {
        public APPREMOTE_ENTER_LEARN() { }
    }
}
