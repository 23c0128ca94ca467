/*
 * Private nested record inside Config that pairs a calendar date with a flag marking the day as
 * custom.
 */
using System;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0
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
