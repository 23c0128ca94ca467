/*
 * Creates the database-functions object for a configuration version, passing product type,
 * connection string and database name to its constructor in that order; versions from 1.0 up to
 * below 2.0 map to DBFunctions.
 */
using System;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.SDO.ConfigV1_0.DB;

namespace SmartLibrary.SmartProducts.SDO
{
    public static class DBFactory
    {
        public static GlobalDBFunctions GetDBFunctions(Products productType, Version version, string DbConnectionString, string dbName)
        {
            return Activator.CreateInstance(GetDBFunctionsVersion(version), new object[] { productType, DbConnectionString, dbName }) as GlobalDBFunctions;
        }
        private static Type GetDBFunctionsVersion(Version version)
        {

            if(version < new Version(1,0))
                return null;

            if(version < new Version(2,0))
                return typeof(DBFunctions);

            return null;
        }
    }
}
