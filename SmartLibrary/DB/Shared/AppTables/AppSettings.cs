/*
 * Holds the app's user and engineering preferences as a row of flags plus a font size, mapped by
 * sqlite-net to the AppSettings table. The bools are stored as 0 or 1 integers.
 */
using SmartLibrary.Enums;
using SQLite;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Table("AppSettings")]
    public class AppSettings
    {
        /// <summary>
        /// Unique ID per table entry
        /// </summary>
        [Description("Unique ID per table entry"), PrimaryKey, AutoIncrement, Unique]
        public int ID { get; set; }

        [NotNull]
        public bool TextToSpeech { get; set; }

        [NotNull]
        public bool ShowSimulate { get; set; }

        [NotNull]
        public bool Simulate { get; set; }

        [NotNull]
        public bool AccidentalTapProtection { get; set; }

        [NotNull]
        public bool EngineeringEnabled { get; set; }

        [NotNull]
        public bool VerboseLogging { get; set; }

        [NotNull]
        public FontSize FontSize { get; set; }

        [NotNull]
        public bool HideRateMe { get; set; }

        [NotNull]
        public bool SimulatedLimitsSet { get; set; }

        /// <summary>
        /// This is the only column here without NotNull, so the table itself does not reject a null
        /// in it.
        /// </summary>
        public bool TermsAndConditionsAccepted { get; set; }
    }
}
