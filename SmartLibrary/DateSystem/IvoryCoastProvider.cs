/*
 * Builds Ivory Coast's public holidays for a year: seven fixed month-and-day entries plus Easter
 * Monday, Ascension and Whit Monday. Each movable day is an offset from the Easter Sunday that the
 * injected ICatholicProvider returns.
 */
using Nager.Date;
using Nager.Date.Contract;
using Nager.Date.Model;
using System.Collections.Generic;
using System.Linq;

namespace SmartLibrary.DateSystem
{
    public class IvoryCoastProvider : IPublicHolidayProvider
    {
        private readonly ICatholicProvider _catholicProvider;

        public IvoryCoastProvider(ICatholicProvider catholicProvider)
        {
            this._catholicProvider = catholicProvider;
        }

        public IEnumerable<PublicHoliday> Get(int year)
        {
            var countryCode = CountryCode.CI;
            var items = new List<PublicHoliday>();
            // Easter is fetched once per call and reused for all three movable days.
            var easterSunday = this._catholicProvider.EasterSunday(year);

            items.Add(new PublicHoliday(year, 1, 1, "New Year's Day", "New Year's Day", countryCode));
            // The offsets from Easter Sunday work out as follows: +1 is a Monday, +39 (five weeks
            // and four days) is a Thursday, and +50 (seven weeks and one day) is a Monday.
            items.Add(new PublicHoliday(easterSunday.AddDays(1), "Easter Monday", "Easter Monday", countryCode));
            items.Add(new PublicHoliday(year, 5, 1, "Labour Day", "Labour Day", countryCode));
            items.Add(new PublicHoliday(easterSunday.AddDays(39), "Ascension Day", "Ascension Day", countryCode));
            items.Add(new PublicHoliday(easterSunday.AddDays(50), "Whit Monday", "Whit Monday", countryCode));
            items.Add(new PublicHoliday(year, 8, 7, "Independence Day", "Independence Day", countryCode));
            items.Add(new PublicHoliday(year, 8, 15, "Assumption Day", "Assumption Day", countryCode));
            items.Add(new PublicHoliday(year, 11, 1, "All Saints' Day", "All Saints' Day", countryCode));
            items.Add(new PublicHoliday(year, 11, 15, "National Peace Day", "National Peace Day", countryCode));
            items.Add(new PublicHoliday(year, 12, 25, "Christmas Day", "Christmas Day", countryCode));

            // The movable days shift against the fixed ones from year to year, so OrderBy sorts
            // them in. When Ascension falls on May 1, both entries stay, with Labour Day first.
            return items.OrderBy(o => o.Date);
        }

        public IEnumerable<string> GetSources()
        {
            return new[] { "https://en.wikipedia.org/wiki/Public_holidays_in_Ivory_Coast" };
        }
    }
}
