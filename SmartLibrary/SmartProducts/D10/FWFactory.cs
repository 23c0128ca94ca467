/*
 * Creates the firmware object for a configuration version through the parameterless constructor of
 * the type chosen below.
 */
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D10
{
    public static class FWFactory
    {
        public static GlobalFw GetFW(Version version)
        {
            return Activator.CreateInstance(GetFWVersion(version)) as GlobalFw;
        }

        private static Type GetFWVersion(Version version)
        {
            // 1.x picks ConfigV1_0.Firmware.Fw and 2.x picks the ConfigV2_0 one. Other versions
            // give null, which CreateInstance rejects with ArgumentNullException.
            if (version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.Firmware.Fw);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.Firmware.Fw);
            return null;
        }
    }
}
