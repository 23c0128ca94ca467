/*
 * Holds a gate's overview as the 4.0 BLE overview object rather than a string, plus six IO
 * assignment strings; it has no config version or IO message.
 */
namespace SmartLibrary.PortableObjects
{
    public class GateStatusObjectV4
    {
        public SmartProducts.D5.ConfigV4_0.BLE.BLEObjects.INFRATP_OVERVIEW OverviewMessage { get; set; } //doorOverview
        public string IO1Assignment { get; set; }
        public string IO2Assignment { get; set; }
        public string IO3Assignment { get; set; }
        public string IO4Assignment { get; set; }
        public string IO5Assignment { get; set; }
        public string IO6Assignment { get; set; }
    }
}
