/*
 * Each row pairs an AppFeature value, stored as its integer, with a flag saying whether that
 * feature is switched on.
 */
using SmartLibrary.Enums;
using SQLite;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("App_Features")]
    public class AppFeatures
    {
        /// <summary>
        /// Unique ID per table entry
        /// </summary>
        [Description("Unique ID per table entry"), PrimaryKey, AutoIncrement, Unique]
        public int ID { get; set; }

        [NotNull]
        public AppFeature Feature { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }
    }
}
