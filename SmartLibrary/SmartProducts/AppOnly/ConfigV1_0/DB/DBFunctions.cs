/*
 * Builds the default seed rows for an app-only product configuration database by overriding the
 * base class's default providers. The device-oriented tables (logs, IO functions, feedback,
 * alarms, notifications, limit failures, icons, videos, trigger functions) get empty lists.
 * Countries, support contacts, country products, time zone regions, country-to-region links,
 * public holidays, daylight saving periods, app settings and feature flags are built. Region links
 * read stored TimeZoneRegions and Country rows through Connection, holidays read stored Country
 * rows, and daylight saving periods read stored TimeZoneRegions rows, so those tables must be
 * written first. The time zone and region methods catch every exception, print it, and return
 * whatever rows they had built so far.
 */
using System;
using System.Linq;
using System.Collections.Generic;
using NodaTime;
using Nager.Date.Model;
using SmartLibrary.DateSystem;
using System.Collections.ObjectModel;
using System.Collections;
using SmartLibrary.DB.Shared;
using SmartLibrary.Firmware;
using SmartLibrary.DB.Shared.AppTables;
using SQLite;
using NodaTime.TimeZones;
using Newtonsoft.Json;
using System.Reflection;
using SmartLibrary.Enums;
using Newtonsoft.Json.Linq;
using TriggerFunctions = SmartLibrary.DB.Shared.TriggerFunctions;

namespace SmartLibrary.SmartProducts.AppOnly.ConfigV1_0.DB
{  
    /// <summary>
    /// Each override below returns new objects on every call and sets no table IDs unless it
    /// assigns an ID explicitly.
    /// </summary>
    public class DBFunctions : SmartLibrary.DB.GlobalDBFunctions
    {
        /// <summary>
        /// All three arguments go unchanged to the base constructor, which owns the connection used
        /// as Connection below.
        /// </summary>
        public DBFunctions(Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName){}

