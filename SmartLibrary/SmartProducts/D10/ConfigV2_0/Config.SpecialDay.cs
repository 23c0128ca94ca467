using Nager.Date;
using NodaTime;
using System;
using NodaTime.TimeZones;
using SmartLibrary;
using Newtonsoft.Json;
using Newtonsoft.Json.Serialization;
using SQLiteNetExtensions.Attributes;
using SQLite;




#if SMART_DEBUG
#endif
namespace SmartLibrary.SmartProducts.D10.ConfigV2_0
{
    public partial class Config : SmartLibrary.SmartProducts.D5V2.ConfigV2_0.Config
    {
        private struct SpecialDay
        {
            public DateTime date { get; set; }
            public bool IsCustom { get; set; }
        }
    }
}
