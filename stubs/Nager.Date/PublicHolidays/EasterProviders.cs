// Stands in for Nager.Date (not served by the NuGet registry here): the Easter date sources.
using System;
using Nager.Date.Contract;

namespace Nager.Date.PublicHolidays
{
    /// <summary>
    /// Western (Gregorian) Easter Sunday, by the anonymous Gregorian computus (Meeus/Jones/Butcher).
    /// </summary>
    public class CatholicProvider : ICatholicProvider
    {
        public DateTime EasterSunday(int year)
        {
            var a = year % 19;
            var b = year / 100;
            var c = year % 100;
            var d = b / 4;
            var e = b % 4;
            var f = (b + 8) / 25;
            var g = (b - f + 1) / 3;
            var h = (19 * a + b - d - g + 15) % 30;
            var i = c / 4;
            var k = c % 4;
            var l = (32 + 2 * e + 2 * i - h - k) % 7;
            var m = (a + 11 * h + 22 * l) / 451;
            var month = (h + l - 7 * m + 114) / 31;
            var day = ((h + l - 7 * m + 114) % 31) + 1;
            return new DateTime(year, month, day);
        }
    }

    /// <summary>
    /// Orthodox Easter Sunday: the Julian computus (Meeus), given as a Gregorian date.
    /// </summary>
    public class OrthodoxProvider : IOrthodoxProvider
    {
        public DateTime EasterSunday(int year)
        {
            var a = year % 4;
            var b = year % 7;
            var c = year % 19;
            var d = (19 * c + 15) % 30;
            var e = (2 * a + 4 * b - d + 34) % 7;
            var month = (d + e + 114) / 31;
            var day = ((d + e + 114) % 31) + 1;
            // Julian to Gregorian: 13 days for 1900-2099.
            var julianOffset = year / 100 - year / 400 - 2;
            return new DateTime(year, month, day).AddDays(julianOffset);
        }
    }
}
