/*
 * Passes the product type, connection string and database name unchanged to the D5V2 ConfigV1_0
 * DBFunctions constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.DB
{
    public class DBFunctions : D5V2.ConfigV1_0.DB.DBFunctions
    {
        public DBFunctions(Products productType, string dbConnectionString, string dbName) :
            base(productType, dbConnectionString, dbName)
        {
        }
    }
}
