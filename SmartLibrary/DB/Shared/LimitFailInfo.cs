/*
 * Pairs an APPGATE_LIMITS_FAIL value with a message in the LimitFailInfo table; IDs are supplied
 * by the caller and Enum is a required integer column.
 */
using SmartLibrary.Firmware;
using SQLite;
using System;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
	[Table ( "LimitFailInfo" )]
	public class LimitFailInfo
	{
		#region Properties

		[Description ( "Unique ID per table entry" )]
		[PrimaryKey, Unique]
		public int LimitFailInfoID { get; set; }

		[NotNull]
		public GlobalFw.APPGATE_LIMITS_FAIL Enum { get; set; }

		public string Message { get; set; }

		#endregion Properties

		#region Methods

		public LimitFailInfo        ()
		{
		}

		#endregion Methods
	}
}
