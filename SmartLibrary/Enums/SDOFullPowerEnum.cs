/*
 * Power setting as a byte: OFF is 0 and the default, and ON is 1.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDOFullPowerEnumDescription")]
    public enum SDOFullPowerEnum : byte
    {
        /// <summary>
        /// Both members also carry an ExtendedDescription string alongside their Description and
        /// TranslatedDescription.
        /// </summary>
        [TranslatedDescription("EnumSDOStandardPower")]
        [Description("Standard Power")]
        [ExtendedDescription("EnumSDOStandardPowerDesc")]
        OFF = 0,

        [TranslatedDescription("EnumSDOFullPower")]
        [Description("Full Power")]
        [ExtendedDescription("EnumSDOFullPowerDesc")]
        ON
    }
}
