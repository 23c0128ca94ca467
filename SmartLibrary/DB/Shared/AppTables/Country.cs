/*
 * Reference row for a country: its code, name, operating standard, phone digit count and phone
 * code, plus the products linked through CountryProduct rows.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.Collections.Generic;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("Countries")]
    public class Country : BaseTable
    {
        [NotNull]
        public CountryCode CountryCode { get; set; }

        [NotNull]
        public string CountryName { get; set; }

        [NotNull]
        public APPCONFIG_STANDARD OperatingStandard { get; set; }

        [NotNull]
        public byte NumberOfPhoneDigits { get; set; }

        public string PhoneCode { get; set; }

        /// <summary>
        /// This is not a column. SQLiteNetExtensions fills it from CountryProduct rows whose
        /// FkCountryId equals this ID.
        /// </summary>
        [OneToMany]
        public List<CountryProduct> CountryProducts { get; set; }

    }
}
