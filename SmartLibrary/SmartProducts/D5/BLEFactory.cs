/*
 * Maps a configuration version to the BLEObjects class of the matching ConfigV4_0, ConfigV5_0 or
 * ConfigV6_0 namespace and creates it through its parameterless constructor as BaseBLE.
 */
using SmartLibrary.BLE;
using System;

namespace SmartLibrary.SmartProducts.D5
{
    public static class BLEFactory
    {
        public static BaseBLE GetConfig(Version version)
        {
            // A version below 4.0, or 7.0 and above, gives a null type, which makes
            // Activator.CreateInstance throw ArgumentNullException.
            return Activator.CreateInstance(GetConfigVersion(version)) as BaseBLE;
        }

        private static Type GetConfigVersion(Version version)
        {
            if (version < new Version(4, 0))
            {
                return null;
            }
            if (version < new Version(5, 0))
            {
                return typeof(ConfigV4_0.BLE.BLEObjects);
            }
            if (version < new Version(6, 0))
            {
                return typeof(ConfigV5_0.BLE.BLEObjects);
            }
            if (version < new Version(7, 0))
            {
                return typeof(ConfigV6_0.BLE.BLEObjects);
            }
            return null;
        }
    }
}
