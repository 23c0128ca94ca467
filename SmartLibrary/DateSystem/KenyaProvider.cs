/*
 * Supplies no holidays for any year, and is registered for Kenya in DateSystemExt's provider map.
 */
using System.Collections.Generic;
using Nager.Date;
using Nager.Date.Contract;
using Nager.Date.Model;

namespace SmartLibrary.DateSystem
{
    public class KenyaProvider : IPublicHolidayProvider
    {
        public IEnumerable<PublicHoliday> Get(int year)
        {
            // Returning this empty list means the single-year lookup yields nothing for Kenya
            // instead of falling back to Nager.Date.
            var items = new List<PublicHoliday>();
            return items;
        }

        public IEnumerable<string> GetSources()
        {
            return new[] { "https://en.wikipedia.org/wiki/Public_holidays_in_Burkina_Faso" };
        }
    }
}
