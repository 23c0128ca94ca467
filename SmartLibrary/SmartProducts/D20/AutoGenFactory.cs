/*
 * Picks the D20 auto-generation class for a configuration version and builds it, passing the
 * header CRC to its constructor.
 */
using SmartLibrary.DB;
using System;

namespace SmartLibrary.SmartProducts.D20
{
    public static class AutoGenFactory
    {
        public static BaseAutoGen GetAutoGEn(Version version, int crcHeader)
        {
            return Activator.CreateInstance(GetAutoGenVersion(version), crcHeader) as BaseAutoGen;
        }

        private static Type GetAutoGenVersion(Version version)
        {
            // Checks run in rising order, so 1.9.9 goes to ConfigV1_0 and 2.3 to ConfigV2_0, while
            // anything below 1.0 or from 3.0 up gives null.
            if (version < new Version(1, 0))
            {
                return null;
            }

            if (version < new Version(2, 0))
            {
                return typeof(ConfigV1_0.AutoGen);
            }

            if (version < new Version(3, 0))
            {
                return typeof(ConfigV2_0.AutoGen);
            }

            return null;
        }
    }
}
