/*
 * Creates the D3 BLEObjects for a config version through its parameterless constructor: versions
 * from 1.0 below 2.0 get the ConfigV1_0 class and versions from 2.0 below 3.0 get ConfigV2_0's, so
 * 2.4 gives ConfigV2_0.BLE.BLEObjects.
 */
using SmartLibrary.BLE;
using System;

namespace SmartLibrary.SmartProducts.D3
{
    public static class BLEFactory
    {
        public static BaseBLE GetConfig(Version version)
        {
            return Activator.CreateInstance(GetConfigVersion(version)) as BaseBLE;
        }

        private static Type GetConfigVersion(Version version)
        {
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
