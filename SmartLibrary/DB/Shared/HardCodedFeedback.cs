/*
 * Maps the HardCodedFeedback table: each row has a caller-supplied ID, since the key is not
 * auto-incremented, and a Repeated flag. Feedback rows refer here through FkHardCodedFeedback.
 */
using SQLite;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "HardCodedFeedback" )]
    public class HardCodedFeedback
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, Unique]
        public int HardCodedFeedbackID { get; set; }

        [NotNull]
        public bool Repeated { get; set; }

        #endregion Properties

        #region Methods

        public HardCodedFeedback        ()
        {
        }

        #endregion Methods
    }
}
