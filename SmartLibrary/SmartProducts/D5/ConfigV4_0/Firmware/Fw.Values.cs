/*
 * Provides one firmware configuration's lookup tables, each keyed by FwType, for the base class
 * GlobalFw to read through three overrides. One table holds firmware values, one holds string
 * length limits, and one holds byte sizes of primitive types and firmware structures. Each
 * override builds and returns a new dictionary, and none of the three calls another, so they can
 * be called in any order. The values and string lengths mostly come from members declared in other
 * parts of this partial class. The sizes are all literals. Inside the enclosing Firmware
 * namespace, the alias makes Firmware.Value and Firmware.StringLength name types in
 * SmartLibrary.Firmware rather than in this namespace.
 */
using SmartLibrary.Enums;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0
{
    namespace Firmware
    {
        using Firmware = SmartLibrary.Firmware;

        public partial class Fw : SmartLibrary.Firmware.GlobalFw
        {
            /// <summary>
            /// Returns the numeric firmware values, grouped under comments by the Block that owns
            /// them. Each Firmware.Value gets the value, its Block and, for most entries, a
            /// description. The feedback-trigger entries, APPEVENT_CLEAR_ALARM_TRG and
            /// APPGATE_OPEN_POS_DIMENSIONLESS use the two-argument form with no description.
            /// GALTELIO_EPOCH_YEAR is the only entry given as a literal rather than a named member.
            /// Changing one of the count members here, such as maxDst, does not change any
            /// structure size in GetSizes, because those sizes are separate literals.
            /// </summary>
            public override IDictionary<FwType, Firmware.Value> GetValues()
            {
                // Several values come from named constants declared elsewhere in this partial
                // class instead of literals. A new dictionary is returned on each call, and a key
                // listed twice throws ArgumentException when this method runs.
                return new Dictionary<FwType, Firmware.Value>()
                {
                    // appConfig
                    { FwType.APPCONFIG_MAX_SPECIAL_DAY_ENTRIES, new Firmware.Value(maxSpecialDays, Block.appConfig, "Max number of special day entries which can be checked") },
                    { FwType.APPCONFIG_MAX_DST_ENTRIES, new Firmware.Value(maxDst, Block.appConfig, "Max number of DST entries which can be checked") },

                    // appEvent
                    { FwType.APPEVENT_SPLIT_BRANCHES, new Firmware.Value(splitBranches, Block.appEvent, "Number of split branches allowed") },
                    { FwType.APPEVENT_CLEAR_ALARM_TRG, new Firmware.Value(ClearAlarmTrg, Block.appEvent) },

                    // appGate
                    { FwType.APPGATE_PLACEHOLDER_SIZE, new Firmware.Value(placeholderSize, Block.appGate, "Number of bytes for future use in gate summary") },
                    { FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS, new Firmware.Value(maxConfigurableTriggers, Block.appGate, "Maximum number of user configurable gate triggers") },
                    { FwType.APPGATE_OPEN_POS_DIMENSIONLESS, new Firmware.Value(openPosDimensionless, Block.appGate) },
                    { FwType.APPGATE_MAX_RAMP_CONFIGS, new Firmware.Value(maxRampConfigs, Block.appGate, "Maximum number of ramp configurations") },
                    { FwType.APPGATE_OVERRIDE_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeOverride, Block.appGate) },
                    { FwType.APPGATE_INVALID_FILES_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeInvalidFiles, Block.appGate) },
                    { FwType.APPGATE_LIMITS_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeLimits, Block.appGate) },
                    { FwType.APPGATE_TEMP_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeTenp, Block.appGate) },
                    { FwType.APPGATE_HARDWARE_ERROR_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeHardwareError, Block.appGate) },
                    { FwType.APPGATE_XMR_TILT_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeXmrTilt, Block.appGate) },
                    { FwType.APPGATE_SUPPLY_FAILURE_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeSupplyFailure, Block.appGate) },
                    { FwType.APPGATE_MAX_COLLISIONS_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeMaxCollisions, Block.appGate) },
                    { FwType.APPGATE_STARTUP_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeStartUp, Block.appGate) },
                    { FwType.APPGATE_FILE_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeFile, Block.appGate) },
                    { FwType.APPGATE_SHUTDOWN_FEEDBACK_TRG, new Firmware.Value(FeedbackGateSafeShutdown, Block.appGate) },

                    // appIo
                    { FwType.APPIO_BT_MAC, new Firmware.Value(btMac, Block.appIo, "The number of places in a bluetooth mac address") },

                    // appPhone
                    { FwType.APPPHONE_NUMBER_OF_BUTTONS, new Firmware.Value(numberOfButtons, Block.appPhone, "Max number of buttons on a user app") },

                    // appRemote
                    { FwType.APPREMOTE_MAX_NUMBER_OF_REMOTES, new Firmware.Value(maxNumberOfRemotes, Block.appRemote, "Maximum number of remotes that can be programmed in") },
                    { FwType.APPREMOTE_MAX_NUMBER_OF_SGA, new Firmware.Value(maxNumberOfSga, Block.appRemote, "Maximum number of remotes that can be programmed in") },
                    { FwType.APPREMOTE_BATTERY_LOW_FEEDBACK_TRG, new Firmware.Value(batteryLowFeedback, Block.appRemote) },

                    // galteLio
                    { FwType.GALTELIO_EPOCH_YEAR, new Firmware.Value(18, Block.galteLio, "The maximum number of characters for a window name") },
                    { FwType.GALTELIO_NUMBER_IN_COMPOSITE, new Firmware.Value(numberOfComposites, Block.galteLio, "The array size in a composite time window (absolute max = 4u)") },
                    { FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS, new Firmware.Value(maxNumberSpecialDays, Block.galteLio, "The array size in the special day entry array") },

                    // infraLog
                    { FwType.INFRALOG_MAX_STATIC_HANDLES, new Firmware.Value(maxStaticHandles, Block.infraLog, "The number of static log handles") },
                    { FwType.INFRALOG_DATA_LENGTH, new Firmware.Value(logDataLength, Block.infraLog, "Max bytes in log data - must include padding for log entry") },

                    // infraTp
                    { FwType.INFRATP_COMMS_VERSION, new Firmware.Value(commsVersion, Block.infraTp, "CommsVersion") },

                    // sysFile
                    { FwType.SYSFILE_CONFIG_VERSION_MAJOR, new Firmware.Value(configVersionMajor, Block.sysFile, "Config version major") },
                    { FwType.SYSFILE_CONFIG_VERSION_MINOR, new Firmware.Value(configVersionMinor, Block.sysFile, "Config version minor") },
                    { FwType.SYSFILE_CONFIG_VERSION_PATCH, new Firmware.Value(configVersionPatch, Block.sysFile, "Config version patch") },
                };
            }

            /// <summary>
            /// Returns the maximum character counts for text fields, keyed by FwType entries whose
            /// names end in MAX_CHAR. None of those keys appear in GetValues. Each
            /// Firmware.StringLength carries the length, the owning Block and a description, and
            /// every entry here passes all three. APPOUTPUT_TRIGGER_NAME_MAX_CHAR is the only
            /// length written as a literal (30). The rest come from members declared in other parts
            /// of this partial class, so their numbers are set there, not here.
            /// </summary>
            public override IDictionary<FwType, Firmware.StringLength> GetStringLengths()
            {
                // A fresh dictionary is built on each call, so a caller that edits it does not
                // change what the next caller receives. Adding an entry whose key is already
                // listed makes the initializer's Add throw ArgumentException when the method runs,
                // not when it compiles.
                return new Dictionary<FwType, Firmware.StringLength>()
                {
                    // appConfig
                    { FwType.APPCONFIG_VERSION_LENGTH_MAX_CHAR, new Firmware.StringLength(versionLength, Block.appConfig, "Software version length") },
                    { FwType.APPCONFIG_DEVICE_NAME_MAX_CHAR, new Firmware.StringLength(deviceName, Block.appConfig, "The maximum number of characters for a D5 name") },
                    { FwType.APPCONFIG_ADDRESS_MAX_CHAR, new Firmware.StringLength(address, Block.appConfig, "The maximum number of characters for a D5 street address") },
                    { FwType.APPCONFIG_GPS_MAX_CHAR, new Firmware.StringLength(gps, Block.appConfig, "The maximum number of characters for a GPS location") },

                    // appEvent
                    { FwType.APPEVENT_NAME_MAX_CHAR, new Firmware.StringLength(triggerName, Block.appEvent, "The maximum number of characters of a user name of a profile") },
                    { FwType.APPEVENT_DESCRIPTION_MAX_CHAR, new Firmware.StringLength(triggerDescription, Block.appEvent, "The maximum number of characters of a user name of a profile") },

                    // appGate
                    { FwType.APPGATE_NAME_MAX_CHAR, new Firmware.StringLength(gateTriggerName, Block.appGate, "The maximum number of characters for a trigger name") },
                    { FwType.APPGATE_DESCRIPTION_MAX_CHAR, new Firmware.StringLength(gateTriggerDescription, Block.appGate, "The maximum number of characters for a trigger description") },

                    // appIo
                    { FwType.APPIO_PCB_NAME_MAX_CHAR, new Firmware.StringLength(pcbName, Block.appIo, "The maximum number of characters of an IO PCB name") },

                    // appOutput
                    { FwType.APPOUTPUT_TRIGGER_NAME_MAX_CHAR, new Firmware.StringLength(30, Block.appOutput, "The maximum number of characters of a trigger name") },

                    // appPhone
                    { FwType.APPPHONE_DATE_TIME_MAX_CHAR, new Firmware.StringLength(dateTime, Block.appPhone, "The maximum number of characters for a feedback message") },
                    { FwType.APPPHONE_COMPANY_NAME_MAX_CHAR, new Firmware.StringLength(companyName, Block.appPhone, "The maximum number of characters for a company's name") },
                    { FwType.APPPHONE_WEBSITE_MAX_CHAR, new Firmware.StringLength(website, Block.appPhone, "The maximum number of characters for a website") },
                    { FwType.APPPHONE_CONTACT_LIST_NAME_MAX_CHAR, new Firmware.StringLength(contactListName, Block.appPhone, "The maximum number of characters for a contact list name") },
                    { FwType.APPPHONE_USER_TRIGGER_CONFIG_NAME_MAX_CHAR, new Firmware.StringLength(userTriggerConfigName, Block.appPhone, "The maximum number of characters for a user trigger config name") },
                    { FwType.APPPHONE_BUTTON_NAME_MAX_CHAR, new Firmware.StringLength(buttonName, Block.appPhone, "The maximum number of characters for a button name") },
                    { FwType.APPPHONE_COLOUR_MAX_CHAR, new Firmware.StringLength(colour, Block.appPhone, "The number of characters for a colour hex value") },
                    { FwType.APPPHONE_FEEDBACK_MESSAGE_MAX_CHAR, new Firmware.StringLength(feedback, Block.appPhone, "The maximum number of characters for a feedback message") },

                    // appRemote
                    { FwType.APPREMOTE_REMOTE_NAME_MAX_CHAR, new Firmware.StringLength(remoteName, Block.appRemote, "The maximum number of characters for a remote name") },
                    { FwType.APPREMOTE_TEMPLATE_NAME_MAX_CHAR, new Firmware.StringLength(templateName, Block.appRemote, "The maximum number of characters for a template name") },

                    // galteLio
                    { FwType.GALTELIO_NAME_MAX_CHAR, new Firmware.StringLength(timeWindowName, Block.galteLio, "The maximum number of characters for a window name") },

                    // lanmeZo
                    { FwType.LANMEZO_PHONE_USER_NAME_MAX_CHAR, new Firmware.StringLength(phoneUserName, Block.lanmeZo, "The maximum number of characters for a person's name") },
                    { FwType.LANMEZO_PHONE_USER_PHONE_NUMBER_MAX_CHAR, new Firmware.StringLength(phoneNumberLength, Block.lanmeZo, "The maximum number of characters for a phone number") },
                    { FwType.LANMEZO_PHONE_USER_EMAIL_ADDRESS_MAX_CHAR, new Firmware.StringLength(email, Block.lanmeZo, "The maximum number of characters for an email address") },

                    // infraLog
                    { FwType.INFRALOG_MESSAGE_MAX_CHAR, new Firmware.StringLength(notificationMessage, Block.infraLog, "The maximum number of characters for a feedback/notification message text") },
                };
            }

            /// <summary>
            /// Returns byte counts for the primitive types and for each firmware structure. The
            /// primitives follow their fixed widths: uint8 and character are 1 byte, uint16 and
            /// int16 are 2, and uint32 and float32 are 4, so signedness does not change the size.
            /// The structure sizes are plain literals that are not computed from the primitives or
            /// from the counts in GetValues. Changing a count such as maxNumberOfRemotes therefore
            /// leaves, for example, APPREMOTE_SMART_GUARD_AIR at 636 until it is edited here too.
            /// INFRATP_OVERVIEW (40) and INFRATP_OVERVIEW_V2 (36) are separate keys, each with its
            /// own size.
            /// </summary>
            public override IDictionary<FwType, int> GetSizes()
            {
                // A new dictionary is built on every call, so a caller that edits the result does
                // not affect later callers. A key listed twice makes the collection initializer
                // throw ArgumentException when this method runs, not at compile time. A key left
                // out throws KeyNotFoundException for any caller that reads it with the indexer.
                return new Dictionary<FwType, int>()
                {
                    // Primitives
                    { FwType.uint8, 1 },
                    { FwType.uint16, 2 },
                    { FwType.uint32, 4 },
                    { FwType.int16, 2 },
                    { FwType.float32, 4 },
                    { FwType.character, 1 },

                    // SysFile
                    { FwType.SYSFILE_IND_F, 1 },

                    // appBeam
                    { FwType.APPBEAM_DISPLAY, 1 },
                    { FwType.APPBEAM_CONDITION, 12 },
                    { FwType.APPBEAM_SET_DEPENDENT, 12 },
                    { FwType.APPBEAM_STATUS_TRIGGER, 12 },

                    // appBuzzer
                    { FwType.APPBUZZER_ACTION, 1 },
                    { FwType.APPBUZZER_EVENT_ACTION, 4 },

                    // appConfig
                    { FwType.APPCONFIG_ACTION, 4 },
                    { FwType.APPCONFIG_ADD_COUNT, 4 },
                    { FwType.APPCONFIG_CLEAR_COUNT, 4 },
                    { FwType.APPCONFIG_CONDITION, 8 },
                    { FwType.APPCONFIG_COUNT_TRIGGER, 4 },
                    { FwType.APPCONFIG_COUNT, 1 },
                    { FwType.APPCONFIG_STANDARD, 1 },
                    { FwType.APPCONFIG_COUNT_CONFIG, 68 },
                    { FwType.APPCONFIG_COUNTRY, 52 },
                    { FwType.APPCONFIG_DEVICE, 404 },

                    // appEvent
                    { FwType.APPEVENT_MAP, 8 },
                    { FwType.APPEVENT_SPLIT_ACTION, 8 },
                    { FwType.APPEVENT_TRIGGER_CONFIG, 88 },

                    // AppGate
                    { FwType.APPGATE_ACTION, 16 },
                    { FwType.APPGATE_AUTO_CONFIG, 112 },
                    { FwType.APPGATE_CONFIG, 144 },
                    { FwType.APPGATE_DELAY_INFO, 8 },
                    { FwType.APPGATE_DISTANCE_UNIT, 1 },
                    { FwType.APPGATE_LIMITS_LEVEL, 1 },
                    { FwType.APPGATE_LIMITS_FAIL, 1 },
                    { FwType.APPGATE_OPERATING_MODE, 1 },
                    { FwType.APPGATE_ORIGIN, 1 },
                    { FwType.APPGATE_POS_CONDITION, 12 },
                    { FwType.APPGATE_RUN_INFO, 8 },
                    { FwType.APPGATE_RUN_TYPE, 1 },
                    { FwType.APPGATE_RAMP, 1 },
                    { FwType.APPGATE_SET_DEPENDENT, 20 },
                    { FwType.APPGATE_STATUS, 1 },
                    { FwType.APPGATE_STATUS_CONDITION, 16 },
                    { FwType.APPGATE_STATUS_TRIGGER, 16 },
                    { FwType.APPGATE_STOP_INFO, 4 },
                    { FwType.APPGATE_SUMMARY, 2000 },
                    { FwType.APPGATE_TRIGGER_SUMMARY, 284 },

                    // appInput
                    { FwType.APPINPUT_ARM_ACTION, 4 },

                    // appIo
                    { FwType.APPIO_CONDITION, 8 },
                    { FwType.APPIO_CONFIG, 260 },
                    { FwType.APPIO_EDGE_CONFIG, 8 },
                    { FwType.APPIO_INPUT_CONFIG, 28 },
                    { FwType.APPIO_TYPE, 1 },
                    { FwType.APPIO_FUNCTION, 1 },
                    { FwType.APPIO_TERMINAL, 1 },

                    // appLcd
                    { FwType.APPLCD_BUTTONS, 1 },
                    { FwType.APPLCD_IO_STATE, 1 },
                    { FwType.APPLCD_LANGUAGE, 4 },

                    // appOutput
                    { FwType.APPOUTPUT_ACTION, 8 },
                    { FwType.APPOUTPUT_TRIGGER, 48 },
                    { FwType.APPOUTPUT_TRIGGER_INFO, 12 },

                    // AppPhone
                    { FwType.APPPHONE_ADMIN, 520 },
                    { FwType.APPPHONE_BUTTON, 68 },
                    { FwType.APPPHONE_CONTACT_LIST, 56 },
                    { FwType.APPPHONE_FEEDBACK_ACTION, 156 },
                    { FwType.APPPHONE_PHONE_NUMBER_STORAGE, 12 },
                    { FwType.APPPHONE_TEMPLATE, 72 },
                    { FwType.APPPHONE_USER, 116 },
                    { FwType.APPPHONE_USER_NUMBER, 12 },

                    // appPower
                    { FwType.APPPOWER_BATT_CONDITION, 8 },
                    { FwType.APPPOWER_BATT_DEPENDENT, 8 },
                    { FwType.APPPOWER_CONDITION, 8 },
                    { FwType.APPPOWER_DISPLAY_STATUS, 1 },
                    { FwType.APPPOWER_BATTERY, 1 },
                    { FwType.APPPOWER_STATUS, 1 },
                    { FwType.APPPOWER_STATUS_TRIGGER, 8 },

                    // appRemote
                    { FwType.APPREMOTE_ACTION_TYPE, 1 },
                    { FwType.APPREMOTE_BUTTON, 1 },
                    { FwType.APPREMOTE_BUTTON_CONFIG, 20 },
                    { FwType.APPREMOTE_CHANNEL, 1 },
                    { FwType.APPREMOTE_CHANNEL_CONFIG, 40 },
                    { FwType.APPREMOTE_COMMS, 8 },
                    { FwType.APPREMOTE_CONFIG, 8 },
                    { FwType.APPREMOTE_ENTER_LEARN, 8 },
                    { FwType.APPREMOTE_FILE_HEADER, 8 },
                    { FwType.APPREMOTE_PRESS_TYPE, 1 },
                    { FwType.APPREMOTE_REMOTE, 48 },
                    { FwType.APPREMOTE_SERIAL, 8 },
                    { FwType.APPREMOTE_SMART_GUARD_AIR, 636 }, 
                    { FwType.APPREMOTE_TEMPLATE, 44 },

                    // appTime
                    { FwType.APPTIME_CANCEL_TIMER, 4 },
                    { FwType.APPTIME_CONDITION, 8 },
                    { FwType.APPTIME_TIMER_ACTION, 12 },

                    // appXmr
                    { FwType.APPXMR_ARM_ACTION, 4 },
                    { FwType.APPXMR_CONFIG, 8 },

                    // galteLio
                    { FwType.GALTELIO_DATE_TIME, 8 },
                    { FwType.GALTELIO_DST, 16 },
                    { FwType.GALTELIO_DST_CONFIG, 12 },
                    { FwType.GALTELIO_LOG_MONTH_TIME_STAMP, 8 },
                    { FwType.GALTELIO_MONTH, 1 },
                    { FwType.GALTELIO_UNIT, 1 },
                    { FwType.GALTELIO_SCHEDULE, 8 },
                    { FwType.GALTELIO_SPECIAL_DAYS_CONFIG, 112 },
                    { FwType.GALTELIO_TIME_LENGTH, 4 },
                    { FwType.GALTELIO_TIME_STAMP_MIN, 4 },
                    { FwType.GALTELIO_WINDOW, 44 },
                    { FwType.GALTELIO_WINDOW_COMPOSITE, 8 },
                    { FwType.GALTELIO_WINDOW_PARAMETER, 8 },
                    { FwType.GALTELIO_WEEKDAY, 1 },
                    { FwType.GALTELIO_WINDOW_WEEKLY, 8 },
                    { FwType.GALTELIO_WINDOW_VISITOR, 8 },

                    // lanmeZo
                    { FwType.LANMEZO_BOOLEAN, 1 },
                    { FwType.LANMEZO_INVALID, 4 },
                    { FwType.LANMEZO_STATUS, 1 },

                    // infraLog
                    { FwType.INFRALOG_CATEGORY, 4 },
                    { FwType.INFRALOG_CLEAR_NOTIF, 4 },
                    { FwType.INFRALOG_CONFIG, 9996 },
                    { FwType.INFRALOG_IND, 2 },
                    { FwType.INFRALOG_LOG_HEADER, 4 },
                    { FwType.INFRALOG_NOTIF_ACTION, 4 },
                    { FwType.INFRALOG_NOTIF_ENTRY, 164 },
                    { FwType.INFRALOG_NOTIF_IND, 1 },
                    { FwType.INFRALOG_NOTIF_INFO, 156 },
                    { FwType.INFRALOG_BUZZER_TYPES, 1 },

                    // infraTp
                    { FwType.INFRATP_AUTHENTICATION_INFO, 4 },
                    { FwType.INFRATP_BOOTLOAD_STATUS, 4 },
                    { FwType.INFRATP_CONFIRM_END_STOP, 4 },
                    { FwType.INFRATP_CONFIRM_FINAL_STATE, 20 },
                    { FwType.INFRATP_CONNECT_INFO, 20 },
                    { FwType.INFRATP_CONNECT_REQUEST, 32 },
                    { FwType.INFRATP_ENTER_LIMITS_INFO, 8 },
                    { FwType.INFRATP_FILE_UPLOAD_STATUS, 4 },
                    { FwType.INFRATP_GATE_READY_STATUS, 4 },
                    { FwType.INFRATP_GATE_REPORT, 48 },
                    { FwType.INFRATP_GATE_STATE, 24 },
                    { FwType.INFRATP_LIMITS_FINAL, 4 },
                    { FwType.INFRATP_LIMITS_USER_INFO, 20 },
                    { FwType.INFRATP_LIMITS_USER_REQUEST, 20 },
                    { FwType.INFRATP_LOG_ENTRY, 44 },
                    { FwType.INFRATP_LOG_REQUEST, 4 },
                    { FwType.INFRATP_OVERVIEW, 40 },
                    { FwType.INFRATP_OVERVIEW_V2, 36 },
                    { FwType.INFRATP_IOVIEW, 24 },
                    { FwType.INFRATP_REMOTE_COMMAND, 4 },
                    { FwType.INFRATP_RF_TRIGGER, 12 },
                    { FwType.INFRATP_SET_LIMIT_FAIL, 4 },
                    { FwType.INFRATP_SET_TIME, 12 },
                    { FwType.INFRATP_TRIGGER, 4 },
                    { FwType.INFRATP_VERSION_INFO, 40 },
                    { FwType.INFRATP_XMR, 4 },
                };
            }
        }
    }
}
