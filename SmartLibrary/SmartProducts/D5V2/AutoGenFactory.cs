/*
 * Picks the auto-gen class for a configuration version and constructs it with the CRC header;
 * versions 1.x reuse the D5 ConfigV5_0 class, and 2.x use ConfigV2_0.
 */
using SmartLibrary.DB;
using System;

namespace SmartLibrary.SmartProducts.D5V2
{
    public static class AutoGenFactory
    {
        public static BaseAutoGen GetAutoGEn(Version version, int crcHeader) => Activator.CreateInstance(GetAutoGenVersion(version), crcHeader) as BaseAutoGen;

        private static Type GetAutoGenVersion(Version version)
        {
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                return typeof(D5.ConfigV5_0.AutoGen);
            
            if (version < new Version(3, 0))
                return typeof(ConfigV2_0.AutoGen);

            // Versions 3.0 and above have no class.
            return null;
        }
    }
    
}
