/*
 * Chooses the AutoGen class for a D3 config version and creates it with the CRC header: versions
 * from 1.0 below 2.0 get ConfigV1_0.AutoGen, and versions from 2.0 below 3.0 get
 * ConfigV2_0.AutoGen.
 */
using SmartLibrary.DB;
using System;

namespace SmartLibrary.SmartProducts.D3
{
    public static class AutoGenFactory
    {
        public static BaseAutoGen GetAutoGEn(Version version, int crcHeader)
        {
            return Activator.CreateInstance(GetAutoGenVersion(version), crcHeader) as BaseAutoGen;
        }

        private static Type GetAutoGenVersion(Version version)
        {
            if (version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.AutoGen);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.AutoGen);
            // Below 1.0 or from 3.0 up, the type is null, and Activator.CreateInstance then throws
            // ArgumentNullException.
            return null;
        }
    }
}
