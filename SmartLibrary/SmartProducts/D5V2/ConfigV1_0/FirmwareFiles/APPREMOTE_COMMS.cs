/*
 * Re-exposes the D5 ConfigV5_0 remote comms structure type for D5V2 ConfigV1_0, adding only its
 * tag.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appRemote,
        "Remote press comms info")]
    public class APPREMOTE_COMMS : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_COMMS
    {
        public APPREMOTE_COMMS() { }
    }
}
