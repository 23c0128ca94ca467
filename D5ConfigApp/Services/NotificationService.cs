using D5ConfigApp.Models;
using D5ConfigApp.Persistence;
using Xamarin.Forms;

namespace D5ConfigApp.Services
{
    /// <summary>
    /// Stores notifications in the app's SQLite database through the platform's ISQLiteDb.
    /// </summary>
    public class NotificationService
    {
        public void SaveNotification(NotificationModel notification)
        {
            using (var connection = DependencyService.Get<ISQLiteDb>().GetConnection())
            {
                connection.CreateTable<NotificationModel>();
                connection.Insert(notification);
            }
        }
    }
}
