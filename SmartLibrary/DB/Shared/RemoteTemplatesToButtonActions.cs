/*
 * Links RemoteTemplates to RemoteButtonActions, one row per pairing, so a template can hold
 * several actions and an action can sit in several templates; nothing here blocks a duplicate
 * pairing. Both ManyToOne properties are resolved from FkTemplate and FkButtonAction when loaded
 * with children.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "RemoteTemplatesToButtonActions" )]
    public class RemoteTemplatesToButtonActions
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int RemotesID { get; set; }

        [NotNull]
        [ForeignKey ( typeof( RemoteTemplates ) )]
        public int FkTemplate { get; set; }

        [NotNull]
        [ForeignKey ( typeof( RemoteButtonActions ) )]
        public int FkButtonAction { get; set; }

        [ManyToOne]
        public RemoteTemplates RemoteTemplates { get; set; }

        [ManyToOne]
        public RemoteButtonActions RemoteButtonActions { get; set; }

        #endregion Properties
    }
}
