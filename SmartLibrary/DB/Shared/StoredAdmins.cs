/*
 * Stores each admin or installer known to a device: disabled, installer and connected flags,
 * contact details and a last-connected value. PhoneNumber1, PhoneNumber2, Website and
 * LastConnected start as empty strings, while PhoneNumber, Name, CompanyName and Email start null,
 * so readers of a fresh object must handle both.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "StoredAdmins" )]
	public class StoredAdmins
	{
		#region Properties

		[Description ( "Unique ID per table entry" )]
		[PrimaryKey, AutoIncrement, Unique]
		public int StoredAdminsID { get; set; }

		[NotNull]
		[ForeignKey ( typeof( Device ) )]
		public int FkDevice { get; set; }

		[NotNull]
		public bool IsDisabled { get; set; }

		[NotNull]
		public bool IsInstaller { get; set; }

		[NotNull]
		public bool Connected { get; set; }

		public string PhoneNumber { get; set; }

		public string Name { get; set; }

		public string CompanyName { get; set; }

		public string Email { get; set; }

		public string PhoneNumber1 { get; set; } = string.Empty;

		public string PhoneNumber2 { get; set; } = string.Empty;

		public string Website { get; set; } = string.Empty;

		/// <summary>
		/// Kept as a string, so this class imposes no date format.
		/// </summary>
		public string LastConnected { get; set; } = string.Empty;

		#endregion Properties

		#region Methods

		public StoredAdmins()
		{
		}
		
		#endregion Methods
	}
}
