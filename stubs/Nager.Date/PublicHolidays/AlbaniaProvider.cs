// Stands in for Nager.Date (not served by the NuGet registry here): the package's Albania provider,
// named by SmartLibrary.DateSystem.DateSystemExt. Fixed-date holidays and the Orthodox Easter ones.
using System.Collections.Generic;
using System.Linq;
using Nager.Date.Contract;
using Nager.Date.Model;

namespace Nager.Date.PublicHolidays
{
    public class AlbaniaProvider : IPublicHolidayProvider
    {
        private readonly IOrthodoxProvider _orthodoxProvider;

        public AlbaniaProvider(IOrthodoxProvider orthodoxProvider)
        {
            this._orthodoxProvider = orthodoxProvider;
        }

        public IEnumerable<PublicHoliday> Get(int year)
        {
            var countryCode = CountryCode.AL;
            var easterSunday = this._orthodoxProvider.EasterSunday(year);

            var items = new List<PublicHoliday>
            {
                new PublicHoliday(year, 1, 1, "Viti i Ri", "New Year's Day", countryCode),
                new PublicHoliday(year, 1, 2, "Viti i Ri", "New Year's Day", countryCode),
                new PublicHoliday(year, 3, 14, "Dita e Verës", "Summer Day", countryCode),
                new PublicHoliday(year, 3, 22, "Dita e Sulltan Nevruzit", "Nowruz Day", countryCode),
                new PublicHoliday(easterSunday, "Pashkët Ortodokse", "Orthodox Easter", countryCode),
                new PublicHoliday(easterSunday.AddDays(1), "Pashkët Ortodokse", "Orthodox Easter Monday", countryCode),
                new PublicHoliday(year, 5, 1, "Dita Ndërkombëtare e Punëtorëve", "International Workers' Day", countryCode),
                new PublicHoliday(year, 11, 28, "Dita e Flamurit", "Flag Day", countryCode),
                new PublicHoliday(year, 11, 29, "Dita e Çlirimit", "Liberation Day", countryCode),
                new PublicHoliday(year, 12, 8, "Dita Kombëtare e Rinisë", "National Youth Day", countryCode),
                new PublicHoliday(year, 12, 25, "Krishtlindjet", "Christmas Day", countryCode),
            };

            return items.OrderBy(o => o.Date);
        }

        public IEnumerable<string> GetSources()
        {
            return new[] { "https://en.wikipedia.org/wiki/Public_holidays_in_Albania" };
        }
    }
}
