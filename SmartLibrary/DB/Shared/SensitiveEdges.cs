/*
 * Maps the SensitiveEdges table of a device's edge settings: enable and 8K2 flags for the open and
 * close edges, and an EdgeSafeCommonEnabled flag. Device is declared OneToOne and resolves through
 * FkDevice.
 */
using SmartLibrary.DB.Shared.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    [Table("SensitiveEdges")]
    public class SensitiveEdges : BaseTable
    {
        /* Columns */
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        public bool OpenEdgeEnabled { get; set; }

        public bool OpenEdge8K2 { get; set; }

        public bool CloseEdgeEnabled { get; set; }

        public bool CloseEdge8K2 { get; set; }

        public bool EdgeSafeCommonEnabled { get; set; }

        /* Relationships */
        [OneToOne]
        public Device Device { get; set; }
    }
}
