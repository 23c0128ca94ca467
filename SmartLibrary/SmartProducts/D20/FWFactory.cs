/*
 * Returns a new firmware object for a D20 configuration version, built with no arguments from
 * ConfigV1_0 or ConfigV2_0 and cast to GlobalFw.
 */
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D20
{
    public static class FWFactory
    {
        public static GlobalFw GetFW(Version version)
        {
            // The as cast yields null rather than throwing if the created type does not derive
            // from GlobalFw.
            return Activator.CreateInstance(GetFWVersion(version)) as GlobalFw;
        }

        private static Type GetFWVersion(Version version)
        {
            if (version < new Version(1, 0))
            {
                return null;
            }

            if (version < new Version(2, 0))
            {
                return typeof(ConfigV1_0.Firmware.Fw);
            }

            if (version < new Version(3, 0))
            {
                return typeof(ConfigV2_0.Firmware.Fw);
            }

            return null;
        }
    }
}
