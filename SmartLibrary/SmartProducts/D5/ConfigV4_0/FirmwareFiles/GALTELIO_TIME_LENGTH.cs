/*
 * Pairs a GlobalFw.GALTELIO_UNIT with a length count; a new instance is a length of 1 millisecond.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.galteLio, description: "Structure with all information for a length of time, used for pulse times etc.")]
    public class GALTELIO_TIME_LENGTH
    {
        public GlobalFw.GALTELIO_UNIT unit { get; set; }
        public int length { get; set; }
        public GALTELIO_TIME_LENGTH()
        {
            unit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
            length = 1;
        }
    }
}
