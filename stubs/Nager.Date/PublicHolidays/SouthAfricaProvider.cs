// Stands in for Nager.Date (not served by the NuGet registry here): the package's South Africa
// provider, needed by AppOnly's public-holiday defaults (ZA with its Sunday rule). The statutory
// dates only; the Monday after a Sunday holiday is added by the library itself, not here.
using System.Collections.Generic;
using System.Linq;
using Nager.Date.Contract;
using Nager.Date.Model;

namespace Nager.Date.PublicHolidays
{
    public class SouthAfricaProvider : IPublicHolidayProvider
    {
        private readonly ICatholicProvider _catholicProvider;

        public SouthAfricaProvider(ICatholicProvider catholicProvider)
        {
            this._catholicProvider = catholicProvider;
        }

        public IEnumerable<PublicHoliday> Get(int year)
        {
            var countryCode = CountryCode.ZA;
            var easterSunday = this._catholicProvider.EasterSunday(year);

            var items = new List<PublicHoliday>
            {
                new PublicHoliday(year, 1, 1, "New Year's Day", "New Year's Day", countryCode),
                new PublicHoliday(year, 3, 21, "Human Rights Day", "Human Rights Day", countryCode),
                new PublicHoliday(easterSunday.AddDays(-2), "Good Friday", "Good Friday", countryCode),
                new PublicHoliday(easterSunday.AddDays(1), "Family Day", "Family Day", countryCode),
                new PublicHoliday(year, 4, 27, "Freedom Day", "Freedom Day", countryCode),
                new PublicHoliday(year, 5, 1, "Workers' Day", "Workers' Day", countryCode),
                new PublicHoliday(year, 6, 16, "Youth Day", "Youth Day", countryCode),
                new PublicHoliday(year, 8, 9, "National Women's Day", "National Women's Day", countryCode),
                new PublicHoliday(year, 9, 24, "Heritage Day", "Heritage Day", countryCode),
                new PublicHoliday(year, 12, 16, "Day of Reconciliation", "Day of Reconciliation", countryCode),
                new PublicHoliday(year, 12, 25, "Christmas Day", "Christmas Day", countryCode),
                new PublicHoliday(year, 12, 26, "Day of Goodwill", "Day of Goodwill", countryCode),
            };

            return items.OrderBy(o => o.Date);
        }

        public IEnumerable<string> GetSources()
        {
            return new[] { "https://en.wikipedia.org/wiki/Public_holidays_in_South_Africa" };
        }
    }
}
