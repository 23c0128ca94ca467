/*
 * Reports a faulty device by serial, with ids for the reason, user and product and an upload flag.
 * FdId has no AutoIncrement, so each insert needs a distinct FdId set by the caller.
 */
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("FaultyDevice")]
    public class FaultyDevice
    {
        [PrimaryKey]
        public int FdId { get; set; }

        public string SerialNumber { get; set; }

        public int Fk_FaultyReasonId { get; set; }

        public int Fk_UserId { get; set; }

        public int Fk_ProductId { get; set; }

        public bool IsUploaded { get; set; }
    }
}
