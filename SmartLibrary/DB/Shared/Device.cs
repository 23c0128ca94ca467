/*
 * Maps the Device table, the row most other tables point at through their FkDevice columns. One
 * object holds a device's location and time zone settings, country and region links, hardware
 * flags, identity and version strings, sixteen user and sixteen engineer log category flags, and
 * operating state. DeviceID is generated by SQLite on insert. CountryCode and the firmware enums
 * are stored as integer columns, the SQLite-net default for enums. No behaviour lives here; code
 * elsewhere reads and writes these fields through the SQLite-net connection.
 */
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "Device" )]
    public class Device
    {
        #region Properties

        /// <summary>
        /// Left at 0 before insert; SQLite assigns the next value, and SQLite-net writes it back
        /// into this property after Insert.
        /// </summary>
        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int DeviceID { get; set; }

        /// <summary>
        /// An enum used as the key into Country, so the stored integer must equal a Country row's
        /// key for the link to resolve.
        /// </summary>
        [ForeignKey ( typeof( Country ) )]
        public CountryCode CountryCode { get; set; }

        public string IANATimeZoneName { get; set; }

        /// <summary>
        /// NotNull on a value type only adds the column constraint; the C# property can never be
        /// null and defaults to 0.
        /// </summary>
        [NotNull]
        public int TimeZoneMinuteDifference { get; set; }

        /// <summary>
        /// Plain integer link to CountryToRegion; it has no NotNull, but as an int it is still
        /// never null in C#.
        /// </summary>
        [ForeignKey ( typeof( CountryToRegion ) )]
        public int FkCountryToRegion { get; set; }

        [NotNull]
        public GlobalFw.APPPOWER_CHARGER_TYPE ChargerType { get; set; }

        public bool InternalReceiverDisabled { get; set; }

        [NotNull]
        public bool GsmExpanderConnected { get; set; }

        [NotNull]
        public bool IoExpanderConnected { get; set; }

        /// <summary>
        /// A string column that must be set before insert, since inserting with null here breaks
        /// the NOT NULL constraint.
        /// </summary>
        [NotNull]
        public string SerialNumber { get; set; }

        public bool BinariesGenerated { get; set; }

        public string SoftwareVersion { get; set; }

        public int ComsVersion { get; set; }

        public int ConfigVersion { get; set; }

        public string Name { get; set; }

        public string Address { get; set; }

        public string GpsLatitude { get; set; }

        public string GpsLongitude { get; set; }

        public string GpsAltitude { get; set; }

        public string SimSerial { get; set; }

        public string GSMPhoneNumber { get; set; }

        [NotNull]
        public bool IsLockDown { get; set; }

        #region Searchable categories

        /// <summary>
        /// LogUserCategory0 to LogUserCategory15 form sixteen independent flags; adding a
        /// seventeenth needs a new property and column.
        /// </summary>
        public bool LogUserCategory0 { get; set; }

        public bool LogUserCategory1 { get; set; }

        public bool LogUserCategory2 { get; set; }

        public bool LogUserCategory3 { get; set; }

        public bool LogUserCategory4 { get; set; }

        public bool LogUserCategory5 { get; set; }

        public bool LogUserCategory6 { get; set; }

        public bool LogUserCategory7 { get; set; }

        public bool LogUserCategory8 { get; set; }

        public bool LogUserCategory9 { get; set; }

        public bool LogUserCategory10 { get; set; }

        public bool LogUserCategory11 { get; set; }

        public bool LogUserCategory12 { get; set; }

        public bool LogUserCategory13 { get; set; }

        public bool LogUserCategory14 { get; set; }

        public bool LogUserCategory15 { get; set; }

        /// <summary>
        /// LogEngCategory0 to LogEngCategory15 mirror the user flags above, again sixteen separate
        /// columns.
        /// </summary>
        public bool LogEngCategory0 { get; set; }

        public bool LogEngCategory1 { get; set; }

        public bool LogEngCategory2 { get; set; }

        public bool LogEngCategory3 { get; set; }

        public bool LogEngCategory4 { get; set; }

        public bool LogEngCategory5 { get; set; }

        public bool LogEngCategory6 { get; set; }

        public bool LogEngCategory7 { get; set; }

        public bool LogEngCategory8 { get; set; }

        public bool LogEngCategory9 { get; set; }

        public bool LogEngCategory10 { get; set; }

        public bool LogEngCategory11 { get; set; }

        public bool LogEngCategory12 { get; set; }

        public bool LogEngCategory13 { get; set; }

        public bool LogEngCategory14 { get; set; }

        public bool LogEngCategory15 { get; set; }

        #endregion Searchable categories

        /// <summary>
        /// Stored as the integer value of the firmware enum; it must be set, though an unset value
        /// is the enum's default rather than null.
        /// </summary>
        [NotNull]
        public GlobalFw.APPCONFIG_STANDARD OperatingStandard { get; set; }

        public bool IsBootloading { get; set; }

        #endregion Properties

        #region Methods

        #endregion Methods
    }
}
