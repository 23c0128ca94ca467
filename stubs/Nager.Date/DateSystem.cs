// Stands in for Nager.Date (not served by the NuGet registry here): DateSystem with the calls the
// library makes. The package's country data is not rebuilt: only the providers this stand-in holds
// (Albania, named by SmartLibrary.DateSystem.DateSystemExt, and South Africa, whose Sunday rule
// AppOnly applies) answer here; every other country has no holidays (SmartLibrary.DateSystem
// supplies its own).
using System;
using System.Collections.Generic;
using System.Linq;
using Nager.Date.Contract;
using Nager.Date.Model;
using Nager.Date.PublicHolidays;

namespace Nager.Date
{
    public static class DateSystem
    {
        private static readonly ICatholicProvider _catholicProvider = new CatholicProvider();
        private static readonly IOrthodoxProvider _orthodoxProvider = new OrthodoxProvider();

        private static readonly Dictionary<CountryCode, IPublicHolidayProvider> _publicHolidaysProviders
            = new Dictionary<CountryCode, IPublicHolidayProvider>
            {
                { CountryCode.AL, new AlbaniaProvider(_orthodoxProvider) },
                { CountryCode.ZA, new SouthAfricaProvider(_catholicProvider) },
            };

        public static IEnumerable<PublicHoliday> GetPublicHoliday(int year, CountryCode countryCode)
        {
            if (_publicHolidaysProviders.TryGetValue(countryCode, out var provider))
            {
                return provider.Get(year);
            }

            return Enumerable.Empty<PublicHoliday>();
        }

        public static IEnumerable<PublicHoliday> GetPublicHoliday(DateTime startDate, DateTime endDate, CountryCode countryCode)
        {
            if (startDate > endDate)
            {
                throw new ArgumentException("startDate is before endDate");
            }

            var holidays = new List<PublicHoliday>();
            for (var year = startDate.Year; year <= endDate.Year; year++)
            {
                holidays.AddRange(GetPublicHoliday(year, countryCode)
                    .Where(o => o.Date.Date >= startDate.Date && o.Date.Date <= endDate.Date));
            }

            return holidays;
        }

        public static bool IsPublicHoliday(DateTime date, CountryCode countryCode)
        {
            return GetPublicHoliday(date.Year, countryCode).Any(o => o.Date.Date == date.Date);
        }
    }
}