        /// <summary>
        /// This and the next overrides return a new empty list on each call, so no rows of these
        /// kinds are seeded for this product.
        /// </summary>
        public override List<LogInfo> GetDefaultLogInfo()
        {
            return new List<LogInfo>();
        }
        public override List<HardCodedIoFunctions> GetDefaultIOFunctions()
        {
            return new List<HardCodedIoFunctions>();
        }
        public override List<HardCodedFeedback> GetDefaultFeedbackItems()
        {
            return new List<HardCodedFeedback>();
        }
        public override List<AlarmTriggerOptions> GetDefaultAlarmTriggers()
        {
            return new List<AlarmTriggerOptions>();
        }
        public override List<DefaultNotifications> GetDefaultNotifications()
        {
            return new List<DefaultNotifications>();
        }
        public override List<LimitFailInfo> GetDefaultLimitFailInfo()
        {
            return new List<LimitFailInfo>();
        }
        public override List<UserAppIcons> GetDefaultIcons()
        {
            return new List<UserAppIcons>();
        }
        /// <summary>
        /// Creates one Country for each CountryCode value that HelperUtilities.GetGenericBool
        /// accepts. The name and phone code come from the enum member's descriptions, and the
        /// operating standard comes from GetOperatingStandard. ID is left unset here.
        /// </summary>
        public override List<Country> GetDefaultCountries()
        {
            var countries = new List<Country>();
            // Every country gets the same phone length of 7 digits, whatever its code.
            var DefaultNumberOfPhoneDigits = (byte)7;

            countries.AddRange(
                  Enum.GetValues(typeof(CountryCode))
                    .Cast<CountryCode>()
                    .Where(x => HelperUtilities.GetGenericBool(x))
                    .ToList()
                    .Select(variable => new Country
                    {
                        CountryCode = variable,
                        CountryName = HelperUtilities.GetEnumDescription(variable),
                        PhoneCode = HelperUtilities.GetExtendedDescription(variable),
                        NumberOfPhoneDigits = DefaultNumberOfPhoneDigits,
                        OperatingStandard = GetOperatingStandard(variable)
                    }).ToList());

            return countries;
        }
        /// <summary>
        /// Produces exactly one contact per country returned by GetAllCountries. AU and NZ share
        /// one contact set with an empty international number, and every other code gets the
        /// default set. FkCountryId is copied from country.ID, so the countries must already carry
        /// their stored IDs.
        /// </summary>
        public override List<CountrySupportContact> GetDefaultCountrySupportContact()
        {
            var countries = GetAllCountries().ToList();
            var contacts = new List<CountrySupportContact>();

            foreach (var country in countries)
            {
                switch (country.CountryCode)
                {
                    case CountryCode.AU:
                    case CountryCode.NZ:
                        contacts.Add(new CountrySupportContact
                        {
                            Email = "support@oceania-support.example",
                            TelNumber = "1300 000 000",
                            InternationalNumber = "",
                            FkCountryId = country.ID
                        }); break;
                    default:
                        contacts.Add(new CountrySupportContact
                        {
                            Email = "support@gate-support.example",
                            TelNumber = "0800 000 000",
                            InternationalNumber = "+00 00 000 0000",
                            FkCountryId = country.ID
                        }); break;
                }
            }
            return contacts;
        }
        /// <summary>
        /// ZA gets five product rows and every other country only D5SmartV2. For example, three
        /// countries including ZA give 5 + 1 + 1 = 7 rows, all keyed by the country's stored ID.
        /// </summary>
        public override List<CountryProduct> GetDefaultCountryProducts()
        {
            var countries = GetAllCountries().ToList();
            var countryProducts = new List<CountryProduct>();

            foreach (var country in countries)
            {
                if (country.CountryCode == CountryCode.ZA)
                {
                    countryProducts.Add(new CountryProduct
                    {
                        Product = Products.D5SmartV2,
                        FkCountryId = country.ID
                    });
                    countryProducts.Add(new CountryProduct
                    {
                        Product = Products.D10Smart,
                        FkCountryId = country.ID
                    });
                    countryProducts.Add(new CountryProduct
                    {
                        Product = Products.D10TurboSmart,
                        FkCountryId = country.ID
                    });
                    countryProducts.Add(new CountryProduct
                    {
                        Product = Products.D20Smart,
                        FkCountryId = country.ID
                    });
                    countryProducts.Add(new CountryProduct
                    {
                        Product = Products.SDO4Smart,
                        FkCountryId = country.ID
                    });
                }
                else
                {
                    countryProducts.Add(new CountryProduct
                    {
                        Product = Products.D5SmartV2,
                        FkCountryId = country.ID
                    });
                }
            }
            return countryProducts;
        }
        /// <summary>
        /// Maps the 28 listed codes to EUROPE through the fall-through cases, and maps any other
        /// code, including values not named in the enum, to DEFAULT.
        /// </summary>
        public SmartLibrary.Firmware.GlobalFw.APPCONFIG_STANDARD GetOperatingStandard(CountryCode countryCode)
        {
            switch (countryCode)
            {
                    case CountryCode.AT:
                    case CountryCode.BE:
                    case CountryCode.BG:
                    case CountryCode.CY:
                    case CountryCode.CZ:
                    case CountryCode.DE:
                    case CountryCode.DK:
                    case CountryCode.EE:
                    case CountryCode.ES:
                    case CountryCode.FI:
                    case CountryCode.FR:
                    case CountryCode.GB:
                    case CountryCode.GR:
                    case CountryCode.HR:
                    case CountryCode.HU:
                    case CountryCode.IE:
                    case CountryCode.IT:
                    case CountryCode.LT:
                    case CountryCode.LU:
                    case CountryCode.LV:
                    case CountryCode.MT:
                    case CountryCode.NL:
                    case CountryCode.PL:
                    case CountryCode.PT:
                    case CountryCode.RO:
                    case CountryCode.SE:
                    case CountryCode.SK:
                    case CountryCode.SI:
                    return SmartLibrary.Firmware.GlobalFw.APPCONFIG_STANDARD.EUROPE;

                default:
                    return SmartLibrary.Firmware.GlobalFw.APPCONFIG_STANDARD.DEFAULT;
            }
        }
        /// <summary>
        /// Creates one region per system time zone, in the order GetSystemTimeZones returns them.
        /// IDs are assigned sequentially from 1 rather than by the database.
        /// </summary>
        public override List<TimeZoneRegions> GetDefaultTimeZoneRegions()
        {

            var timezones = new List<TimeZoneRegions>();

            try
            {
                ReadOnlyCollection<TimeZoneInfo> systemTimeZones = TimeZoneInfo.GetSystemTimeZones();
                var i = 0;
                foreach (TimeZoneInfo timeZoneInfo in systemTimeZones)
                {
                    i++;
                    string str = "";
                    // A zero offset counts as non-negative, so UTC itself is shown with "+".
                    if (timeZoneInfo.BaseUtcOffset.TotalSeconds >= 0)
                    {
                        str = "+";
                    }
                    else
                    {
                        str = "-";
                    }
                    // The absolute offset is added to midnight today and formatted as HH:mm,
                    // giving the hours and minutes. For example, -330 minutes gives "-" then
                    // "05:30", which becomes "-05:30)".
                    str = string.Concat(str, (DateTime.Today + TimeSpan.FromMinutes(Math.Abs(timeZoneInfo.BaseUtcOffset.TotalMinutes))).ToString("HH:mm"), ")");
                    // When the display name has a slash, only the segment after the first slash is
                    // kept and underscores become spaces. "America/New_York" at -300 minutes
                    // becomes "New York (GMT-05:00)", and "America/Argentina/Buenos_Aires" becomes
                    // "Argentina (GMT-03:00)".
                    if (timeZoneInfo.DisplayName.Split(new char[] { '/' }).Length > 1)
                    {
                        str = string.Concat(timeZoneInfo.DisplayName.Split(new char[] { '/' })[1], " (GMT", str);
                        str = str.Replace("_", " ");
                    }
                    else
                    {
                        str = string.Concat(timeZoneInfo.DisplayName, " (GMT", str);
                    }

                    // TimeZoneIdentifierName keeps the platform Id, which the region linking and
                    // daylight saving methods match against later. The minute difference is the
                    // base offset only and ignores daylight saving.
                    timezones.Add(new TimeZoneRegions { ID = i, TimeZoneName = str, TimeZoneIdentifierName = timeZoneInfo.Id, TimeZoneMinuteDifference = (int)timeZoneInfo.BaseUtcOffset.TotalMinutes, HasDayLightSavings = timeZoneInfo.SupportsDaylightSavingTime });
                }
            }
            catch (Exception ex)
            {
                // A failure part-way keeps the zones gathered before it, so the table can be
                // seeded partially.
                Console.WriteLine(ex);
            }

            return timezones;

        }

