using SmartLibrary.DB.Shared.Base;
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    /// <summary>
    /// One video the app lists; products seed them through GetDefaultYoutubeItems.
    /// </summary>
    [Table("YouTubeItems")]
    public class YouTubeItems : BaseTable
    {
        public string Title { get; set; }

        public string Url { get; set; }
    }
}
