/*
 * Creates the configuration Files object for a configuration version. The CRC header and four
 * folder paths are passed by position, so the chosen Config type needs a constructor that takes
 * them in that order.
 */
using System;

namespace SmartLibrary.SmartProducts.D10
{
    public static class ConfigFactory
    {
        public static Files GetConfig(Version version, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            return Activator.CreateInstance(GetConfigVersion(version), crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath) as Files;
        }

        private static Type GetConfigVersion(Version version)
        {
            // 1.x picks ConfigV1_0 and 2.x picks ConfigV2_0. Other versions give null, which
            // CreateInstance rejects with ArgumentNullException.
            if (version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.Config);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.Config);
            return null;
        }
    }
}
