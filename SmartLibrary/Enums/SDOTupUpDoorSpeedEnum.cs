using System.ComponentModel;
namespace SmartLibrary.Enums
{
    /// <summary>
    /// Byte values 0 to 3. Only Normal and SafeRapid carry attributes, so Rapid and ExtremeRapid
    /// have no display text.
    /// </summary>
    [TranslatedDescription("SDOSlowStopEnumDescription")]
    public enum SDOTupUpDoorSpeedEnum : byte
    {
        [TranslatedDescription("EnumSDOSlowStopShort")]
        [Description("Short slow stop")]
        [ExtendedDescription("EnumSDOSlowStopShortDesc")]
        Normal = 0,
        [TranslatedDescription("EnumSDOSlowStopLong")]
        [Description("Long slow stop")]
        [ExtendedDescription("EnumSDOSlowStopLongDesc")]
        SafeRapid,
        Rapid,
        ExtremeRapid
    }
}
