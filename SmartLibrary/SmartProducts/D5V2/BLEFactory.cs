/*
 * Chooses the BLE object class by configuration version and creates it with its parameterless
 * constructor; 1.x maps to ConfigV1_0 and 2.x to ConfigV2_0.
 */
using System;
using SmartLibrary.BLE;

namespace SmartLibrary.SmartProducts.D5V2
{
    public static class BLEFactory
    {
        public static BaseBLE GetConfig(Version version) => Activator.CreateInstance(GetConfigVersion(version)) as BaseBLE;

        private static Type GetConfigVersion(Version version)
        {
            // For example, 0.9 gets no type.
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                return typeof(ConfigV1_0.BLE.BLEObjects);
            
            if (version < new Version(3, 0))
                return typeof(ConfigV2_0.BLE.BLEObjects);

            return null;
        }
    }
    
}