        public override List<CountryToRegion> GetDefaultCountryRegions()
        {
            //Lets start populating the region list for each country!
            var regions = new List<CountryToRegion>();
            try
            {
                // Both sequences are enumerated inside the loops below, so the TimeZoneRegions and
                // Country tables must already hold rows.
                var allRegions = (from s in Connection.Table<TimeZoneRegions>()
                                  select s).Select(s => s);
                var allCountries = (from s in Connection.Table<Country>()
                                    select s).Select(s => s);

                var source = TzdbDateTimeZoneSource.Default;
                var regionIds = new List<string>();
                var isWindows = false;
                // On Windows, TimeZoneInfo Ids are Windows names, and elsewhere they are tz ids,
                // so the ids gathered below must use the same format to match the stored
                // TimeZoneIdentifierName values.
                isWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;
                foreach (var country in allCountries)
                {
                    // Compares the zone's two-letter country code with the enum member name,
                    // ignoring case. For each matching zone, it finds the canonical-map key whose
                    // value is that zone, then the Windows mapping listing that key. Zones without
                    // a mapping are dropped and repeated Windows ids are collapsed.
                    if (isWindows)
                    {
                        //we are on windows so we need to match TimeZones on the windows format
                        regionIds = (from tz in source.ZoneLocations
                                     where string.Equals(tz.CountryCode.ToLower(), Enum.GetName(typeof(CountryCode), country.CountryCode)?.ToLower())
                                     select source.WindowsMapping.MapZones.FirstOrDefault(x => x.TzdbIds.Contains(source.CanonicalIdMap.FirstOrDefault(y => y.Value == tz.ZoneId).Key)))
                                         .Where(x => x != null)
                                          .Select(x => x.WindowsId).Distinct().ToList();
                    }
                    else
                    {
                        //we are on unix so just return zoneId like => Europe/London
                        regionIds = (from x in source.ZoneLocations
                                     where string.Equals(x.CountryCode.ToLower(), Enum.GetName(typeof(CountryCode), country.CountryCode)?.ToLower())
                                     select x.ZoneId).ToList();
                    }
                    //Now loop through timeZones and add a timezone for each region!
                    foreach (var timezoneId in regionIds)
                    {
                        // Only ids matching a stored region produce a link, and the rest are
                        // skipped silently. A country can link to several regions, and a region to
                        // several countries.
                        var region = allRegions.FirstOrDefault(x => string.Equals(x.TimeZoneIdentifierName, timezoneId));
                        if (region != null)
                        {
                            regions.Add(new CountryToRegion
                            {
                                CountryCode = country.CountryCode,
                                FkTimeZoneRegion = region.ID
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Links built for earlier countries are still returned if a later lookup throws.
                Console.WriteLine(ex);
            }
            return regions;
        }

        public override List<CountryPublicHolidays> GetDefaultPublicHolidays()
        {
            // The counter runs across all countries and the extra weekend days, so IDs are unique
            // and consecutive from 1 within one call.
            var c = 0;
            var holidays = new List<CountryPublicHolidays>();
            try
            {
                //loop through all countries!
                foreach (var country in (from s in Connection.Table<Country>()
                                         orderby s.CountryName
                                         select s))
                {
                    //Lets populate the date for the next 10 years!
                    var startDate = DateTime.Now;
                    // Both bounds start at the current moment, so the extension below receives the
                    // range from now to ten years later.
                    var endDate = DateTime.Now;
                    foreach (var date in startDate.GetPublicHoliday(endDate.AddYears(10), country.CountryCode))
                    {
                        c++;
                        var newHoliday = new CountryPublicHolidays { ID = c, SpecialDate = date.Date, CountryCode = country.CountryCode };
                        // The name gets a space and the holiday's year appended, so recurring
                        // holidays stay distinguishable across the ten years.
                        newHoliday.LocalName = date.LocalName + " " + date.Date.Year.ToString();
                        holidays.Add(newHoliday);
                        //now we need to determine if additional days return to work for holidays that fall on the weekend!
                        if (date.Date.DayOfWeek == DayOfWeek.Sunday)
                        {
                            // Switches on the Nager.Date country of the returned holiday, and only
                            // ZA adds a following day. Other countries keep just the Sunday row.
                            switch (date.CountryCode)
                            {
                                //south african country enum
                                case Nager.Date.CountryCode.ZA:
                                    // The Monday is added only when Nager.Date does not already
                                    // list it as a holiday. It gets the generic name "Public
                                    // Holiday" without the year suffix.
                                    if (!Nager.Date.DateSystem.IsPublicHoliday(date.Date.AddDays(1), date.CountryCode))
                                    {
                                        c++;
                                        newHoliday = new CountryPublicHolidays { SpecialDate = date.Date.AddDays(1), LocalName = "Public Holiday", CountryCode = country.CountryCode, ID = c };
                                        holidays.Add(newHoliday);
                                    }
                                    break;
                                default:
                                    break;
                            }
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // Holidays gathered before an exception are still returned.
                Console.WriteLine(ex);
            }

            return holidays;
        }

        public override List<RegionDaylightSavings> GetDefaultDaylightSavingTimes()
        {
            var count = 0;
            var regions = new List<RegionDaylightSavings>();
            try
            {
                // Only regions flagged with daylight saving are expanded, so zones with a fixed
                // offset produce no periods.
                var dstRegions = Connection.Table<TimeZoneRegions>().Where(tzr => tzr.HasDayLightSavings == true).ToList();
                foreach (var region in dstRegions)
                {
                    // Windows IDs are first mapped to their primary Tzdb ID. The Tzdb indexer
                    // throws for an identifier it does not know. That exception ends the whole
                    // loop via the catch below, and only the periods gathered so far are kept.
                    var tzId = region.TimeZoneIdentifierName;
                    string mappedId;
                    if (TzdbDateTimeZoneSource.Default.WindowsMapping.PrimaryMapping.TryGetValue(tzId, out mappedId))
                    {
                        tzId = mappedId;
                    }
                    var tz = DateTimeZoneProviders.Tzdb[tzId];

                    // The window runs from 1 January of last year to 1 January ten years ahead,
                    // local to the zone. Lenient mapping resolves local midnights that fall in a
                    // gap or overlap instead of throwing.
                    var begin = new LocalDateTime(DateTime.Now.Year - 1, 1, 1, 0, 0).InZoneLeniently(tz).ToInstant();
                    var end = new LocalDateTime(DateTime.Now.Year + 10, 1, 1, 0, 0).InZoneLeniently(tz).ToInstant();

                    foreach (var item in tz.GetZoneIntervals(begin, end))
                    {
                        // Intervals missing a start or end are skipped. Standard-time intervals
                        // are still included and get MinutesForward of 0, because their Savings is
                        // zero.
                        if (item.HasEnd && item.HasStart)
                        {
                            count++;

                            // Savings.Seconds is the total saving in seconds, so 3600 gives 60
                            // minutes. Start and end are local wall times turned into strings with
                            // the current culture's default DateTime format.
                            regions.Add(new RegionDaylightSavings
                            {
                                ID = count,
                                EndDate = item.IsoLocalEnd.ToDateTimeUnspecified().ToString(),
                                StartDate = item.IsoLocalStart.ToDateTimeUnspecified().ToString(),
                                FkRegion = region.ID,
                                MinutesForward = item.Savings.Seconds / 60
                            });
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                // A zone that fails stops all later regions, but the periods already built are
                // returned.
                Console.WriteLine(ex);
            }
            return regions;
        }

        /// <summary>
        /// Seeds a single settings row with text-to-speech and accidental tap protection on, and
        /// every other listed flag off.
        /// </summary>
        public override List<AppSettings> GetDefaultAppSettings()
        {
            return new List<AppSettings> { new AppSettings { ShowSimulate = false, Simulate = false, TextToSpeech = true, AccidentalTapProtection = true, EngineeringEnabled = false, VerboseLogging = false, HideRateMe = false, SimulatedLimitsSet = false, TermsAndConditionsAccepted = false }, };
        }
        /// <summary>
        /// Creates one feature row per AppFeature value, enabled according to the Show property of
        /// the AppFeatureInfo attribute on that enum member. Every member must carry the attribute,
        /// or the cast yields null and reading Show throws.
        /// </summary>
        public override List<AppFeatures> GetDefaultAppFeatures()
        {
            List<AppFeatures> features = new List<AppFeatures>();
            foreach (AppFeature feature in Enum.GetValues(typeof(AppFeature)))
            {
                // Looks the member up by its name and reads the first match's attribute without
                // checking inherited ones.
                MemberInfo[] enumMemberInfo = feature.GetType().GetMember(feature.ToString());
                AppFeatureInfo enumFeature = enumMemberInfo[0].GetCustomAttribute(typeof(AppFeatureInfo), false) as AppFeatureInfo;
                AppFeatures newFeature = new AppFeatures { Feature = feature, IsEnabled = enumFeature.Show };
                features.Add(newFeature);
            }
            return features;
        }
        /// <summary>
        /// No videos or trigger functions are seeded for this product.
        /// </summary>
        public override List<YouTubeItems> GetDefaultYoutubeItems()
        {
            return new List<YouTubeItems>();
        }
        public override List<TriggerFunctions> GetDefaultTriggerFunctions()
        {
            return new List<TriggerFunctions>();
        }
        /// <summary>
        /// Ignores the given file and returns false, so nothing is written for device defaults
        /// here.
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            return false;
        }
        /// <summary>
        /// Returns an empty set, so no hard-coded IO functions are reported for this product.
        /// </summary>
        public override IEnumerable<HardCodedIoFunctions> GetAllHardCodedFunctions()
        {
            return new List<HardCodedIoFunctions>();
        }
    }
}
