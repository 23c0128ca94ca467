/*
 * Supplies the per-firmware constants and the enum catalog for this product configuration, as a
 * partial class layered on GlobalFw. The constants are compile-time sizes, limits, timing
 * thresholds and a major/minor/patch configuration version. GetEnums builds a lookup from each
 * FwType key to an EnumType that pairs a CLR enum type with the Block it belongs to and, for most
 * entries, a text description. The class keeps no state of its own, and each call to GetEnums
 * builds a fresh dictionary, so a caller that changes the returned map does not affect later
 * calls.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware
{
    public partial class Fw : GlobalFw
    {

        #region CONSTANTS
        /// <summary>
        /// Const values are copied into calling code at compile time, so changing any number in
        /// this region only takes effect in another assembly once that assembly is rebuilt against
        /// it.
        /// </summary>
        public const int deviceName = 30;
        public const int gps = 100;
        public const int maxSpecialDays = 10;
        public const int maxDst = 10;
        public const int companyName = 50;
        public const int contactListName = 50;
        public const int userTriggerConfigName = 50;
        public const int buttonName = 50;
        public const int numberOfButtons = 8;
        public const int maxIconId = 10;
        public const int phoneUserName = 100;
        public const int remoteName = 30;
        public const int templateName = 30;
        public const int maxNumberOfRemotes = 1500;
        public const int maxNumberOfSga = 5;
        public const int notificationMessage = 150;
        public const int logDataLength = 35;
        public const int timeWindowName = 30;
        public const int numberOfComposites = 4;
        public const int maxNumberSpecialDays = 35;
        public const int maxConfigurableTriggers = 6;
        public const int maxRampConfigs = 8;
        public const int gateTriggerName = 30;
        public const int gateTriggerDescription = 150;
        /// <summary>
        /// Both factors are 1.0, so multiplying a value by either leaves it unchanged, e.g. 250 ×
        /// 1.0 = 250 in both directions.
        /// </summary>
        public const float convertCountToMm = 1.0f;
        public const float convertMmToCount = 1.0f;
        public const int placeholderSize = 283; // Ensure placeholder is larger than all other templates/SGA which has specific numbers od beams
        public const int FeedbackGateSafeOverride = 35;

        public const int splitBranches = 3;
        public const int triggerName = 30;
        public const int triggerDescription = 50;

        public const int ClearAlarmTrg = 31;

        // CODE
        public const int pcbName = 3;
        public const int btMac = 8;
        public const int commsVersion = 1;
        /// <summary>
        /// The new modifier hides the same-named constant on GlobalFw rather than overriding it,
        /// since constants cannot be virtual; code that reads remoteMinLongPressMs through the
        /// GlobalFw type gets the base value, and only code that names Fw gets 1500.
        /// </summary>
        public new const int remoteMinLongPressMs = 1500;
        /// <summary>
        /// Also hides the GlobalFw constant of the same name; at 400 it sits below the 1500
        /// long-press minimum, so an 800 ms press meets this minimum but not the long-press one.
        /// </summary>
        public new const int remoteMinPressMs = 400;
        // Config Package Version
        public const int configVersionMajor = 5;
        /// <summary>
        /// Read together with major and patch, the package version here is 5.1.0.
        /// </summary>
        public const int configVersionMinor = 1;
        public const int configVersionPatch = 0;
        #endregion

        /// <summary>
        /// Overrides the GlobalFw catalog with this firmware's set of enums; each EnumType is built
        /// from the enum's Type, its Block and usually a description, and a few entries pass an
        /// extra false, 2 or 4 whose meaning is set by EnumType's constructors.
        /// </summary>
        public override IDictionary<FwType, EnumType> GetEnums()
        {
            // The collection initializer calls Add once per entry, so listing the same FwType
            // twice would compile but throw ArgumentException each time GetEnums runs; lookups go
            // by FwType key, so entries can be placed anywhere in the list, and descriptions with
            // embedded \n keep those line breaks in the returned text.
            return new Dictionary<FwType, EnumType>()
            {
                { FwType.APPBEAM_STATUS, new EnumType(typeof(APPBEAM_STATUS), Block.appBeam , "Beam status") },
                { FwType.APPBEAM_DISPLAY, new EnumType(typeof(APPBEAM_DISPLAY), Block.appBeam, "Display status fo roverview message") },
                { FwType.APPBEAM_TRIGGER, new EnumType(typeof(APPBEAM_TRIGGER), Block.appBeam, "beam triggers") },
                { FwType.APPBUZZER_ACTION, new EnumType(typeof(APPBUZZER_ACTION), Block.appBuzzer, "Buzzer action") },
                { FwType.APPEVENT_PRIORITY, new EnumType(typeof(APPEVENT_PRIORITY), Block.appEvent, "Priority for queueing events") },
                { FwType.APPGATE_TEST_TYPE, new EnumType(typeof(APPGATE_TEST_TYPE), Block.appGate, "Optimise test to run") },
                { FwType.APPGATE_MODE, new EnumType(typeof(APPGATE_MODE), Block.appGate, "What kind of mode the gate is operating in") },
                { FwType.APPGATE_RUN_TYPE, new EnumType(typeof(APPGATE_RUN_TYPE), Block.appGate, "The type of action going to the gate") },
                { FwType.APPGATE_RAMP, new EnumType(typeof(APPGATE_RAMP), Block.appGate, "Types of ramps/accelerations, set amount with no strict measurement (easier to get good ramps and calculate distances)") },
                { FwType.APPGATE_STATUS, new EnumType(typeof(APPGATE_STATUS), Block.appGate, "Different gate statuses") },
                { FwType.APPGATE_OPERATING_MODE, new EnumType(typeof(APPGATE_OPERATING_MODE), Block.appGate, "Operating modes") },
                { FwType.APPGATE_DISTANCE_UNIT, new EnumType(typeof(APPGATE_DISTANCE_UNIT), Block.appGate, "Distance") },
                { FwType.APPGATE_CALIBRATE_END_STOP, new EnumType(typeof(APPGATE_CALIBRATE_END_STOP), Block.appGate, "End stop selection") },
                { FwType.APPGATE_ORIGIN, new EnumType(typeof(APPGATE_ORIGIN), Block.appGate, "Origin state during set limits") },
                { FwType.APPGATE_LIMITS_LEVEL, new EnumType(typeof(APPGATE_LIMITS_LEVEL), Block.appGate, "Set limits level") },
                { FwType.APPIO_TYPE, new EnumType(typeof(APPIO_TYPE), Block.appIo, "IO possible functions/types") },
                { FwType.APPIO_FLASH, new EnumType(typeof(APPIO_FLASH), Block.appIo, "Flash types") },
                { FwType.APPIO_FUNCTION, new EnumType(typeof(APPIO_FUNCTION), Block.appIo, "Output functions") },
                { FwType.APPLCD_BUTTONS, new EnumType(typeof(APPLCD_BUTTONS), Block.appLcd, "LCD buttons") },
                { FwType.INFRAOV_IO_STATE, new EnumType(typeof(INFRAOV_IO_STATE), Block.infraOverview, "IO states for the IOs\nNB!! This must correspond with IOSymbols[] in appLCDSymbols.h\nTherefore any new IOStates must be added to the end of the enum list") },
                { FwType.APPPOWER_STATUS, new EnumType(typeof(APPPOWER_STATUS), Block.appPower, "Power Status") },
                { FwType.APPPOWER_BATTERY, new EnumType(typeof(APPPOWER_BATTERY), Block.appPower, "Battery Status") },
                { FwType.APPPOWER_CHARGER_TYPE, new EnumType(typeof(APPPOWER_CHARGER_TYPE), Block.appPower, "Charger types") },
                { FwType.APPPOWER_DISPLAY_STATUS, new EnumType(typeof(APPPOWER_DISPLAY_STATUS), Block.appPower, "Power display status") },
                { FwType.APPREMOTE_ACTION_TYPE, new EnumType(typeof(APPREMOTE_ACTION_TYPE), Block.appRemote, "Enum for different remote actions for the command") },
                { FwType.APPXMR_SENSITIVITY, new EnumType(typeof(APPXMR_SENSITIVITY), Block.appXmr, "Accelerometer sensitivity") },
                { FwType.LANMEZO_BOOLEAN, new EnumType(typeof(LANMEZO_BOOLEAN), false, Block.lanmeZo, "Generic boolean") },
                { FwType.LANMEZO_STATUS, new EnumType(typeof(LANMEZO_STATUS), false, Block.lanmeZo, "Generic status") },
                { FwType.INFRALOG_IND, new EnumType(typeof(INFRALOG_IND), 2, Block.infraLog, "Log types") },
                { FwType.INFRALOG_NOTIF_IND, new EnumType(typeof(INFRALOG_NOTIF_IND), Block.infraLog, "Notifications with inherent priority") },
                { FwType.INFRALOG_BUZZER_TYPES, new EnumType(typeof(INFRALOG_BUZZER_TYPES), Block.infraLog, "Enum of all buzzer pulse types") },
                { FwType.SYSFILE_TYPE, new EnumType(typeof(SYSFILE_TYPE), Block.sysFile) },
                { FwType.SYSFILE_TRANSFER, new EnumType(typeof(SYSFILE_TRANSFER), Block.sysFile, "Status for ongoing processing within the sysFile task") },
                { FwType.INFRALOG_DATATYPE, new EnumType(typeof(INFRALOG_DATATYPE), Block.infraLog, "How to deal with different data types in the log data field") },
                { FwType.APPCONFIG_STANDARD, new EnumType(typeof(APPCONFIG_STANDARD), Block.appConfig, "Operating standard for the product as a whole") },                
                { FwType.GALTELIO_WEEKDAY, new EnumType(typeof(GALTELIO_WEEKDAY), Block.galteLio, "Weekdays") },
                { FwType.GALTELIO_MONTH, new EnumType(typeof(GALTELIO_MONTH), Block.galteLio, "Months") },
                { FwType.GALTELIO_UNIT, new EnumType(typeof(GALTELIO_UNIT), Block.galteLio, "Time units") },
                { FwType.APPREMOTE_BUTTON, new EnumType(typeof(APPREMOTE_BUTTON), Block.appRemote, "Enum for which remote button") },
                { FwType.APPREMOTE_CHANNEL, new EnumType(typeof(APPREMOTE_CHANNEL), Block.appRemote, "Enum for which SGA channel") },
                { FwType.APPREMOTE_PRESS_TYPE, new EnumType(typeof(APPREMOTE_PRESS_TYPE), Block.appRemote, "Enum for different button press types") },
                { FwType.APPGATE_LIMITS_FAIL, new EnumType(typeof(APPGATE_LIMITS_FAIL), Block.appGate, "Set limits fail reason") },
                { FwType.APPIO_TERMINAL, new EnumType(typeof(APPIO_TERMINAL), Block.appIo, "IO terminal positions") },
                { FwType.INFRAVERSION_PRODUCTCODE, new EnumType(typeof(INFRAVERSION_PRODUCTCODE), 4, Block.infraVersion) },
            };
        }

    }
}
