// Stands in for UNC.BT.COM.DeviceIO.BLEXPModularProtocolApplication, an outside library that
// was not shipped and is served by no registry. It holds only the three enums that
// SmartProducts/D5/ConfigV5_0/DB/DBFunctions.DefaultLists.cs names (through a `using static`).
// Their values are the IDs the library itself stores for the same functions: TRIGGER_CMD
// follows the trigger rows seeded in D5/ConfigV5_0/DB/DBFunctions.DeviceDefaults.cs (and
// SmartLibrary.Enums.TriggerFunctions), PIN_FUNCTION the IO functions listed with IDs in
// D5/ConfigV6_0/DB/DBFunctions.cs (and SmartLibrary.Enums.IOFunctions), and WL_OPTIONS the
// alarm output modes 1 to 4 of D5/ConfigV4_0/DB/DBFunctions.DefaultFunctions.cs.
namespace UNC.BT.COM.DeviceIO
{
    public static class BLEXPModularProtocolApplication
    {
        public enum TRIGGER_CMD
        {
            TRIGGER_WIRE = 3,
            PED_WIRE = 4,
            X_PED_WIRE = 5,
            CUSTOM_1 = 6,
            CUSTOM_2 = 7,
            CUSTOM_3 = 8,
            LOOP_ON = 9,
            LOOP_OFF = 10,
            CANCEL_OVERRIDES_AUTO = 11,
            CANCEL_OVERRIDES_PIRAC = 12,
            CANCEL_OVERRIDES_AUTO_PIRAC = 13,
            KEEP_OPEN = 14,
            LOCK = 15,
            AUTOCLOSE_OVERRIDE = 16,
            PIRAC_OVERRIDE = 17,
            ARM_ALARM = 24,
            DISARM_ALARM = 31,
            CLEAR_ALARM = 32,
            THEFT_ALARM_TRIGGERED = 34,
            IRBO_BREAK = 47,
            IRBO_MAKE = 48,
            IRBC_BREAK = 49,
            IRBC_MAKE = 50,
            THEFT_GATE_CLOSING = 55,
            THEFT_GATE_OPENING = 56,
            THEFT_GATE_OPEN = 57,
            THEFT_GATE_CLOSED = 58,
            THEFT_GATE_PARTLY_OPEN = 59,
            THEFT_GATE_PARTLY_CLOSED = 60,
            COURTESY_TIMER = 61,
            COURTESY_ON = 62,
            COURTESY_OFF = 63,
            COURTESY_ON_OFF = 65,
            GATE_LOCK_TIMER = 66,
            LOCK_ON = 67,
            LOCK_OFF = 68,
            KEEP_OPEN_ON = 69,
            KEEP_OPEN_OFF = 70,
            AUTOCLOSE_OVERRIDE_ON = 71,
            AUTOCLOSE_OVERRIDE_OFF = 72,
            PIRAC_OVERRIDE_ON = 73,
            PIRAC_OVERRIDE_OFF = 74,
            AUTO_ACTIVATION_OVERRIDE = 75,
            AUTO_ACTIVATION_OVERRIDE_ON = 76,
            AUTO_ACTIVATION_OVERRIDE_OFF = 77,
            BEAM_ALARMS_ARM = 78,
            BEAM_ALARMS_DISARM = 79,
            GATE_0_KEEP_OPEN_ENTER = 80,
            GATE_1_KEEP_OPEN_ENTER = 81,
            GATE_2_KEEP_OPEN_ENTER = 82,
            GATE_3_KEEP_OPEN_ENTER = 83,
            GATE_4_KEEP_OPEN_ENTER = 84,
            GATE_5_KEEP_OPEN_ENTER = 85,
            GATE_0_KEEP_OPEN_EXIT = 86,
            GATE_1_KEEP_OPEN_EXIT = 87,
            GATE_2_KEEP_OPEN_EXIT = 88,
            GATE_3_KEEP_OPEN_EXIT = 89,
            GATE_4_KEEP_OPEN_EXIT = 90,
            GATE_5_KEEP_OPEN_EXIT = 91,
            AUX_ON = 92,
            AUX_OFF = 93,
            AUX_ON_OFF = 94,
            AUX_TIMER = 95,
            INDICATE_MAINS_ON = 96,
            INDICATE_MAINS_OFF = 97,
            BEAM_ALARMS_ARM_DISARM = 98,
            LOST_ENTER = 99,
            NONE = 100,
            LOST_EXIT = 101,
        }

        public enum PIN_FUNCTION
        {
            TAMPER_ALARM = 1,
            WARNING_LIGHT = 2,
            GATE_STATUS = 3,
            IRBC = 4,
            IRBO = 5,
            IRBC_COMMON = 6,
            EMERGENCY_STOP = 7,
            DISABLE_IO = 8,
            SET_OUTPUT = 9,
            INPUT = 10,
            AMBUSH_ALARM = 11,
            IRBO__ALARM = 12,
            IRBC_ALARM = 13,
            COURTESY_LIGHT = 14,
            AUX_OUTPUT = 15,
            EXTERNAL_GATE_STATUS = 16,
            GATE_LOCK = 17,
            HOLIDAY_LOCK = 18,
            COURTESY_LIGHT_LATCH = 20,
            COURTESY_LIGHT_ON_OFF = 21,
            TRG = 24,
            PED = 25,
            X_PED = 26,
            CUSTOM_1 = 27,
            CUSTOM_2 = 28,
            CUSTOM_3 = 29,
        }

        public enum WL_OPTIONS
        {
            LATCH = 1,
            FLASH = 2,
            PULSE = 3,
            OFF = 4,
        }
    }
}
