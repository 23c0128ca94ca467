/*
 * Creates the BLE object for a configuration version through the parameterless constructor of the
 * type chosen below, then casts it to BaseBLE.
 */
using SmartLibrary.BLE;
using System;

namespace SmartLibrary.SmartProducts.D10
{
    public static class BLEFactory
    {
        public static BaseBLE GetConfig(Version version)
        {
            return Activator.CreateInstance(GetConfigVersion(version)) as BaseBLE;
        }

        private static Type GetConfigVersion(Version version)
        {
            // 1.x picks ConfigV1_0 and 2.x picks ConfigV2_0. Any other version gives null, and
            // CreateInstance then throws ArgumentNullException.
            if (version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.BLE.BLEObjects);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.BLE.BLEObjects);
            return null;
        }
    }
}
