using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D10Turbo.ConfigV1_0.Firmware;
using SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D10Turbo
{
    ///  <summary>
    ///  Factory class to create the correct version of the FW Class
    /// </summary>
    public static class FWFactory
    {
        public static GlobalFw GetFW(Version version)
        {
            // Versions outside the supported range make CreateInstance throw
            // ArgumentNullException. The Fw types need parameterless constructors.
            return Activator.CreateInstance(GetFWVersion(version)) as GlobalFw;
        }

        private static Type GetFWVersion(Version version)
        {
            // The upper bound of 3.0 is shared with the other factories here.
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                // Applies to:
                // D10T FW 1.0-1.9
                return typeof(ConfigV1_0.Firmware.Fw);

            if (version < new Version(3, 0))
                // Applies to:
                // D10T FW 2.0-2.9
                return typeof(ConfigV2_0.Firmware.Fw);
            return null;

        }
    }
}
