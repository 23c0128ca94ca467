/*
 * Instantiates the Files configuration class for a version, passing the CRC header size and the
 * binary, debug, FTP and boot folder paths in the constructor's order.
 */
using System;
using SmartLibrary;
using SmartLibrary.SmartProducts.SDO.ConfigV1_0;

namespace SmartLibrary.SmartProducts.SDO
{
    public static class ConfigFactory
    {
        public static Files GetConfig(Version version, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
        {
            return Activator.CreateInstance(GetConfigVersion(version), new object[] { crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath }) as Files;
        }
        private static Type GetConfigVersion(Version version)
        {

            if (version < new Version(1, 0))
                return null;


            // Example: 1.0.0 counts as at least 1.0 and maps here, while 2.0.0 is not below 2.0
            // and returns a null type.
            if (version < new Version(2, 0))
                return typeof(Config);

            return null;
        }
    }
}
