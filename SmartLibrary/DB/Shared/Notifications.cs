using System.ComponentModel;
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    /// <summary>
    /// INFRA notifications
    /// 
    /// This table stores the enable flag and the custom user displayed text to be associated with
    /// each INFRA notification message
    /// </summary>
    [Table("Notifications")]
    public class Notifications
    {
        /* Columns */
        [Description("Unique ID per table entry")]
        [PrimaryKey, AutoIncrement, Unique]
        public int NotificationsID { get; set; }

        /// <summary>
        /// One row per notification type per device, picked out by the Enum column.
        /// </summary>
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Stored as the integer of INFRALOG_NOTIF_IND, so renumbering that enum changes which
        /// notification a row refers to.
        /// </summary>
        [NotNull]
        public GlobalFw.INFRALOG_NOTIF_IND Enum { get; set; }

        /// <summary>
        /// Message may be null when no custom text has been set.
        /// </summary>
        public string Message { get; set; }

        // Relationships
        [ManyToOne]
        public Device Device { get; set; }
    }
}
