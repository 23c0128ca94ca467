/*
 * Lists I/O and gate states as byte values numbered by position from 0 to 19. Most members carry a
 * Description text.
 */
namespace SmartLibrary.Enums
{
	public enum IOStatuses : byte
	{
        /// <summary>
        /// Numbering is positional, so Output is 0 and also the default value, and inserting a
        /// member renumbers all that follow. Several Description texts are shared: "Active" belongs
        /// to Input, OutputActivated and InputActiveDisarmed, and "Inactive" to Output,
        /// InputActivated and InputDisarmed. The text therefore cannot be mapped back to one
        /// member.
        /// </summary>
        [System.ComponentModel.Description("Inactive")]
        Output,
        [System.ComponentModel.Description("Active")]
        Input,
        [System.ComponentModel.Description("Disabled")]
        Disabled,
        [System.ComponentModel.Description("Active")]
        OutputActivated,
        [System.ComponentModel.Description("Inactive")]
        InputActivated,
        [System.ComponentModel.Description("Closed")]
        GateClosed,
        [System.ComponentModel.Description("Opened")]
        GateOpen,
        [System.ComponentModel.Description("Opening")]
        GateOpening,
        [System.ComponentModel.Description("Warning")]
        GateWarning,
        [System.ComponentModel.Description("Event")]
        InputEvent,
        [System.ComponentModel.Description("Event Activated")]
        InputActivatedEvent,
        [System.ComponentModel.Description("Beam Common")]
        SafetyCommon,
        [System.ComponentModel.Description("Emergency Stop")]
        EmergencyStop,
        /// <summary>
        /// EIGHTK2, value 13, has no Description attribute, unlike the other members.
        /// </summary>
        EIGHTK2,
        [System.ComponentModel.Description("Beam")]
        Beam,
        [System.ComponentModel.Description("Inactive")]
        InputDisarmed,
        [System.ComponentModel.Description("Active")]
        InputActiveDisarmed,
        [System.ComponentModel.Description("Armed")]
        XMRArmed,
        [System.ComponentModel.Description("Disarmed")]
        XMRDisArmed,
        /// <summary>
        /// Unknown is the last member, 19, not 0.
        /// </summary>
        [System.ComponentModel.Description("Unknown")]
        Unknown,
    }
}
