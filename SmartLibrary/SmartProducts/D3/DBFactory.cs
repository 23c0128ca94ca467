/*
 * Creates the D3 DBFunctions class for a config version and passes it the product type, connection
 * string and database name. Versions from 1.0 below 2.0 use ConfigV1_0, and versions from 2.0
 * below 3.0 use ConfigV2_0.
 */
using SmartLibrary.DB;
using SmartLibrary.Enums;
using System;

namespace SmartLibrary.SmartProducts.D3
{
    public static class DBFactory
    {
        public static GlobalDBFunctions GetDBFunctions(Products productType, Version version, string DbConnectionString, string dbName)
        {
            return Activator.CreateInstance(GetDBFunctionsVersion(version), productType, DbConnectionString, dbName) as GlobalDBFunctions;
        }

        private static Type GetDBFunctionsVersion(Version version)
        {
            if (version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.DB.DBFunctions);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.DB.DBFunctions);
            // Any other version gives null, and Activator.CreateInstance then throws
            // ArgumentNullException instead of returning a value.
            return null;
        }
    }
}
