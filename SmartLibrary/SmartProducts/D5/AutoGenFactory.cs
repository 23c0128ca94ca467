/*
 * Picks the AutoGen class for a configuration version by major range (4.x, 5.x or 6.x) and builds
 * it by reflection, passing the CRC header value to its constructor.
 */
using SmartLibrary.DB;
using System;

namespace SmartLibrary.SmartProducts.D5
{
    public static class AutoGenFactory
    {
        public static BaseAutoGen GetAutoGEn(Version version, int crcHeader)
        {
            return Activator.CreateInstance(GetAutoGenVersion(version), crcHeader) as BaseAutoGen;
        }

        private static Type GetAutoGenVersion(Version version)
        {
            // The checks run in ascending order, so the first upper bound the version is below
            // wins. For example, 5.3 passes the 4.0 and 5.0 tests, then is below 6.0, giving
            // ConfigV5_0.
            if (version < new Version(4, 0))
            {
                return null;
            }
            if (version < new Version(5, 0))
            {
                return typeof(ConfigV4_0.AutoGen);
            }
            if (version < new Version(6, 0))
            {
                return typeof(ConfigV5_0.AutoGen);
            }
            if (version < new Version(7, 0))
            {
                return typeof(ConfigV6_0.AutoGen);
            }
            return null;
        }
    }
}
