/*
 * Defines the constant remote limit and the numeric code sets for this partial Fw class, which
 * derives from GlobalFw. The code sets cover beam states and triggers, buzzer actions, gate modes
 * and runs, LCD input and output states, power levels, log indices and file transfer results.
 * Every enum here uses byte storage except INFRALOG_IND, which uses ushort. None sets explicit
 * values apart from INFRALOG_IND.INVALID, so each member's number is its position counted from 0.
 * Where an enum ends with TOTAL_NUMBER, that member equals the count of the members before it.
 */
using System;
using System.ComponentModel;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware
{
    public partial class Fw : SmartLibrary.Firmware.GlobalFw
    {
        /// <summary>
        /// Overrides the GlobalFw member with a constant. It reads no state and takes no input, so
        /// every call on this class returns 1500, including calls made through a GlobalFw
        /// reference.
        /// </summary>
        public override int GetMaxRemotes()
        {
            return 1500;
        }

        /// <summary>
        /// Members number from 0 in declaration order: BOTH_MADE is 0, IRBO_BROKEN is 2 and
        /// IRBC_BROKEN is 3, so TOTAL_NUMBER is 4. Because BOTH_MADE is 0, it is also what an unset
        /// field of this type holds.
        /// </summary>
        public enum APPBEAM_STATUS : byte
        {
            BOTH_MADE, 
            BOTH_BROKEN, 
            IRBO_BROKEN,
            IRBC_BROKEN,
            /// <summary>
            /// TOTAL_NUMBER stays a count only while it is the last member; a state added after it
            /// would not be counted.
            /// </summary>
            TOTAL_NUMBER,
        }


        /// <summary>
        /// The four triggers are 0 to 3, and break and make alternate for each beam, so as listed
        /// even values are breaks and odd values are makes (IRBC_BREAK is 2, IRBC_MAKE is 3).
        /// TOTAL_NUMBER is 4.
        /// </summary>
        public enum APPBEAM_TRIGGER : byte
        {
            IRBO_BREAK,
            IRBO_MAKE,
            IRBC_BREAK,
            IRBC_MAKE,
            TOTAL_NUMBER,
        }


        /// <summary>
        /// Twenty actions numbered 0 to 19, so TOTAL_NUMBER is 20. Inserting an action mid-list
        /// renumbers everything after it; for example, adding one before BEAM_BREAK would move
        /// BEAM_BREAK from 12 to 13 and change the meaning of any stored number.
        /// </summary>
        public enum APPBUZZER_ACTION : byte
        {
            XMR_ARM,            
            XMR_DISARM,         
            CANCEL_AUTOCLOSE,           
            CANCEL_PIRAC,        
            CANCEL_BOTH,
            ON_HOLIDAY_LOCK,     
            OFF_HOLIDAY_LOCK,   
            HOLIDAY_LOCK_PREVENTING,   
            KEEP_OPEN_ON,       
            KEEP_OPEN_OFF,      
            KEEP_OPEN_PREVENTING,     
            KEEP_OPEN_OFF_DENIED,     
            BEAM_BREAK,         
            BEAM_MAKE,           
            BEAM_PREVENTING_ACTION,    
            PIRAC_OVERRIDE,      
            PIRAC_CLOSE,        
            AUTOCLOSE_CLOSE,     
            AUTOCLOSE_OVERRIDE,  
            REMOTE_BATTERY_LOW,
            TOTAL_NUMBER
        }


        /// <summary>
        /// COLLISIONS takes 0 and IND_1 to IND_15 follow, so each IND_n has the value n and
        /// TOTAL_NUMBER is 16.
        /// </summary>
        public enum APPCONFIG_COUNT : byte 
        {
            COLLISIONS,
            IND_1,
            IND_2,
            IND_3,
            IND_4,
            IND_5,
            IND_6,
            IND_7,          
            IND_8,          
            IND_9,
            IND_10,
            IND_11,
            IND_12,
            IND_13,
            IND_14,
            IND_15,
            TOTAL_NUMBER
        }


        /// <summary>
        /// HIGH is 0, NORMAL is 1 and LOW is 2, so a smaller number means a higher priority, and an
        /// ascending numeric sort puts HIGH first. There is no TOTAL_NUMBER member here.
        /// </summary>
        public enum APPEVENT_PRIORITY : byte
        {
            HIGH, 
            NORMAL,
            LOW,
        }


        /// <summary>
        /// LOW, MEDIUM and HIGH run 0 to 2 in rising order, and CUSTOM follows at 3 after HIGH.
        /// </summary>
        public enum APPGATE_LIMITS_LEVEL : byte
        {
            LOW,
            MEDIUM,
            HIGH,
            CUSTOM
        }


        /// <summary>
        /// SAFE is 0, so default(APPGATE_MODE) and any field of this type that was never assigned
        /// read as SAFE. BOOTLOAD_MC is 6, and no count member follows it.
        /// </summary>
        public enum APPGATE_MODE : byte
        {
            SAFE,
            NORMAL,
            SETTING_LIMITS,
            FACTORY,
            DYNO,
            OPTIMISE,
            BOOTLOAD_MC,
        }


        /// <summary>
        /// NO_SENSOR is 0, and the three SENSOR_ members take 1 to 3 in the order listed.
        /// </summary>
        public enum APPGATE_ORIGIN : byte
        {
            NO_SENSOR, 
            SENSOR_BUT_NO_ORIGIN, 
            SENSOR_BUT_INVALID, 
            SENSOR_AND_VALID
        }


        /// <summary>
        /// OPEN is 0 and is the default. CLOSE is 1, STOP is 2, RETRACT_OPEN is 3 and RETRACT_CLOSE
        /// is 4.
        /// </summary>
        public enum APPGATE_RUN_TYPE : byte
        {
            OPEN, 
            CLOSE,
            STOP,
            RETRACT_OPEN,
            RETRACT_CLOSE,
        }


        /// <summary>
        /// ALL_GATE_ACTIONS is the only member, with value 0. Casting any other byte to this type
        /// compiles and runs, but gives an undefined value that only Enum.IsDefined or an explicit
        /// check will catch.
        /// </summary>
        public enum APPGATE_TEST_TYPE : byte
        {
            ALL_GATE_ACTIONS,
        }


        /// <summary>
        /// The four buttons are 0 to 3, with MIDDLE_OBLONG first at 0, and TOTAL_NUMBER is 4.
        /// </summary>
        [Serializable()]
        public enum APPLCD_BUTTONS : byte
        {            
            MIDDLE_OBLONG,         
            ARROW_UP,  
            ARROW_DOWN,
            CIRCLE_ENTER,
            TOTAL_NUMBER
        }


        /// <summary>
        /// The Description attributes come from System.ComponentModel and attach text to each
        /// member. The text is not unique: OUTPUT, INPUT_ACTIVATED and INPUT_DISARMED all say
        /// Inactive. Text therefore cannot be mapped back to a single member. TOTAL_NUMBER is 19.
        /// </summary>
        [Serializable()]
        public enum APPLCD_IO_STATE : byte
        {
            [Description("Inactive")] OUTPUT,
            /// <summary>
            /// The labels belong to each member's own attribute, not to its position: INPUT (1)
            /// says Active while OUTPUT (0) says Inactive.
            /// </summary>
            [Description("Active")] INPUT,
            [Description("Disabled")] DISABLED,
            [Description("Active")] OUTPUT_ACTIVATED,
            [Description("Inactive")] INPUT_ACTIVATED,
            [Description("Closed")] GATE_CLOSED,
            [Description("Opened")] GATE_OPEN,
            [Description("Opening")] GATE_OPENING,
            [Description("Warning")] GATE_WARNING,
            [Description("Event")] INPUT_EVENT,
            [Description("Event Activated")] INPUT_ACTIVATED_EVENT,
            [Description("Beam Common")] SAFETY_COMMON,
            [Description("Emergency Stop")] EMERGENCY_STOP , 
            /// <summary>
            /// EIGHTK2, value 13, carries no Description attribute, unlike the members around it;
            /// TOTAL_NUMBER carries none either.
            /// </summary>
            EIGHTK2, 
            [Description("Beam")] BEAM,
            [Description("Inactive")] INPUT_DISARMED,     
            [Description("Active")] INPUT_ACTIVE_DISARMED, 
            [Description("Armed")] XMR_ARMED,             
            [Description("Disarmed")] XMR_DISARMED ,            
            TOTAL_NUMBER

        }


        /// <summary>
        /// GOOD is 0, LOW is 1 and CRITICAL is 2, so values rise as the battery state worsens, and
        /// TOTAL_NUMBER is 3.
        /// </summary>
        public enum APPPOWER_BATTERY : byte
        {
            GOOD, 
            LOW, 
            CRITICAL,
            TOTAL_NUMBER
        }


        /// <summary>
        /// Four statuses, NORMAL 0 to PSU_COMMS_OFF 3, with TOTAL_NUMBER 4.
        /// </summary>
        public enum APPPOWER_DISPLAY_STATUS : byte
        {
            NORMAL, 
            LOW,
            UNKNOWN,
            PSU_COMMS_OFF,
            TOTAL_NUMBER
        }


        /// <summary>
        /// LOW is 1 here, as it is in APPPOWER_BATTERY and APPPOWER_DISPLAY_STATUS. These are still
        /// separate types, so moving a value between them takes an explicit cast through its
        /// number. TOTAL_NUMBER is 2.
        /// </summary>
        public enum APPPOWER_STATUS : byte
        {
            NORMAL, 
            LOW, 
            TOTAL_NUMBER
        }

        /// <summary>
        /// LOW to HIGH are 0 to 2 and TEST is 3; there is no count member.
        /// </summary>
        public enum APPXMR_SENSITIVITY : byte
        {
            LOW, 
            MEDIUM, 
            HIGH,
            TEST,
        }


        /// <summary>
        /// Stored as ushort because the members here number well over 256, more than a byte can
        /// hold. Values run from TEMPLATE at 0 in declaration order, and blank lines only group
        /// them: BOOTLOAD is 1 and BLE_BOOTLOAD is 4. Any entry inserted mid-list shifts the number
        /// of every entry after it.
        /// </summary>
        public enum INFRALOG_IND : ushort {
            /// <summary>
            /// TEMPLATE is 0, which is also the default of an unset INFRALOG_IND.
            /// </summary>
            TEMPLATE,

            BOOTLOAD,
            BOOTLOAD_DEBUG,
            BOOTLOAD_EXTRA,

            BLE_BOOTLOAD,
            BLE_BOOTLOAD_EXTRA,

            RTOS_INIT,
            RTOS_WATERMARK,
            RTOS_HEAP_SIZE,
            RTOS_WATERMARK_EXTRA,
            RTOS_ERROR,
            RTOS_DEBUG,
            RTOS_EXTRA,

            MACHINE_EVENT,
            MACHINE_TRIGGER,
            MACHINE_SPLIT_ACTION,
            MACHINE_DEBUG,
            MACHINE_EXTRA,

            DEVICE_VERSION,

            WATCHDOG,
            WATCHDOG_FORCED,
            WATCHDOG_DEBUG,
            WATCHDOG_EXTRA,

            IPPMM,
            IPPMM_DEBUG,
            IPPMM_EXTRA,

            IPPS,
            IPPS_DEBUG,
            IPPS_EXTRA,

            CORE_RST_WDG,
            CORE_RST_LPW,
            CORE_RST_PIN,
            CORE_RST_POR,
            CORE_RST_SW,
            CORE_RST_BO,

            PSU_RST_WDG,
            PSU_RST_LPW,
            PSU_RST_PIN,
            PSU_RST_POR,
            PSU_RST_SW,
            PSU_RST_BO,
            PSU_RST_OB,
            PSU_RST_FIREWALL,

            MC_RST_WDG,
            MC_RST_LPW,
            MC_RST_PIN,
            MC_RST_POR,
            MC_RST_SW,
            MC_RST_BO,
            MC_RST_OB,
            MC_RST_V18,

            BLUETOOTH_RST_POR,
            BLUETOOTH_RST_PIN,
            BLUETOOTH_RST_WDG,
            BLUETOOTH_RST_SW,
            BLUETOOTH_RST_LOCKUP,
            BLUETOOTH_RST_OFF,
            BLUETOOTH_RST_LPCOMP,
            BLUETOOTH_RST_DIF,
            BLUETOOTH_RST_NFC,

            SYSFILE_INIT_DIR,
            SYSFILE_INIT_FILE,
            SYSFILE_FILE_SYSTEM,
            SYSFILE_EM_COMPRESS,
            SYSFILE_OPEN,
            SYSFILE_CLOSE,
            SYSFILE_WRITE,
            SYSFILE_READ,
            SYSFILE_DEBUG,
            SYSFILE_EXTRA,

            REMOTE_PACKET_RECV,
            REMOTE_BATT_LOW,
            REMOTE_ADD,
            REMOTE_ADD_FAIL,
            REMOTE_CLONED,
            REMOTE_DELETE,
            REMOTE_DELETE_FAIL,
            REMOTE_DELETE_BUTTON,
            REMOTE_TRIGGER,
            REMOTE_TRIGGER_ENG,
            REMOTE_PANIC,
            REMOTE_DEBUG,
            REMOTE_EXTRA,

            BEAM_TRIGGER,
            BEAM_TEST_PASSED,
            BEAM_TEST_FAILED,
            BEAM_DEBUG,
            BEAM_EXTRA,

            GATE_EMERGENCY_STOP,
            GATE_REPORT,
            GATE_ACTION,
            GATE_ORIGIN,
            GATE_OVERRIDE,
            GATE_STATE,
            GATE_SET_LIMITS,
            GATE_SAFE_MODE,
            GATE_COMMAND_RESULT,
            GATE_DEBUG,
            GATE_EXTRA,

            INPUT,
            INPUT_BLANKING_FILTER,
            OUTPUT,
            IO_CONFIG,
            IO_DEBUG,
            IO_EXTRA,

            LCD_ADMIN,
            LCD_BUTTON,
            LCD_EVENT,
            LCD_IO_STATE,
            LCD_SCREEN,
            LCD_DEBUG,
            LCD_EXTRA,

            PHONE_ADMIN,
            PHONE_USER,
            PHONE_DEBUG,
            PHONE_EXTRA,

            POWER_GENERAL,
            POWER_ENG,
            POWER_DEBUG,
            POWER_EXTRA,

            TIME,
            CENT_TIME,
            CENT_TIME_ENG,
            TIME_DEBUG,
            TIME_EXTRA,

            XMR,
            XMR_DEBUG,
            XMR_EXTRA,

            BUZZER,
            BUZZER_DEBUG,
            BUZZER_EXTRA,

            CONFIG,
            CONFIG_DEBUG,
            CONFIG_EXTRA,

            DIAGNOSTICS_HEALTH,
            DIAGNOSTICS_SELF_TEST,
            DIAGNOSTICS_DEBUG,
            DIAGNOSTICS_EXTRA,

            TRANSFER_PROTO,
            TRANSFER_DEBUG,
            TRANSFER_EXTRA,

            GATE_MC_START_UP,
            RESET_OPEN_CALIBRATION,
            RESET_CLOSE_CALIBRATION,
            DECREMENT_OPEN_CALIBRATION,
            DECREMENT_CLOSE_CALIBRATION,
            ENTER_LOST,
            EXIT_LOST,
            UPDATE_GATE_ACTION_OUT_OF_LOST,
            UPDATE_GATE_MODE,
            UPDATE_LIMIT_STATE,
            FAIL_SEMAPHORE_MOTOR_CONFIG,
            UPDATE_AUTO_CONFIG,

            NOTIFICATION_ON,
            NOTIFICATION_OFF,

            COLLISION,
            RELIABLE_POS_UPDATE,
            OPEN_WRONG_DIR,
            ALREADY_OPEN,
            CLOSE_WRONG_DIR,
            ALREADY_CLOSED,
            STATIONARY_STATE,
            EXIT_LIMITS,
            GATE_SAFE_FLAG_EVENT,

            STOP_MC_HEART_BEAT,
            START_MC_HEART_BEAT,

            GATE_STATUS_CONDITION_BUT_INVALID,
            GATE_POSITION_STATUS,
            PHONE_TRIGGER,

            /// <summary>
            /// From here the categories repeat with level suffixes such as _CRIT, _ERROR, _WARN,
            /// _INFO and _DEBUG. Each is a separate sequential value, not a flag combined with the
            /// earlier entry, so BOOTLOAD_CRIT and BOOTLOAD have unrelated numbers.
            /// </summary>
            BOOTLOAD_CRIT,
            BOOTLOAD_ERROR,
            BOOTLOAD_WARN,
            BOOTLOAD_INFO,

            BLE_BOOTLOAD_CRIT,
            BLE_BOOTLOAD_ERROR,
            BLE_BOOTLOAD_WARN,
            BLE_BOOTLOAD_INFO,
            BLE_BOOTLOAD_DEBUG,

            RTOS_WATERMARK_CRIT,
            RTOS_WATERMARK_INFO,
            RTOS_CRIT,
            RTOS_WARN,
            RTOS_INFO,

            MACHINE_EVENT_CRIT,
            MACHINE_EVENT_ERROR,
            MACHINE_EVENT_WARN,
            MACHINE_EVENT_INFO,
            MACHINE_EVENT_DEBUG,
            MACHINE_TRIGGER_CRIT,
            MACHINE_TRIGGER_ERROR,
            MACHINE_TRIGGER_WARN,
            MACHINE_TRIGGER_INFO,
            MACHINE_TRIGGER_DEBUG,
            MACHINE_SPLIT_ACT_INFO,

            DEVICE_VERSION_INFO,

            WATCHDOG_CRIT,
            WATCHDOG_ERROR,
            WATCHDOG_WARN,
            WATCHDOG_INFO,

            IPPMM_CRIT,
            IPPMM_ERROR,
            IPPMM_WARN,
            IPPMM_INFO,

            IPPS_CRIT,
            IPPS_ERROR,
            IPPS_WARN,
            IPPS_INFO,

            CORE_RST_PIN_INFO,
            CORE_RST_PIN_CRIT,
            CORE_RST_POR_INFO,
            CORE_RST_POR_CRIT,

            SYSFILE_INI_DIR_CRIT,
            SYSFILE_INI_DIR_ERROR,
            SYSFILE_INI_DIR_WARN,
            SYSFILE_INI_DIR_INFO,
            SYSFILE_INI_DIR_DEBUG,
            SYSFILE_INI_FILE_CRIT,
            SYSFILE_INI_FILE_ERROR,
            SYSFILE_INI_FILE_WARN,
            SYSFILE_INI_FILE_INFO,
            SYSFILE_INI_FILE_DEBUG,
            SYSFILE_FILE_SYS_INFO,
            SYSFILE_EM_COMP_CRIT,
            SYSFILE_EM_COMP_ERROR,
            SYSFILE_EM_COMP_WARN,
            SYSFILE_EM_COMP_INFO,
            SYSFILE_EM_COMP_DEBUG,
            SYSFILE_OPEN_ERROR,
            SYSFILE_OPEN_INFO,
            SYSFILE_CLOSE_ERROR,
            SYSFILE_CLOSE_INFO,
            SYSFILE_WRITE_CRIT,
            SYSFILE_WRITE_ERROR,
            SYSFILE_WRITE_WARN,
            SYSFILE_WRITE_INFO,
            SYSFILE_WRITE_DEBUG,
            SYSFILE_READ_CRIT,
            SYSFILE_READ_ERROR,
            SYSFILE_READ_WARN,
            SYSFILE_READ_INFO,
            SYSFILE_READ_DEBUG,

            REMOTE_PACKET_RECV_INFO,
            REMOTE_BATT_LOW_WARN,
            REMOTE_ADD_ERROR,
            REMOTE_ADD_INFO,
            REMOTE_CLONED_ERROR,
            REMOTE_CLONED_INFO,
            REMOTE_DELETE_ERROR,
            REMOTE_DELETE_INFO,
            REMOTE_DEL_BUT_ERROR,
            REMOTE_DEL_BUT_INFO,
            REMOTE_TRIGGER_INFO,
            REMOTE_PANIC_ERROR,
            REMOTE_PANIC_INFO,

            BEAM_TRIGGER_CRIT,
            BEAM_TRIGGER_ERROR,
            BEAM_TRIGGER_WARN,
            BEAM_TRIGGER_INFO,
            BEAM_TRIGGER_DEBUG,
            BEAM_TEST_PASSED_INFO,
            BEAM_TEST_FAILED_CRIT,

            GATE_E_STOP_CRIT,
            GATE_E_STOP_ERROR,
            GATE_E_STOP_WARN,
            GATE_E_STOP_INFO,
            GATE_E_STOP_DEBUG,
            GATE_REPORT_INFO,
            GATE_ACTION_CRIT,
            GATE_ACTION_ERROR,
            GATE_ACTION_WARN,
            GATE_ACTION_INFO,
            GATE_ACTION_DEBUG,
            GATE_ORIGIN_INFO,
            GATE_OVERRIDE_CRIT,
            GATE_OVERRIDE_ERROR,
            GATE_OVERRIDE_WARN,
            GATE_OVERRIDE_INFO,
            GATE_OVERRIDE_DEBUG,
            GATE_STATE_INFO,
            GATE_SET_LIMITS_CRIT,
            GATE_SET_LIMITS_ERROR,
            GATE_SET_LIMITS_WARN,
            GATE_SET_LIMITS_INFO,
            GATE_SET_LIMITS_DEBUG,
            GATE_SAFE_MODE_CRIT,
            GATE_SAFE_MODE_ERROR,
            GATE_SAFE_MODE_WARN,
            GATE_SAFE_MODE_INFO,
            GATE_SAFE_MODE_DEBUG,
            GATE_CMD_RES_CRIT,
            GATE_CMD_RES_ERROR,
            GATE_CMD_RES_WARN,
            GATE_CMD_RES_INFO,
            GATE_CMD_RES_DEBUG,

            INPUT_CRIT,
            INPUT_ERROR,
            INPUT_WARN,
            INPUT_INFO,
            INPUT_DEUG,
            INPUT_BLANK_FILTER_INFO,

            OUTPUT_CRIT,
            OUTPUT_ERROR,
            OUTPUT_WARN,
            OUTPUT_INFO,
            OUTPUT_DEBUG,

            IO_CONFIG_INFO,

            LCD_ADMIN_CRIT,
            LCD_ADMIN_ERROR,
            LCD_ADMIN_WARN,
            LCD_ADMIN_INFO,
            LCD_ADMIN_DEBUG,

            LCD_BUTTON_DEBUG,
            LCD_EVENT_CRIT,
            LCD_EVENT_ERROR,
            LCD_EVENT_WARN,
            LCD_EVENT_INFO,
            LCD_EVENT_DEBUG,
            LCD_IO_STATE_DEBUG,
            LCD_SCREEN_DEBUG,
            PHONE_ADMIN_CRIT,
            PHONE_ADMIN_ERROR,
            PHONE_ADMIN_WARN,
            PHONE_ADMIN_INFO,
            PHONE_ADMIN_DEBUG,

            PHONE_USER_CRIT,
            PHONE_USER_ERROR,
            PHONE_USER_WARN,
            PHONE_USER_INFO,
            PHONE_USER_DEBUG,

            POWER_CRIT,
            POWER_ERROR,
            POWER_WARN,
            POWER_INFO,

            TIME_CRIT,
            TIME_ERROR,
            TIME_WARN,
            TIME_INFO,
            CENT_TIME_CRIT,
            CENT_TIME_ERROR,
            CENT_TIME_WARN,
            CENT_TIME_INFO,
            CENT_TIME_DEBUG,
            XMR_CRIT,
            XMR_ERROR,
            XMR_WARN,
            XMR_INFO,
            BUZZER_CRIT,
            BUZZER_ERROR,
            BUZZER_WARN,
            BUZZER_INFO,

            CONFIG_CRIT,
            CONFIG_ERROR,
            CONFIG_WARN,
            CONFIG_INFO,

            DIAG_HEALTH_CRIT,
            DIAG_HEALTH_ERROR,
            DIAG_HEALTH_WARN,
            DIAG_HEALTH_INFO,
            DIAG_HEALTH_DEBUG,
            DIAG_SELF_TEST_CRIT,
            DIAG_SELF_TEST_ERROR,
            DIAG_SELF_TEST_WARN,
            DIAG_SELF_TEST_INFO,
            DIAG_SELF_TEST_DEBUG,

            TRANSFER_PROTO_CRIT,
            TRANSFER_PROTO_ERROR,
            TRANSFER_PROTO_WARN,
            TRANSFER_PROTO_INFO,
            TRANSFER_PROTO_DEBUG,

            GATE_MC_START_UP_DEBUG,
            RESET_OPEN_CALIB_DEBUG,
            RESET_CLOSE_CALIB_DEBUG,
            DEC_OPEN_CALIB_DEBUG,
            DEC_CLOSE_CALIB_DEBUG,
            ENTER_LOST_WARN,
            EXIT_LOST_WARN,
            UPD_GATE_ACT_OUT_OF_LOST_DEBUG,
            UPD_GATE_MODE_INFO,
            UPD_LIMIT_STATE_INFO,
            UPD_AUTO_CONF_ERROR,
            UPD_AUTO_CONF_INFO,

            NOTIFICATION_ON_ERROR,
            NOTIFICATION_ON_INFO,
            NOTIFICATION_OFF_ERROR,
            NOTIFICATION_OFF_INFO,

            COLLISION_CRIT,
            COLLISION_ERROR,
            COLLISION_WARN,
            COLLISION_INFO,
            COLLISION_DEBUG,
            RELIABLE_POS_UPD_INFO,
            OPEN_WRONG_DIR_WARN,
            ALREADY_OPEN_WARN,
            CLOSE_WRONG_DIR_WARN,
            ALREADY_CLOSED_WARN,
            STATIONARY_STATE_INFO,

            EXIT_LIMITS_CRIT,
            EXIT_LIMITS_ERROR,
            EXIT_LIMITS_WARN,
            EXIT_LIMITS_INFO,
            EXIT_LIMITS_DEBUG,
            GATE_SAFE_FLAG_INFO,
            STOP_MC_HB_INFO,
            START_MC_HB_INFO,

            GATE_STATUS_COND_BUT_INV_ERROR,
            GATE_POS_STATUS_INFO,

            PHONE_TRIGGER_INFO,
            UPDATE_GATE_START_UP,

            GATE_STATUS_CRIT,
            GATE_STATUS_ERROR,
            GATE_STATUS_WARN,
            GATE_STATUS_INFO,
            GATE_STATUS_DEBUG,
            ORIGIN_MISSING,
            ORIGIN_SENSED,
            UNEXPECTED_ORIGIN,

            MIC_CRIT,
            MIC_ERROR,
            MIC_WARN,
            MIC_INFO,
            MIC_DEBUG,
            COLLISION_PAST_ENDSTOP,
            ENDSTOP_COLLISION,
            COLLISION_POS,

            USER_LOG_FULL_CRIT,
            ENG_LOG_FULL_CRIT,

            REMOTE_INFO,
            REMOTE_WARN,
            REMOTE_ERROR,
            REMOTE_CRIT,

            GATE_RETRACT_WHILE_MOVING,

            GATE_ORIGIN_WARN,

            EVENT_GATE_STATUS,
            EVENT_BEAM_STATUS,

            START_PRE_CLOSE_TIMER,
            CANCEL_PRE_CLOSE_TIMER,

            GATE_CLEAR_WARN,

            PARTIAL_FILE_CORRUPTION,

            /// <summary>
            /// Listed with IRBC first, which is the opposite of APPBEAM_TRIGGER's order. The
            /// relative positions of the two beams differ between the types, so one type's numbers
            /// do not line up with the other's.
            /// </summary>
            BEAM_IRBC_BREAK,
            BEAM_IRBC_MAKE,
            BEAM_IRBO_BREAK,
            BEAM_IRBO_MAKE,

            GATE_STATE_OPEN, 
            GATE_STATE_OPENING,
            GATE_STATE_CLOSED,
            GATE_STATE_CLOSING,
            GATE_STATE_OPEN_PARTLY,
            GATE_STATE_CLOSED_PARTLY,
            GATE_STATE_LOST,

            ALARM_ARMED,
            ALARM_DISARMED,
            ALARM_TRIGGERED,
            ALARM_CLEARED,

            RECALIBRATE_END_STOP,
            BEAM_TEST,
            SLIPPAGE,
            BATTERY_TEST,
            LENGTH_TEST,
            DIAGNOSTIC_TEST,
            IO_LOOP_TEST,
            SOURCE_12V_TEST,
            SOURCE_24V_TEST,
            GATE_SLIPPAGE_TEST,

            /// <summary>
            /// Counts every sequential member above it; new log entries belong above this line so
            /// that it stays a count.
            /// </summary>
            TOTAL_NUMBER,
            /// <summary>
            /// 255 * 256 + 255 is 65535 (0xFFFF), the largest ushort value, so INVALID stays fixed
            /// when entries are added. C# accepts duplicate enum values without error, so
            /// TOTAL_NUMBER must remain below 65535 for INVALID to stay distinct.
            /// </summary>
            INVALID = 255 * 256 + 255,

        };

        /// <summary>
        /// TOTAL_NUMBER is the only member, so its value is 0 and the set counts no entries.
        /// </summary>
        public enum SYSFILE_IND_F : byte
        {
            TOTAL_NUMBER,
        }

        /// <summary>
        /// OK is 0, and so is the default. The five other results take 1 to 5, and no count member
        /// follows them.
        /// </summary>
        public enum SYSFILE_TRANSFER : byte
        {
            OK,
            BLE_TO_D5_BUSY,
            DECOMPRESS_BUSY,
            COMPRESS_BUSY,
            FORMAT,
            COMPRESS_VALID_FILES,
        }
     }
}
