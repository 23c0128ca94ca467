namespace SmartLibrary.PortableObjects
{
    /// <summary>
    /// Bluetooth overview message.
    /// </summary>
    public class GateStatusObjectV5
    {
        /// <summary>
        /// Unlike the V4 object, both the overview and the IO view are typed objects from the 5.0
        /// BLE definitions, not strings.
        /// </summary>
        public SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_OVERVIEW_V2 OverviewMessage { get; set; }//doorOverview
        public SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_IOVIEW IOMessage { get; set; }
        /// <summary>
        /// The IO assignments stay plain strings, one property per numbered IO.
        /// </summary>
        public string IO1Assignment { get; set; }
        public string IO2Assignment { get; set; }
        public string IO3Assignment { get; set; }
        public string IO4Assignment { get; set; }
        public string IO5Assignment { get; set; }
        public string IO6Assignment { get; set; }
    }
}
