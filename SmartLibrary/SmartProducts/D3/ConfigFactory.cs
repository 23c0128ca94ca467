/*
 * Builds the versioned Config object for a D3 config version and passes the CRC header and four
 * folder paths to its constructor. Versions from 1.0 below 2.0 use ConfigV1_0.Config, and versions
 * from 2.0 below 3.0 use ConfigV2_0.Config, so 2.5.1 picks ConfigV2_0.
 */
using SmartLibrary.SmartProducts.D3.ConfigV1_0;
using SmartLibrary.SmartProducts.D3.ConfigV2_0;
using System;

namespace SmartLibrary.SmartProducts.D3
{
    public static class ConfigFactory
    {
        public static Files GetConfig(Version version, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            // The arguments follow the Config constructor's order: the CRC header, then the
            // binary, debug, FTP and engBoot folders.
            return Activator.CreateInstance(GetConfigVersion(version), crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath) as Files;
        }

        private static Type GetConfigVersion(Version version)
        {
            if (version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.Config);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.Config);
            // Versions from 3.0 up, like those below 1.0, give null, and Activator.CreateInstance
            // then throws ArgumentNullException.
            return null;
        }
    }
}
