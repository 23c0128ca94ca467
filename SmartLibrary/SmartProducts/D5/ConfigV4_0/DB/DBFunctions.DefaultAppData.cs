/*
 * Supplies the default rows for this product's app database tables. Each method overrides a
 * GlobalDBFunctions member and builds a new list on every call. The notification rows map firmware
 * notification codes to title and message resource keys and a buzzer pattern. The limit-failure
 * rows map firmware limit-failure codes to plain English messages, and the settings table gets a
 * single row. The feature rows are derived by reflection over the AppFeature enum, while the icon,
 * country, time zone, country-to-region, daylight saving and video tables get empty lists. The
 * methods share no state and need no call order.
 */
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.DB
{
    public partial class DBFunctions : GlobalDBFunctions
    {
        #region Notifications Table

        /// <summary>
        /// Builds the notification table with one row per firmware notification code. IDs run 1 to
        /// 54 without gaps, and the "//Index n" comments track the ID. Rows 1 to 36 take their Enum
        /// from the error codes of INFRALOG_NOTIF_IND (0 to 35) and rows 37 on from its non-error
        /// codes (36 on), each cast to int for the one Enum column. Title and message values are resource keys, not display
        /// text. In most rows NonErrorTitle repeats ErrorTitle, so a notification keeps its title
        /// when it clears and only the message changes.
        /// </summary>
        public override List<DefaultNotifications> GetDefaultNotifications()
        {
            // A new list is built on each call, so a caller that edits the returned rows does not
            // change what the next call returns. AllowDisable is false in every row, and in every
            // row NonErrorTitle is the same key as ErrorTitle. Only IDs 3, 44, 46, 51 and 52 use a
            // NonErrorMessage other than lGenericOk. Row 54 sets Enum to the plain integer 53
            // instead of a cast INFRALOG_NOTIF_IND member, so renumbering that enum changes every
            // other row's Enum but not this one.
            return new List<DefaultNotifications>()
            {
                new DefaultNotifications()
                { 
                    // Most message keys of the form notificationErrorMessageN carry N equal to ID
                    // minus one: ID 9 uses notificationErrorMessage8 and ID 36 uses
                    // notificationErrorMessage35. Rows such as 20, 21, 23 and 32 use shared
                    // lGeneric keys instead, and row 54 uses notificationErrorMessage34. Several
                    // keys serve more than one row: lGenericOriginSensor titles IDs 30 and 42,
                    // lGenericMotorFuse titles IDs 35 and 54, and notificationNonErrorMessage45 is
                    // the cleared message for IDs 46 and 52. CONTINUOUS buzzing is set only on IDs
                    // 37 to 40. BEEP_3_30_S is set only on IDs 1 and 6.
                    ID = 1, 
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.BATTERY,
                    ErrorTitle = "lGenericBatteryVoltage",
                    ErrorMessage = "notificationErrorMessage0",
                    NonErrorTitle = "lGenericBatteryVoltage",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S
                },

                //Index 2
                new DefaultNotifications()
                {
                    ID = 2,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.MAINS,
                    ErrorTitle = "lGenericMainsSupply",
                    ErrorMessage = "notificationErrorMessage1",
                    NonErrorTitle = "lGenericMainsSupply",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_2_30_S
                },

                //Index 3
                new DefaultNotifications()
                {
                    ID = 3,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.OVERRIDE,
                    ErrorTitle = "lGenericManualOverride",
                    ErrorMessage = "notificationErrorMessage2",
                    NonErrorTitle = "lGenericManualOverride",
                    NonErrorMessage = "notificationNonErrorMessage2",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 4
                new DefaultNotifications()
                {
                    ID = 4,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.FILE_CONFIG_BUSY,
                    ErrorTitle = "lGenericOperatorConfigCompression",
                    ErrorMessage = "notificationErrorMessage3",
                    NonErrorTitle = "lGenericOperatorConfigCompression",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 5
                new DefaultNotifications()
                {
                    ID = 5,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.MOTOR_CONTROL_START_UP,
                    ErrorTitle = "lGenericMcProcessorStartUp",
                    ErrorMessage = "notificationErrorMessage4",
                    NonErrorTitle = "lGenericMcProcessorStartUp",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 6
                new DefaultNotifications()
                {
                    ID = 6,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.MAINS_LOW,
                    ErrorTitle = "lGenericMainsVoltage",
                    ErrorMessage = "notificationErrorMessage5",
                    NonErrorTitle = "lGenericMainsVoltage",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S
                },

                //Index 7
                new DefaultNotifications()
                {
                    ID = 7,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.INVALID_FILES,
                    ErrorTitle = "lGenericOperatorConfigFiles",
                    ErrorMessage = "notificationErrorMessage6",
                    NonErrorTitle = "lGenericOperatorConfigFiles",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 8
                new DefaultNotifications()
                {
                    ID = 8,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.COLLISION,
                    ErrorTitle = "lGenericCollisionState",
                    ErrorMessage = "notificationErrorMessage7",
                    NonErrorTitle = "lGenericCollisionState",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 9
                new DefaultNotifications()
                {
                    ID = 9,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IO_1_OVERCURRENT,
                    ErrorTitle = "lGenericIo1Current",
                    ErrorMessage = "notificationErrorMessage8",
                    NonErrorTitle = "lGenericIo1Current",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 10
                new DefaultNotifications()
                {
                    ID = 10,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IO_2_OVERCURRENT,
                    ErrorTitle = "lGenericIo2Current",
                    ErrorMessage = "notificationErrorMessage9",
                    NonErrorTitle = "lGenericIo2Current",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 11
                new DefaultNotifications()
                {
                    ID = 11,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IO_3_OVERCURRENT,
                    ErrorTitle = "lGenericIo3Current",
                    ErrorMessage = "notificationErrorMessage10",
                    NonErrorTitle = "lGenericIo3Current",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 12
                new DefaultNotifications()
                {
                    ID = 12,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IO_4_OVERCURRENT,
                    ErrorTitle = "lGenericIo4Current",
                    ErrorMessage = "notificationErrorMessage11",
                    NonErrorTitle = "lGenericIo4Current",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 13
                new DefaultNotifications()
                {
                    ID = 13,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IO_5_OVERCURRENT,
                    ErrorTitle = "notificationErrorTitle12",
                    ErrorMessage = "notificationErrorMessage12",
                    NonErrorTitle = "notificationErrorTitle12",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 14
                new DefaultNotifications()
                {
                    ID = 14,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IO_6_OVERCURRENT,
                    ErrorTitle = "lGenericIo6Current",
                    ErrorMessage = "notificationErrorMessage13",
                    NonErrorTitle = "lGenericIo6Current",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 15
                new DefaultNotifications()
                {
                    ID = 15,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.AUX_12V_OVERCURRENT,
                    ErrorTitle = "lGeneric12VAuxCurrent",
                    ErrorMessage = "notificationErrorMessage14",
                    NonErrorTitle = "lGeneric12VAuxCurrent",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 16
                new DefaultNotifications()
                {
                    ID = 16,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.AUX_24V_OVERCURRENT,
                    ErrorTitle = "lGeneric24VAuxCurrent",
                    ErrorMessage = "notificationErrorMessage15",
                    NonErrorTitle = "lGeneric24VAuxCurrent",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 17
                new DefaultNotifications()
                {
                    ID = 17,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.H_BRIDGE_TEMP,
                    ErrorTitle = "lGenericHBridgeTemp",
                    ErrorMessage = "notificationErrorMessage16",
                    NonErrorTitle = "lGenericHBridgeTemp",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 18
                new DefaultNotifications()
                {
                    ID = 18,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.OVERRIDE_FAULT,
                    ErrorTitle = "lGenericOverrideSensor",
                    ErrorMessage = "notificationErrorMessage17",
                    NonErrorTitle = "lGenericOverrideSensor",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 19
                new DefaultNotifications()
                {
                    ID = 19,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.CPU_TEMP,
                    ErrorTitle = "lGenericMcuTemp",
                    ErrorMessage = "notificationErrorMessage18",
                    NonErrorTitle = "lGenericMcuTemp",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 20
                new DefaultNotifications()
                {
                    ID = 20,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IRBO_TEST_FAIL,
                    ErrorTitle = "lGenericIrboTest",
                    ErrorMessage = "lGenericFailed",
                    NonErrorTitle = "lGenericIrboTest",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 21
                new DefaultNotifications()
                {
                    ID = 21,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IRBC_TEST_FAIL,
                    ErrorTitle = "lGenericIrbcTest",
                    ErrorMessage = "lGenericFailed",
                    NonErrorTitle = "lGenericIrbcTest",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 22
                new DefaultNotifications()
                {
                    ID = 22,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.GATE_STALLED,
                    ErrorTitle = "lGenericGateMotionStalledState",
                    ErrorMessage = "notificationErrorMessage21",
                    NonErrorTitle = "lGenericGateMotionStalledState",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_4_10_S
                },

                //Index 23
                new DefaultNotifications()
                {
                    ID = 23,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.MOTOR_DISCONNECTED,
                    ErrorTitle = "lGenericMotorConnection",
                    ErrorMessage = "lGenericDisconnected",
                    NonErrorTitle = "lGenericMotorConnection",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 24
                new DefaultNotifications()
                {
                    ID = 24,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.MAX_COLLISION,
                    ErrorTitle = "lGenericMaxCollisions",
                    ErrorMessage = "notificationErrorMessage23",
                    NonErrorTitle = "lGenericMaxCollisions",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_500_MS
                },

                //Index 25
                new DefaultNotifications()
                {
                    ID = 25,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.LOST,
                    ErrorTitle = "lGenericGateMotionLostState",
                    ErrorMessage = "notificationErrorMessage24",
                    NonErrorTitle = "lGenericGateMotionLostState",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 26
                new DefaultNotifications()
                {
                    ID = 26,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.EMERGENCY_STOP,
                    ErrorTitle = "lGenericEmergencyStop",
                    ErrorMessage = "notificationErrorMessage25",
                    NonErrorTitle = "lGenericEmergencyStop",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_1_30_S
                },

                //Index 27
                new DefaultNotifications()
                {
                    ID = 27,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.LIMITS_NOT_SET,
                    ErrorTitle = "notificationErrorTitle26",
                    ErrorMessage = "notificationErrorMessage26",
                    NonErrorTitle = "notificationErrorTitle26",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 28
                new DefaultNotifications()
                {
                    ID = 28,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.OVERRIDE_SENSOR,
                    ErrorTitle = "lGenericManualOverrideSensor",
                    ErrorMessage = "lGenericDisconnected",
                    NonErrorTitle = "lGenericManualOverrideSensor",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 29
                new DefaultNotifications()
                {
                    ID = 29,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.REPLACE_BATTERY,
                    ErrorTitle = "lGenericBatteryHealth",
                    ErrorMessage = "notificationErrorMessage28",
                    NonErrorTitle = "lGenericBatteryHealth",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 30
                new DefaultNotifications()
                {
                    ID = 30,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.ORIGIN_SENSOR,
                    ErrorTitle = "lGenericOriginSensor",
                    ErrorMessage = "lGenericDisconnected",
                    NonErrorTitle = "lGenericOriginSensor",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 31
                new DefaultNotifications()
                {
                    ID = 31,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.COUNT_LOSS,
                    ErrorTitle = "lGenericGatePositionCounter",
                    ErrorMessage = "notificationErrorMessage30",
                    NonErrorTitle = "lGenericGatePositionCounter",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 32
                new DefaultNotifications()
                {
                    ID = 32,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.UNHEALTHY_COMMS_MC,
                    ErrorTitle = "lGenericMcProcessorComms",
                    ErrorMessage = "lGenericCommsError",
                    NonErrorTitle = "lGenericMcProcessorComms",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 33
                new DefaultNotifications()
                {
                    ID = 33,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.OPEN_POSSIBLE_SLIPPAGE,
                    ErrorTitle = "lGenericGateRackMeshOpening",
                    ErrorMessage = "lGenericSlippageDetected",
                    NonErrorTitle = "lGenericGateRackMeshOpening",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 34
                new DefaultNotifications()
                {
                    ID = 34,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.ENCODER_WHILE_RUNNING,
                    ErrorTitle = "lGenericGatePositionEncoder",
                    ErrorMessage = "notificationErrorMessage33",
                    NonErrorTitle = "lGenericGatePositionEncoder",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 35
                new DefaultNotifications()
                {
                    ID = 35,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.MC_SUPPLY_FAILURE,
                    ErrorTitle = "lGenericMotorFuse",
                    ErrorMessage = "lGenericBlown",
                    NonErrorTitle = "lGenericMotorFuse",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 36
                new DefaultNotifications()
                {
                    ID = 36,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.TEMP_WARNING,
                    ErrorTitle = "lGenericOperatorTemp",
                    ErrorMessage = "notificationErrorMessage35",
                    NonErrorTitle = "lGenericOperatorTemp",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                #region Non-Error Codes

                //Index 37
                new DefaultNotifications()
                {
                    ID = 37,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IRBO_ALARM,
                    ErrorTitle = "lGenericIrboAlarm",
                    ErrorMessage = "lGenericTriggered",
                    NonErrorTitle = "lGenericIrboAlarm",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS
                },

                //Index 38
                new DefaultNotifications()
                {
                    ID = 38,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.IRBC_ALARM,
                    ErrorTitle = "lGenericIrbcAlarm",
                    ErrorMessage = "lGenericTriggered",
                    NonErrorTitle = "lGenericIrbcAlarm",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS
                },

                //Index 39
                new DefaultNotifications()
                {
                    ID = 39,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.XMR_ALARM,
                    ErrorTitle = "lGenericTamperAlarm",
                    ErrorMessage = "lGenericTriggered",
                    NonErrorTitle = "lGenericTamperAlarm",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS
                },

                //Index 40
                new DefaultNotifications()
                {
                    ID = 40,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.GENERIC_ALARM,
                    ErrorTitle = "lGenericAlarm",
                    ErrorMessage = "lGenericTriggered",
                    NonErrorTitle = "lGenericAlarm",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS
                },

                //Index 41
                new DefaultNotifications()
                {
                    ID = 41,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.SILENT_ALARM,
                    ErrorTitle = "lGenericDistressAlarm",
                    ErrorMessage = "lGenericTriggered",
                    NonErrorTitle = "lGenericDistressAlarm",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 42
                new DefaultNotifications()
                {
                    ID = 42,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.ORIGIN_FAULT,
                    ErrorTitle = "lGenericOriginSensor",
                    ErrorMessage = "notificationErrorMessage41",
                    NonErrorTitle = "lGenericOriginSensor",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 43
                new DefaultNotifications()
                {
                    ID = 43,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.XMR_FAULT,
                    ErrorTitle = "lGenericAccelerometer",
                    ErrorMessage = "notificationErrorMessage42",
                    NonErrorTitle = "lGenericAccelerometer",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S
                },

                //Index 44
                new DefaultNotifications()
                {
                    ID = 44,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.CONTROLLER_UNCLIPPED,
                    ErrorTitle = "lGenericController",
                    ErrorMessage = "notificationErrorMessage43",
                    NonErrorTitle = "lGenericController",
                    NonErrorMessage = "notificationNonErrorMessage43",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 45
                new DefaultNotifications()
                {
                    ID = 45,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.PSU_UNHEALTHY_COMMS,
                    ErrorTitle = "lGenericPsuProcessorComms",
                    ErrorMessage = "lGenericCommsError",
                    NonErrorTitle = "lGenericPsuProcessorComms",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 46
                new DefaultNotifications()
                {
                    ID = 46,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.NO_BATTERIES,
                    ErrorTitle = "lGenericBatteries",
                    ErrorMessage = "notificationErrorMessage45",
                    NonErrorTitle = "lGenericBatteries",
                    NonErrorMessage = "notificationNonErrorMessage45",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 47
                new DefaultNotifications()
                {
                    ID = 47,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.MOTOR_WIRES,
                    ErrorTitle = "lGenericMotorWires",
                    ErrorMessage = "notificationErrorMessage46",
                    NonErrorTitle = "lGenericMotorWires",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 48
                new DefaultNotifications()
                {
                    ID = 48,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.CLOSE_POSSIBLE_SLIPPAGE,
                    ErrorTitle = "lGenericGateRackMeshClosing",
                    ErrorMessage = "lGenericSlippageDetected",
                    NonErrorTitle = "lGenericGateRackMeshClosing",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 49
                new DefaultNotifications()
                {
                    ID = 49,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.BATTERY_USAGE,
                    ErrorTitle = "lGenericSystemCurrentOverload",
                    ErrorMessage = "notificationErrorMessage48",
                    NonErrorTitle = "lGenericSystemCurrentOverload",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 50
                new DefaultNotifications()
                {
                    ID = 50,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.PSU_HARDWARE_FAULT,
                    ErrorTitle = "lGenericPsuHardware",
                    ErrorMessage = "lGenericFaulty",
                    NonErrorTitle = "lGenericPsuHardware",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 51
                new DefaultNotifications()
                {
                    ID = 51,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.MAGNET_MISSING,
                    ErrorTitle = "lGenericMagnet",
                    ErrorMessage = "lGenericMissing",
                    NonErrorTitle = "lGenericMagnet",
                    NonErrorMessage = "lGenericPresent",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 52
                new DefaultNotifications()
                {
                    ID = 52,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.PHOTONS_BLE_DISCONNECTED,
                    ErrorTitle = "PhotonSmartTitle",
                    ErrorMessage = "lGenericDisconnected",
                    NonErrorTitle = "PhotonSmartTitle",
                    NonErrorMessage = "notificationNonErrorMessage45",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 53
                new DefaultNotifications()
                {
                    ID = 53,
                    Enum = (int)GlobalFw.INFRALOG_NOTIF_IND.RAIL_12V_FAILURE,
                    ErrorTitle = "InteranalRailErrorTitle",
                    ErrorMessage = "lGenericFailure",
                    NonErrorTitle = "InteranalRailErrorTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE
                },

                //Index 54
                new DefaultNotifications()
                {
                    ID = 54,
                    Enum = 53,
                    ErrorTitle = "lGenericMotorFuse",
                    ErrorMessage = "notificationErrorMessage34",
                    NonErrorTitle = "lGenericMotorFuse",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE,
                }

                #endregion
            };
        }

        #endregion

        /// <summary>
        /// Builds the limit-failure rows, each pairing a firmware APPGATE_LIMITS_FAIL code with a
        /// message. Unlike the notification rows, Enum here has the firmware enum type itself
        /// rather than an int cast. Message holds literal English text rather than a resource key,
        /// so editing a message here changes the stored text directly rather than pointing at
        /// another translation entry.
        /// </summary>
        public override List<LimitFailInfo> GetDefaultLimitFailInfo()
        {
            // Returns a new two-row list on each call. The rows have IDs 2 and 3, for OVERRIDE and
            // ALREADY_SETTING. No row with ID 1 is produced, and there are none for any other
            // APPGATE_LIMITS_FAIL member, so these defaults hold no message for other codes.
            return new List<LimitFailInfo>()
            {
                new LimitFailInfo
                {
                    // LimitFailInfoID and Enum are set independently. Nothing here ties the ID to
                    // the enum member's numeric value, so renumbering APPGATE_LIMITS_FAIL does not
                    // move these IDs, and changing an ID does not change which code the row
                    // describes.
                    LimitFailInfoID = 2,
                    Enum = GlobalFw.APPGATE_LIMITS_FAIL.OVERRIDE,
                    Message = "Setting limits failed because the D5 is overriden", 
                },
                
                new LimitFailInfo
                {
                    LimitFailInfoID = 3,
                    Enum = GlobalFw.APPGATE_LIMITS_FAIL.ALREADY_SETTING,
                    Message = "Setting limits failed because entering when already setting limits",
                },
            };
        }

        #region UserAppIcons Table

        /// <summary>
        /// Overrides the icon defaults so that this product seeds no user app icons.
        /// </summary>
        public override List<UserAppIcons> GetDefaultIcons()
        {
            // A new empty list is returned on every call rather than null. Callers can therefore
            // enumerate or add to the result without a null check, and the next call is
            // unaffected.
            return new List<UserAppIcons>();
        }

        #endregion

        #region CountryTable

        /// <summary>
        /// Overrides the country defaults with an empty set, so the country table gets no default
        /// rows from this class.
        /// </summary>
        public override List<Country> GetDefaultCountries()
        {
            // Returns a new empty list each time, not a shared instance and not null. Adding rows
            // to the returned list changes only that caller's copy.
            return new List<Country>();
        }

        #endregion

        #region TimeZoneRegionsTable

        /// <summary>
        /// Overrides the time zone region defaults with an empty set, so no region rows are seeded
        /// here.
        /// </summary>
        public override List<TimeZoneRegions> GetDefaultTimeZoneRegions()
        {
            // Returns an empty list on every call. A loop over the result runs zero times rather
            // than failing on null.
            return new List<TimeZoneRegions>();
        }

        #endregion

        #region CountryToRegionTable

        /// <summary>
        /// Overrides the country-to-region mapping defaults with an empty set. With no countries
        /// and no regions seeded by this class, an empty mapping keeps the three tables consistent
        /// with one another.
        /// </summary>
        public override List<CountryToRegion> GetDefaultCountryRegions()
        {
            // Returns a new empty list on each call, so no mapping rows are produced.
            return new List<CountryToRegion>();
        }

        #endregion

        #region DaylightSavingTimeTable

        /// <summary>
        /// Overrides the daylight saving defaults with an empty set, matching the empty region
        /// table above, since there are no regions for rules to refer to.
        /// </summary>
        public override List<RegionDaylightSavings> GetDefaultDaylightSavingTimes()
        {
            // Returns a new empty list on each call rather than null.
            return new List<RegionDaylightSavings>();
        }

        #endregion

        #region AppSettings

        /// <summary>
        /// Seeds exactly one AppSettings row holding the starting values of the app's switches.
        /// Only TextToSpeech and AccidentalTapProtection start on. Simulation, engineering mode,
        /// verbose logging and the rate-me hiding flag all start off. TermsAndConditionsAccepted
        /// starts false.
        /// </summary>
        public override List<AppSettings> GetDefaultAppSettings()
        {
            // A one-element list built anew on each call, so changing the returned settings object
            // does not alter the defaults handed out by later calls.
            return new List<AppSettings>
            {
                new AppSettings
                {
                    // The three simulation flags start together as false: ShowSimulate, Simulate
                    // and SimulatedLimitsSet. The defaults therefore describe a non-simulated
                    // state with no simulated limits recorded.
                    ShowSimulate = false,
                    Simulate = false,
                    TextToSpeech = true,
                    AccidentalTapProtection = true,
                    EngineeringEnabled = false,
                    VerboseLogging = false,
                    HideRateMe = false,
                    SimulatedLimitsSet = false,
                    TermsAndConditionsAccepted = false
                }
            };
        }

        #endregion
        
        #region AppFeatures

        /// <summary>
        /// Builds one feature row per AppFeature member. It reads each member's AppFeatureInfo
        /// attribute through reflection and copies its Show value into IsEnabled. As a result, the
        /// enum declaration alone decides which features exist and whether each starts enabled;
        /// adding a member with the attribute adds a row here with no other change.
        /// </summary>
        public override List<AppFeatures> GetDefaultAppFeatures()
        {
            // Filled in the loop below and returned whole. Nothing is added outside the loop, so
            // the list length always equals the number of values the loop visits.
            var defaultAppFeatures = new List<AppFeatures>();

            // Enum.GetValues returns the enum's defined values sorted by their underlying value,
            // so row order follows the numeric values rather than the declaration order. The
            // foreach loop variable is typed AppFeature, so each element of the returned Array is
            // unboxed to that type.
            foreach (AppFeature feature in System.Enum.GetValues(typeof(AppFeature)))
            {
                // Get CustomAttributes of Type AppFeatureInfo.
                var memInfo = feature.GetType().GetMember(feature.ToString());
                // GetMember looks up the enum field by the name that ToString gives for the value,
                // and memInfo[0] takes the first match. The false argument tells
                // GetCustomAttributes not to search inherited attributes. It returns an object
                // array that is empty when the member carries no AppFeatureInfo.
                var attributes = memInfo[0].GetCustomAttributes(typeof(AppFeatureInfo),
                    false);
                // FirstOrDefault yields null when the attribute array is empty. The cast then
                // gives a null appFeatureInfo, and reading Show below throws
                // NullReferenceException. Every AppFeature member therefore needs an
                // AppFeatureInfo attribute for this method to finish. If a member carried more
                // than one, only the first returned would count.
                var appFeatureInfo = (AppFeatureInfo)attributes.FirstOrDefault();

                // IsEnabled is copied directly from the attribute's Show value. For example, a
                // member whose AppFeatureInfo has Show set to true starts enabled, and one with
                // Show set to false starts disabled. No other attribute field affects the row.
                AppFeatures defaultAppFeature =
                    new AppFeatures
                    {
                        Feature = feature,
                        IsEnabled = appFeatureInfo.Show
                    };
                
                // One row is added per value visited. A feature enum with five members yields five
                // rows, in ascending value order.
                defaultAppFeatures.Add(defaultAppFeature);
            }

            // If AppFeature had no members, the loop would not run and this list would be returned
            // empty rather than null.
            return defaultAppFeatures;
        }
        #endregion

        #region YouTubeItems
        /// <summary>
        /// Overrides the video item defaults with an empty set, so no YouTube rows are seeded by
        /// this class.
        /// </summary>
        public override List<YouTubeItems> GetDefaultYoutubeItems()
        {
            // Returns a new empty list on every call. Callers get a non-null result that they can
            // add to without affecting later calls.
            return new List<YouTubeItems>();
        }
        #endregion
        
    }
}
