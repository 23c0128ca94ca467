using SQLite;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared.Base
{
    /// <summary>
    /// Shared base that gives each derived table an auto-incremented integer primary key named ID.
    /// </summary>
    public class BaseTable
    {
        /// <summary>
        /// Unique ID per table entry
        /// </summary>
        [Description("Unique ID per table entry"), PrimaryKey, AutoIncrement, Unique]
        public int ID { get; set; }
    }
}
