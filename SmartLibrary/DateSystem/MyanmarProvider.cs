/*
 * Holiday provider for Nager.Date that reports no public holidays: Get returns a new empty list
 * for any year, and GetSources returns one fixed source entry.
 */
using Nager.Date;
using Nager.Date.Contract;
using Nager.Date.Model;
using NodaTime;
using System.Collections.Generic;

namespace SmartLibrary.DateSystem
{
    public class MyanmarProvider : IPublicHolidayProvider
    {
        public IEnumerable<PublicHoliday> Get(int year)
        {
            List<PublicHoliday> model = new List<PublicHoliday>();
            return model; // no public
        }

        public IEnumerable<string> GetSources()
        {
            return new string[] { "https://en.wikipedia.org/wiki/Public_holidays_in_Burkina_Faso" };
        }
    }
}
