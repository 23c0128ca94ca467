/*
 * Returns the firmware class for a configuration version, chosen by major range from the
 * ConfigV4_0, ConfigV5_0 or ConfigV6_0 Firmware namespace and created through its parameterless
 * constructor as GlobalFw.
 */
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D5
{
    public static class FWFactory
    {
        public static GlobalFw GetFW(Version version)
        {
            return Activator.CreateInstance(GetFWVersion(version)) as GlobalFw;
        }

        private static Type GetFWVersion(Version version)
        {
            // The bounds are exclusive upper limits, so 4.0 itself maps to ConfigV4_0, while 3.9
            // gets null.
            if (version < new Version(4, 0))
            {
                return null;
            }
            if (version < new Version(5, 0))
            {
                return typeof(ConfigV4_0.Firmware.Fw);
            }
            if (version < new Version(6, 0))
            {
                return typeof(ConfigV5_0.Firmware.Fw);
            }
            if (version < new Version(7, 0))
            {
                return typeof(ConfigV6_0.Firmware.Fw);
            }
            return null;
        }
    }
}
