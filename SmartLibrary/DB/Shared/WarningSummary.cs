/*
 * Maps the WarningSummary table of a device's warning settings. It holds an enable flag, a
 * WarningType each for opening, closing, pre-open and pre-close, the pre-open and pre-close times
 * as unit and length, and flash on and off times. It does not derive from BaseTable and declares
 * its own auto-increment primary key.
 */
using System.ComponentModel;
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    [Table("WarningSummary")]
    public class WarningSummary
    {
        /* Columns */
        [Description("Unique ID per table entry")]
        [PrimaryKey, AutoIncrement, Unique]
        public int WarningSummaryID { get; set; }

        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        [NotNull]
        public bool WarningEnabled { get; set; }

        public Enums.WarningType OpeningType { get; set; }

        public Enums.WarningType ClosingType { get; set; }

        public Enums.WarningType PreOpenType { get; set; }

        public Enums.WarningType PreCloseType { get; set; }

        /// <summary>
        /// Each time length is read with the GALTELIO unit just above it.
        /// </summary>
        public GlobalFw.GALTELIO_UNIT PreOpenTimeUnit { get; set; }

        public int PreOpenTimeLength { get; set; }

        public GlobalFw.GALTELIO_UNIT PreCloseTimeUnit { get; set; }

        public int PreCloseTimeLength { get; set; }

        /// <summary>
        /// Flash on and off times are plain integers in milliseconds, not unit-and-length pairs
        /// like the pre-open and pre-close times.
        /// </summary>
        public int FlashOnMs { get; set; }

        public int FlashOffMs { get; set; }

        /* Relationships */
        [ManyToOne]
        public Device Device { get; set; }
    }
}
