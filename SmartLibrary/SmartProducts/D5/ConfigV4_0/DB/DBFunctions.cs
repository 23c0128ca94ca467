/*
 * Gives this config's database functions a constructor that hands product type, connection string
 * and database name to the shared base class.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.DB
{
    public partial class DBFunctions : SmartLibrary.DB.GlobalDBFunctions
    {
        /// <summary>
        /// Adds no setup of its own, so base-class initialisation alone decides how these arguments
        /// are used.
        /// </summary>
        public DBFunctions(Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName)
        {
        }
    }
}
