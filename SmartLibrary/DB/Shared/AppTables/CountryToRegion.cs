/*
 * Maps a country code to a time zone region. FkTimeZoneRegion holds TimeZoneRegions.ID, and the
 * ManyToOne property below is loaded from it.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("CountryToRegion")]
    public class CountryToRegion : BaseTable
    {
        [NotNull]
        public CountryCode CountryCode { get; set; }

        [NotNull]
        [ForeignKey(typeof(TimeZoneRegions))]
        public int FkTimeZoneRegion { get; set; }

        [OneToMany]
        public Country Countries { get; set; }

        [ManyToOne]
        public TimeZoneRegions TimeZoneRegions { get; set; }
    }
}
