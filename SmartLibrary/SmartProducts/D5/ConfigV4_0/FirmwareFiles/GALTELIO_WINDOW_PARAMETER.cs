/*
 * Groups the three window kinds that its attribute marks as a union. The weekly, visitor and
 * composite members are all constructed up front, and TimeWindowType, Weekly unless changed,
 * records which kind applies.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Union, Block.galteLio, description: "The different types of windows")]
    public class GALTELIO_WINDOW_PARAMETER
    {
        public GALTELIO_WINDOW_WEEKLY weekly { get; set; }
        public GALTELIO_WINDOW_VISITOR visitor { get; set; }
        public GALTELIO_WINDOW_COMPOSITE composite { get; set; }
        public TimeWindowType TimeWindowType { get; set; }
        public GALTELIO_WINDOW_PARAMETER()
        {
            visitor = new GALTELIO_WINDOW_VISITOR();
            weekly = new GALTELIO_WINDOW_WEEKLY();
            composite = new GALTELIO_WINDOW_COMPOSITE();
            TimeWindowType = TimeWindowType.Weekly;
        }
    }
}
