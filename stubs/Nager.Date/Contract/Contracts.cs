// Stands in for Nager.Date (not served by the NuGet registry here): the package's provider contracts.
using System;
using System.Collections.Generic;
using Nager.Date.Model;

namespace Nager.Date.Contract
{
    public interface IPublicHolidayProvider
    {
        IEnumerable<PublicHoliday> Get(int year);
        IEnumerable<string> GetSources();
    }

    public interface ICatholicProvider
    {
        DateTime EasterSunday(int year);
    }

    public interface IOrthodoxProvider
    {
        DateTime EasterSunday(int year);
    }
}
