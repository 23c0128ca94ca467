/*
 * Exposes the D5 ConfigV5_0 Fw type unchanged under the D5V2 ConfigV1_0 namespace.
 */
namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.Firmware
{
    public class Fw : D5.ConfigV5_0.Firmware.Fw
    {
        public Fw() { }
    }
}
