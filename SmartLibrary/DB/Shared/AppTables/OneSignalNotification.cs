using System;
using SmartLibrary.DB.Shared.Base;
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    /// <summary>
    /// One push notification received by the app, kept until deleted; NotRead is cleared when it
    /// has been read.
    /// </summary>
    [Table("OneSignalNotification")]
    public class OneSignalNotification : BaseTable
    {
        public string NotificationTitle { get; set; }

        public string NotificationBody { get; set; }

        public string NotificationType { get; set; }

        public DateTime DateTime { get; set; }

        public bool NotRead { get; set; }
    }
}
