/*
 * Lists special dates for a country, matched by CountryCode rather than a foreign key. Each date
 * has an optional local name.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("CountryPublicHolidays")]
    public class CountryPublicHolidays : BaseTable
    {
        public string LocalName { get; set; }

        [NotNull]
        public CountryCode CountryCode { get; set; }

        [NotNull]
        public DateTime SpecialDate { get; set; }

        [OneToMany]
        public Country Countries { get; set; }
    }
}
