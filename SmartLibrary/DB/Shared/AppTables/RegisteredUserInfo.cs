/*
 * Holds the registered user's profile: confirmation and installer flags, contact details, company,
 * country code and time zone region. It uses its own auto-increment Id rather than BaseTable.
 */
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("RegisteredUserInfo")]
    public class RegisteredUserInfo
    {
        /// <summary>
        /// Unique ID per table entry
        /// </summary>
        [Description("Unique ID per table entry"), PrimaryKey, AutoIncrement, Unique]
        public int Id { get; set; }

        [NotNull]
        public bool IsConfirmed { get; set; }

        public bool IsInstaller { get; set; }

        [NotNull]
        public bool LocationAllowed { get; set; }

        public string PhoneNumber { get; set; }

        /// <summary>
        /// These three int parts of the phone number are separate columns alongside the string
        /// PhoneNumber, so each one has to be set on its own.
        /// </summary>
        public int PhoneNumberUpper { get; set; }

        public int PhoneNumberMid { get; set; }

        public int PhoneNumberLower { get; set; }

        public string Name { get; set; }

        public string CompanyName { get; set; }

        public string PhoneNumber1 { get; set; }

        public string PhoneNumber2 { get; set; }

        public string Email { get; set; }

        public string Website { get; set; }

        public string BetaComp { get; set; }

        public CountryCode CountryCode { get; set; }

        [ForeignKey(typeof(TimeZoneRegions))]
        public int FkTimeZoneRegion { get; set; }

        /// <summary>
        /// These are not stored as columns. SQLiteNetExtensions fills these OneToOne properties
        /// when the row is loaded with its children.
        /// </summary>
        [OneToOne]
        public Country Countries { get; set; }

        [OneToOne]
        public TimeZoneRegions TimeZoneRegions { get; set; }
    }
}
