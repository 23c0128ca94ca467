/*
 * Resolves the D20 configuration-file class for a version and constructs it with the header CRC
 * and four folder paths, returning it as Files.
 */
using SmartLibrary.BLE;
using System;

namespace SmartLibrary.SmartProducts.D20
{
    public static class ConfigFactory
    {
        public static Files GetConfig(Version version, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            // Activator picks the constructor from these argument types, so ConfigV1_0.Config and
            // ConfigV2_0.Config each need one taking an int followed by four strings, read in this
            // order.
            return Activator.CreateInstance(GetConfigVersion(version), crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath) as Files;
        }

        private static Type GetConfigVersion(Version version)
        {
            if (version < new Version(1, 0))
            {
                return null;
            }

            if (version < new Version(2, 0))
            {
                return typeof(ConfigV1_0.Config);
            }

            if (version < new Version(3, 0))
            {
                return typeof(ConfigV2_0.Config);
            }

            return null;
        }
    }
}
