/*
 * Picks the BLE object class for a configuration version and creates it through its parameterless
 * constructor; only versions from 1.0 up to below 2.0 map to a class.
 */
using System;
using SmartLibrary.BLE;
using SmartLibrary.SmartProducts.SDO.ConfigV1_0.BLE;

namespace SmartLibrary.SmartProducts.SDO
{
    public static class BLEFactory
    {
        public static BaseBLE GetConfig(Version version)
        {
            return Activator.CreateInstance(GetConfigVersion(version)) as BaseBLE;
        }
        private static Type GetConfigVersion(Version version)
        {

            if(version < new Version(1,0))
                return null;


            if(version < new Version(2,0))
                return typeof(BLEObjects);

            return null;
        }
    }
}
