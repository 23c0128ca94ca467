/*
 * Holds one log count for the infraLog block, starting at zero when constructed.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraLog, description: "Log header struct for comms not internally")]
    public class INFRALOG_LOG_HEADER
    {
        public int logCount { get; set; }
        public INFRALOG_LOG_HEADER()
        {
            logCount = 0;
        }
    }
}
