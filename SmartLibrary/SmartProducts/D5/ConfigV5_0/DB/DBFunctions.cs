/*
 * Supplies fixed default data for one product configuration through methods that override
 * GlobalDBFunctions. The constructor forwards its three arguments to the base class unchanged, so
 * connection handling is done there. GetDefaultNotifications returns a table of 64 notification
 * definitions, and GetDefaultFeedbackItems returns nine feedback IDs. Neither method reads or
 * writes any state. Each builds a brand-new list on every call, so the methods can be called in
 * any order and in any number. A caller may also add, remove or edit items in a returned list
 * without changing what later calls return.
 */
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.DB
{
    using SmartLibrary.DB;
	using global::SmartLibrary.DB.Shared;
	using global::SmartLibrary.Firmware;

    public partial class DBFunctions : GlobalDBFunctions
    {
        /// <summary>
        /// Does nothing of its own. productType, dbConnectionString and dbName go to the base
        /// constructor in the same order and unchanged. Any checking of a null or empty connection
        /// string or database name therefore happens in the base class, or not at all, and no extra
        /// setup is done in this body. Overriding methods here need nothing from the constructor.
        /// They build their results from literals alone, so they return the same content whatever
        /// connection details were passed in.
        /// </summary>
        public DBFunctions(Enums.Products productType,string dbConnectionString, string dbName) : base(productType,dbConnectionString, dbName) {
        }

        /// <summary>
        /// Every entry follows one numbering rule: ID is always Enum plus one. ID 1 pairs with Enum
        /// 0 and ID 64 with Enum 63, and across the 64 entries there are no gaps or repeats in
        /// either sequence. Each entry holds a title and a message for the error state, another
        /// title and message for the non-error state, and a buzzer pattern. The error title and
        /// non-error title are the same string in every entry, and AllowDisable is false in every
        /// entry. When adding or reordering entries, keep ID and Enum in step, because the title
        /// alone does not identify an entry.
        /// </summary>
        public override List<DefaultNotifications> GetDefaultNotifications()
        {
            // Titles repeat across entries. lGenericOriginSensor is used for Enum 29 and 41,
            // lGenericMotorFuse for Enum 34 and 53, and BleBeamsTitle for Enum 51 and 58, so
            // entries are told apart by Enum or ID, not by title. Buzzer patterns differ by entry.
            // NONE is the most common, at 37 of 64 entries. BEEP_5_30_S covers Enum 8 to 17 along
            // with several later entries. CONTINUOUS is used only for Enum 36 to 39. The last five
            // entries, Enum 59 to 63, have an empty string in all four text fields and NONE as
            // their buzzer pattern.
            return new List<DefaultNotifications>{
                new DefaultNotifications{ID=1, Enum= 0, ErrorTitle = "lGenericBatteryVoltage", ErrorMessage = "notificationErrorMessage0", NonErrorTitle = "lGenericBatteryVoltage", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S},
                new DefaultNotifications{ID=2, Enum= 1, ErrorTitle = "lGenericMainsSupply", ErrorMessage = "notificationErrorMessage1", NonErrorTitle = "lGenericMainsSupply", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_2_30_S},
                new DefaultNotifications{ID=3, Enum= 2, ErrorTitle = "lGenericManualOverride", ErrorMessage = "notificationErrorMessage2", NonErrorTitle = "lGenericManualOverride", NonErrorMessage = "notificationNonErrorMessage2", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=4, Enum= 3, ErrorTitle = "lGenericOperatorConfigCompression", ErrorMessage = "notificationErrorMessage3", NonErrorTitle = "lGenericOperatorConfigCompression", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=5, Enum= 4, ErrorTitle = "lGenericMcProcessorStartUp", ErrorMessage = "notificationErrorMessage4", NonErrorTitle = "lGenericMcProcessorStartUp", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=6, Enum= 5, ErrorTitle = "lGenericMainsVoltage", ErrorMessage = "notificationErrorMessage5", NonErrorTitle = "lGenericMainsVoltage", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S},
                new DefaultNotifications{ID=7, Enum= 6, ErrorTitle = "lGenericOperatorConfigFiles", ErrorMessage = "notificationErrorMessage6", NonErrorTitle = "lGenericOperatorConfigFiles", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=8, Enum= 7, ErrorTitle = "lGenericCollisionState", ErrorMessage = "notificationErrorMessage7", NonErrorTitle = "lGenericCollisionState", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=9, Enum= 8, ErrorTitle = "lGenericIo1Current", ErrorMessage = "notificationErrorMessage8", NonErrorTitle = "lGenericIo1Current", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=10, Enum= 9, ErrorTitle = "lGenericIo2Current", ErrorMessage = "notificationErrorMessage9", NonErrorTitle = "lGenericIo2Current", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=11, Enum= 10, ErrorTitle = "lGenericIo3Current", ErrorMessage = "notificationErrorMessage10", NonErrorTitle = "lGenericIo3Current", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=12, Enum= 11, ErrorTitle = "lGenericIo4Current", ErrorMessage = "notificationErrorMessage11", NonErrorTitle = "lGenericIo4Current", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=13, Enum= 12, ErrorTitle = "notificationErrorTitle12", ErrorMessage = "notificationErrorMessage12", NonErrorTitle = "notificationErrorTitle12", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=14, Enum= 13, ErrorTitle = "lGenericIo6Current", ErrorMessage = "notificationErrorMessage13", NonErrorTitle = "lGenericIo6Current", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=15, Enum= 14, ErrorTitle = "lGeneric12VAuxCurrent", ErrorMessage = "notificationErrorMessage14", NonErrorTitle = "lGeneric12VAuxCurrent", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=16, Enum= 15, ErrorTitle = "lGeneric24VAuxCurrent", ErrorMessage = "notificationErrorMessage15", NonErrorTitle = "lGeneric24VAuxCurrent", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=17, Enum= 16, ErrorTitle = "lGenericHBridgeTemp", ErrorMessage = "notificationErrorMessage16", NonErrorTitle = "lGenericHBridgeTemp", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=18, Enum= 17, ErrorTitle = "lGenericOverrideSensor", ErrorMessage = "notificationErrorMessage17", NonErrorTitle = "lGenericOverrideSensor", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=19, Enum= 18, ErrorTitle = "lGenericMcuTemp", ErrorMessage = "notificationErrorMessage18", NonErrorTitle = "lGenericMcuTemp", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=20, Enum= 19, ErrorTitle = "lGenericIrboTest", ErrorMessage = "lGenericFailed", NonErrorTitle = "lGenericIrboTest", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=21, Enum= 20, ErrorTitle = "lGenericIrbcTest", ErrorMessage = "lGenericFailed", NonErrorTitle = "lGenericIrbcTest", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=22, Enum= 21, ErrorTitle = "lGenericGateMotionStalledState", ErrorMessage = "notificationErrorMessage21", NonErrorTitle = "lGenericGateMotionStalledState", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_4_10_S},
                new DefaultNotifications{ID=23, Enum= 22, ErrorTitle = "lGenericMotorConnection", ErrorMessage = "lGenericDisconnected", NonErrorTitle = "lGenericMotorConnection", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=24, Enum= 23, ErrorTitle = "lGenericMaxCollisions", ErrorMessage = "notificationErrorMessage23", NonErrorTitle = "lGenericMaxCollisions", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_500_MS},
                new DefaultNotifications{ID=25, Enum= 24, ErrorTitle = "lGenericGateMotionLostState", ErrorMessage = "notificationErrorMessage24", NonErrorTitle = "lGenericGateMotionLostState", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=26, Enum= 25, ErrorTitle = "lGenericEmergencyStop", ErrorMessage = "notificationErrorMessage25", NonErrorTitle = "lGenericEmergencyStop", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_1_30_S},
                new DefaultNotifications{ID=27, Enum= 26, ErrorTitle = "notificationErrorTitle26", ErrorMessage = "notificationErrorMessage26", NonErrorTitle = "notificationErrorTitle26", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=28, Enum= 27, ErrorTitle = "lGenericManualOverrideSensor", ErrorMessage = "lGenericDisconnected", NonErrorTitle = "lGenericManualOverrideSensor", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=29, Enum= 28, ErrorTitle = "lGenericBatteryHealth", ErrorMessage = "notificationErrorMessage28", NonErrorTitle = "lGenericBatteryHealth", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=30, Enum= 29, ErrorTitle = "lGenericOriginSensor", ErrorMessage = "lGenericDisconnected", NonErrorTitle = "lGenericOriginSensor", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=31, Enum= 30, ErrorTitle = "lGenericGatePositionCounter", ErrorMessage = "notificationErrorMessage30", NonErrorTitle = "lGenericGatePositionCounter", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=32, Enum= 31, ErrorTitle = "lGenericMcProcessorComms", ErrorMessage = "lGenericCommsError", NonErrorTitle = "lGenericMcProcessorComms", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=33, Enum= 32, ErrorTitle = "lGenericGateRackMeshOpening", ErrorMessage = "lGenericSlippageDetected", NonErrorTitle = "lGenericGateRackMeshOpening", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=34, Enum= 33, ErrorTitle = "lGenericGatePositionEncoder", ErrorMessage = "notificationErrorMessage33", NonErrorTitle = "lGenericGatePositionEncoder", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=35, Enum= 34, ErrorTitle = "lGenericMotorFuse", ErrorMessage = "lGenericBlown", NonErrorTitle = "lGenericMotorFuse", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=36, Enum= 35, ErrorTitle = "lGenericOperatorTemp", ErrorMessage = "notificationErrorMessage35", NonErrorTitle = "lGenericOperatorTemp", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=37, Enum= 36, ErrorTitle = "lGenericIrboAlarm", ErrorMessage = "lGenericTriggered", NonErrorTitle = "lGenericIrboAlarm", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS},
                new DefaultNotifications{ID=38, Enum= 37, ErrorTitle = "lGenericIrbcAlarm", ErrorMessage = "lGenericTriggered", NonErrorTitle = "lGenericIrbcAlarm", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS},
                new DefaultNotifications{ID=39, Enum= 38, ErrorTitle = "lGenericTamperAlarm", ErrorMessage = "lGenericTriggered", NonErrorTitle = "lGenericTamperAlarm", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS},
                new DefaultNotifications{ID=40, Enum= 39, ErrorTitle = "lGenericAlarm", ErrorMessage = "lGenericTriggered", NonErrorTitle = "lGenericAlarm", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS},
                new DefaultNotifications{ID=41, Enum= 40, ErrorTitle = "lGenericDistressAlarm", ErrorMessage = "lGenericTriggered", NonErrorTitle = "lGenericDistressAlarm", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=42, Enum= 41, ErrorTitle = "lGenericOriginSensor", ErrorMessage = "notificationErrorMessage41", NonErrorTitle = "lGenericOriginSensor", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=43, Enum= 42, ErrorTitle = "lGenericAccelerometer", ErrorMessage = "notificationErrorMessage42", NonErrorTitle = "lGenericAccelerometer", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_5_30_S},
                new DefaultNotifications{ID=44, Enum= 43, ErrorTitle = "lGenericController", ErrorMessage = "notificationErrorMessage43", NonErrorTitle = "lGenericController", NonErrorMessage = "notificationNonErrorMessage43", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=45, Enum= 44, ErrorTitle = "lGenericPsuProcessorComms", ErrorMessage = "lGenericCommsError", NonErrorTitle = "lGenericPsuProcessorComms", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=46, Enum= 45, ErrorTitle = "lGenericBatteries", ErrorMessage = "notificationErrorMessage45", NonErrorTitle = "lGenericBatteries", NonErrorMessage = "notificationNonErrorMessage45", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=47, Enum= 46, ErrorTitle = "lGenericMotorWires", ErrorMessage = "notificationErrorMessage46", NonErrorTitle = "lGenericMotorWires", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=48, Enum= 47, ErrorTitle = "lGenericGateRackMeshClosing", ErrorMessage = "lGenericSlippageDetected", NonErrorTitle = "lGenericGateRackMeshClosing", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=49, Enum= 48, ErrorTitle = "lGenericSystemCurrentDraw", ErrorMessage = "lGenericSystemCurrentDrawSubText", NonErrorTitle = "lGenericSystemCurrentDraw", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=50, Enum= 49, ErrorTitle = "lGenericPsuHardware", ErrorMessage = "lGenericFaulty", NonErrorTitle = "lGenericPsuHardware", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=51, Enum= 50, ErrorTitle = "lGenericMagnet", ErrorMessage = "lGenericMissing", NonErrorTitle = "lGenericMagnet", NonErrorMessage = "lGenericPresent", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=52, Enum= 51, ErrorTitle = "BleBeamsTitle", ErrorMessage = "lGenericDisconnected", NonErrorTitle = "BleBeamsTitle", NonErrorMessage = "notificationNonErrorMessage45", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=53, Enum= 52, ErrorTitle = "InteranalRailErrorTitle", ErrorMessage = "lGenericFailure", NonErrorTitle = "InteranalRailErrorTitle", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=54, Enum= 53, ErrorTitle = "lGenericMotorFuse", ErrorMessage = "notificationErrorMessage34", NonErrorTitle = "lGenericMotorFuse", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=55, Enum= 54, ErrorTitle = "lGenericOpenEdgeFail", ErrorMessage = "lGenericFailure", NonErrorTitle = "lGenericOpenEdgeFail", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
				new DefaultNotifications{ID=56, Enum= 55, ErrorTitle = "lGenericCloseEdgeFail", ErrorMessage = "lGenericFailure", NonErrorTitle = "lGenericCloseEdgeFail", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=57, Enum= 56, ErrorTitle = "lGenericFailSafe", ErrorMessage = "lGenericFailure", NonErrorTitle = "lGenericFailSafe", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=58, Enum= 57, ErrorTitle = "lGenericError8K2", ErrorMessage = "lGenericFailure", NonErrorTitle = "lGenericError8K2", NonErrorMessage = "lGenericOk", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
                new DefaultNotifications{ID=59, Enum= 58, ErrorTitle = "BleBeamsTitle", ErrorMessage = "lGenericBatteryVoltage", NonErrorTitle = "BleBeamsTitle", NonErrorMessage = "notificationErrorMessage28", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
				new DefaultNotifications{ID=60, Enum= 59, ErrorTitle = "", ErrorMessage = "", NonErrorTitle = "", NonErrorMessage = "", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
				new DefaultNotifications{ID=61, Enum= 60, ErrorTitle = "", ErrorMessage = "", NonErrorTitle = "", NonErrorMessage = "", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
				new DefaultNotifications{ID=62, Enum= 61, ErrorTitle = "", ErrorMessage = "", NonErrorTitle = "", NonErrorMessage = "", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
				new DefaultNotifications{ID=63, Enum= 62, ErrorTitle = "", ErrorMessage = "", NonErrorTitle = "", NonErrorMessage = "", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
				new DefaultNotifications{ID=64, Enum= 63, ErrorTitle = "", ErrorMessage = "", NonErrorTitle = "", NonErrorMessage = "", AllowDisable = false , BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE},
			};
        }

        /// <summary>
        /// Returns nine HardCodedFeedback objects in which only HardCodedFeedbackID is set. Every
        /// other property keeps whatever value the type gives it by default. The IDs are neither
        /// contiguous nor sorted: the list holds 1, 5, 8, 2 and 3, then 30 through 33. A caller
        /// receives them in exactly that order, so code that works by position sees 5 and 8 before
        /// 2 and 3. Code that needs ascending order must sort the list itself. No ID appears twice,
        /// so the list can be turned into a set or a dictionary keyed by ID without losing items.
        /// </summary>
        public override List<HardCodedFeedback> GetDefaultFeedbackItems()
        {
            // A new list is created on every call, so a change made here affects only the lists
            // returned from then on, not lists callers already hold. Inserting an ID in the middle
            // moves every later item one position along. Appending it at the end keeps the
            // existing positions as they are. An ID that repeats an existing one would give two
            // items with the same HardCodedFeedbackID, and an ID-keyed dictionary built from the
            // list would then fail.
            return new List<HardCodedFeedback>()
			{
				new HardCodedFeedback(){ HardCodedFeedbackID = 1},
				new HardCodedFeedback(){ HardCodedFeedbackID = 5},
				new HardCodedFeedback(){ HardCodedFeedbackID = 8},
				new HardCodedFeedback(){ HardCodedFeedbackID = 2},
				new HardCodedFeedback(){ HardCodedFeedbackID = 3},
				new HardCodedFeedback(){ HardCodedFeedbackID = 30},
				new HardCodedFeedback(){ HardCodedFeedbackID = 31},
				new HardCodedFeedback(){ HardCodedFeedbackID = 32},
				new HardCodedFeedback(){ HardCodedFeedbackID = 33},
			};
        }
    }
}
