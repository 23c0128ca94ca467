/*
 * Picks the firmware class by configuration version and creates it without arguments, cast to
 * GlobalFw; 1.x selects ConfigV1_0 and 2.x selects ConfigV2_0.
 */
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D5V2
{
    public static class FWFactory
    {
        /// <summary>
        /// With a null type, as for 3.0, CreateInstance throws.
        /// </summary>
        public static GlobalFw GetFW(Version version) => Activator.CreateInstance(GetFWVersion(version)) as GlobalFw;

        private static Type GetFWVersion(Version version)
        {
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                return typeof(ConfigV1_0.Firmware.Fw);
            
            if (version < new Version(3, 0))
                return typeof(ConfigV2_0.Firmware.Fw);

            return null;
        }
    }
    
}
