/*
 * Maps one RemoteTemplates row: an auto-numbered key, the owning device's key and a name. The
 * extension library loads the Device navigation from FkDevice rather than storing it.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    /// <summary>
    /// Named set of button actions per device, linked through RemoteTemplatesToButtonActions.
    /// </summary>
    [Table ( "RemoteTemplates" )]
    public class RemoteTemplates
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int RemoteTemplatesID { get; set; }

        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        /// <summary>
        /// No NotNull here, so a template may have no name.
        /// </summary>
        public string Name { get; set; }

        [ManyToOne]
        public Device Device { get; set; }

        #endregion Properties


    }
}
