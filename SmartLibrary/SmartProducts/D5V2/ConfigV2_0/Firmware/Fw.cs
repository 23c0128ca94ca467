/*
 * Builds the lookup table that maps each FwType identifier to a Flag, which holds a number, the
 * Block the flag belongs to and, for most entries, a description. GetFlags is the only member and
 * builds a new dictionary on every call, so a caller that edits the result does not change what
 * the next caller gets. Within one block the same number is often reused by flags that sit under
 * different group comments, such as the condition flags and trigger flags. So a number and block
 * together do not identify one flag, and lookups have to use the FwType key.
 */
using System.Collections.Generic;

using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.Firmware
{
    /// <summary>
    /// Flag table for this configuration generation. It derives from the D5 ConfigV6_0 firmware
    /// class but replaces the whole flag table rather than adding to the inherited one, so any flag
    /// the base defines has to be listed here again or it is not returned by this class.
    /// </summary>
    public partial class Fw : SmartLibrary.SmartProducts.D5.ConfigV6_0.Firmware.Fw
    {
        /// <summary>
        /// Returns all the flags relating to the firmwares control
        /// </summary>
        /// <returns>All the flags relating to the firmwares control</returns>
        public override IDictionary<FwType, Flag> GetFlags()
        {
            // The collection initializer calls Add for each entry, so listing an FwType key twice
            // compiles but throws an ArgumentException every time GetFlags runs. A new flag
            // therefore needs a key that is not already in the list. Shared numbers are allowed,
            // because only keys must be unique. For example, APPGATE_ROBUST_ENABLED_FLAG and
            // APPGATE_POSITIVE_CLOSE_MODE_FLAG are both 6 in appGate, and APPBEAM_SAFETY_TEST_FLAG
            // and APPBEAM_IRBO_SAFETY_FLAG are both 1 in appBeam. The numbers used here run from 0
            // to 31. Entries built with two arguments, such as INFRALOG_CATEGORY_12_DEBUG_FLAG,
            // have no description.
            return new Dictionary<FwType, Flag>()
            {
                //sysFile
                { FwType.SYSFILE_STORAGE_BIT_VALID_FLAG, new Flag(0, Block.sysFile, "Whether the file entry is valid or not") },
                { FwType.SYSFILE_HEADER_COMPRESSED_FLAG, new Flag(0, Block.sysFile, "Whether the file contents are compressed or not") },

                //appTime

                { FwType.APPTIME_PRE_CLOSE_DELAY_FLAG, new Flag(0, Block.appTime, "Pre close delay, PIRAC delay, autoclose delay, pre reverse close delay") },
                { FwType.APPTIME_IRBO_ALARM_FLAG, new Flag(1, Block.appTime, "IRBO alarm") },
                { FwType.APPTIME_IRBC_ALARM_FLAG, new Flag(2, Block.appTime, "IRBC alarm") },
                { FwType.APPTIME_GATE_OPEN_ALARM_FLAG, new Flag(3, Block.appTime, "Gate open alarm") },
                { FwType.APPTIME_PRE_OPEN_DELAY_FLAG, new Flag(4, Block.appTime, "Pre open delay, pre reverse open delay") },
                { FwType.APPTIME_SUBSCRIBED_FRX_FLAG, new Flag(5, Block.appTime, "The trigger that initialised the timer was subscribed to FRX") },
                { FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG, new Flag(6, Block.appTime, "IRBO alarm output") },
                { FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG, new Flag(7, Block.appTime, "IRBC alarm output") },
                { FwType.APPTIME_WARNING_FLAG, new Flag(8, Block.appTime, "warning timer") },
                { FwType.APPTIME_ACTIVE_FLAG, new Flag(15, Block.appTime, "Timer active (used for overview message)") },

                //appBeam

                { FwType.APPBEAM_SAFETY_TEST_FLAG, new Flag(1, Block.appBeam, "Whether to use the beam safety check or not") },
                { FwType.APPBEAM_IRBO_ALARM_FLAG, new Flag(2, Block.appBeam, "IRBO alarm enabled") },
                { FwType.APPBEAM_IRBC_ALARM_FLAG, new Flag(3, Block.appBeam, "IRBC alarm enabled") },
                { FwType.APPBEAM_IRBO_ENABLED_FLAG, new Flag(4, Block.appBeam, "IRBO enabled") },
                { FwType.APPBEAM_IRBC_ENABLED_FLAG, new Flag(5, Block.appBeam, "IRBC enabled") },
                { FwType.APPBEAM_IRBO_AMBUSH_FLAG, new Flag(6, Block.appBeam, "IRBO ambush") },
                { FwType.APPBEAM_IRBC_AMBUSH_FLAG, new Flag(7, Block.appBeam, "IRBC ambush") },
                { FwType.APPBEAM_IRBO_SAFETY_FLAG, new Flag(1, Block.appBeam, "IRBO safety action") },
                { FwType.APPBEAM_IRBC_SAFETY_FLAG, new Flag(2, Block.appBeam, "IRBC safety action") },
                { FwType.APPBEAM_IRBC_MAKE_FLAG, new Flag(3, Block.appBeam, "IRBC only action first make") },

                //appBuzzer

                { FwType.APPBUZZER_ENABLED, new Flag(1, Block.appBuzzer, "Whether the action is enabled") },

                //appConfig

                { FwType.APPCONFIG_GSM_EXPANDER_FLAG, new Flag(1, Block.appConfig, "If the GSM expander is enabled") },
                { FwType.APPCONFIG_LOCK_DOWN_FLAG, new Flag(2, Block.appConfig, "If the device is in lock down") },
                //condition flags
                { FwType.APPCONFIG_SWITCH_ON_FLAG, new Flag(1, Block.appConfig, "Switch condition on (if both flagged then toggle)") },
                { FwType.APPCONFIG_SWITCH_OFF_FLAG, new Flag(2, Block.appConfig, "Switch condition off (if both flagged then toggle)") },
                { FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG, new Flag(0, Block.appConfig, "Holiday Lock flag") },
                { FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG, new Flag(1, Block.appConfig, "Pirac override flag") },
                { FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG, new Flag(2, Block.appConfig, "Autoclose override flag") },
                { FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG, new Flag(3, Block.appConfig, "Enable IRBC alarm flag") },
                { FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG, new Flag(4, Block.appConfig, "Enable IRBO alarm flag") },
                { FwType.APPCONFIG_CONDITION_FRX_FLAG, new Flag(5, Block.appConfig, "Free exit flag") },
                { FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG, new Flag(6, Block.appConfig, "Auto activation override flag") },
                { FwType.APPCONFIG_CONDITION_LOOP_FLAG, new Flag(7, Block.appConfig, "Loop active") },
                { FwType.APPCONFIG_CONDITION_PIRAC_ACTIVE_FLAG, new Flag(8, Block.appConfig, "PIRAC currently active") },
                { FwType.APPCONFIG_CONDITION_IRB_ARM_FLAG, new Flag(9, Block.appConfig, "IRB alarms armed flag") },
                { FwType.APPCONFIG_CONDITION_LOST_FLAG, new Flag(11, Block.appConfig, "Gate is lost") },

                // appEvent

                { FwType.APPEVENT_SKIP_FLAG, new Flag(1, Block.appEvent, "Skip to another map file") },
                { FwType.APPEVENT_USER_LIST_FLAG, new Flag(1, Block.appEvent, "List trigger as option for user") },
                { FwType.APPEVENT_IO_ACTION_FLAG, new Flag(2, Block.appEvent, "Trigger is an IO action") },
                { FwType.APPEVENT_GATE_ACTION_FLAG, new Flag(4, Block.appEvent, "Trigger is a gate action") },
                { FwType.APPEVENT_DISABLED_FLAG, new Flag(5, Block.appEvent, "Trigger is disabled") },
                { FwType.APPEVENT_CLEAR_COLLISIONS_FLAG, new Flag(6, Block.appEvent, "Trigger must clear collisions") },
                { FwType.APPEVENT_OVERVIEW_FLAG, new Flag(7, Block.appEvent, "Trigger is visible on the overview page") },
                { FwType.APPEVENT_APP_REMOTE_FLAG, new Flag(8, Block.appEvent, "Trigger is app remote") },
                { FwType.APPEVENT_RESERVED_1_FLAG, new Flag(9, Block.appEvent, "Future use") },
                { FwType.APPEVENT_RESERVED_2_FLAG, new Flag(10, Block.appEvent, "Future use") },
                { FwType.APPEVENT_RESERVED_3_FLAG, new Flag(11, Block.appEvent, "Future use") },
                { FwType.APPEVENT_RESERVED_4_FLAG, new Flag(12, Block.appEvent, "Future use") },
                { FwType.APPEVENT_RESERVED_5_FLAG, new Flag(13, Block.appEvent, "Future use") },
                { FwType.APPEVENT_RESERVED_6_FLAG, new Flag(14, Block.appEvent, "Future use") },
                { FwType.APPEVENT_RESERVED_7_FLAG, new Flag(15, Block.appEvent, "Future use") },

                //appGate

                { FwType.APPGATE_LIMITS_SET_FLAG, new Flag(1, Block.appGate, "If flagged then the limits have been configured") },
                { FwType.APPGATE_USE_OPEN_END_STOP_FLAG, new Flag(2, Block.appGate, "If flagged use the open end stop to check position") },
                { FwType.APPGATE_USE_CLOSE_END_STOP_FLAG, new Flag(3, Block.appGate, "If flagged use the open end stop to check position") },
                { FwType.APPGATE_MAGNET_FLAG, new Flag(4, Block.appGate, "If flagged use the open end stop to check position") },
                { FwType.APPGATE_POSITIVE_OPEN_FLAG, new Flag(5, Block.appGate, "If flagged open direction when motor runs in positive direction") },
                { FwType.APPGATE_ROBUST_ENABLED_FLAG, new Flag(6, Block.appGate, "If flagged robust mode is enabled") },
                { FwType.APPGATE_POSITIVE_CLOSE_MODE_FLAG, new Flag(6, Block.appGate, "If flagged positive close mode is enabled") },
                { FwType.APPGATE_POSITIVE_OPEN_MODE_FLAG, new Flag(7, Block.appGate, "If flagged positive open mode is enabled") },
                { FwType.APPGATE_LAST_MOVING_POSITIVE_FLAG, new Flag(8, Block.appGate, "If true gate was last moving in positive direction, only used for setting limits") },
                { FwType.APPGATE_CRAWL_CURRENT_FLAG, new Flag(9, Block.appGate, "If true crawl currents are populated") },
                { FwType.APPGATE_XMR_VALID_FLAG, new Flag(10, Block.appGate, "If XMR values are valid") },
                { FwType.APPGATE_ACTION_CRAWL_FLAG, new Flag(11, Block.appGate, "If flagged the action must include the crawl parameters") },
                //triggers
                { FwType.APPGATE_TRIGGER_DISABLED_FLAG, new Flag(1, Block.appGate, "Trigger disabled") },
                { FwType.APPGATE_HOLIDAY_LOCK_FLAG, new Flag(2, Block.appGate, "Holiday lock enabled for trigger") },
                { FwType.APPGATE_FRX_FLAG, new Flag(3, Block.appGate, "Subscribed to FRX") },
                { FwType.APPGATE_PIRAC_FLAG, new Flag(4, Block.appGate, "Gate trigger PIRAC enabled") },
                { FwType.APPGATE_STOP_ON_OPEN_FLAG, new Flag(5, Block.appGate, "Gate trigger PIRAC stop on open enabled") },
                { FwType.APPGATE_POWER_SAVER_FLAG, new Flag(6, Block.appGate, "Gate trigger power saver enabled") },
                { FwType.APPGATE_PIRCO_ENABLED_FLAG, new Flag(7, Block.appGate, "Gate trigger power saver enabled") },
                { FwType.APPGATE_PIRCC_ENABLED_FLAG, new Flag(8, Block.appGate, "Gate trigger power saver enabled") },
                { FwType.APPGATE_AUTOCLOSE_DELAY_FLAG, new Flag(9, Block.appGate, "Gate trigger autoclose delay enabled") },
                { FwType.APPGATE_PRE_OPEN_DELAY_FLAG, new Flag(10, Block.appGate, "Gate trigger pre open delay enabled") },
                { FwType.APPGATE_PRE_CLOSE_DELAY_FLAG, new Flag(11, Block.appGate, "Gate trigger pre close delay enabled") },
                { FwType.APPGATE_PRE_PIRAC_DELAY_FLAG, new Flag(12, Block.appGate, "Gate trigger pre pirac delay enabled") },
                { FwType.APPGATE_AUTOCLOSE_OPEN_FLAG, new Flag(13, Block.appGate, "Autoclose on open") },
                { FwType.APPGATE_AUTOCLOSE_PARTLY_OPEN_FLAG, new Flag(14, Block.appGate, "Autoclose on partly open") },
                { FwType.APPGATE_AUTOCLOSE_PARTLY_CLOSED_FLAG, new Flag(15, Block.appGate, "Autoclose on partly closed") },
                { FwType.APPGATE_FULL_LENGTH_FLAG, new Flag(16, Block.appGate, "Final position full legnth") },
                { FwType.APPGATE_COURTESY_FLAG, new Flag(17, Block.appGate, "Subscribed to courtesy light") },

                //appIo

                { FwType.APPIO_EXPANDER_FLAG, new Flag(1, Block.appIo, "If the IO expander is enabled") },
                { FwType.APPIO_SW_ENABLED_FLAG, new Flag(1, Block.appIo, "If the aux is enabled SW only") },
                { FwType.APPIO_IRBO_FLAG , new Flag(2, Block.appIo, "If the aux is IRBO") },
                { FwType.APPIO_IRBC_FLAG, new Flag(3, Block.appIo, "If the aux is IRBC")},
                { FwType.APPIO_FW_ENABLED_FLAG, new Flag(4, Block.appIo, "If the aux is enabled FW only")},
                { FwType.APPIO_EXT_IND_OPENING, new Flag(2, Block.appIo, "External gate indication for opening status") },
                { FwType.APPIO_EXT_IND_CLOSING, new Flag(3, Block.appIo, "External gate indication for closing status") },
                { FwType.APPIO_EXT_IND_OPEN, new Flag(4, Block.appIo, "External gate indication for open status") },
                { FwType.APPIO_EXT_IND_CLOSED, new Flag(5, Block.appIo, "External gate indication for closed status") },
                { FwType.APPIO_EXT_IND_PARTLY_OPEN, new Flag(6, Block.appIo, "External gate indication for partly open status") },
                { FwType.APPIO_EXT_IND_PARTLY_CLOSED, new Flag(7, Block.appIo, "External gate indication for partly closed status") },
                { FwType.APPIO_COURTESY_ENABLED, new Flag(8, Block.appIo, "Courtesy light enabled")},
                { FwType.APPIO_GATE_LOCK_ENABLED, new Flag (9, Block.appIo, "Gate lock enabled")},
                { FwType.APPIO_AUX_ENABLED, new Flag(10, Block.appIo, "Aux output enabled")},
                { FwType.APPIO_WARNING_ENABLED, new Flag(11, Block.appIo, "Warning feature enabled")},
                { FwType.APPIO_EXT_IND_ENABLED, new Flag(12, Block.appIo, "external gate indication feature enabled")},
                { FwType.APPIO_DAYLIGHT_BARRING_ENABLED, new Flag(13, Block.appIo, "Courtesy light time barred during the day")},
                { FwType.APPIO_HOLIDAY_LOCK_ENABLED, new Flag(14, Block.appIo) },
                { FwType.APPIO_OPEN_EDGE_ENABLED, new Flag(15, Block.appIo, "Open sensitive edge enabled") },
                { FwType.APPIO_CLOSE_EDGE_ENABLED, new Flag(16, Block.appIo, "Close sensitive edge enabled") },
                { FwType.APPIO_EDGE_SAFE_COMMON_ENABLED, new Flag(17, Block.appIo, "Safe common for sensitive edge(s) enabled") },
                { FwType.APPIO_FAIL_SAFE_ENABLED, new Flag(18, Block.appIo, "Fail safe input is enabled") },
                { FwType.APPIO_EMERGENCY_STOP_ENABLED, new Flag(19, Block.appIo, "Emergency stop input is enabled") },
                { FwType.APPIO_HOLD_TO_RUN_ENABLED, new Flag(20, Block.appIo, "Hold to run enabled") },
                { FwType.APPIO_8K2_OPEN_EDGE_ENABLED, new Flag(21, Block.appIo, "8K2 open edge enabled") },
                { FwType.APPIO_8K2_CLOSE_EDGE_ENABLED, new Flag(22, Block.appIo, "8K2 close edge enabled") },
                { FwType.APPIO_ACTIVE_HIGH, new Flag(4, Block.appIo, "If true active low, if false active high") },
                { FwType.APPIO_CONDITIONAL_RISING_FLAG, new Flag(1, Block.appIo, "Only trigger edge if previous edge conditions were met") },
                { FwType.APPIO_CONDITIONAL_FALLING_FLAG, new Flag(2, Block.appIo, "Only trigger edge if previous edge conditions were met") },
                { FwType.APPIO_OVERLOAD_SAFETY_FLAG, new Flag(3, Block.appIo, "If overload condition occurs we must stop gate for safety") },

                //appOutput

                { FwType.APPOUTPUT_ON_FIRST_FLAG, new Flag(3, Block.appOutput, "Whether the output trigger will switch the output on first") },
                { FwType.APPOUTPUT_END_ON_FLAG, new Flag(4, Block.appOutput, "End in an on state") },
                { FwType.APPOUTPUT_LAST_HALF_PULSE_FLAG, new Flag(5, Block.appOutput, "Last pulse is only the first on/off") },

                //appPhone

                { FwType.APPPHONE_DISABLED_FLAG, new Flag(1, Block.appPhone, "Disabled flag") },
                { FwType.APPPHONE_INSTALLER_FLAG, new Flag(2, Block.appPhone, "Installer flag") },
                { FwType.APPPHONE_CONNECTED_FLAG, new Flag(3, Block.appPhone, "Admin/installer/company has connected before") },
                { FwType.APPPHONE_STATUS_FLAG, new Flag(2, Block.appPhone, "Status allowed flag") },


                //appRemote

                { FwType.APPREMOTE_SMART_GUARD_AIR_FLAG, new Flag(7, Block.appRemote, "This is a smart guard air") },
                { FwType.APPREMOTE_RECEIVER_DISABLED, new Flag(1, Block.appRemote, "Flagged if internal receiver must be switched off") },
                { FwType.APPREMOTE_DISABLED_FLAG, new Flag(1, Block.appRemote, "Flagged if remote is disabled/SGA/Channel") },
                { FwType.APPREMOTE_PRESENT_FLAG, new Flag(2, Block.appRemote, "During delete not present, flagged if remote marked as present") },
                { FwType.APPREMOTE_BUTTON_0_ENABLED_FLAG, new Flag(3, Block.appRemote, "Button 0 enabled") },
                { FwType.APPREMOTE_BUTTON_1_ENABLED_FLAG, new Flag(4, Block.appRemote, "Button 1 enabled") },
                { FwType.APPREMOTE_BUTTON_2_ENABLED_FLAG, new Flag(5, Block.appRemote, "Button 2 enabled") },
                { FwType.APPREMOTE_BUTTON_3_ENABLED_FLAG, new Flag(6, Block.appRemote, "Button 3 enabled") },

                //infraLog

                { FwType.INFRALOG_CATEGORY_0_RTOS_FLAG, new Flag(0, Block.infraLog, "Any log related to the RTOS") },
                { FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG, new Flag(1, Block.infraLog, "Logs for the bluetooth comms") },
                { FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG, new Flag(2, Block.infraLog, "Logs for the UART comms") },
                { FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG, new Flag(3, Block.infraLog, "Logs related to config updates or the file system") },
                { FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG, new Flag(4, Block.infraLog, "Critical failures including hardware") },
                { FwType.INFRALOG_CATEGORY_5_USER_FLAG, new Flag(5, Block.infraLog, "Basic logs that cannot be switched off") },
                { FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG, new Flag(6, Block.infraLog, "All time related information") },
                { FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG, new Flag(7, Block.infraLog, "Anything related to the machine funcitoning") },
                { FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG, new Flag(8, Block.infraLog, "Events to log (triggers etc)") },
                { FwType.INFRALOG_CATEGORY_9_IO_FLAG, new Flag(9, Block.infraLog, "IO related logs") },
                { FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG, new Flag(10, Block.infraLog, "Engineering flag usually used in conjunction with another flag") },
                { FwType.INFRALOG_CATEGORY_11_INFO_FLAG, new Flag(11, Block.infraLog, "Extra information/nice-to-have info that is not essential") },
                { FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG, new Flag(12, Block.infraLog) },
                { FwType.INFRALOG_CATEGORY_13_WARNING_FLAG, new Flag(13, Block.infraLog) },
                { FwType.INFRALOG_CATEGORY_14_ERROR_FLAG, new Flag(14, Block.infraLog) },
                { FwType.INFRALOG_CATEGORY_15_FLAG, new Flag(15, Block.infraLog) },
                { FwType.INFRALOG_ENABLED_FLAG, new Flag(1, Block.infraLog, "Notification enabled") },

                //infraTp

                { FwType.INFRATP_GATE_STATE_DETAILED_FLAG, new Flag(0, Block.infraTp, "Gate state flag detailed") },
                { FwType.INFRATP_GATE_STATE_POSITION_FLAG, new Flag(1, Block.infraTp, "Gate state flag psoition") },
                { FwType.INFRATP_GATE_STATE_SPEED_FLAG, new Flag(2, Block.infraTp, "Gate state flag speed") },
                { FwType.INFRATP_GATE_STATE_CURRENT_FLAG, new Flag(3, Block.infraTp, "Gate state flag current") },
                { FwType.INFRATP_GATE_STATE_VOLTAGE_FLAG, new Flag(4, Block.infraTp, "Gate state flag voltage") },
                { FwType.INFRATP_GATE_STATE_TEMP_FLAG, new Flag(5, Block.infraTp, "Gate state flag temp") },
                { FwType.INFRATP_GATE_STATE_TIME_FLAG, new Flag(6, Block.infraTp, "Gate state flag time") },
                { FwType.INFRATP_GATE_STATE_TORQUE_FLAG , new Flag(7, Block.infraTp, "Gate state flag torque")},
                { FwType.INFRATP_GATE_REPORT_COLLISION_FLAG, new Flag(0, Block.infraTp, "Gate report flag collision") },
                { FwType.INFRATP_GATE_REPORT_STALL_FLAG, new Flag(1, Block.infraTp, "Gate report flag stall") },
                { FwType.INFRATP_GATE_REPORT_AVE_TEMP_FLAG, new Flag(18, Block.infraTp, "Gate report flag ave temp") },
                { FwType.INFRATP_GATE_REPORT_PEAK_TEMP_FLAG, new Flag(19, Block.infraTp, "Gate report flag peak temp") },
                { FwType.INFRATP_GATE_REPORT_MIN_CURRENT_FLAG, new Flag(20, Block.infraTp, "Gate report flag min current") },
                { FwType.INFRATP_GATE_REPORT_AVE_CURRENT_FLAG, new Flag(21, Block.infraTp, "Gate report flag ave current") },
                { FwType.INFRATP_GATE_REPORT_PEAK_CURRENT_FLAG, new Flag(22, Block.infraTp, "Gate report flag peak current") },
                { FwType.INFRATP_GATE_REPORT_AVE_VOLTAGE_FLAG, new Flag(23, Block.infraTp, "Gate report flag average voltage") },
                { FwType.INFRATP_GATE_REPORT_PEAK_VOLTAGE_FLAG, new Flag(24, Block.infraTp, "Gate report flag peak voltage") },
                { FwType.INFRATP_GATE_REPORT_MAX_SPEED_FLAG, new Flag(25, Block.infraTp, "Gate report flag max speed") },
                { FwType.INFRATP_GATE_REPORT_FINAL_POS_FLAG, new Flag(26, Block.infraTp, "Gate report flag final pos") },
                { FwType.INFRATP_GATE_REPORT_ENERGY_FLAG, new Flag(27, Block.infraTp, "Gate report flag energy") },
                { FwType.INFRATP_GATE_REPORT_DISTANCE_FLAG, new Flag(28, Block.infraTp, "Gate report flag distance") },
                { FwType.INFRATP_GATE_REPORT_TIME_FLAG, new Flag(29, Block.infraTp, "Gate report flag time") },
                { FwType.INFRATP_GATE_REPORT_MAX_TORQUE_FLAG, new Flag(30, Block.infraTp, "Gate report flag max torque") },
                { FwType.INFRATP_GATE_REPORT_AVE_TORQUE_FLAG, new Flag(31, Block.infraTp,  "Gate report flag ave torque")},

                //galteLio

                { FwType.GALTELIO_IS_CUSTOM_FLAG, new Flag(1, Block.galteLio, "Whether the DST/special day is custom or not") },
                { FwType.GALTELIO_STORAGE_VALID_FLAG, new Flag(0, Block.galteLio, "Whether the entry is valid or not") },
                { FwType.GALTELIO_SCHEDULE_DISABLED_FLAG, new Flag(1, Block.galteLio, "Schedule is disabled") },
                { FwType.GALTELIO_ALWAYS_IN_FLAG, new Flag(1, Block.galteLio, "If flagged then the window is always in no matter what") },
                { FwType.GALTELIO_SPECIAL_DAYS_FLAG, new Flag(2, Block.galteLio, "If flagged then the window takes into account special days depending on the other flags") },
                { FwType.GALTELIO_AND_SPECIAL_FLAG, new Flag(3, Block.galteLio, "If flagged then we AND the special days, if unflagged then OR") },
                { FwType.GALTELIO_NOT_SPECIAL_FLAG, new Flag(4, Block.galteLio, "If flagged then we are using NOT special days") },
                { FwType.GALTELIO_COMPOSITE_FLAG, new Flag(5, Block.galteLio, "If flagged then this is a composite window") },
                { FwType.GALTELIO_AND_WEEKLY_FLAG, new Flag(6, Block.galteLio, "If it is a composite window then flagged means AND together sub windows otherwise OR. If it is not a composite window then flagged means it is weekly otherwise visitor") },
                { FwType.GALTELIO_NOT_FLAG, new Flag(7, Block.galteLio, "Flagged means whole window is inverted") },
                { FwType.GALTELIO_NOT_0_FLAG, new Flag(8, Block.galteLio, "First sub window is NOT") },
                { FwType.GALTELIO_NOT_1_FLAG, new Flag(9, Block.galteLio, "Second sub window in composite is NOT") },
                { FwType.GALTELIO_NOT_2_FLAG, new Flag(10, Block.galteLio, "Third sub window in composite is NOT") },
                { FwType.GALTELIO_NOT_3_FLAG, new Flag(11, Block.galteLio, "Fourth sub window in composite is NOT (future provision)") },
                { FwType.GALTELIO_OLD_STATE_FLAG, new Flag(12, Block.galteLio, "If flagged then was IN before new minute started otherwise was OUT") },
                { FwType.GALTELIO_NEW_STATE_FLAG, new Flag(13, Block.galteLio, "If flagged then is IN otherwise OUT") },
                { FwType.GALTELIO_SPECIAL_STATE_FLAG, new Flag(14, Block.galteLio, "If flagged then the special state (after special not is applied but nothing else) is IN otherwise OUT") },
                { FwType.GALTELIO_PARAMETER_STATE_FLAG, new Flag(15, Block.galteLio, "If flagged then the parameter state (no other flags applied) is IN otherwise OUT (only for non composite windows)") },
                { FwType.GALTELIO_TRIGGER_LIMIT_FLAG, new Flag(2 , Block.galteLio, "Only trigger the schedule at the schedule change not during limit checks") },
                { FwType.GALTELIO_MONDAY_FLAG, new Flag(0, Block.galteLio, "Flag for Monday") },
                { FwType.GALTELIO_TUESDAY_FLAG, new Flag(1, Block.galteLio, "Flag for Tuesday") },
                { FwType.GALTELIO_WEDNESDAY_FLAG, new Flag(2, Block.galteLio, "Flag for Wednesday") },
                { FwType.GALTELIO_THURSDAY_FLAG, new Flag(3, Block.galteLio, "Flag for Thursday") },
                { FwType.GALTELIO_FRIDAY_FLAG, new Flag(4, Block.galteLio, "Flag for Friday") },
                { FwType.GALTELIO_SATURDAY_FLAG, new Flag(5, Block.galteLio, "Flag for Saturday") },
                { FwType.GALTELIO_SUNDAY_FLAG, new Flag(6, Block.galteLio, "Flag for Sunday") },

                //appInput

                { FwType.APPINPUT_ARM_FLAG, new Flag(1, Block.appInput, "Whether the action is to arm or disarm the inputs") },

                //appXmr

                { FwType.APPXMR_ENABLED_FLAG, new Flag(1, Block.appXmr, "The accelerometer is enabled") },
                { FwType.APPXMR_ARM_FLAG, new Flag(1, Block.appXmr, "Whether the action is to arm or disarm the accelerometer") },
                { FwType.APPXMR_TAMPER_POPULATED_FLAG, new Flag(2, Block.appXmr, "If new tamper properties are populated") },
                { FwType.APPXMR_ARMED_BY_DEFAULT_FLAG, new Flag(3, Block.appXmr, "If tamper alarm is armed by default otherwise start in disarmed" ) },
                { FwType.APPXMR_TAMPER_ENABLED_FLAG, new Flag(4, Block.appXmr, "If tamper alarm is enabled")},
            };
        }
    }
}
