/*
 * Tracks each downloaded manual by title, description, product, last update time and file hash,
 * all required. It uses its own auto-increment Id rather than BaseTable.
 */
using SQLite;
using System;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("DownloadedManualInfo")]
    public class DownloadedManualInfo
    {
        /// <summary>
        /// Unique ID per table entry
        /// </summary>
        [Description("Unique ID per table entry"), PrimaryKey, AutoIncrement, Unique]
        public int Id { get; set; }

        [NotNull]
        public string Title { get; set; }

        [NotNull]
        public string Description { get; set; }

        [NotNull]
        public DateTime LastUpdated { get; set; }

        [NotNull]
        public string Product { get; set; }

        [NotNull]
        public string FileHash { get; set; }
    }
}
