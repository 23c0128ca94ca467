/*
 * Maps the InputConfig table, holding a device's filter and blanking times in milliseconds as ints
 * plus a conditional flag, kept separately for the rising and falling edge. IoTerminalFunctions
 * points at a row here through FkInputConfig, and Device is loaded from FkDevice.
 */
using SmartLibrary.DB.Shared.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    /// <summary>
    /// OM
    /// </summary>
    [Table("InputConfig")]
    public class InputConfig : BaseTable
    {
        /* Columns */
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        [NotNull]
        public int RisingFilterTimeMs { get; set; }

        [NotNull]
        public int RisingBlankingTimeMs { get; set; }

        [NotNull]
        public bool RisingConditional { get; set; }

        [NotNull]
        public int FallingFilterTimeMs { get; set; }

        [NotNull]
        public int FallingBlankingTimeMs { get; set; }

        [NotNull]
        public bool FallingConditional { get; set; }

        /*  Relationships */
        [ManyToOne]
        public Device Device { get; set; }
    }
}
