/*
 * Holds start and end GALTELIO_TIME_STAMP_MIN values, both created by the constructor. The two
 * properties have no access modifier, so they are private to this class.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.galteLio, description: "A once-off window from start date and time to end date and time")]
    public class GALTELIO_WINDOW_VISITOR
    {
        GALTELIO_TIME_STAMP_MIN start { get; set; }
        GALTELIO_TIME_STAMP_MIN end { get; set; }
        public GALTELIO_WINDOW_VISITOR()
        {
            start = new GALTELIO_TIME_STAMP_MIN();
            end = new GALTELIO_TIME_STAMP_MIN();
        }
    }
}
