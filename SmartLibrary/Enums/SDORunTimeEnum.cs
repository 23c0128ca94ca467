/*
 * Run time as a byte. SHORT is 0 and the default, LONG is 1, and their Descriptions give 30 and 60
 * seconds.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDORunTimeEnumDescription")]
    public enum SDORunTimeEnum: byte
    {
        [TranslatedDescription("EnumSDORuntime30sec")]
        [Description("30 Seconds")]
        SHORT = 0,
        [TranslatedDescription("EnumSDORuntime60sec")]
        [Description("60 Seconds")]
        LONG
    }
}
