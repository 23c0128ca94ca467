/*
 * Selects the D20 BLE object set for a configuration version and creates it through its
 * parameterless constructor, returned as BaseBLE.
 */
using SmartLibrary.BLE;
using System;

namespace SmartLibrary.SmartProducts.D20
{
    public static class BLEFactory
    {
        public static BaseBLE GetConfig(Version version)
        {
            // A version outside 1.0 to below 3.0 gives a null type, which Activator.CreateInstance
            // rejects with ArgumentNullException.
            return Activator.CreateInstance(GetConfigVersion(version)) as BaseBLE;
        }

        private static Type GetConfigVersion(Version version)
        {
            if (version < new Version(1, 0))
            {
                return null;
            }

            if (version < new Version(2, 0))
            {
                return typeof(ConfigV1_0.BLE.BLEObjects);
            }

            if (version < new Version(3, 0))
            {
                return typeof(ConfigV2_0.BLE.BLEObjects);
            }

            return null;
        }
    }
}
