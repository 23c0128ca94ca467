/*
 * Maps one row of the ChannelActions table. Integer foreign-key columns tie a device channel to a
 * trigger, a SmartGuardAir unit and an optional time window. The SQLiteNetExtensions library fills
 * the ManyToOne navigation properties from those columns. The copy constructor builds a detached
 * copy that carries the column values and one trigger.
 */
using Newtonsoft.Json;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
	/// <summary>
	/// Action taken when a channel fires, with a required trigger and unit.
	/// </summary>
	[Table( "ChannelActions" )]
	public class ChannelActions
	{
		#region Properties

		[Description ( "Unique ID per table entry" )]
		[PrimaryKey, AutoIncrement, Unique]
		public int ChannelActionsID { get; set; }

		[NotNull]
		[ForeignKey ( typeof( Device ) )]
		public int FkDevice { get; set; }

		public string Name { get; set; }

		/// <summary>
		/// New rows start enabled unless the caller clears the flag.
		/// </summary>
		[NotNull]
		public bool IsEnabled { get; set; } = true;

		[NotNull]
		public int SyncCount { get; set; }

		[NotNull]
		public GlobalFw.APPREMOTE_CHANNEL Channel { get; set; }

		/// <summary>
		/// Not marked NotNull, but as an int an unset window holds 0 rather than null.
		/// </summary>
		[ForeignKey ( typeof( TimeWindows ) )]
		public int FkTimeWindow { get; set; }

		[NotNull]
		[ForeignKey ( typeof( Triggers ) )]
		public int FkTrigger { get; set; }

		[NotNull]
		[ForeignKey ( typeof( SmartGuardAir ))]
		public int FkSmartGuardAir { get; set; }

		[ManyToOne]
		public Device Device { get; set; }

		[ManyToOne]
		public TimeWindows TimeWindows { get; set; }

		[ManyToOne]
		public Triggers Triggers { get; set; }

        [ManyToOne]
        public SmartGuardAir SmartGuardAir { get; set; }

        #endregion Properties

        #region Methods

        /// <summary>
        /// SQLite-net needs a parameterless constructor to build rows it reads back.
        /// </summary>
        public ChannelActions()
		{
		}
		
		/// <summary>
		/// Copies the stored columns and attaches the given trigger without checking it matches
		/// FkTrigger; other navigations stay null.
		/// </summary>
		public ChannelActions ( ChannelActions ca, Triggers trig )
		{
			ChannelActionsID = ca.ChannelActionsID;
			FkDevice = ca.FkDevice;
			Name = ca.Name;
			IsEnabled = ca.IsEnabled;
			SyncCount = ca.SyncCount;
			Channel = ca.Channel;
			FkTimeWindow = ca.FkTimeWindow;
			FkTrigger = ca.FkTrigger;
			this.FkSmartGuardAir = ca.FkSmartGuardAir;
			this.Triggers = trig;
		}

		#endregion Methods
	}
}
