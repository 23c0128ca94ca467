/*
 * Lists the public holidays of one year for Burkina Faso from fixed month-and-day entries alone.
 * It needs no Easter provider and returns the same nine days every year.
 */
using Nager.Date;
using Nager.Date.Contract;
using Nager.Date.Model;
using System.Collections.Generic;
using System.Linq;

namespace SmartLibrary.DateSystem
{
    public class BurkinaFasoProvider : IPublicHolidayProvider
    {
        public IEnumerable<PublicHoliday> Get(int year)
        {
            var countryCode = CountryCode.BF;
            // Every date is fixed, so a holiday falling on a weekend stays where it is; nothing
            // moves it to a weekday.
            var items = new List<PublicHoliday>();

            items.Add(new PublicHoliday(year, 1, 1, "New Year's Day", "New Year's Day", countryCode));
            items.Add(new PublicHoliday(year, 1, 3, "Revolution Day", "Revolution Day", countryCode));
            items.Add(new PublicHoliday(year, 3, 8, "International Women's Day", "International Women's Day", countryCode));
            items.Add(new PublicHoliday(year, 5, 1, "Labour Day", "Labour Day", countryCode));
            items.Add(new PublicHoliday(year, 8, 5, "Independence Day", "Independence Day", countryCode));
            items.Add(new PublicHoliday(year, 8, 15, "Assumption Day", "Assumption Day", countryCode));
            items.Add(new PublicHoliday(year, 11, 1, "All Saints' Day", "All Saints' Day", countryCode));
            items.Add(new PublicHoliday(year, 12, 11, "Proclamation of Independence Day", "Proclamation of Independence Day", countryCode));
            items.Add(new PublicHoliday(year, 12, 25, "Christmas Day", "Christmas Day", countryCode));

            // The list is already in date order, but OrderBy keeps the result sorted if an entry
            // is added out of place; it runs lazily, again on each enumeration.
            return items.OrderBy(o => o.Date);
        }

        public IEnumerable<string> GetSources()
        {
            return new[] { "https://en.wikipedia.org/wiki/Public_holidays_in_Burkina_Faso" };
        }
    }
}
