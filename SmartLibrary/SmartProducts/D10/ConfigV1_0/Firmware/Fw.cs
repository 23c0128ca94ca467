/*
 * Reuses the D5 ConfigV5_0 firmware type unchanged for D10 ConfigV1_0.
 */
namespace SmartLibrary.SmartProducts.D10.ConfigV1_0.Firmware {
    public class Fw : SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware.Fw {

        public Fw() {

        }
    }
}
