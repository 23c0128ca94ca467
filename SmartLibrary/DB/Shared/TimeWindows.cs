/*
 * Maps a device's time window: its index and name, always-in and negation flags, special-day
 * handling, a TimeWindowType, seven weekday flags with weekly start and end times, and visitor
 * start and end date-times. Times and date-times are plain strings whose format this class does
 * not check. The row key comes from BaseTable.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;

namespace SmartLibrary.DB.Shared
{
	[Table ( "TimeWindows" )]
	public class TimeWindows : BaseTable
	{
		#region Properties

		[NotNull]
		[ForeignKey ( typeof( Device ) )]
		public int FkDevice { get; set; }

		public int WindowInd { get; set; }

		public string Name { get; set; }

		[NotNull]
		public bool IsAlwaysIn { get; set; }

		[NotNull]
		public bool UseSpecialDays { get; set; }

		/// <summary>
		/// NotSpecial and SpecialDayLogic have no NotNull; as a bool and an enum they still always
		/// hold a value.
		/// </summary>
		public bool NotSpecial { get; set; }

		public TimeWindowLogicType SpecialDayLogic { get; set; }

		[NotNull]
		public bool Not { get; set; }

		[NotNull]
		public TimeWindowType Type { get; set; }

		public bool WeeklyMonday { get; set; }

		public bool WeeklyTuesday { get; set; }

		public bool WeeklyWednesday { get; set; }

		public bool WeeklyThursday { get; set; }

		public bool WeeklyFriday { get; set; }

		public bool WeeklySaturday { get; set; }

		public bool WeeklySunday { get; set; }

		/// <summary>
		/// An integer count stored alongside the weekly times; this class sets no range for it.
		/// </summary>
		public int WeeklyMidnights { get; set; }

		public string WeeklyStartTime { get; set; }

		public string WeeklyEndTime { get; set; }

		/// <summary>
		/// Visitor start and end are strings, so ordering or validity of the range is left to the
		/// code that parses them.
		/// </summary>
		public string VisitorStartDateTime { get; set; }

		public string VisitorEndDateTime { get; set; }

		public bool IsShedule { get; set; }

		#endregion Properties

		#region Methods

		public TimeWindows        ()
		{
		}

		#endregion Methods
	}
}
