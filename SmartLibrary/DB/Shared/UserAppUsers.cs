/*
 * Maps one user-app user of a device: name, phone number, enabled and updated flags, four
 * permission flags, and links to a time window and a user-app template. Device, TimeWindows and
 * UserAppTemplates are filled by SQLiteNetExtensions from FkDevice, FkTimeWindow and FkTemplate,
 * each matched by its ForeignKey type. ID comes from BaseTable.
 */
using SmartLibrary.DB.Shared.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    [Table ( "UserAppUsers" )]
    public class UserAppUsers : BaseTable
    {
        #region Properties

        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public int FkDevice { get; set; }

        [ManyToOne]
        public Device Device { get; set; }

        public string Name { get; set; }

        public string PhoneNumber { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }

        [NotNull]
        public bool IsUpdated { get; set; }

        [NotNull]
        public bool NotificationsAllowed { get; set; }

        [NotNull]
        public bool FeedbackAllowed { get; set; }

        [NotNull]
        public bool StatsAllowed { get; set; }

        [NotNull]
        public bool StatusAllowed { get; set; }

        /// <summary>
        /// Optional link; if it matches no TimeWindows row, TimeWindows stays null after loading
        /// with children.
        /// </summary>
        [ForeignKey ( typeof( TimeWindows) )]
        public int FkTimeWindow { get; set; }

        [ManyToOne]
        public TimeWindows TimeWindows { get; set; }

        /// <summary>
        /// Points to a UserAppTemplates row by its key; it is an int, so an unset link is stored as
        /// 0.
        /// </summary>
        [ForeignKey( typeof( UserAppTemplates ))]
        public int FkTemplate { get; set; }

        [ManyToOne]
        public UserAppTemplates UserAppTemplates { get; set; }


        #endregion Properties
    }
}
