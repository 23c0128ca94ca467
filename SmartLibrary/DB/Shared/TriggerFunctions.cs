/*
 * Maps the TriggerFunctions lookup table: a caller-supplied ID, name, description and required
 * FwInd. Triggers and Feedback point here through their FkTriggerFunction columns.
 */
using SQLite;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "TriggerFunctions" )]
    public class TriggerFunctions
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, Unique]
        public int TriggerFunctionsID { get; set; }

        public string Name { get; set; }

        public string Description { get; set; }

        [NotNull]
        public int FwInd { get; set; }

        #endregion Properties

        #region Methods

        public TriggerFunctions        ()
        {
        }

        #endregion Methods
    }
}
