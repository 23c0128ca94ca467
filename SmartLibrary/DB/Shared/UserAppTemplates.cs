using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    /// <summary>
    /// App-user template per device; the generated ID differs from TemplateInd.
    /// </summary>
    [Table ( "UserAppTemplates" )]
    public class UserAppTemplates
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int UserAppTemplatesID { get; set; }

        public int TemplateInd { get; set; }    //The Index of the Template, not an foreignKey.

        public bool IsUpdated { get; set; }

        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        // DB Fields in case of custom lists per user
        public string Name { get; set; }

        /// <summary>
        /// Filled by the extension library from FkDevice, not stored.
        /// </summary>
        [ManyToOne]
        public Device Device { get; set; }
        #endregion Properties
    }
}
