namespace D5ConfigApp.Classes
{
    /// <summary>
    /// A notification as shown to the user: its text, its detail (title) and whether it was read (0 = unread).
    /// </summary>
    public class Notification
    {
        public string NotificationText { get; set; }
        public string NotificationDetail { get; set; }
        public int NotificationReadFlag { get; set; }
    }
}
