/*
 * Describes a stored configuration backup for one product serial, with its name, config version,
 * product type, state and origin. ID comes from BaseTable.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Enums;
using SQLite;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("Backups")]
    public class Backups : BaseTable
    {
        [NotNull]
        public string ProductSerial { get; set; }

        public string Name { get; set; }

        public string BackupName { get; set; }

        public string Date { get; set; }

        [NotNull]
        public string ConfigVersion { get; set; }

        public Products ProductType { get; set; }

        [NotNull]
        public BackupStates BackupState { get; set; }

        /// <summary>
        /// Ignore keeps this out of the table, so its value is never saved or loaded.
        /// </summary>
        [Ignore]
        public string BackupStateUrl { get; set; }

        public string Origin { get; set; }

        /// <summary>
        /// Returns the last 16 characters when the serial is longer than 16, else empty. A
        /// 20-character serial yields its characters 5 to 20, and a 16-character serial yields
        /// empty.
        /// </summary>
        public string ShortSerial => ProductSerial.Length > 16
            ? ProductSerial.Substring(ProductSerial.Length - 16)
            : string.Empty;
    }
}
