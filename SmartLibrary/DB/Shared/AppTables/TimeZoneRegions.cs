/*
 * A named time zone with its identifier, whether it has daylight saving, and its required minute
 * difference.
 */
using SmartLibrary.DB.Shared.Base;
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("TimeZoneRegions")]
    public class TimeZoneRegions : BaseTable
    {
        public string TimeZoneName { get; set; }
        public string TimeZoneIdentifierName { get; set; }
        public bool HasDayLightSavings { get; set; }

        [NotNull]
        public int TimeZoneMinuteDifference { get; set; }
    }
}
