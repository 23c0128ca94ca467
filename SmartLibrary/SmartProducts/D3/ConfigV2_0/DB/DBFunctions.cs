/*
 * Reuses the D5 ConfigV6_0 database functions for D3 ConfigV2_0, passing product type, connection
 * string and database name straight to the base constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.DB
{
    public class DBFunctions : D5.ConfigV6_0.DB.DBFunctions
    {
        public DBFunctions(Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName)
        {
        }
    }
}
