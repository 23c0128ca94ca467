// Stands in for Nager.Date (not served by the NuGet registry here): the package's PublicHoliday model,
// with the members the library calls.
using System;

namespace Nager.Date.Model
{
    public class PublicHoliday
    {
        public DateTime Date { get; set; }
        public string LocalName { get; set; }
        public string Name { get; set; }
        public CountryCode CountryCode { get; set; }

        public PublicHoliday(int year, int month, int day, string localName, string englishName, CountryCode countryCode)
            : this(new DateTime(year, month, day), localName, englishName, countryCode)
        {
        }

        public PublicHoliday(DateTime date, string localName, string englishName, CountryCode countryCode)
        {
            this.Date = date;
            this.LocalName = localName;
            this.Name = englishName;
            this.CountryCode = countryCode;
        }
    }
}
