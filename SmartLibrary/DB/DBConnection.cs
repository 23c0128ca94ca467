/*
 * Holds one lazily opened SQLite connection shared by all callers. SetStrings must supply the
 * folder and file name before the first GetConnection, which creates the folder if needed and
 * opens the database. CloseConnection disposes the connection, so the next call opens it again.
 */
using SmartLibrary.Enums;
using SQLite;
using System.IO;

namespace SmartLibrary.DB
{
    public static class DBConnection
    {
        private static string DbConnectionString;
        private static string DbName;
        private static SQLiteConnection _connection { get; set; } = null;


        /// <summary>
        /// Affects only the next connection opened; a connection that is already open keeps its
        /// path until CloseConnection.
        /// </summary>
        public static void SetStrings(string dbConnectionString, string dbName)
        {
            DbConnectionString = dbConnectionString;
            DbName = dbName;
        }

        public static SQLiteConnection GetConnection()
        {
            if (_connection == null)
            {
                var path = Path.Combine(DbConnectionString, DbName);
                if(!Directory.Exists(DbConnectionString))
                {
                    Directory.CreateDirectory(DbConnectionString);
                }
                // Create makes the database file if it is absent, and DateTime values are stored
                // as ticks.
                _connection = new SQLiteConnection(path, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.ProtectionComplete | SQLiteOpenFlags.Create,storeDateTimeAsTicks:true);
            }
            return _connection;
        }

        public static void CloseConnection()
        {
            try
            {
                if (_connection != null)
                {
                    _connection.Close();
                    _connection.Dispose();
                    _connection = null;
                }
            }
            catch
            {
                throw;
            }
        }
    }

}
