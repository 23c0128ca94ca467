/*
 * Chooses the D20 database-functions class for a configuration version and creates it with the
 * product type, connection string and database name, returned as GlobalDBFunctions.
 */
using SmartLibrary.DB;
using SmartLibrary.Enums;
using System;

namespace SmartLibrary.SmartProducts.D20
{
    public static class DBFactory
    {
        public static GlobalDBFunctions GetDBFunctions(Products productType, Version version, string DbConnectionString, string dbName)
        {
            return Activator.CreateInstance(GetDBFunctionsVersion(version), productType, DbConnectionString, dbName) as GlobalDBFunctions;
        }

        private static Type GetDBFunctionsVersion(Version version)
        {
            // Bounds are half-open: 1.0 itself maps to ConfigV1_0, 2.0 to ConfigV2_0, and 3.0
            // returns null, which makes the CreateInstance call above throw.
            if (version < new Version(1, 0))
            {
                return null;
            }

            if (version < new Version(2, 0))
            {
                return typeof(ConfigV1_0.DB.DBFunctions);
            }

            if (version < new Version(3, 0))
            {
                return typeof(ConfigV2_0.DB.DBFunctions);
            }

            return null;
        }
    }
}
