/*
 * Creates the D3 firmware object for a config version through its parameterless constructor.
 * ConfigV1_0.Firmware.Fw covers versions from 1.0 below 2.0 and ConfigV2_0.Firmware.Fw covers 2.0
 * below 3.0, so 1.7 gives the ConfigV1_0 one.
 */
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D3
{
    public static class FWFactory
    {
        public static GlobalFw GetFW(Version version)
        {
            return Activator.CreateInstance(GetFWVersion(version)) as GlobalFw;
        }

        private static Type GetFWVersion(Version version)
        {
            if(version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.Firmware.Fw);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.Firmware.Fw);
            return null;
        }
    }
}
