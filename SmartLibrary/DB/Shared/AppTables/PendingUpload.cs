/*
 * Queues an upload as an endpoint string and its content, one row per pending item.
 */
using SmartLibrary.DB.Shared.Base;
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("PendingUploadItems")]
    public class PendingUpload : BaseTable
    {
        public string Endpoint { get; set; }
        public string Content { get; set; }
    }
}
