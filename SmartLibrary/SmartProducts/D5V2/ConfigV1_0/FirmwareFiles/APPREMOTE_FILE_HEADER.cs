/*
 * Re-exposes the D5 ConfigV5_0 remote file header structure type for D5V2 ConfigV1_0, declaring
 * only a parameterless constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appRemote,
        "Remote file header which is entry 0")]
    public class APPREMOTE_FILE_HEADER : D5.ConfigV5_0.FirmwareFiles.APPREMOTE_FILE_HEADER
    {
        public APPREMOTE_FILE_HEADER() { }
    }
}
