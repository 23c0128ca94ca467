/*
 * Re-exposes the D5 ConfigV5_0 remote channel config structure type for D5V2 ConfigV1_0 and
 * declares only a parameterless constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appRemote,
        "SGA channel config")]
    public class APPREMOTE_CHANNEL_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_CHANNEL_CONFIG
    {
        public APPREMOTE_CHANNEL_CONFIG() { }
    }
}
