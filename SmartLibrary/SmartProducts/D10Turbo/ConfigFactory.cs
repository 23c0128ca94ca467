using SmartLibrary.SmartProducts.D10Turbo.ConfigV1_0;
using SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0;
using System;

namespace SmartLibrary.SmartProducts.D10Turbo
{
    /// <summary>
    /// Factory class to create the correct version of the Config Objects depending upon the version
    /// </summary>
    public static class ConfigFactory
    {
        /// <summary>
        /// The arguments are passed by position to the Config constructor, so their order must
        /// match it exactly.
        /// </summary>
        public static Files GetConfig(Version version, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            return Activator.CreateInstance(GetConfigVersion(version), crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath) as Files;
        }

        private static Type GetConfigVersion(Version version)
        {
            // Both versions below 1.0 and versions from 3.0 up return null, which makes GetConfig
            // throw.
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                // Applies to:
                // D10T FW 1.0-1.9
                return typeof(ConfigV1_0.Config);

            if (version < new Version(3, 0))
                // Applies to:
                // D10T FW 2.0-2.9
                return typeof(ConfigV2_0.Config);
            return null;
        }
    }
}
