/*
 * Holds a daylight-saving setting as a byte count of minutes plus start and end time stamps. The
 * constructor creates both stamps, so neither starts out null.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure for storing daylight savings configuration")]
    public class GALTELIO_DST_CONFIG
    {
        public byte minutesForward { get; set; }

        public GALTELIO_TIME_STAMP_MIN startTime { get; set; }

        public GALTELIO_TIME_STAMP_MIN endTime { get; set; }

        public GALTELIO_DST_CONFIG()
        {
            minutesForward = 0;
            startTime = new GALTELIO_TIME_STAMP_MIN();
            endTime = new GALTELIO_TIME_STAMP_MIN();
        }
    }
}
