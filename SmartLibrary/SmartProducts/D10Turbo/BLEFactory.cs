using SmartLibrary.BLE;
using SmartLibrary.SmartProducts.D10Turbo.ConfigV1_0.BLE;
using SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.BLE;
using System;

namespace SmartLibrary.SmartProducts.D10Turbo
{
    /// <summary>
    /// Factory class to create the correct version of the BLE Objects depending upon the version
    /// </summary>
    public static class BLEFactory
    {
        /// <summary>
        /// A null type from an unmapped version makes CreateInstance throw instead of returning
        /// null. The chosen type needs a public parameterless constructor.
        /// </summary>
        public static BaseBLE GetConfig(Version version)
        {
            return Activator.CreateInstance(GetConfigVersion(version)) as BaseBLE;
        }

        private static Type GetConfigVersion(Version version)
        {
            // The version bounds match the other D10Turbo factories, so all classes for one
            // firmware version come from the same ConfigV folder.
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                // Applies to:
                // D10T FW 1.0-1.9
                return typeof(ConfigV1_0.BLE.BLEObjects);

            if (version < new Version(3, 0))
                // Applies to:
                // D10T FW 2.0-2.9
                return typeof(ConfigV2_0.BLE.BLEObjects);


            return null;
        }
    }
}
