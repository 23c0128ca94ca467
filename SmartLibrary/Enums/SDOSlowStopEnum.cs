/*
 * Slow stop setting as a byte from 0 to 2. OFF is the explicit 0 and also the default.
 */
using System.ComponentModel;
namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDOSlowStopEnumDescription")]
    public enum SDOSlowStopEnum: byte
    {
        [TranslatedDescription("GenericOff")]
        [Description("Off")]
        [ExtendedDescription("EnumSDOSlowStopOffDesc")]
        OFF = 0,

        /// <summary>
        /// ShortSlowStop and LongSlowStop take 1 and 2 by position after OFF.
        /// </summary>
        [TranslatedDescription("EnumSDOSlowStopShort")]
        [Description("Short slow stop")]
        [ExtendedDescription("EnumSDOSlowStopShortDesc")]
        ShortSlowStop,

        [TranslatedDescription("EnumSDOSlowStopLong")]
        [Description("Long slow stop")]
        [ExtendedDescription("EnumSDOSlowStopLongDesc")]
        LongSlowStop
    }
}
