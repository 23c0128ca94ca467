using SmartLibrary.SmartProducts.D10Turbo.ConfigV1_0;
using SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0;
using System;
using SmartLibrary.DB;

namespace SmartLibrary.SmartProducts.D10Turbo
{
    /// <summary>
    /// Factory class to get his inherited type
    /// </summary>
    public static class AutoGenFactory
    {
        /// <summary>
        /// Activator passes crcHeader to a constructor that takes one int. A null type from an
        /// unsupported version makes CreateInstance throw ArgumentNullException rather than return
        /// null.
        /// </summary>
        public static BaseAutoGen GetAutoGEn(Version version, int crcHeader)
        {
            return Activator.CreateInstance(GetAutoGenVersion(version), crcHeader) as BaseAutoGen;
        }

        /// <summary>
        /// Returns the auto generator type that matches the given firmware version
        /// </summary>
        /// <param name="version"></param>
        /// <returns></returns>
        private static Type GetAutoGenVersion(Version version)
        {
            // Versions below 1.0 have no generator. System.Version compares Major first and then
            // Minor, so 1.9 is less than 2.0.
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                // Applies to:
                // D10T FW 1.0-1.9
                return typeof(ConfigV1_0.AutoGen);

            if (version < new Version(3, 0))
                // Applies to:
                // D10T FW 2.0-2.9
                return typeof(ConfigV2_0.AutoGen);
            // Versions 3.0 and above also have no generator here.
            return null;
        }
    }
}
