/*
 * A link row tying one Products value to a Country through FkCountryId, which matches Country.ID
 * from BaseTable. A country with several products has several rows.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("CountryProduct")]
    public class CountryProduct : BaseTable
    {
        [NotNull]
        public Products Product { get; set; }

        [NotNull]
        [ForeignKey(typeof(Country))]
        public int FkCountryId { get; set; }
    }
}
