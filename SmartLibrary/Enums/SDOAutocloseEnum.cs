/*
 * Autoclose settings stored as a byte from 0 to 3, with OFF as 0 and therefore the default.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDOAutocloseEnumDescription")]
    public enum SDOAutocloseEnum : byte
    {
        [TranslatedDescription("EnumFAQEnumDisableAutoclose")]
        [Description("Disabled Autoclose")]
        OFF = 0,

        /// <summary>
        /// Each Description gives two durations separated by a slash, and the second is always six
        /// times the first: 5 and 30, 15 and 90, 30 and 180.
        /// </summary>
        [TranslatedDescription("EnumSDOAutoclose5sec")]
        [Description("5 seconds / 30 seconds")]
        SHORT = 1,

        [TranslatedDescription("EnumSDOAutoclose15sec")]
        [Description("15 seconds / 90 seconds")]
        MEDIUM = 2,

        [TranslatedDescription("EnumSDOAutoclose30sec")]
        [Description("30 seconds / 180 seconds")]
        LONG = 3
    }

}
