/*
 * Pairs a date with a custom flag, visible only inside Config.
 */
using System;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0
{
    public partial class Config : Files
    {
        private struct SpecialDay
        {
            public DateTime date { get; set; }
            /// <summary>
            /// A default instance holds false here and DateTime.MinValue in date.
            /// </summary>
            public bool IsCustom { get; set; }
        }
    }
}
