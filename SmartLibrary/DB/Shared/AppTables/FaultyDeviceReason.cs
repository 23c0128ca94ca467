/*
 * A reason a device can be reported faulty: title, description, whether an image is needed,
 * approval, product id and an optional serial. FId is supplied by the caller, not generated.
 */
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("FaultyDeviceReason")]
    public class FaultyDeviceReason
    {
        [PrimaryKey]
        public int FId { get; set; }

        public string FTitle { get; set; }

        public string FDescription { get; set; }

        public bool FRequiresImage { get; set; }

        public bool IsApproved { get; set; }

        public int FProductId { get; set; }

        public string ForSerial { get; set; }
    }
}
