using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D10Turbo.ConfigV1_0.DB;
using SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.DB;
using System;
using SmartLibrary.DB;

namespace SmartLibrary.SmartProducts.D10Turbo
{
    /// <summary>
    /// Factory class to create the correct version of the DB Functions depending upon the version
    /// </summary>
    public static class DBFactory
    {
        /// <summary>
        /// The constructor arguments are matched by position as (Products, string, string), and
        /// versions outside 1.0 to 2.x make CreateInstance throw.
        /// </summary>
        public static GlobalDBFunctions GetDBFunctions(Products productType, Version version, string DbConnectionString, string dbName)
        {
            return Activator.CreateInstance(GetDBFunctionsVersion(version), productType, DbConnectionString, dbName) as GlobalDBFunctions;
        }

        private static Type GetDBFunctionsVersion(Version version)
        {
            // Two major-version bands are supported. Adding firmware 3.x means changing the upper
            // bound in every D10Turbo factory.
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                // Applies to:
                // D10T FW 1.0-1.9
                return typeof(ConfigV1_0.DB.DBFunctions);

            if (version < new Version(3, 0))
                // Applies to:
                // D10T FW 2.0-2.9
                return typeof(ConfigV2_0.DB.DBFunctions);
            return null;
        }
    }
}
