/*
 * Supplies the fixed lookup rows that this configuration's database layer starts from: IO
 * functions, trigger functions, feedback items and alarm trigger options. Each of the four methods
 * overrides a GlobalDBFunctions member and builds its result from object initializers. None of
 * them reads or writes shared state, so they can be called in any order and as often as needed.
 * Rows are identified by the numeric ID each initializer sets, not by position in the list. This
 * matters most for the trigger list, whose entries are neither in ID order nor contiguous.
 */
using System.Collections.Generic;
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.DB
{
    public partial class DBFunctions : GlobalDBFunctions
    {
        /// <summary>
        /// Returns the default IO function catalogue, one HardCodedIoFunctions per selectable role.
        /// A fresh list is created on every call, so a caller can add, remove or edit entries
        /// without changing what the next call returns. Only the ID and Name are required by the
        /// code here; Description is set on some rows and otherwise left at whatever default the
        /// entity type gives it.
        /// </summary>
        public override List<HardCodedIoFunctions> GetDefaultIOFunctions()
        {
            // IDs run 1 to 15 with no gaps and in list order, so for this list only, an entry's ID
            // is its index plus one (for example, index 0 is ID 1 and index 14 is ID 15). Keep
            // that pattern if rows are added, or switch any index-based lookup to a lookup by
            // HardCodedIoFunctionsID.
            return new List<HardCodedIoFunctions>() {
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 1, Name = "Tamper Alarm" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 2, Name = "Warning Output" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 3, Name = "Gate Status" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 4, Name = "IRBC", Description = "IR Beam Closing" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 5, Name = "IRBO", Description = "IR Beam Opening" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 6, Name = "Beam Common", Description = "IRB Common" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 7, Name = "Emergency Stop" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 8, Name = "Not Used", Description = "Disable IO" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 9, Name = "Output", Description = "Output" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 10, Name = "Loop", Description = "Loop" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 11, Name = "Ambush Alarm" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 12, Name = "IRBO Alarm" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 13, Name = "IRBC Alarm" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 14, Name = "Courtesy Light" },
                new HardCodedIoFunctions(){ HardCodedIoFunctionsID = 15, Name = "Aux Output" },
            };
        }

        /// <summary>
        /// Returns the default trigger function catalogue as a new list of TriggerFunctions on each
        /// call. Each row pairs a numeric TriggerFunctionsID with a display Name and a Description.
        /// A number of rows carry the description text "NOT AVAILABLE TO USER", while the rest have
        /// a readable description. Any decision based on that text is made by code outside this
        /// method.
        /// </summary>
        public override List<TriggerFunctions> GetDefaultTriggerFunctions()
        {
            // Entries are not sorted by ID. The list starts 1, 9, 10, then 3 to 8, then 11 to 34,
            // then 100, then 35 to 54, and ends with 58 followed by 56. IDs 2, 55 and 57 do not
            // appear. Because of this, the position of a row says nothing about its ID, and
            // lookups must match on TriggerFunctionsID. A new row needs an ID that no existing row
            // uses, or an ID-based search will hit two rows.
            return new List<TriggerFunctions>() {
                new TriggerFunctions(){ TriggerFunctionsID = 1, Name = "Toggle IO 6", Description = "Switch IO 6 on and off" },
                new TriggerFunctions(){ TriggerFunctionsID = 9, Name = "FRX On", Description = "Start free exit" },
                new TriggerFunctions(){ TriggerFunctionsID = 10, Name = "FRX Off", Description = "End free exit" },
                new TriggerFunctions(){ TriggerFunctionsID = 3, Name = "Gate 0", Description = "Configurable gate trigger 0" },
                new TriggerFunctions(){ TriggerFunctionsID = 4, Name = "Gate 1", Description = "Configurable gate trigger 1" },
                new TriggerFunctions(){ TriggerFunctionsID = 5, Name = "Gate 2", Description = "Configurable gate trigger 2" },
                new TriggerFunctions(){ TriggerFunctionsID = 6, Name = "Gate 3", Description = "Configurable gate trigger 3" },
                new TriggerFunctions(){ TriggerFunctionsID = 7, Name = "Gate 4", Description = "Configurable gate trigger 4" },
                new TriggerFunctions(){ TriggerFunctionsID = 8, Name = "Gate 5", Description = "Configurable gate trigger 5" },
                new TriggerFunctions(){ TriggerFunctionsID = 11, Name = "Cancel Autoclose", Description = "Cancel autoclose" },
                new TriggerFunctions(){ TriggerFunctionsID = 12, Name = "Cancel PIRAC", Description = "Cancel PIRAC" },
                new TriggerFunctions(){ TriggerFunctionsID = 13, Name = "Cancel Autoclose and PIRAC", Description = "Cancel autoclose and PIRAC" },
                new TriggerFunctions(){ TriggerFunctionsID = 14, Name = "Toggle Keep Open Condition", Description = "Toggle keep open condition" },
                new TriggerFunctions(){ TriggerFunctionsID = 15, Name = "Toggle Holiday Lock Condition", Description = "Toggle holiday lock condition" },
                new TriggerFunctions(){ TriggerFunctionsID = 16, Name = "Toggle Autoclose Override Condition", Description = "Toggle autoclose override condition" },
                new TriggerFunctions(){ TriggerFunctionsID = 17, Name = "Toggle PIRAC Override Condition", Description = "Toggle PIRAC override condition" },
                new TriggerFunctions(){ TriggerFunctionsID = 18, Name = "Arm IO 1", Description = "Arm IO 1" },
                new TriggerFunctions(){ TriggerFunctionsID = 19, Name = "Arm IO 2", Description = "Arm IO 2" },
                new TriggerFunctions(){ TriggerFunctionsID = 20, Name = "Arm IO 3", Description = "Arm IO 3" },
                new TriggerFunctions(){ TriggerFunctionsID = 21, Name = "Arm IO 4", Description = "Arm IO 4" },
                new TriggerFunctions(){ TriggerFunctionsID = 22, Name = "Arm IO 5", Description = "Arm IO 5" },
                new TriggerFunctions(){ TriggerFunctionsID = 23, Name = "Arm IO 6", Description = "Arm IO 6" },
                new TriggerFunctions(){ TriggerFunctionsID = 24, Name = "Arm Accelerometer", Description = "Arm accelerometer" },
                new TriggerFunctions(){ TriggerFunctionsID = 25, Name = "Disarm IO 1", Description = "Disarm IO 1" },
                new TriggerFunctions(){ TriggerFunctionsID = 26, Name = "Disarm IO 2", Description = "Disarm IO 2" },
                new TriggerFunctions(){ TriggerFunctionsID = 27, Name = "Disarm IO 3", Description = "Disarm IO 3" },
                new TriggerFunctions(){ TriggerFunctionsID = 28, Name = "Disarm IO 4", Description = "Disarm IO 4" },
                new TriggerFunctions(){ TriggerFunctionsID = 29, Name = "Disarm IO 5", Description = "Disarm IO 5" },
                new TriggerFunctions(){ TriggerFunctionsID = 30, Name = "Disarm IO 6", Description = "Disarm IO 6" },
                new TriggerFunctions(){ TriggerFunctionsID = 31, Name = "Disarm Accelerometer", Description = "Disarm accelerometer" },
                new TriggerFunctions(){ TriggerFunctionsID = 32, Name = "Clear Alarms", Description = "Turn all alarms off" },
                new TriggerFunctions(){ TriggerFunctionsID = 33, Name = "Trigger Alarm", Description = "Trigger the alarm on" },
                new TriggerFunctions(){ TriggerFunctionsID = 34, Name = "Trigger XMR Alarm", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 100, Name = "None", Description = "NONE" },
                new TriggerFunctions(){ TriggerFunctionsID = 35, Name = "Trigger Remote Battery Low Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 36, Name = "Trigger Gate Safe Override Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 37, Name = "Trigger Gate Safe Invalid Files Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 38, Name = "Trigger Gate Safe Limits Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 39, Name = "Trigger Gate Safe Temp Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 40, Name = "Trigger Gate Safe Hardware Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 41, Name = "Trigger Gate Safe Xmr Tilt Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 42, Name = "Trigger Gate Safe Supply Failure Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 43, Name = "Trigger Gate Safe Max Collisions Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 44, Name = "Trigger Gate Safe Start Up Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 45, Name = "Trigger Gate Safe File Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 46, Name = "Trigger Gate Safe Shutdown Feedback", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 47, Name = "IRBO Independent Break Trigger", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 48, Name = "IRBO Independent Make Trigger", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 49, Name = "IRBC Independent Break Trigger", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 50, Name = "IRBC Independent Make Trigger", Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 51, Name = "Arm IRBO Alarm", Description = "Arm the IRBO alarm" },
                new TriggerFunctions(){ TriggerFunctionsID = 52, Name = "Arm IRBC Alarm", Description = "Arm the IRBC alarm" },
                new TriggerFunctions(){ TriggerFunctionsID = 53, Name = "Disarm IRBO Alarm", Description = "Disarm the IRBO alarm" },
                new TriggerFunctions(){ TriggerFunctionsID = 54, Name = "Disarm IRBC Alarm", Description = "Disarm the IRBC alarm" },
                new TriggerFunctions(){ TriggerFunctionsID = 58, Name = "Closed Independent Trigger",  Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions(){ TriggerFunctionsID = 56, Name = "Opening Independent Trigger",  Description = "NOT AVAILABLE TO USER" },
            };
        }

        /// <summary>
        /// Returns the default feedback catalogue as a new list of HardCodedFeedback on each call.
        /// Each row sets only an ID and the Repeated flag and carries no name or description.
        /// Anything that shows these items to a user has to get its text from somewhere else.
        /// </summary>
        public override List<HardCodedFeedback> GetDefaultFeedbackItems()
        {
            // IDs run 1 to 29 in order with no gaps, giving 29 rows. Repeated is true only for ID
            // 6 and ID 9 and false for every other row. When adding or changing a row, set
            // Repeated explicitly in the same way, so the intent stays visible next to the ID.
            return new List<HardCodedFeedback>() {
                new HardCodedFeedback(){ HardCodedFeedbackID = 1, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 2, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 3, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 4, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 5, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 6, Repeated = true },
                new HardCodedFeedback(){ HardCodedFeedbackID = 7, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 8, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 9, Repeated = true },
                new HardCodedFeedback(){ HardCodedFeedbackID = 10, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 11, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 12, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 13, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 14, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 15, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 16, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 17, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 18, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 19, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 20, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 21, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 22, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 23, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 24, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 25, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 26, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 27, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 28, Repeated = false },
                new HardCodedFeedback(){ HardCodedFeedbackID = 29, Repeated = false },
            };
        }

        /// <summary>
        /// Returns the four alarm trigger options, IDs 1 to 4, as a new list on each call. The
        /// timing figures that appear in the descriptions are display text only. Nothing in this
        /// method turns them into durations or behaviour.
        /// </summary>
        public override List<AlarmTriggerOptions> GetDefaultAlarmTriggers()
        {
            // Option 4 ("Off") is the entry whose description says no warning action is taken. IDs
            // are contiguous and in list order, so index plus one equals the ID here; for example,
            // index 2 is "Pulse" with ID 3.
            return new List<AlarmTriggerOptions>() {
                new AlarmTriggerOptions(){AlarmTriggerOptionsID = 1, Name = "Latch", Description = "Turn output on when active"},
                new AlarmTriggerOptions(){AlarmTriggerOptionsID = 2, Name = "Flash", Description = "Flash option 1 (1 sec on 1 sec off)"},
                new AlarmTriggerOptions(){AlarmTriggerOptionsID = 3, Name = "Pulse", Description = "Pulse output for 1 sec"},
                new AlarmTriggerOptions(){AlarmTriggerOptionsID = 4, Name = "Off", Description = "No warning action"},
            };
        }
    }
}
