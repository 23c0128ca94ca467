/*
 * Selects the Files configuration class for a version and constructs it, passing the CRC header
 * and the four folder paths by position, so the chosen class needs a public constructor with those
 * parameters in that order.
 */
using System;

namespace SmartLibrary.SmartProducts.D5V2
{
    public static class ConfigFactory
    {
        public static Files GetConfig(Version version, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath) => Activator.CreateInstance(GetConfigVersion(version), crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath) as Files;

        private static Type GetConfigVersion(Version version)
        {
            if (version < new Version(1, 0))
                return null;

            // Every version from 1.0 up to, but not including, 2.0 (for example 1.4.2) selects
            // ConfigV1_0.
            if (version < new Version(2, 0))
                return typeof(ConfigV1_0.Config);

            if (version < new Version(3, 0))
                return typeof(ConfigV2_0.Config);

            return null;
        }
    }
    
}
