/*
 * Describes what one button press does on a device: which Button, whether it is the shifted
 * variant, the PressType, an optional time window and the trigger to fire. The three ManyToOne
 * properties are filled by SQLiteNetExtensions from FkDevice, FkTimeWindow and FkTrigger, each
 * matched by the type named in its ForeignKey attribute.
 */
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "RemoteButtonActions" )]
    public class RemoteButtonActions
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int RemoteButtonActionsID { get; set; }

        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public int FkDevice { get; set; }

        [NotNull]
        public GlobalFw.APPREMOTE_BUTTON Button { get; set; }

        [NotNull]
        public bool IsShifted { get; set; }

        [NotNull]
        public GlobalFw.APPREMOTE_PRESS_TYPE PressType { get; set; }

        /// <summary>
        /// Optional at the column level; when it holds no existing TimeWindows key, TimeWindows
        /// stays null after loading with children.
        /// </summary>
        [ForeignKey ( typeof( TimeWindows ) )]
        public int FkTimeWindow { get; set; }

        [NotNull]
        [ForeignKey ( typeof( Triggers ) )]
        public int FkTrigger { get; set; }

        [ManyToOne]
        public Device Device { get; set; }

        [ManyToOne]
        public TimeWindows TimeWindows { get; set; }

        [ManyToOne]
        public Triggers Triggers { get; set; }

        #endregion Properties

        #region Methods

        public RemoteButtonActions()
        {
        }

        #endregion Methods
    }
}
