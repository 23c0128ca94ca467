/*
 * Opens connections to the app's SQLite file, D5config.db3 in the personal folder, for the shared
 * code; each call builds a new connection to that same file.
 */
using D5ConfigApp.Persistence;
using SQLite;
using System;
using System.IO;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.SQLiteDb))]
namespace D5ConfigApp.Droid.Persistence
{
    public class SQLiteDb : ISQLiteDb
    {
        public SQLiteConnection GetConnection()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var dbPath = Path.Combine(path, "D5config.db3");

            // The flags create the file if it is missing and serialize access across threads; the
            // final true stores DateTime values as ticks, as the async connection also does.
            return new SQLiteConnection(dbPath, SQLiteOpenFlags.ReadWrite | SQLiteOpenFlags.Create | SQLiteOpenFlags.FullMutex, true);
        }

        public SQLiteAsyncConnection GetAsyncConnection()
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
            var dbPath = Path.Combine(path, "D5config.db3");

            return new SQLiteAsyncConnection(dbPath, true);
        }
    }
}
