using SmartLibrary.Enums;
using System;

namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0
{
    public partial class Config : D5V2.ConfigV2_0.Config
    {
        //Struct used to set special days in the configuration
        private struct SpecialDay
        {
            /// <summary>
            /// A default instance holds DateTime.MinValue here, and edits to a copy aren't shared.
            /// </summary>
            public DateTime date { get; set; }
            public bool IsCustom { get; set; }
        }
    }
}
