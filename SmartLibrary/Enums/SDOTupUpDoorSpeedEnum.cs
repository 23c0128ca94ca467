/*
 * Door speed options as bytes 0 to 3, numbered by position, with Normal as 0 and the default.
 */
using System.ComponentModel;
namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDOTupUpDoorSpeedEnumDescription")]
    public enum SDOTupUpDoorSpeedEnum : byte
    {
        [TranslatedDescription("EnumSDODoorSpeedNormal")]
        [Description("Normal")]
        [ExtendedDescription("EnumSDODoorSpeedNormalDesc")]
        Normal = 0,
        [TranslatedDescription("EnumSDODoorSpeedSafeRapid")]
        [Description("Safe rapid")]
        [ExtendedDescription("EnumSDODoorSpeedSafeRapidDesc")]
        SafeRapid,
        /// <summary>
        /// Rapid (2) and ExtremeRapid (3) carry no attributes, unlike Normal and SafeRapid.
        /// </summary>
        Rapid,
        ExtremeRapid
    }
}
