/*
 * Courtesy light times as bytes 1 to 3, one minute apart by their Description texts. No member is
 * 0, so the default value has no name.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
	public enum SDOCourtesyLightTimeEnum:byte
	{
        [TranslatedDescription("EnumSDO1minute")]
        [Description("1 Minute")]
        SHORT = 1,
        [TranslatedDescription("EnumSDO2minute")]
        [Description("2 Minutes")]
        MEDIUM,
        [TranslatedDescription("EnumSDO3minute")]
        [Description("3 Minutes")]
        LONG
	}
}
