/*
 * Maps rows of the AlarmTriggerOptions table to objects holding an ID, a name and a description.
 * The key is a primary key without AutoIncrement, so whoever inserts a row must set
 * AlarmTriggerOptionsID.
 */
using SQLite;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "AlarmTriggerOptions" )]
    public class AlarmTriggerOptions
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, Unique]
        public int AlarmTriggerOptionsID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        #endregion Properties

        #region Methods

        public AlarmTriggerOptions        ()
        {
        }

        #endregion Methods
    }
}
