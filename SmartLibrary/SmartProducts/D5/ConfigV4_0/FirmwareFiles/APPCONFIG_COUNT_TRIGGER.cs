/*
 * Pairs a count total with a trigger value; a new instance starts with total 0 and trigger 65535.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appConfig, "Trigger information per count")]
    public class APPCONFIG_COUNT_TRIGGER
    {
        public int total { get; set; }
        public int trigger { get; set; }

        public APPCONFIG_COUNT_TRIGGER()
        {
            total = 0;
            trigger = 65535;
        }

    }
}
