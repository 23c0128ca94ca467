/*
 * Extension methods that look up public holidays, combining Nager.Date with local per-country
 * providers. The static map registers a local provider for each listed country code, and the
 * single-year lookup uses that provider instead of Nager.Date when the country is present. The
 * date-range lookup asks Nager.Date first and walks year by year through the single-year lookup
 * only when Nager.Date returns nothing. The third overload converts the library's own country enum
 * by name and delegates to the range lookup.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Nager.Date;
using Nager.Date.Contract;
using Nager.Date.Model;
using Nager.Date.PublicHolidays;

namespace SmartLibrary.DateSystem
{
    public static class DateSystemExt
    {
        /// <summary>
        /// Static field initializers run in textual order, so these two must stay above the
        /// dictionary, or its providers would receive null.
        /// </summary>
        private static readonly ICatholicProvider _catholicProvider = new CatholicProvider();
        private static readonly IOrthodoxProvider _orthodoxProvider = new OrthodoxProvider();

        /// <summary>
        /// Every country listed here bypasses Nager.Date in the single-year lookup, even when its
        /// provider returns an empty list.
        /// </summary>
        private static readonly Dictionary<CountryCode, IPublicHolidayProvider> _publicHolidaysProviders
            = new Dictionary<CountryCode, IPublicHolidayProvider>() {
                {CountryCode.AL, new AlbaniaProvider(DateSystemExt._orthodoxProvider)},
                {CountryCode.BF, new BurkinaFasoProvider() },
                {CountryCode.BI, new BurundiProvider(DateSystemExt._catholicProvider)},
                {CountryCode.CM, new CameroonProvider(DateSystemExt._catholicProvider)},
                {CountryCode.CD, new DRCProvider()},
                {CountryCode.GN, new GuineaProvider(DateSystemExt._catholicProvider)},
                {CountryCode.CI, new IvoryCoastProvider(_catholicProvider)},
                {CountryCode.JO, new JordanProvider(_catholicProvider)},
                {CountryCode.KE, new KenyaProvider()},
                {CountryCode.KW, new KuwaitProvider()},
                {CountryCode.MW, new MalawiProvider()},
                {CountryCode.MY, new MalaysiaProvider()},
                {CountryCode.ML, new MaliProvider()},
                {CountryCode.MU, new MauritiusProvider()},
                {CountryCode.MM, new MyanmarProvider()},
                {CountryCode.NC, new NewCaledoniaProvider()},
                {CountryCode.NG, new NigeriaProvider()},
                {CountryCode.PK, new PakistanProvider()},
                {CountryCode.PH, new PhilippinesProvider()},
                {CountryCode.QA, new QatarProvider()},
                {CountryCode.RE, new ReunionProvider()},
                {CountryCode.RW, new RwandaProvider()},
                {CountryCode.SN, new SenegalProvider()},
                {CountryCode.SC, new SeychellesProvider()},
                {CountryCode.SL, new SierraLeoneProvider()},
                {CountryCode.SO, new SomaliaProvider()},
                {CountryCode.SD, new SudanProvider()},
                {CountryCode.SZ, new SwazilandProvider()},
                {CountryCode.TZ, new TanzaniaProvider()},
                {CountryCode.TH, new ThailandProvider()},
                {CountryCode.UG, new UgandaProvider()},
                {CountryCode.AE, new UAEProvider()},
                {CountryCode.ZM, new ZambiaProvider()},
            };

        /// <summary>
        /// Gets the public holiday.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <param name="countryCode">The country code.</param>
        /// <returns></returns>
        /// <exception cref="ArgumentException">startDate is before endDate</exception>
        public static IEnumerable<PublicHoliday> GetPublicHoliday(this DateTime startDate, DateTime endDate, CountryCode countryCode)
        {
            // Because this method is an iterator, neither this call nor the argument check below
            // runs until the caller starts enumerating.
            var publicHolidays = Nager.Date.DateSystem.GetPublicHoliday(startDate, endDate, countryCode);
            // Any results from Nager.Date take precedence over the local providers for the whole
            // range.
            if (publicHolidays.Any())
            {
                foreach (var publicHoliday in publicHolidays)
                {
                    yield return publicHoliday;
                }

                // Stops here so the local lookup below does not add the same holidays a second
                // time.
                yield break;
            }

            // This check is reached only when Nager.Date found nothing, and it throws on first
            // enumeration rather than at the call.
            if (startDate > endDate)
            {
                throw new ArgumentException("startDate is before endDate");
            }

            var startYear = startDate.Year;
            var endYear = endDate.Year;
            // Both end years are included: a range from mid-December to early January fetches two
            // full years and filters them down to those days.
            for (var currentYear = startYear; currentYear <= endYear; currentYear++)
            {
                var yearPublicHolidays = DateSystemExt.GetPublicHoliday(currentYear, countryCode);
                foreach (var publicHoliday in yearPublicHolidays)
                {
                    // Only the calendar dates are compared, so times of day on the bounds are
                    // ignored and both bounds are inclusive.
                    if (startDate.Date > publicHoliday.Date.Date)
                    {
                        continue;
                    }

                    if (endDate.Date < publicHoliday.Date.Date)
                    {
                        continue;
                    }

                    yield return publicHoliday;
                }
            }
        }

        /// <summary>
        /// Gets the public holiday.
        /// </summary>
        /// <param name="year">The year.</param>
        /// <param name="countryCode">The country code.</param>
        /// <returns></returns>
        public static IEnumerable<PublicHoliday> GetPublicHoliday(int year, CountryCode countryCode)
        {
            // The local provider wins whenever the country is in the map.
            if (_publicHolidaysProviders.TryGetValue(countryCode, out var provider))
            {
                return provider.Get(year);
            }

            // Countries without a local provider fall back to Nager.Date's own list for the year.
            return Nager.Date.DateSystem.GetPublicHoliday(year, countryCode);
        }

        /// <summary>
        /// Gets the public holidays for a country given as the library's own country code, which
        /// names the same countries as Nager.Date's.
        /// </summary>
        /// <param name="startDate">The start date.</param>
        /// <param name="endDate">The end date.</param>
        /// <param name="countryCode">The country code.</param>
        /// <returns></returns>
        public static IEnumerable<PublicHoliday> GetPublicHoliday(this DateTime startDate, DateTime endDate, SmartLibrary.Enums.CountryCode countryCode)
        {
            // The enum value is matched by its name, and Enum.Parse throws ArgumentException if
            // Nager.Date's CountryCode has no member with that name.
            return startDate.GetPublicHoliday(endDate, (CountryCode)Enum.Parse(typeof(CountryCode), countryCode.ToString()));
        }
    }
}
