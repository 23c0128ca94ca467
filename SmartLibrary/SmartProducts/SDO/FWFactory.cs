/*
 * Returns a firmware description object for a configuration version, created through its
 * parameterless constructor; versions from 1.0 up to below 2.0 map to Fw, and all others to a null
 * type.
 */
using System;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.SDO.ConfigV1_0.Firmware;

namespace SmartLibrary.SmartProducts.SDO
{
    public static class FWFactory
    {
        #region Public Methods
        
        public static GlobalFw GetFW(Version version)
        {
            return Activator.CreateInstance(GetFWVersion(version)) as GlobalFw;
        }

        #endregion Public Methods
        private static Type GetFWVersion(Version version)
        {

            if(version < new Version(1,0))
                return null;


            if(version < new Version(2,0))
                return typeof(Fw);

            return null;
        }
    }
}
