/*
 * Safety beam modes as bytes 0 to 6, numbered by position after OFF. OFF is 0 and disables the
 * beam by its Description.
 */
using System.ComponentModel;

namespace SmartLibrary.Enums
{
    [TranslatedDescription("SDOSafetyPhotoBeamEnumDescription")]
    public enum SDOSafetyPhotoBeamEnum : byte
    {
        [TranslatedDescription("EnumSDOSafetyBeamDisable")]
        [Description("Disable Safety Beam")]
        OFF = 0,

        [TranslatedDescription("EnumSDOSafetyBeamEnableClosedDirection")]
        [Description("Enable Safety Beam in Closed Direction")]
        ON,
        [TranslatedDescription("EnumSDOSafetyBeamEnableOpenClosedDirection")]
        [Description("Enable Safety Beam in Open and Closed Direction")]
        OCD,
        /// <summary>
        /// The texts alternate by value: 1, 3 and 5 share the closed-direction texts, and 2, 4 and
        /// 6 share the open-and-closed texts. So a member's Description or TranslatedDescription
        /// cannot be mapped back to a single value.
        /// </summary>
        [TranslatedDescription("EnumSDOSafetyBeamEnableClosedDirection")]
        [Description("Enable Safety Beam in Closed Direction")]
        BLE,
        [TranslatedDescription("EnumSDOSafetyBeamEnableOpenClosedDirection")]
        [Description("Enable Safety Beam in Open and Closed Direction")]
        BLE2D,
        [TranslatedDescription("EnumSDOSafetyBeamEnableClosedDirection")]
        [Description("Enable Safety Beam in Closed Direction")]
        BLE_WIRED,
        [TranslatedDescription("EnumSDOSafetyBeamEnableOpenClosedDirection")]
        [Description("Enable Safety Beam in Open and Closed Direction")]
        BLE_WIRED_2D
    }
}
