/*
 * Builds Cameroon's public holidays for one year as a date-sorted sequence, served through the
 * IPublicHolidayProvider interface. Fixed-date holidays are built from the year, month and day,
 * while Good Friday and Ascension Day are offsets from Easter Sunday, which the injected Catholic
 * provider computes.
 */
using System.Collections.Generic;
using System.Linq;
using Nager.Date;
using Nager.Date.Contract;
using Nager.Date.Model;

namespace SmartLibrary.DateSystem
{
    public class CameroonProvider : IPublicHolidayProvider
    {
        private readonly ICatholicProvider _catholicProvider;

        public CameroonProvider(ICatholicProvider catholicProvider)
        {
            this._catholicProvider = catholicProvider;
        }

        public IEnumerable<PublicHoliday> Get(int year)
        {
            var countryCode = CountryCode.CM;
            var items = new List<PublicHoliday>();
            // Easter is computed once and reused for both movable holidays below.
            var easterSunday = this._catholicProvider.EasterSunday(year);

            items.Add(new PublicHoliday(year, 1, 1, "New Year's Day", "New Year's Day", countryCode));
            items.Add(new PublicHoliday(year, 2, 11, "Youth Day", "Youth Day", countryCode));
            items.Add(new PublicHoliday(year, 5, 1, "Labour Day", "Labour Day", countryCode));
            items.Add(new PublicHoliday(year, 5, 20, "National Day", "National Day", countryCode));
            items.Add(new PublicHoliday(year, 8, 15, "Assumption Day", "Assumption Day", countryCode));
            items.Add(new PublicHoliday(year, 12, 25, "Christmas Day", "Christmas Day", countryCode));
            // Offsets from Easter: if Easter Sunday is 4 April, Good Friday (minus 2) is 2 April
            // and Ascension Day (plus 39) is 13 May.
            items.Add(new PublicHoliday(easterSunday.AddDays(-2), "Good Friday", "Good Friday", countryCode));
            items.Add(new PublicHoliday(easterSunday.AddDays(39), "Ascension Day", "Ascension Day", countryCode));

            // Sorting is needed because the Easter-based entries are appended after the fixed
            // dates, though they can fall between them.
            return items.OrderBy(o => o.Date);
        }

        public IEnumerable<string> GetSources()
        {
            return new[] { "https://en.wikipedia.org/wiki/Public_holidays_in_Cameroon" };
        }
    }
}
