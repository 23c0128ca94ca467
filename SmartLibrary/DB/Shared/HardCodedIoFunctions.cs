/*
 * Maps the HardCodedIoFunctions lookup table of named, described entries; the key has no
 * AutoIncrement, so every row's ID must be set before insert.
 */
using SQLite;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "HardCodedIoFunctions" )]
    public class HardCodedIoFunctions
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, Unique]
        public int HardCodedIoFunctionsID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        #endregion Properties

        #region Methods

        public HardCodedIoFunctions        ()
        {
        }

        #endregion Methods
    }
}
