/*
 * Holds the path of one image for a product serial along with an upload flag. The database assigns
 * Id.
 */
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("FaultyDeviceImage")]
    public class FaultyDeviceImage
    {
        [PrimaryKey, NotNull, AutoIncrement]
        public int Id { get; set; }

        public string Path { get; set; }
        public string ProductSerial { get; set; }
        public bool IsUploaded { get; set; }
    }
}
