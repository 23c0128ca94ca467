/*
 * Lists Jordan's public holidays for one year: four fixed month-and-day entries plus Easter
 * Sunday, taken from the injected ICatholicProvider.
 */
using Nager.Date;
using Nager.Date.Contract;
using Nager.Date.Model;
using System.Collections.Generic;
using System.Linq;

namespace SmartLibrary.DateSystem
{
    public class JordanProvider : IPublicHolidayProvider
    {
        private readonly ICatholicProvider _catholicProvider;

        public JordanProvider(ICatholicProvider catholicProvider)
        {
            this._catholicProvider = catholicProvider;
        }

        public IEnumerable<PublicHoliday> Get(int year)
        {
            var countryCode = CountryCode.JO;
            var items = new List<PublicHoliday>();
            var easterSunday = this._catholicProvider.EasterSunday(year);

            items.Add(new PublicHoliday(year, 1, 1, "New Year's Day", "New Year's Day", countryCode));
            // An offset of 0 makes this Easter Sunday itself; its date moves from year to year, so
            // OrderBy decides its place in the result.
            items.Add(new PublicHoliday(easterSunday.AddDays(0), "Easter Sunday", "Easter Sunday", countryCode));
            items.Add(new PublicHoliday(year, 5, 1, "Labour Day", "Labour Day", countryCode));
            items.Add(new PublicHoliday(year, 5, 25, "Independence Day", "Independence Day", countryCode));
            items.Add(new PublicHoliday(year, 12, 25, "Christmas Day", "Christmas Day", countryCode));

            // OrderBy is stable and deferred: each enumeration sorts again, and equal dates would
            // keep their insertion order.
            return items.OrderBy(o => o.Date);
        }

        public IEnumerable<string> GetSources()
        {
            return new[] { "https://en.wikipedia.org/wiki/Public_holidays_in_Jordan" };
        }
    }
}
