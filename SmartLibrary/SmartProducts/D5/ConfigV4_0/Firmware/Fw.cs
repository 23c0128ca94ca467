using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware
{
    /// <summary>
    /// All the constants, metadata and scalings for the firmware
    /// C# model, that is not versioned.
    /// </summary>
    public partial class Fw : GlobalFw
    {
        /// <summary>
        /// Trigger indices for app outputs, counted from zero. Each value is a position the
        /// firmware uses, so a new trigger goes at the end; renumbering an existing one would move
        /// every later trigger to a different slot.
        /// </summary>
        public const int appOutputTriggerOnInd = 0;
        public const int appOutputTriggerOffInd = 1;
        public const int appOutputTriggerCourtesyInd = 2;
        public const int appOutputTriggerBeamPreventInd = 3;
        public const int appOutputTriggerAlarmInd = 4;

        /// <summary>
        /// Action indices for app outputs, 0 to 12. The On/Off and Alarm/AlarmOff pairs are
        /// separate entries, so each direction has its own slot.
        /// </summary>
        public const int appOutputActionOnInd = 0;
        public const int appOutputActionOffInd = 1;
        public const int appOutputActionAlarmOnInd = 2;
        public const int appOutputActionAlarmOffInd = 3;
        public const int appOutputActionHolidayLockInd = 4;
        public const int appOutputActionBeamPreventInd = 5;
        public const int appOutputActionBuzzerOnInd = 6;
        public const int appOutputActionBuzzerOffInd = 7;
        public const int appOutputActionIrboAlarmInd = 8;
        public const int appOutputActionIrbcAlarmInd = 9;
        public const int appOutputActionIrboAlarmOffInd = 10;
        public const int appOutputActionIrbcAlarmOffInd = 11;
        public const int appOutputActionCourtesyInd = 12;

        /// <summary>
        /// Phone feedback indices, 0 to 21. From 11 to 21 they follow the same order as the
        /// FeedbackGateSafe codes 35 to 45 below, each index eleven apart from its ID minus 24. For
        /// example, GateOverride is index 11 and code 35, and Shutdown is index 21 and code 45. If
        /// one list changes, the other must keep that pairing.
        /// </summary>
        public const int appPhoneFeedbackErrorInd = 0;
        public const int appPhoneFeedbackPiracCloseInd = 1;
        public const int appPhoneFeedbackBeamPreventInd = 2;
        public const int appPhoneFeedbackAutocloseOverrideInd = 3;
        public const int appPhoneFeedbackFrxAutocloseInd = 4;
        public const int appPhoneFeedbackFrxOnInd = 5;
        public const int appPhoneFeedbackPiracOverrideInd = 6;
        public const int appPhoneFeedbackHolidayLockInd = 7;
        public const int appPhoneFeedbackFrxOffInd = 8;
        public const int appPhoneFeedbackAutocloseInd = 9;
        public const int appPhoneFeedbackRemoteBattInd = 10;
        public const int appPhoneFeedbackGateOverrideInd = 11;
        public const int appPhoneFeedbackInvalidFilesInd = 12;
        public const int appPhoneFeedbackLimitsInd = 13;
        public const int appPhoneFeedbackTempInd = 14;
        public const int appPhoneFeedbackHardwareInd = 15;
        public const int appPhoneFeedbackXmrTiltInd = 16;
        public const int appPhoneFeedbackSupplyFailureInd = 17;
        public const int appPhoneFeedbackMaxCollisionsInd = 18;
        public const int appPhoneFeedbackStartUpInd = 19;
        public const int appPhoneFeedbackFileInd = 20;
        public const int appPhoneFeedbackShutdownInd = 21;

        /// <summary>
        /// Timer action indices. The alarm entries come in pairs, the plain alarm followed by its
        /// output alarm, first for Irbo and then for Irbc.
        /// </summary>
        public const int appTimeTimerActionIrboAlarmInd = 0;
        public const int appTimeTimerActionIrboOutputAlarmInd = 1;
        public const int appTimeTimerActionIrbcAlarmInd = 2;
        public const int appTimeTimerActionIrbcOutputAlarmInd = 3;

        /// <summary>
        /// Character lengths of text fields. They set how many characters the tools may accept for
        /// each field.
        /// </summary>
        public const int deviceName = 30;
        public const int gps = 100;
        public const int address = 150;
        /// <summary>
        /// The room for the version string, in characters.
        /// </summary>
        public const int versionLength = 11;//Eg. 1.2.12345

        /// <summary>
        /// How many special days and daylight saving entries can be held.
        /// </summary>
        public const int maxSpecialDays             = 10;
        public const int maxDst                     = 10;

        /// <summary>
        /// The serial number is a count of bytes, not of characters.
        /// </summary>
        public const int serialNumberBytes    = 12; //!< Product serial number

        // vvv D5 specific vvv
        public const int feedback = 151;
        /// <summary>
        /// Text field lengths for this product only.
        /// </summary>
        public const int companyName = 50;
        public const int contactListName = 50;       
        public const int userTriggerConfigName = 50;
        public const int buttonName = 50;
        public const int website                    = 150;

        public const int colour                     = 6;
        /// <summary>
        /// The button count must stay equal to the firmware's APPHMI_NUMBER, so the arrays on both
        /// sides line up.
        /// </summary>
        public const int numberOfButtons            = 8; //!< NB. must be consistent with APPHMI_NUMBER!
        public const int dateTime                   = 17;
        public const int maxIconId                  = 10;

        public const int phoneUserName              = 100;
        public const int phoneNumberLength          = 15;
        public const int email                      = 150;
        public const int remoteName                 = 30;
        public const int templateName                      = 30;
        /// <summary>
        /// Upper limits on how many remotes and SGA units can be registered.
        /// </summary>
        public const int maxNumberOfRemotes         = 1500;
        public const int maxNumberOfSga             = 5;
        public const int batteryLowFeedback         = 34;
        public const int notificationMessage        = 150;

        // SmartLog
        public const int logDataLength              = 35;
        /// <summary>
        /// The largest number of static handles the log may hold.
        /// </summary>
        public const int maxStaticHandles = 500;

        public const int timeWindowName             = 30;  //!< The name of the time window
        /// <summary>
        /// Must stay equal to APPTIME_NUM_OF_COMPS in the firmware.
        /// </summary>
        public const int numberOfComposites         = 4; //!< NB. must be consistent with APPTIME_NUM_OF_COMPS
        public const int maxNumberSpecialDays       = 35;
        /// <summary>
        /// Only this many triggers are open for the user to set. It is not the total number of
        /// triggers.
        /// </summary>
        public const int maxConfigurableTriggers    = 6; //!< The number of triggers the DC user can configure.
        /// <summary>
        /// How many ramp configurations can be stored.
        /// </summary>
        public const int maxRampConfigs             = 8;

        // Product specific constants
        // ==========================
        public const int gateTriggerName            = 30; //!< The number of characters for names.
        /// <summary>
        /// Descriptions of gate triggers may be 150 characters, while the general
        /// triggerDescription below allows only 50. Check which of the two applies when checking
        /// input.
        /// </summary>
        public const int gateTriggerDescription     = 150; //!< The number of characters for descriptions.

        /// <summary>
        /// The two factors are both 1, so a count and a millimetre have the same value here. Each
        /// must stay the reverse of the other, so that converting one way and back returns the
        /// starting value.
        /// </summary>
        public const float convertCountToMm = 1.0f;
        public const float convertMmToCount = 1.0f;

        /// <summary>
        /// The size of the placeholder data with appGateLimits taken out. If the size of
        /// appGateLimits changes, this value has to change with it.
        /// </summary>
        public const int placeholderSize            = 283;//Is the placeholder data size after removing appGateLimits currently
        /// <summary>
        /// The open position as a dimensionless value sent over the interface, not a distance in
        /// millimetres.
        /// </summary>
        public const int openPosDimensionless       = 250;//Is related to appGateLimits, used for communication over interface

        /// The feedback to use when the gate needs a user override for movement  
        public const int FeedbackGateSafeOverride   = 35;
        /// The feedback to use when the gate is failsafe due to invalid files
        public const int FeedbackGateSafeInvalidFiles = 36;
        /// The feedback to use when the gate is failsafe due to the gate instrucitons not being valid
        public const int FeedbackGateSafeLimits       = 37;
        /// The feedback to use when the gate is failsafe due to termperature issues
        public const int FeedbackGateSafeTenp          = 38;
        /// The feedback to use when the gate is failsafe due to a hardware problem
        public const int FeedbackGateSafeHardwareError = 39;
        /// The feedback to use when the gate is failsafe due to XMR tilt
        public const int FeedbackGateSafeXmrTilt      = 40;
        /// The feedback to use when the gate is failsafe due to a supply failure
        public const int FeedbackGateSafeSupplyFailure   = 41;
        /// The feedback to use when the gate is failsafe due to exceeding max number of collisions
        public const int FeedbackGateSafeMaxCollisions   = 42;
        /// The feedback to use when the gate is failsafe on boot up
        public const int FeedbackGateSafeStartUp       = 43;
        /// The feedback to use when the gate is failsafe due to a file failure on boot up
        public const int FeedbackGateSafeFile          = 44;
        /// The feedback to use when the gate is failsafe due to the gate failing to shut down
        public const int FeedbackGateSafeShutdown      = 45;

        // vvv FwTypes did not have these vvv
        // ==================================
        public const int splitBranches              = 3;//!< Number of split branches NB. Must be consistent with APPTIME_TRIGGER_BRANCHES

        /// <summary>
        /// The general trigger name length, the same as gateTriggerName.
        /// </summary>
        public const int triggerName                = 30; //!< The number of characters for names.
        /// <summary>
        /// Only 50 characters here, against 150 for gateTriggerDescription.
        /// </summary>
        public const int triggerDescription         = 50; //!< The number of characters for descriptions.
        // ^^^ FwTypes did not have these ^^^
        // ==================================
        // ^^^ D5 specific ^^^

        public const int ClearAlarmTrg              = 31;//Special case. Only for Log

        /// <summary>
        /// Length limits for the PCB name and the BT MAC field.
        /// </summary>
        public const int pcbName                    = 3;

        public const int btMac                      = 8;
        public const int commsVersion               = 1;

        /// <summary>
        /// Remote press times in milliseconds. A press shorter than remoteMinPressMs is not sent. A
        /// press held for remoteMinLongPressMs or longer counts as a long press.
        /// </summary>
        public const int remoteMinLongPressMs = 1500;
        public const int remoteMinPressMs = 400; //!< Mimimum time in ms for a remote to be pressed before being sent.

        //* This is the Major version, when there is an incompatible message change
        public const int configVersionMajor = 1;
        //* This is the Minor version, when each message changes
        public const int configVersionMinor = 0;
        //* This is the patch version, when there is a change, that doesn't requre the message to change
        public const int configVersionPatch = 0;

        /// <summary>
        /// A dictionary of all enums
        /// </summary>
        /// <returns>Returns a dictionary of all enums and its correspondig type</returns>
        public override IDictionary<FwType, EnumType> GetEnums()
        {
            // Each call builds a new dictionary, so a caller that changes it does not change the
            // one the next caller gets. Each key may appear only once, because a repeated key
            // makes the initializer throw ArgumentException when it runs. Some entries use the
            // GlobalFw type and others the local Fw type; changing which one is used changes the
            // enum values the tools show. INFRALOG_IND passes a 2 to the EnumType constructor, and
            // LANMEZO_BOOLEAN and LANMEZO_STATUS pass invalidNeeded false; the other entries
            // pass neither.
            return new Dictionary<FwType, EnumType>(){
                { FwType.APPBEAM_STATUS,               new EnumType(typeof(Fw.APPBEAM_STATUS),          Block.appBeam,   "Beam status") },
                { FwType.APPBEAM_DISPLAY,              new EnumType(typeof(GlobalFw.APPBEAM_DISPLAY),          Block.appBeam,   "Display status fo roverview message") },
                { FwType.APPBEAM_TRIGGER,              new EnumType(typeof(Fw.APPBEAM_TRIGGER),          Block.appBeam,   "beam triggers") },
                { FwType.APPBUZZER_ACTION,             new EnumType(typeof(Fw.APPBUZZER_ACTION),         Block.appBuzzer, "Buzzer action") },
                { FwType.APPCONFIG_COUNT,              new EnumType(typeof(Fw.APPCONFIG_COUNT),          Block.appConfig, "Used to identify which count is which") },
                { FwType.APPEVENT_PRIORITY,            new EnumType(typeof(Fw.APPEVENT_PRIORITY),        Block.appEvent,  "Priority for queueing events") },
                { FwType.APPGATE_TEST_TYPE,            new EnumType(typeof(Fw.APPGATE_TEST_TYPE),        Block.appGate,   "Optimise test to run") },
                { FwType.APPGATE_MODE,                 new EnumType(typeof(Fw.APPGATE_MODE),             Block.appGate,   "What kind of mode the gate is operating in") },
                { FwType.APPGATE_RUN_TYPE,             new EnumType(typeof(Fw.APPGATE_RUN_TYPE),         Block.appGate,   "The type of action going to the gate") },
                { FwType.APPGATE_RAMP,                 new EnumType(typeof(GlobalFw.APPGATE_RAMP),             Block.appGate,   "Types of ramps/accelerations, set amount with no strict measurement (easier to get good ramps and calculate distances)") },
                { FwType.APPGATE_STATUS,               new EnumType(typeof(GlobalFw.APPGATE_STATUS),           Block.appGate,   "Different gate statuses") },
                { FwType.APPGATE_OPERATING_MODE,       new EnumType(typeof(GlobalFw.APPGATE_OPERATING_MODE),   Block.appGate,   "Operating modes")},
                { FwType.APPGATE_DISTANCE_UNIT,        new EnumType(typeof(GlobalFw.APPGATE_DISTANCE_UNIT),    Block.appGate,   "Distance") },
                { FwType.APPGATE_ORIGIN,               new EnumType(typeof(Fw.APPGATE_ORIGIN),           Block.appGate,   "Origin state during set limits") },
                { FwType.APPGATE_LIMITS_LEVEL,         new EnumType(typeof(Fw.APPGATE_LIMITS_LEVEL),     Block.appGate,   "Set limits level") },
                { FwType.APPIO_TYPE,                   new EnumType(typeof(GlobalFw.APPIO_TYPE),               Block.appIo,     "IO possible functions/types") },
                { FwType.APPIO_FUNCTION,               new EnumType(typeof(GlobalFw.APPIO_FUNCTION),           Block.appIo,     "Output functions") },
                { FwType.APPLCD_BUTTONS,               new EnumType(typeof(Fw.APPLCD_BUTTONS),           Block.appLcd,    "LCD buttons") },
                { FwType.APPLCD_IO_STATE,              new EnumType(typeof(Fw.APPLCD_IO_STATE),         Block.appLcd,    "IO states for the IOs\nNB!! This must correspond with IOSymbols[] in appLCDSymbols.h\nTherefore any new IOStates must be added to the end of the enum list") },
                { FwType.APPPOWER_STATUS,              new EnumType(typeof(Fw.APPPOWER_STATUS),          Block.appPower,  "Power Status") },
                { FwType.APPPOWER_BATTERY,             new EnumType(typeof(Fw.APPPOWER_BATTERY),         Block.appPower,  "Battery Status") },
                { FwType.APPPOWER_DISPLAY_STATUS,      new EnumType(typeof(Fw.APPPOWER_DISPLAY_STATUS),  Block.appPower,  "Power display status") },
                { FwType.APPREMOTE_ACTION_TYPE,        new EnumType(typeof(GlobalFw.APPREMOTE_ACTION_TYPE),    Block.appRemote, "Enum for different remote actions for the command") },
                { FwType.APPXMR_SENSITIVITY,           new EnumType(typeof(Fw.APPXMR_SENSITIVITY),       Block.appXmr,    "Accelerometer sensitivity") },

                // These need to be added because of duplicates
                { FwType.LANMEZO_BOOLEAN,          new EnumType(typeof(GlobalFw.LANMEZO_BOOLEAN),      invalidNeeded: false, Block.lanmeZo,"Generic boolean") },
                { FwType.LANMEZO_STATUS,           new EnumType(typeof(GlobalFw.LANMEZO_STATUS),       invalidNeeded: false, Block.lanmeZo,"Generic status") },
                { FwType.INFRALOG_IND,                 new EnumType(typeof(Fw.INFRALOG_IND),             2,                Block.infraLog,   "Log types") },
                { FwType.INFRALOG_NOTIF_IND,           new EnumType(typeof(GlobalFw.INFRALOG_NOTIF_IND),                         Block.infraLog,   "Notifications with inherent priority") },
                { FwType.INFRALOG_BUZZER_TYPES,        new EnumType(typeof(GlobalFw.INFRALOG_BUZZER_TYPES),                      Block.infraLog,   "Enum of all buzzer pulse types") },
                { FwType.SYSFILE_TYPE,                 new EnumType(typeof(GlobalFw.SYSFILE_TYPE),                               Block.sysFile,    "Type of file") },
                { FwType.SYSFILE_TRANSFER,             new EnumType(typeof(SYSFILE_TRANSFER),                                 Block.sysFile,    "Status for ongoing processing within the sysFile task") },

                { FwType.INFRALOG_DATATYPE,            new EnumType(typeof(GlobalFw.INFRALOG_DATATYPE),                          Block.infraLog,   "How to deal with different data types in the log data field") },
                { FwType.APPCONFIG_STANDARD,           new EnumType(typeof(GlobalFw.APPCONFIG_STANDARD),                         Block.appConfig,  "Operating standard for the product as a whole") },
                { FwType.GALTELIO_WEEKDAY,             new EnumType(typeof(GlobalFw.GALTELIO_WEEKDAY),                           Block.galteLio,   "Weekdays") },
                { FwType.GALTELIO_MONTH,                 new EnumType(typeof(GlobalFw.GALTELIO_MONTH),                            Block.galteLio,   "Months") },
                { FwType.GALTELIO_UNIT,                   new EnumType(typeof(GlobalFw.GALTELIO_UNIT),                            Block.galteLio,   "Time units") },
                { FwType.APPREMOTE_BUTTON,            new EnumType(typeof(GlobalFw.APPREMOTE_BUTTON),                           Block.appRemote,  "Enum for which remote button") },
                { FwType.APPREMOTE_CHANNEL,            new EnumType(typeof(GlobalFw.APPREMOTE_CHANNEL),                         Block.appRemote,  "Enum for which SGA channel") },
                { FwType.APPREMOTE_PRESS_TYPE,         new EnumType(typeof(GlobalFw.APPREMOTE_PRESS_TYPE),                      Block.appRemote,  "Enum for different button press types") },
                { FwType.APPGATE_LIMITS_FAIL,          new EnumType(typeof(GlobalFw.APPGATE_LIMITS_FAIL),                       Block.appGate,    "Set limits fail reason") },
                { FwType.APPIO_TERMINAL,               new EnumType(typeof(GlobalFw.APPIO_TERMINAL),                            Block.appIo,      "IO terminal positions") }
            };
        }

    }
}
