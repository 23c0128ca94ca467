/*
 * Builds the versioned Config for a D5 configuration version. The major range chooses the class,
 * and reflection forwards the CRC header value and four folder paths, in that order, to its
 * constructor.
 */
using System;

namespace SmartLibrary.SmartProducts.D5
{
    public static class ConfigFactory
    {
        public static Files GetConfig(Version version, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            // The argument order must match a constructor of the chosen class, because Activator
            // resolves it at run time. A mismatch shows up as MissingMethodException, not as a
            // compile error.
            return Activator.CreateInstance(GetConfigVersion(version), crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath) as Files;
        }

        private static Type GetConfigVersion(Version version)
        {
            if (version < new Version(4, 0))
            {
                return null;
            }
            if (version < new Version(5, 0))
            {
                return typeof(ConfigV4_0.Config);
            }
            if (version < new Version(6, 0))
            {
                return typeof(ConfigV5_0.Config);
            }
            if (version < new Version(7, 0))
            {
                return typeof(ConfigV6_0.Config);
            }
            return null;
        }
    }
}
