/*
 * A catalogue row for a device type with a name, description and key. Pid is a plain primary key
 * supplied by the caller.
 */
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("SmartDevices")]
    public class SmartDevices
    {
        [PrimaryKey]
        public int Pid { get; set; }

        public string PName { get; set; }

        public string PDescription { get; set; }

        public string PKey { get; set; }
    }
}
