/*
 * Maps one remote registered to a device: its serial, enabled and present flags, four button
 * enable flags, optional shift and panic button choices, a time window, a name, a sync counter,
 * and links to a remote template and a user-app user. Foreign keys are plain integers here with no
 * relationship properties, so related rows must be fetched by key. RemoteID is generated on
 * insert.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "Remote" )]
    public class Remote
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int RemoteID { get; set; }

        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public int FkDevice { get; set; }

        public string SerialNumber { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }

        [NotNull]
        public bool IsPresent { get; set; }

        /// <summary>
        /// IsButton0Enabled to IsButton3Enabled give four fixed button flags, one column each.
        /// </summary>
        [NotNull]
        public bool IsButton0Enabled { get; set; }

        [NotNull]
        public bool IsButton1Enabled { get; set; }

        [NotNull]
        public bool IsButton2Enabled { get; set; }

        [NotNull]
        public bool IsButton3Enabled { get; set; }

        #region Remote Data extensions

        /// <summary>
        /// Initialised to TOTAL_NUMBER when a Remote is constructed; a row read back from the
        /// database gets the stored value instead, because SQLite-net sets columns after
        /// construction.
        /// </summary>
        public GlobalFw.APPREMOTE_BUTTON ShiftButton { get; set; } = GlobalFw.APPREMOTE_BUTTON.TOTAL_NUMBER;

        public GlobalFw.APPREMOTE_BUTTON PanicButton { get; set; } = GlobalFw.APPREMOTE_BUTTON.TOTAL_NUMBER;

        /// <summary>
        /// Link to TimeWindows; as an int it is never null in C#, so an unset link is stored as 0
        /// rather than NULL.
        /// </summary>
        [ForeignKey ( typeof( TimeWindows ) )]
        public int FkTimeWindow { get; set; }

        public string Name { get; set; }
        #endregion Remote Data extensions

        [NotNull]
        public int SyncCount { get; set; }

        /// <summary>
        /// Required link to RemoteTemplates; rows missing it still insert, since an int always has
        /// a value.
        /// </summary>
        [NotNull]
        [ForeignKey( typeof( RemoteTemplates ) )]
        public int FkTemplate { get; set; }

        /// <summary>
        /// Link to a UserAppUsers row; not marked NotNull, but stored as 0 when unset.
        /// </summary>
        [ForeignKey( typeof( UserAppUsers ) )]
        public int FkUserApp { get; set; }

        #endregion Properties

        #region Methods

        public Remote()
        {
        }

        #endregion Methods
    }
}
