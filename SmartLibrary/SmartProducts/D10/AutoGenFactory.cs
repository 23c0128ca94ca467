using SmartLibrary.DB;
using System;

namespace SmartLibrary.SmartProducts.D10
{
    public static class AutoGenFactory
    {
        public static BaseAutoGen GetAutoGEn(Version version, int crcHeader)
        {
            return Activator.CreateInstance(GetAutoGenVersion(version), crcHeader) as BaseAutoGen;
        }

        private static Type GetAutoGenVersion(Version version)
        {
            // Example: 1.4 picks ConfigV1_0 and 2.0 picks ConfigV2_0. Versions below 1.0, or 3.0
            // and above, give null, which Activator.CreateInstance rejects with
            // ArgumentNullException.
            if (version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.AutoGen);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.AutoGen);
            return null;
        }
    }
}
