/*
 * Holds support email and phone numbers for one country, linked by FkCountryId to Country.ID.
 * Every contact field may be null.
 */
using SmartLibrary.DB.Shared.Base;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("CountrySupportContact")]
    public class CountrySupportContact : BaseTable
    {
        public string Email { get; set; }
        public string TelNumber { get; set; }
        public string InternationalNumber { get; set; }

        [NotNull]
        [ForeignKey(typeof(Country))]
        public int FkCountryId { get; set; }
    }
}
