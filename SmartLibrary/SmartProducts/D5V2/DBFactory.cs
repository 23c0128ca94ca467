/*
 * Chooses the database-functions class for a configuration version and constructs it with the
 * product type, connection string and database name, in that order; versions below 1.0 or from 3.0
 * up get no class.
 */
using System;
using SmartLibrary.DB;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2
{
    public static class DBFactory
    {
        public static GlobalDBFunctions GetDBFunctions(Products productType, Version version, string DbConnectionString, string dbName) => Activator.CreateInstance(GetDBFunctionsVersion(version), productType, DbConnectionString, dbName) as GlobalDBFunctions;

        private static Type GetDBFunctionsVersion(Version version)
        {
            if (version < new Version(1, 0))
                return null;

            if (version < new Version(2, 0))
                return typeof(ConfigV1_0.DB.DBFunctions);
            
            // For example, 2.1 selects ConfigV2_0.
            if (version < new Version(3, 0))
                return typeof(ConfigV2_0.DB.DBFunctions);

            return null;
        }
    }
}
