/*
 * Creates the database-functions object for a configuration version. The major range 4.x, 5.x or
 * 6.x selects a DBFunctions class, which reflection builds with the product type, connection
 * string and database name.
 */
using SmartLibrary.DB;
using SmartLibrary.Enums;
using System;

namespace SmartLibrary.SmartProducts.D5
{
    public static class DBFactory
    {
        public static GlobalDBFunctions GetDBFunctions(Products productType, Version version, string DbConnectionString, string dbName)
        {
            // Versions under 4.0, or 7.0 and up, leave the type null and make CreateInstance throw
            // ArgumentNullException. The version only chooses the class and is not passed on.
            return Activator.CreateInstance(GetDBFunctionsVersion(version), productType, DbConnectionString, dbName) as GlobalDBFunctions;
        }

        private static Type GetDBFunctionsVersion(Version version)
        {
            if (version < new Version(4, 0))
            {
                return null;
            }
            if (version < new Version(5, 0))
            {
                return typeof(ConfigV4_0.DB.DBFunctions);
            }
            if (version < new Version(6, 0))
            {
                return typeof(ConfigV5_0.DB.DBFunctions);
            }
            if (version < new Version(7, 0))
            {
                return typeof(ConfigV6_0.DB.DBFunctions);
            }
            return null;
        }
    }
}
