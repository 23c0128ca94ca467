/*
 * Declares the D5V2 configuration 2.0 firmware type, which inherits all behaviour from the D5
 * configuration 6.0 firmware type.
 */
using SmartLibrary.Enums;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.Firmware
{
    public partial class Fw : D5.ConfigV6_0.Firmware.Fw
    {
        public Fw() { }
    }
}
