/*
 * Maps one SmartGuardAir row holding a unit's serial number, name and enabled flag under a device
 * key. ChannelActions refers to these rows through FkSmartGuardAir.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    /// <summary>
    /// Per-device unit with a serial number; enabled by default on creation.
    /// </summary>
    [Table ( "SmartGuardAir" )]
    public class SmartGuardAir
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int SmartGuardAirID { get; set; }

        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public int FkDevice { get; set; }

        /// <summary>
        /// Neither the serial number nor the name is NotNull, so either may be left null.
        /// </summary>
        public string SerialNumber { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; } = true;

        public string Name { get; set; }

        [ManyToOne]
        public Device Device { get; set; }

        #endregion Properties

        #region Methods

        public SmartGuardAir() { }

        #endregion Methods
    }
}
