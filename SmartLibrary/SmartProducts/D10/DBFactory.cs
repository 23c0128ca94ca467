/*
 * Creates the database-functions object for a configuration version. The product type, connection
 * string and database name are passed to the constructor of the type chosen below, in that order.
 */
using SmartLibrary.DB;
using SmartLibrary.Enums;
using System;

namespace SmartLibrary.SmartProducts.D10
{
    public static class DBFactory
    {
        public static GlobalDBFunctions GetDBFunctions(Products productType, Version version, string DbConnectionString, string dbName)
        {
            return Activator.CreateInstance(GetDBFunctionsVersion(version), productType, DbConnectionString, dbName) as GlobalDBFunctions;
        }

        private static Type GetDBFunctionsVersion(Version version)
        {
            // 1.x picks ConfigV1_0.DB and 2.x picks ConfigV2_0.DB. Other versions give null, which
            // CreateInstance rejects with ArgumentNullException.
            if (version < new Version(1, 0))
                return null;
            else if (version < new Version(2, 0))
                return typeof(ConfigV1_0.DB.DBFunctions);
            else if (version < new Version(3, 0))
                return typeof(ConfigV2_0.DB.DBFunctions);
            return null;
        }
    }
}
