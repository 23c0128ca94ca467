/*
 * A daylight saving period for a time zone region, with start and end kept as strings and the
 * minutes clocks move forward. It links by FkRegion to TimeZoneRegions.ID.
 */
using SmartLibrary.DB.Shared.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("RegionDaylightSavings")]
    public class RegionDaylightSavings : BaseTable
    {
        [NotNull]
        [ForeignKey(typeof(TimeZoneRegions))]
        public int FkRegion { get; set; }

        [NotNull]
        public string StartDate { get; set; }

        [NotNull]
        public string EndDate { get; set; }

        [NotNull]
        public int MinutesForward { get; set; }

        [ManyToOne]
        public TimeZoneRegions TimeZoneRegions { get; set; }
    }
}
