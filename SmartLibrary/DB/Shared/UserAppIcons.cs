/*
 * Maps the UserAppIcons table: each row has a caller-supplied ID, an icon file name and a
 * description, with no links to other tables.
 */
using SQLite;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "UserAppIcons" )]
    public class UserAppIcons
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, Unique]
        public int UserAppIconsID { get; set; }

        public string IconFile { get; set; }

        public string Description { get; set; }

        #endregion Properties

        #region Methods

        public UserAppIcons        ()
        {
        }

        #endregion Methods
    }
}
