/*
 * Lists the gate states, numbered 0 to 6. Each state carries a Description text and a
 * TranslatedDescription string.
 */
namespace SmartLibrary.Enums
{
	public enum GateStatuses
	{
        /// <summary>
        /// Unknown is 0, so a field of this type that is never assigned, or a cast from 0, reads as
        /// Unknown.
        /// </summary>
        [System.ComponentModel.Description("Unknown")]
        [TranslatedDescription("GenericUnknown")]
		Unknown = 0,
        /// <summary>
        /// Open and Unknown use Generic-prefixed TranslatedDescription strings, while the other
        /// states use strings specific to this enum.
        /// </summary>
        [TranslatedDescription("GenericOpen")]
        [System.ComponentModel.Description("Open")]
        Open = 1,
        [TranslatedDescription("EnumGateStatusEnumClosed")]
        [System.ComponentModel.Description("Closed")]
        Closed = 2,
        [TranslatedDescription("EnumGateStatusEnumPartlyOpen")]
        [System.ComponentModel.Description("Partly Open")]
        PartlyOpen = 3,
        [TranslatedDescription("EnumGateStatusEnumPartlyClosed")]
        [System.ComponentModel.Description("Partly Closed")]
        PartlyClosed = 4,
        [TranslatedDescription("EnumGateStatusEnumOpening")]
        [System.ComponentModel.Description("Opening")]
        Opening = 5,
        [TranslatedDescription("EnumGateStatusEnumClosing")]
        [System.ComponentModel.Description("Closing")]
        Closing = 6
	}
}
