using System;
using SQLite;

namespace D5ConfigApp.Models
{
    /// <summary>
    /// A pushed notification as stored in the app's SQLite database.
    /// </summary>
    public class NotificationModel
    {
        [PrimaryKey, AutoIncrement]
        public int Id { get; set; }
        public DateTime DateTime { get; set; }
        public bool NotRead { get; set; }
        public string FromProjectNumber { get; set; }
        public int FkDevice { get; set; }
        public string Title { get; set; }
        public string Body { get; set; }
    }
}
