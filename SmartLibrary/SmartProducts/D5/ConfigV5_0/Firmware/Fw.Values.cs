/*
 * Supplies the D5 configuration's firmware constants as three lookup tables that override
 * GlobalFw. GetValues maps each FwType to a numeric setting with its block and an optional
 * description, GetStringLengths maps text fields to maximum character counts, and GetSizes maps
 * primitive, enum and structure types to byte sizes. The constants at the top of the class feed
 * all three tables, so one constant can set a trigger number in one table and a structure size in
 * another. Each method reads only constants and builds a new dictionary on every call, so they can
 * be called in any order.
 */
using SmartLibrary.Firmware;
using System.Collections.Generic;
using static SmartLibrary.Enums.Block;
using static SmartLibrary.Enums.FwType;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware
{
    public partial class Fw : GlobalFw
    {
        /**** D5 Configuration Settings ****/
        // General lengths.
        public const int address = 150;
        /// <summary>
        /// Maximum length of the software version string, used for
        /// APPCONFIG_VERSION_LENGTH_MAX_CHAR in GetStringLengths.
        /// </summary>
        public const int versionLength = 11;
        /// <summary>
        /// Despite its name, this is used in GetSizes as the byte size of several unrelated
        /// structures, such as APPBEAM_CONDITION, APPTIME_TIMER_ACTION, INFRALOG_CONFIG and
        /// INFRATP_SET_TIME. Changing it resizes all of them at once.
        /// </summary>
        public const int serialNumberBytes = 12;
        /// <summary>
        /// Drives APPPHONE_FEEDBACK_MESSAGE_MAX_CHAR, giving 151 characters. That is one more than
        /// the 150 literals used for the other long text fields in GetStringLengths.
        /// </summary>
        public const int feedback = 151;
        /// <summary>
        /// APPPHONE_WEBSITE_MAX_CHAR in GetStringLengths is written as a literal 150 rather than
        /// through this constant, so changing this value alone leaves that entry as it is.
        /// </summary>
        public const int website = 150;
        /// <summary>
        /// Matches the literal 6 used for APPPHONE_COLOUR_MAX_CHAR, which is six characters for a
        /// colour hex value. That entry does not read this constant, so the two must be kept in
        /// step by hand.
        /// </summary>
        public const int colour = 6;
        /// <summary>
        /// Drives APPPHONE_DATE_TIME_MAX_CHAR in GetStringLengths, giving a 17-character date-time
        /// string.
        /// </summary>
        public const int dateTime = 17;
        /// <summary>
        /// Shared by two entries in GetStringLengths: LANMEZO_PHONE_USER_PHONE_NUMBER_MAX_CHAR and
        /// APPIO_PHOTON_NAME_MAX_CHAR. Changing it changes both limits together.
        /// </summary>
        public const int phoneNumberLength = 15;
        /// <summary>
        /// The email length entry, LANMEZO_PHONE_USER_EMAIL_ADDRESS_MAX_CHAR, uses its own literal
        /// 150, so this constant does not control it.
        /// </summary>
        public const int email = 150;
        /// <summary>
        /// Feedback trigger number for a low remote battery, published through
        /// APPREMOTE_BATTERY_LOW_FEEDBACK_TRG. It sits just below the gate override trigger 35 and
        /// the gate-safe triggers 36 to 45.
        /// </summary>
        public const int batteryLowFeedback = 34;
        /// <summary>
        /// Published as INFRALOG_MAX_STATIC_HANDLES in GetValues, which sets the number of static
        /// log handles.
        /// </summary>
        public const int maxStaticHandles = 500;
        /// <summary>
        /// Published as APPGATE_OPEN_POS_DIMENSIONLESS in GetValues under the appGate block.
        /// </summary>
        public const int openPosDimensionless = 250;

        // These ones are here due to horrible searching issues.
        public const int FeedbackGateSafeInvalidFiles = 36;
        /// <summary>
        /// The gate-safe feedback triggers run consecutively from 36 (invalid files) to 45
        /// (shutdown), each mapped one-to-one to an APPGATE_*_FEEDBACK_TRG key in GetValues. The
        /// first of them, 36, also serves as the byte size of INFRATP_OVERVIEW_V2 in GetSizes.
        /// </summary>
        public const int FeedbackGateSafeLimits = 37;
        /// <summary>
        /// Published as APPGATE_TEMP_FEEDBACK_TRG; the Tenp spelling is the name that GetValues
        /// refers to.
        /// </summary>
        public const int FeedbackGateSafeTenp = 38;
        /// <summary>
        /// Trigger number for the hardware error feedback, APPGATE_HARDWARE_ERROR_FEEDBACK_TRG.
        /// </summary>
        public const int FeedbackGateSafeHardwareError = 39;
        /// <summary>
        /// Besides being trigger 40, this value is the byte size of APPREMOTE_CHANNEL_CONFIG,
        /// INFRATP_OVERVIEW and INFRATP_VERSION_INFO in GetSizes. Renumbering the trigger would
        /// resize those three structures as well.
        /// </summary>
        public const int FeedbackGateSafeXmrTilt = 40;
        /// <summary>
        /// Trigger number for the supply failure feedback, APPGATE_SUPPLY_FAILURE_FEEDBACK_TRG.
        /// </summary>
        public const int FeedbackGateSafeSupplyFailure = 41;
        /// <summary>
        /// Trigger number for the max collisions feedback, APPGATE_MAX_COLLISIONS_FEEDBACK_TRG.
        /// </summary>
        public const int FeedbackGateSafeMaxCollisions = 42;
        /// <summary>
        /// Trigger number for the start-up feedback, APPGATE_STARTUP_FEEDBACK_TRG.
        /// </summary>
        public const int FeedbackGateSafeStartUp = 43;
        /// <summary>
        /// Besides being the file feedback trigger number, the value 44 is the byte size of
        /// APPBEAM_STATUS_TRIGGER, APPREMOTE_REMOTE, APPREMOTE_TEMPLATE, GALTELIO_WINDOW and
        /// INFRATP_LOG_ENTRY in GetSizes. Changing this trigger number also changes all of those
        /// sizes.
        /// </summary>
        public const int FeedbackGateSafeFile = 44;
        /// <summary>
        /// The last trigger in the 36 to 45 run. Adding a new gate-safe trigger here means choosing
        /// a number that no other feedback trigger in GetValues already uses.
        /// </summary>
        public const int FeedbackGateSafeShutdown = 45;

        /// <summary>
        /// Returns the D5 numeric settings keyed by FwType. Each Value carries the number, the
        /// firmware block it belongs to and, for some entries, a description. Trigger numbers and
        /// limits come from the class constants where one exists, and from literals otherwise.
        /// </summary>
        public override IDictionary<SmartLibrary.Enums.FwType, Value> GetValues()
        {
            // A collection initializer calls Add for each entry, so a duplicated key throws
            // ArgumentException when the method runs, not at compile time. The config version is
            // split over three keys that give 5, 1 and 1 for major, minor and patch;
            // SYSFILE_CONFIG_VERSION_PATCH sits at the end of the list rather than next to the
            // others.
            return new Dictionary<SmartLibrary.Enums.FwType, Value>
            {
                //Values - D5 Configuration specific settings.
                { APPEVENT_SPLIT_BRANCHES,         new Value(3, appEvent, "Number of split branches allowed")},
                { APPGATE_MAX_CONFIGURABLE_TRIGGERS,         new Value(6, appGate, "Maximum number of user configurable gate triggers")},
                { APPGATE_OPEN_POS_DIMENSIONLESS,         new Value(openPosDimensionless, appGate)},
                { APPGATE_OVERRIDE_FEEDBACK_TRG,         new Value(35, appGate)},
                { APPGATE_INVALID_FILES_FEEDBACK_TRG,         new Value(FeedbackGateSafeInvalidFiles, appGate)},
                { APPGATE_LIMITS_FEEDBACK_TRG,         new Value(FeedbackGateSafeLimits, appGate)},
                { APPGATE_TEMP_FEEDBACK_TRG,         new Value(FeedbackGateSafeTenp, appGate)},
                { APPGATE_HARDWARE_ERROR_FEEDBACK_TRG,         new Value(FeedbackGateSafeHardwareError, appGate)},
                { APPGATE_XMR_TILT_FEEDBACK_TRG,         new Value(FeedbackGateSafeXmrTilt, appGate)},
                { APPGATE_SUPPLY_FAILURE_FEEDBACK_TRG,         new Value(FeedbackGateSafeSupplyFailure, appGate)},
                { APPGATE_MAX_COLLISIONS_FEEDBACK_TRG,         new Value(FeedbackGateSafeMaxCollisions, appGate)},
                { APPGATE_STARTUP_FEEDBACK_TRG,         new Value(FeedbackGateSafeStartUp, appGate)},
                { APPGATE_FILE_FEEDBACK_TRG,         new Value(FeedbackGateSafeFile, appGate)},
                { APPGATE_SHUTDOWN_FEEDBACK_TRG,         new Value(FeedbackGateSafeShutdown, appGate)},
                { APPIO_BT_MAC,         new Value(8, appIo, "The number of places in a bluetooth mac address")},
                { APPPHONE_NUMBER_OF_BUTTONS,         new Value(8, appPhone, "Max number of buttons on a user app")},
                { APPREMOTE_MAX_NUMBER_OF_REMOTES,         new Value(1500, appRemote, "Maximum number of remotes that can be programmed in")},
                { APPREMOTE_MAX_NUMBER_OF_SGA,         new Value(5, appRemote, "Maximum number of remotes that can be programmed in")},
                { APPREMOTE_BATTERY_LOW_FEEDBACK_TRG,         new Value(batteryLowFeedback, appRemote)},
                { GALTELIO_DAYLIGHT_ENTRY,         new Value(0, sysFile, "Reserved time window for daylight time barring")},
                { GALTELIO_MAX_NUMBER_SPECIAL_DAYS,         new Value(35, galteLio, "The array size in the special day entry array")},
                { GALTELIO_EPOCH_YEAR,         new Value(18, galteLio, "The maximum number of characters for a window name")},
                { GALTELIO_NUMBER_IN_COMPOSITE,         new Value(4, galteLio, "The array size in a composite time window (absolute max = 4u)")},
                { GALTELIO_WINDOW_SIZE,         new Value(8, galteLio)},
                { INFRALOG_MAX_STATIC_HANDLES,         new Value(maxStaticHandles, infraLog, "The number of static log handles")},
                { INFRALOG_DATA_LENGTH,         new Value(35, infraLog, "Max bytes in log data - must include padding for log entry")},
                { INFRATP_COMMS_VERSION,         new Value(2, infraTp, "CommsVersion")},
                { SYSFILE_CONFIG_VERSION_MAJOR,         new Value(5, sysFile, "Config version major")},
                { SYSFILE_CONFIG_VERSION_MINOR,         new Value(1, sysFile, "Config version minor")},
                { INFRATP_BLE_ADDRESS_LENGTH,         new Value(6, bspStorage, "BLE address length")},
                { INFRATP_BLE_LONG_ADDRESS_LENGTH,         new Value(8, bspStorage, "BLE address length (long for safety)")},
                { INFRATP_MAX_NUMBER_OF_PERIPHERALS,         new Value(10, infraTp)},
                { SYSFILE_CONFIG_VERSION_PATCH,         new Value(1, sysFile, "Config version patch")},
            };
        }

        /// <summary>
        /// Returns the maximum character count for each text field, keyed by FwType and tagged with
        /// its block. Only versionLength, phoneNumberLength, dateTime and feedback are read from
        /// constants; every other length is a literal, so editing the similarly named constants
        /// does not change those entries.
        /// </summary>
        public override IDictionary<SmartLibrary.Enums.FwType, StringLength> GetStringLengths()
        {
            // A fresh dictionary is built on each call, so a caller that changes the returned
            // table does not affect later calls. A key that appears twice would throw at runtime
            // from Add.
            return new Dictionary<SmartLibrary.Enums.FwType, StringLength>
            {
                // String Lengths.
                { APPCONFIG_REGION_MAX_CHAR,         new StringLength(32, appConfig, "Region string length")},
                { APPCONFIG_VERSION_LENGTH_MAX_CHAR,         new StringLength(versionLength, appConfig, "Software version length")},
                { APPCONFIG_DEVICE_NAME_MAX_CHAR,         new StringLength(30, appConfig, "The maximum number of characters for a D5 name")},
                { APPCONFIG_ADDRESS_MAX_CHAR,         new StringLength(150, appConfig, "The maximum number of characters for a D5 street address")},
                { APPCONFIG_GPS_MAX_CHAR,         new StringLength(100, appConfig, "The maximum number of characters for a GPS location")},
                { APPEVENT_NAME_MAX_CHAR,         new StringLength(30, appEvent, "The maximum number of characters of a user name of a profile")},
                { APPEVENT_DESCRIPTION_MAX_CHAR,         new StringLength(50, appEvent, "The maximum number of characters of a user name of a profile")},
                { APPGATE_NAME_MAX_CHAR,         new StringLength(30, appGate, "The maximum number of characters for a trigger name")},
                { APPGATE_DESCRIPTION_MAX_CHAR,         new StringLength(150, appGate, "The maximum number of characters for a trigger description")},
                { APPIO_PCB_NAME_MAX_CHAR,         new StringLength(3, appIo, "The maximum number of characters of an IO PCB name")},
                { APPIO_PHOTON_ALIAS_MAX_CHAR,         new StringLength(9, appIo, "The maximum number of characters of a photon name")},
                { APPIO_PHOTON_NAME_MAX_CHAR,         new StringLength(phoneNumberLength, appIo, "The maximum number of characters of a photon name")},
                { APPPHONE_DATE_TIME_MAX_CHAR,         new StringLength(dateTime, appPhone, "The maximum number of characters for a feedback message")},
                { APPPHONE_COMPANY_NAME_MAX_CHAR,         new StringLength(50, appPhone, "The maximum number of characters for a company's name")},
                { APPPHONE_WEBSITE_MAX_CHAR,         new StringLength(150, appPhone, "The maximum number of characters for a website")},
                { APPPHONE_CONTACT_LIST_NAME_MAX_CHAR,         new StringLength(50, appPhone, "The maximum number of characters for a contact list name")},
                { APPPHONE_USER_TRIGGER_CONFIG_NAME_MAX_CHAR,         new StringLength(50, appPhone, "The maximum number of characters for a user trigger config name")},
                { APPPHONE_BUTTON_NAME_MAX_CHAR,         new StringLength(50, appPhone, "The maximum number of characters for a button name")},
                { APPPHONE_COLOUR_MAX_CHAR,         new StringLength(6, appPhone, "The number of characters for a colour hex value")},
                { APPPHONE_FEEDBACK_MESSAGE_MAX_CHAR,         new StringLength(feedback, appPhone, "The maximum number of characters for a feedback message")},
                { APPREMOTE_REMOTE_NAME_MAX_CHAR,         new StringLength(30, appRemote, "The maximum number of characters for a remote name")},
                { APPREMOTE_TEMPLATE_NAME_MAX_CHAR,         new StringLength(30, appRemote, "The maximum number of characters for a template name")},
                { GALTELIO_NAME_MAX_CHAR,         new StringLength(30, galteLio, "The maximum number of characters for a window name")},
                { LANMEZO_PHONE_USER_NAME_MAX_CHAR,         new StringLength(100, lanmeZo, "The maximum number of characters for a person's name")},
                { LANMEZO_PHONE_USER_PHONE_NUMBER_MAX_CHAR,         new StringLength(phoneNumberLength, lanmeZo, "The maximum number of characters for a phone number")},
                { LANMEZO_PHONE_USER_EMAIL_ADDRESS_MAX_CHAR,         new StringLength(150, lanmeZo, "The maximum number of characters for an email address")},
                { INFRATP_BLE_PHOTON_ADVERTISE_NAME_MAX_LENGTH,         new StringLength(14, infraTp)},
                { INFRALOG_MESSAGE_MAX_CHAR,         new StringLength(150, infraLog, "The maximum number of characters for a feedback/notification message text")},
            };
        }

        /// <summary>
        /// Returns the byte size of each firmware type. Primitive types use their usual widths, for
        /// example 4 for uint32 and float32. Enum types are 1 byte, except INFRALOG_IND, which is
        /// 2. Structure types take their full sizes, some of which are read from the class
        /// constants.
        /// </summary>
        public override IDictionary<SmartLibrary.Enums.FwType, int> GetSizes()
        {
            // Constants used as sizes tie this table to the other two. For example,
            // APPREMOTE_REMOTE resolves to FeedbackGateSafeFile, which is 44 bytes;
            // INFRATP_OVERVIEW resolves to FeedbackGateSafeXmrTilt, which is 40; and
            // APPGATE_POS_CONDITION resolves to serialNumberBytes, which is 12. A type with no
            // entry here has no size in this table, and a duplicated key throws when the
            // dictionary is built.
            return new Dictionary<SmartLibrary.Enums.FwType, int>
            {
                { SmartLibrary.Enums.FwType.uint8, 1 },
                { SmartLibrary.Enums.FwType.uint16, 2 },
                { SmartLibrary.Enums.FwType.uint32, 4 },
                { SmartLibrary.Enums.FwType.int16, 2 },
                { SmartLibrary.Enums.FwType.float32, 4 },
                { SmartLibrary.Enums.FwType.character, 1 },

                // Enums.
                { SmartLibrary.Enums.FwType.SYSFILE_IND_F, 1 },
                { SmartLibrary.Enums.FwType.APPBEAM_DISPLAY, 1 },
                { SmartLibrary.Enums.FwType.APPBUZZER_ACTION, 1 },
                { SmartLibrary.Enums.FwType.APPCONFIG_STANDARD, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_DISTANCE_UNIT, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_CALIBRATE_END_STOP, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_LIMITS_LEVEL, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_LIMITS_FAIL, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_OPERATING_MODE, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_ORIGIN, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_RUN_TYPE, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_RAMP, 1 },
                { SmartLibrary.Enums.FwType.APPGATE_STATUS, 1 },
                { SmartLibrary.Enums.FwType.APPIO_TYPE, 1 },
                { SmartLibrary.Enums.FwType.APPIO_FLASH, 1 },
                { SmartLibrary.Enums.FwType.APPIO_FUNCTION, 1 },
                { SmartLibrary.Enums.FwType.APPIO_TERMINAL, 1 },
                { SmartLibrary.Enums.FwType.APPLCD_BUTTONS, 1 },
                { SmartLibrary.Enums.FwType.APPLCD_IO_STATE, 1 },
                { SmartLibrary.Enums.FwType.APPPOWER_DISPLAY_STATUS, 1 },
                { SmartLibrary.Enums.FwType.APPPOWER_BATTERY, 1 },
                { SmartLibrary.Enums.FwType.APPPOWER_CHARGER_TYPE, 1 },
                { SmartLibrary.Enums.FwType.APPPOWER_STATUS, 1 },
                { SmartLibrary.Enums.FwType.APPREMOTE_ACTION_TYPE, 1 },
                { SmartLibrary.Enums.FwType.APPREMOTE_BUTTON, 1 },
                { SmartLibrary.Enums.FwType.APPREMOTE_CHANNEL, 1 },
                { SmartLibrary.Enums.FwType.APPREMOTE_PRESS_TYPE, 1 },
                { SmartLibrary.Enums.FwType.GALTELIO_MONTH, 1 },
                { SmartLibrary.Enums.FwType.GALTELIO_UNIT, 1 },
                { SmartLibrary.Enums.FwType.GALTELIO_WEEKDAY, 1 },
                { SmartLibrary.Enums.FwType.LANMEZO_BOOLEAN, 1 },
                { SmartLibrary.Enums.FwType.LANMEZO_STATUS, 1 },
                { SmartLibrary.Enums.FwType.INFRALOG_NOTIF_IND, 1 },
                { SmartLibrary.Enums.FwType.INFRALOG_BUZZER_TYPES, 1 },
                { SmartLibrary.Enums.FwType.APPCHARGER_HARDWARETYPE, 1 },
                { SmartLibrary.Enums.FwType.INFRALOG_IND, 2 },

                // Structures.
                { SmartLibrary.Enums.FwType.APPBEAM_CONDITION, serialNumberBytes },
                { SmartLibrary.Enums.FwType.APPBEAM_SET_DEPENDENT, serialNumberBytes },
                { SmartLibrary.Enums.FwType.APPBEAM_STATUS_TRIGGER, FeedbackGateSafeFile },
                { SmartLibrary.Enums.FwType.APPBOOT_BOOTLOAD_STATS, 20 },
                { SmartLibrary.Enums.FwType.APPBUZZER_EVENT_ACTION, 4 },
                { SmartLibrary.Enums.FwType.APPCONFIG_ACTION, 8 },
                { SmartLibrary.Enums.FwType.APPCONFIG_CONDITION, serialNumberBytes },
                { SmartLibrary.Enums.FwType.APPCONFIG_DEVICE, 440 },
                { SmartLibrary.Enums.FwType.APPEVENT_MAP, 8 },
                { SmartLibrary.Enums.FwType.APPEVENT_SPLIT_ACTION, 8 },
                { SmartLibrary.Enums.FwType.APPEVENT_TRIGGER_CONFIG, 88 },
                { SmartLibrary.Enums.FwType.APPGATE_ACTION, 16 },
                { SmartLibrary.Enums.FwType.APPGATE_AUTO_CONFIG, 112 },
                { SmartLibrary.Enums.FwType.APPGATE_CONFIG, 156 },
                { SmartLibrary.Enums.FwType.APPGATE_POS_CONDITION, serialNumberBytes },
                { SmartLibrary.Enums.FwType.APPGATE_RUN_INFO, 8 },
                { SmartLibrary.Enums.FwType.APPGATE_SET_DEPENDENT, 20 },
                { SmartLibrary.Enums.FwType.APPGATE_STATUS_CONDITION, 16 },
                { SmartLibrary.Enums.FwType.APPGATE_STATUS_TRIGGER, 16 },
                { SmartLibrary.Enums.FwType.APPGATE_STOP_INFO, 4 },
                { SmartLibrary.Enums.FwType.APPGATE_SUMMARY, 1476 },
                { SmartLibrary.Enums.FwType.APPGATE_TRIGGER_SUMMARY, 240 },
                { SmartLibrary.Enums.FwType.APPINPUT_ARM_ACTION, 4 },
                { SmartLibrary.Enums.FwType.APPIO_CONDITION, 8 },
                { SmartLibrary.Enums.FwType.APPIO_CONFIG, 296 },
                { SmartLibrary.Enums.FwType.APPIO_EDGE_CONFIG, 8 },
                { SmartLibrary.Enums.FwType.APPIO_INPUT_CONFIG, 28 },
                { SmartLibrary.Enums.FwType.APPOUTPUT_ACTION, 16 },
                { SmartLibrary.Enums.FwType.APPPHONE_ADMIN, 520 },
                { SmartLibrary.Enums.FwType.APPPHONE_BUTTON, 64 },
                { SmartLibrary.Enums.FwType.APPPHONE_FEEDBACK_ACTION, 4 },
                { SmartLibrary.Enums.FwType.APPPHONE_PHONE_NUMBER_STORAGE, serialNumberBytes },
                { SmartLibrary.Enums.FwType.APPPHONE_TEMPLATE, 568 },
                { SmartLibrary.Enums.FwType.APPPHONE_USER, 112 },
                { SmartLibrary.Enums.FwType.APPPHONE_USER_NUMBER, serialNumberBytes },
                { SmartLibrary.Enums.FwType.APPPOWER_BATT_CONDITION, 8 },
                { SmartLibrary.Enums.FwType.APPPOWER_BATT_DEPENDENT, 8 },
                { SmartLibrary.Enums.FwType.APPPOWER_CONDITION, 8 },
                { SmartLibrary.Enums.FwType.APPPOWER_CONFIG, 4 },
                { SmartLibrary.Enums.FwType.APPPOWER_STATUS_TRIGGER, 8 },
                { SmartLibrary.Enums.FwType.APPREMOTE_BUTTON_CONFIG, 20 },
                { SmartLibrary.Enums.FwType.APPREMOTE_CHANNEL_CONFIG, FeedbackGateSafeXmrTilt },
                { SmartLibrary.Enums.FwType.APPREMOTE_COMMS, 8 },
                { SmartLibrary.Enums.FwType.APPREMOTE_CONFIG, 8 },
                { SmartLibrary.Enums.FwType.APPREMOTE_ENTER_LEARN, 8 },
                { SmartLibrary.Enums.FwType.APPREMOTE_FILE_HEADER, 8 },
                { SmartLibrary.Enums.FwType.APPREMOTE_REMOTE, FeedbackGateSafeFile },
                { SmartLibrary.Enums.FwType.APPREMOTE_SERIAL, 8 },
                { SmartLibrary.Enums.FwType.APPREMOTE_SMART_GUARD_AIR, 636 },
                { SmartLibrary.Enums.FwType.APPREMOTE_TEMPLATE, FeedbackGateSafeFile },
                { SmartLibrary.Enums.FwType.APPTIME_CANCEL_TIMER, 4 },
                { SmartLibrary.Enums.FwType.APPTIME_CONDITION, 8 },
                { SmartLibrary.Enums.FwType.APPTIME_TIMER_ACTION, serialNumberBytes },
                { SmartLibrary.Enums.FwType.APPXMR_ARM_ACTION, 4 },
                { SmartLibrary.Enums.FwType.APPXMR_CONFIG, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_DATE_TIME, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_DST, 16 },
                { SmartLibrary.Enums.FwType.GALTELIO_DST_CONFIG, serialNumberBytes },
                { SmartLibrary.Enums.FwType.GALTELIO_LOG_MONTH_TIME_STAMP, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_SCHEDULE, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_SPECIAL_DAYS_CONFIG, 112 },
                { SmartLibrary.Enums.FwType.GALTELIO_TIME_LENGTH, 4 },
                { SmartLibrary.Enums.FwType.GALTELIO_TIME_STAMP_MIN, 4 },
                { SmartLibrary.Enums.FwType.GALTELIO_WINDOW, FeedbackGateSafeFile },
                { SmartLibrary.Enums.FwType.GALTELIO_BASE_WINDOW, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_WINDOW_PARAMETER, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_WINDOW_DUMMY_PARAMETER, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_WINDOW_WEEKLY, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_WINDOW_COMPOSITE, 8 },
                { SmartLibrary.Enums.FwType.GALTELIO_WINDOW_VISITOR, 8 },
                { SmartLibrary.Enums.FwType.LANMEZO_INVALID, 4 },
                { SmartLibrary.Enums.FwType.INFRALOG_ACTION, 4 },
                { SmartLibrary.Enums.FwType.INFRALOG_CATEGORY, 4 },
                { SmartLibrary.Enums.FwType.INFRALOG_CLEAR_NOTIF, 4 },
                { SmartLibrary.Enums.FwType.INFRALOG_CONFIG, serialNumberBytes },
                { SmartLibrary.Enums.FwType.INFRALOG_LOG_HEADER, 4 },
                { SmartLibrary.Enums.FwType.INFRALOG_NOTIF_ACTION, 4 },
                { SmartLibrary.Enums.FwType.INFRALOG_NOTIF_ENTRY, 164 },
                { SmartLibrary.Enums.FwType.INFRAOVERVIEW_STATS, 8 },
                { SmartLibrary.Enums.FwType.INFRAVERSION_PRODUCTCODE, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_AUTHENTICATION_INFO, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_BOOTLOAD_STATUS, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_CONFIRM_END_STOP, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_CONFIRM_FINAL_STATE, 20 },
                { SmartLibrary.Enums.FwType.INFRATP_CONNECT_INFO, 20 },
                { SmartLibrary.Enums.FwType.INFRATP_CONNECT_REQUEST, 32 },
                { SmartLibrary.Enums.FwType.INFRATP_CONTROLLER_INFO, 48 },
                { SmartLibrary.Enums.FwType.INFRATP_DIAG_BATT, 8 },
                { SmartLibrary.Enums.FwType.INFRATP_DIAG_IOLOOP, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_DIAG_SLIPPAGE, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_DIAG_SOURCE, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_ENTER_LIMITS_INFO, 8 },
                { SmartLibrary.Enums.FwType.INFRATP_FILE_UPLOAD_STATUS, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_GATE_READY_STATUS, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_GATE_REPORT, 48 },
                { SmartLibrary.Enums.FwType.INFRATP_GATE_STATE, 24 },
                { SmartLibrary.Enums.FwType.INFRATP_LIMITS_FINAL, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_LIMITS_USER_INFO, 20 },
                { SmartLibrary.Enums.FwType.INFRATP_LIMITS_USER_REQUEST, 20 },
                { SmartLibrary.Enums.FwType.INFRATP_LOG_ENTRY, FeedbackGateSafeFile },
                { SmartLibrary.Enums.FwType.INFRATP_LOG_REQUEST, 4 },
                { SmartLibrary.Enums.FwType.APPPHOPRO_PHOTON_BEAM, 24 },
                { SmartLibrary.Enums.FwType.INFRATP_OVERVIEW, FeedbackGateSafeXmrTilt },
                { SmartLibrary.Enums.FwType.INFRATP_OVERVIEW_V2, FeedbackGateSafeInvalidFiles },
                { SmartLibrary.Enums.FwType.INFRATP_IOVIEW, 24 },
                { SmartLibrary.Enums.FwType.INFRATP_REMOTE_COMMAND, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_RF_TRIGGER, serialNumberBytes },
                { SmartLibrary.Enums.FwType.INFRATP_SET_LIMIT_FAIL, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_SET_TIME, serialNumberBytes },
                { SmartLibrary.Enums.FwType.INFRATP_TRIGGER, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_VERSION_INFO, FeedbackGateSafeXmrTilt },
                { SmartLibrary.Enums.FwType.INFRATP_XMR, 4 },
                { SmartLibrary.Enums.FwType.INFRATP_BLE_PERIPHERAL_INFO, 24 },
                { SmartLibrary.Enums.FwType.INFRATP_BLE_PERIPHERALS, 244 },
            };
        }
    }
}
