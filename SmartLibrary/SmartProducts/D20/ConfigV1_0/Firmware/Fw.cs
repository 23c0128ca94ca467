namespace SmartLibrary.SmartProducts.D20.ConfigV1_0.Firmware {
    /// <summary>
    /// Inherits the D5 ConfigV5_0 firmware type with no changes (as the D10 and D3 ConfigV1_0 do).
    /// </summary>
    public class Fw : SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware.Fw {

        public Fw() {

        }
    }
}
