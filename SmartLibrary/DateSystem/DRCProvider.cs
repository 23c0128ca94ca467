/*
 * Lists the nine public holidays of one year for the Democratic Republic of the Congo, all at a
 * fixed month and day, with no movable feasts and no injected provider.
 */
using Nager.Date;
using Nager.Date.Contract;
using Nager.Date.Model;
using System.Collections.Generic;
using System.Linq;

namespace SmartLibrary.DateSystem
{
    public class DRCProvider : IPublicHolidayProvider
    {
        public IEnumerable<PublicHoliday> Get(int year)
        {
            var countryCode = CountryCode.CD;
            // Nothing shifts a holiday that falls on a weekend; only the year argument changes
            // between calls.
            var items = new List<PublicHoliday>();

            items.Add(new PublicHoliday(year, 1, 1, "New Year's Day", "New Year's Day", countryCode));
            items.Add(new PublicHoliday(year, 1, 4, "Martyrs of Independence Day", "Martyrs of Independence Day", countryCode));
            items.Add(new PublicHoliday(year, 1, 16, "Laurent Kabila Day", "Laurent Kabila Day", countryCode));
            items.Add(new PublicHoliday(year, 1, 17, "Patrice Lumumba Day", "Patrice Lumumba Day", countryCode));
            items.Add(new PublicHoliday(year, 5, 1, "Labour Day", "Labour Day", countryCode));
            items.Add(new PublicHoliday(year, 5, 17, "Liberation Day", "Liberation Day", countryCode));
            items.Add(new PublicHoliday(year, 6, 30, "Independence Day", "Independence Day", countryCode));
            items.Add(new PublicHoliday(year, 8, 1, "Parents' Day", "Parents' Day", countryCode));
            items.Add(new PublicHoliday(year, 12, 25, "Christmas Day", "Christmas Day", countryCode));

            // Insertion order already matches date order; OrderBy keeps the output chronological
            // anyway and sorts afresh on each enumeration.
            return items.OrderBy(o => o.Date);
        }

        /// <summary>
        /// Gives a single entry naming where these dates come from.
        /// </summary>
        public IEnumerable<string> GetSources()
        {
            return new[] { "https://en.wikipedia.org/wiki/Public_holidays_in_the_Democratic_Republic_of_the_Congo" };
        }
    }
}
