using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.DB
{
    /// <summary>
    /// Overrides GlobalDBFunctions so that this configuration version supplies empty default lists
    /// of country support contacts, products and log entry descriptions.
    /// </summary>
    public partial class DBFunctions : SmartLibrary.DB.GlobalDBFunctions
    {
		public override List<SmartLibrary.DB.Shared.AppTables.CountrySupportContact> GetDefaultCountrySupportContact()
		{
			// Returns a new empty list on each call, never null.
			return new List<SmartLibrary.DB.Shared.AppTables.CountrySupportContact>();
		}
		public override List<SmartLibrary.DB.Shared.AppTables.CountryProduct> GetDefaultCountryProducts()
		{
			return new List<SmartLibrary.DB.Shared.AppTables.CountryProduct>();
		}

		/// <summary>
		/// This version ships no log entry descriptions, so the LogInfo table starts empty.
		/// </summary>
		public override List<SmartLibrary.DB.Shared.LogInfo> GetDefaultLogInfo()
		{
			return new List<SmartLibrary.DB.Shared.LogInfo>();
		}
	}
}
