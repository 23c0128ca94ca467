/*
 * Records a serial string with its product type. The empty constructor lets sqlite-net create
 * instances on read.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Enums;
using SQLite;

namespace SmartLibrary.DB.Shared
{
    [Table("Serial_Numbers")]
    public class SerialNumber : BaseTable
    {
        public Products DeviceType { get; set; }
        public string Serial { get; set; }

        public SerialNumber()
        {

        }
    }
}
