/*
 * Supplies this configuration's default database content: the hard-coded IO functions read from
 * the connection's table, with a fixed set of IDs left out, plus empty default lists of public
 * holidays, support contacts and country products.
 */
using System.Collections.Generic;
using System.Linq;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.DB
{
    public partial class DBFunctions : SmartLibrary.DB.GlobalDBFunctions
    {
        public override IEnumerable<HardCodedIoFunctions> GetAllHardCodedFunctions()
        {
            // Rows with IDs 1, 2, 7 and 9 are dropped, and the rest come highest ID first, so IDs
            // 3, 5 and 8 come back as 8, 5, 3.
            return Connection.Table<HardCodedIoFunctions>().Where(s => s.HardCodedIoFunctionsID != 1 && s.HardCodedIoFunctionsID != 2 && s.HardCodedIoFunctionsID != 9 && s.HardCodedIoFunctionsID != 7).OrderByDescending(s => s.HardCodedIoFunctionsID);
        }

        public override List<CountryPublicHolidays> GetDefaultPublicHolidays()
        {
            // Each call builds a new empty list, so a caller that adds to it does not change what
            // later calls return.
            return new List<CountryPublicHolidays>();
        }

        public override List<CountrySupportContact> GetDefaultCountrySupportContact()
        {
            return new List<CountrySupportContact>();
        }

        public override List<CountryProduct> GetDefaultCountryProducts()
        {
            return new List<CountryProduct>();
        }

        /// <summary>
        /// This version ships no log entry descriptions, so the LogInfo table starts empty.
        /// </summary>
        public override List<LogInfo> GetDefaultLogInfo()
        {
            return new List<LogInfo>();
        }
    }
}
