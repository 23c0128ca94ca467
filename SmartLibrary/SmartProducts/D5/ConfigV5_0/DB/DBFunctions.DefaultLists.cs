/*
 * Supplies the default rows for the D5 configuration database's lookup tables and one query over
 * the stored I/O functions. Each list-building method overrides a base-class default and returns a
 * fresh list on every call. Most row IDs are cast from firmware enums (PIN_FUNCTION, TRIGGER_CMD,
 * WL_OPTIONS, APPGATE_LIMITS_FAIL), so a stored ID is the same number the firmware uses for that
 * function. Several methods return empty lists, so those tables get no default rows from here. App
 * features are built by reflection over the AppFeature enum, and GetAllHardCodedFunctions reads
 * back from the class's Connection rather than building a list.
 */
using SmartLibrary.DB.Shared;
using System;
using System.Collections.Generic;
using System.Linq;
using static UNC.BT.COM.DeviceIO.BLEXPModularProtocolApplication;
using SmartLibrary.DB.Shared.AppTables;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.Enums;
using TriggerFunctions = SmartLibrary.DB.Shared.TriggerFunctions;
using System.Reflection;
using SmartLibrary;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.DB
{
    public partial class DBFunctions : SmartLibrary.DB.GlobalDBFunctions
    {
        /// <summary>
        /// Builds the default pin-function rows that can be assigned to an I/O pin, one per listed
        /// PIN_FUNCTION value, with a display Name and sometimes a Description.
        /// </summary>
        public override List<HardCodedIoFunctions> GetDefaultIOFunctions()
        {
            // A new list is built on each call, so a caller that changes the returned rows does
            // not affect later calls.
            return new List<HardCodedIoFunctions>
            {
                new HardCodedIoFunctions
                {
                    // The ID is the integer value of the firmware enum member, so changing that
                    // enum's numbering changes which stored row a pin refers to. Two rows must not
                    // use the same enum member or they would share an ID. Rows that set no
                    // Description leave it at its default.
                    HardCodedIoFunctionsID = (int)PIN_FUNCTION.TAMPER_ALARM,
                    Name = "Tamper Alarm"
                },
                new HardCodedIoFunctions {
                    HardCodedIoFunctionsID = (int)PIN_FUNCTION.WARNING_LIGHT,
                    Name = "Warning Light" },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID = (int)PIN_FUNCTION.GATE_STATUS,
                    Name = "Gate Status"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID = (int)PIN_FUNCTION.IRBC,
                    Name = "IRBC",
                    Description = "IR Beam Closing"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID = (int)PIN_FUNCTION.IRBO,
                    Name = "IRBO",
                    Description = "IR Beam Opening"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID = (int)PIN_FUNCTION.IRBC_COMMON,
                    Name = "Beam Common",
                    Description = "IRB Common"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID = (int)PIN_FUNCTION.EMERGENCY_STOP,
                    Name ="Emergency Stop"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =(int)PIN_FUNCTION.DISABLE_IO,
                    Name = "Not Used",
                    Description = "Disable IO"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =(int)PIN_FUNCTION.SET_OUTPUT,
                    Name = "Output",
                    Description = "Output"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID = (int) PIN_FUNCTION.INPUT,
                    Name = "Loop", Description = "Loop"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.AMBUSH_ALARM,
                    Name = "Ambush Alarm"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.IRBO__ALARM,
                    Name = "IRBO Alarm"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.IRBC_ALARM,
                    Name = "IRBC Alarm"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.COURTESY_LIGHT,
                    Name = "Courtesy Light"
                },
                new HardCodedIoFunctions
            {
                HardCodedIoFunctionsID = (int)PIN_FUNCTION.AUX_OUTPUT,
                Name = "Aux Output"
            },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.COURTESY_LIGHT_ON_OFF,
                    Name = "Courtesy Light On/Off"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.COURTESY_LIGHT_LATCH,
                    Name = "Courtesy Light Latch"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.TRG,
                    Name = "TRG"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.PED,
                    Name = "PED"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.X_PED,
                    Name = "Free Exit Loop"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.CUSTOM_1,
                    Name = "Custom 1"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.CUSTOM_2,
                    Name = "Custom 2"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.CUSTOM_3,
                    Name = "Custom 3"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.GATE_LOCK,
                    Name = "Gate Lock"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.EXTERNAL_GATE_STATUS,
                    Name = "External Gate Status"
                },
                new HardCodedIoFunctions
                {
                    HardCodedIoFunctionsID =  (int)PIN_FUNCTION.HOLIDAY_LOCK,
                    Name = "Holiday Lock"
                }
            };
        }

        /// <summary>
        /// Builds the default trigger-command rows, keyed by TRIGGER_CMD values, covering toggles
        /// and explicit on/off commands for lock, keep-open, overrides, courtesy light and aux
        /// output, as well as alarm, wire and custom triggers.
        /// </summary>
        public override List<TriggerFunctions> GetDefaultTriggerFunctions()
        {
            // Entries are grouped by feature, usually as a toggle, then on, then off. The
            // TriggerFunctions alias at the top of the file fixes the type to
            // SmartLibrary.DB.Shared.TriggerFunctions. The later entries whose Description reads
            // "NOT AVAILABLE TO USER" carry that text as their only marker in this method.
            return new List<TriggerFunctions>
            {
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.NONE, Name = "None", Description = "" },

                // Lock
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.LOCK, Name = "Holiday Lock On/Off", Description = "Holiday lock on/off" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.LOCK_ON, Name = "Holiday Lock On", Description = "Holiday lock on" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.LOCK_OFF, Name = "Holiday Lock Off", Description = "Holiady lock off" },


                // Keep open
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.KEEP_OPEN, Name = "Keep Open On/Off", Description = "Keep open on/off" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.KEEP_OPEN_ON, Name = "Keep Open On", Description = "Keep open on" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.KEEP_OPEN_OFF, Name = "Keep Open Off", Description = "Keep open off" },

                // Autoclose override
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUTOCLOSE_OVERRIDE, Name = "Autoclose Override On/Off", Description = "Autoclose override on/off" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUTOCLOSE_OVERRIDE_ON, Name = "Autoclose Override On", Description = "Autoclose override on" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUTOCLOSE_OVERRIDE_OFF, Name = "Autoclose Override Off", Description = "Autoclose override off" },

                // PIRAC override
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.PIRAC_OVERRIDE, Name = "PIRAC Override On/Off", Description = "PIRAC override on/off" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.PIRAC_OVERRIDE_ON, Name = "PIRAC Override On", Description = "PIRAC override on" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.PIRAC_OVERRIDE_OFF, Name = "PIRAC Override Off", Description = "PIRAC override off" },

                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUTO_ACTIVATION_OVERRIDE, Name = "Auto Activation Override On/Off", Description = "Auto activation override on/off" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUTO_ACTIVATION_OVERRIDE_ON, Name = "Auto Activation Override On", Description = "Auto activation override on" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUTO_ACTIVATION_OVERRIDE_OFF, Name = "Auto Activation Override Off", Description = "Auto activation override off" },

                // Courtesy light
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.COURTESY_ON_OFF, Name = "Courtesy Light On/Off", Description = "Courtesy light on/off" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.COURTESY_TIMER, Name = "Courtesy Light Timer", Description = "Courtesy light timer" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.COURTESY_ON, Name = "Courtesy Light On", Description = "Courtesy light on" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.COURTESY_OFF, Name = "Courtesy Light Off", Description = "Courtesy light off" },

                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_LOCK_TIMER, Name = "Gate Lock Timer", Description = "Gate lock timer" },

                // Aux output
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUX_ON_OFF, Name = "Aux Output On/Off", Description = "Aux output on/off" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUX_ON, Name = "Aux Output On", Description = "Aux output on" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUX_OFF, Name = "Aux Output Off", Description = "Aux output off" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.AUX_TIMER, Name = "Aux Output Timer", Description = "Aux output timer" },

                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.ARM_ALARM, Name = "Arm Theft Alarm", Description = "Arm theft alarm" },

                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.DISARM_ALARM, Name = "Disarm Theft Alarm", Description = "Disarm theft alarm" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.CLEAR_ALARM, Name = "Clear Alarm", Description = "Clear alarm" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.BEAM_ALARMS_ARM_DISARM, Name = "Beam Alarms Arm/Disarm", Description = "Beam alarms arm/disarm" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.BEAM_ALARMS_ARM, Name = "Beam Alarms Arm", Description = "Beam alarms arm" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.BEAM_ALARMS_DISARM, Name = "Beam Alarms Disarm", Description = "Beam alarms disarm" },

                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.CANCEL_OVERRIDES_AUTO, Name = "Cancel Autoclose", Description = "Cancel autoclose" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.CANCEL_OVERRIDES_PIRAC, Name = "Cancel PIRAC", Description = "Cancel PIRAC" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.CANCEL_OVERRIDES_AUTO_PIRAC, Name = "Cancel Autoclose and PIRAC", Description = "Cancel autoclose and PIRAC" },


                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.TRIGGER_WIRE, Name = "TRG", Description = "Gate Trigger" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.PED_WIRE, Name = "PED", Description = "Pedestrian Trigger" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.X_PED_WIRE, Name = "FRX", Description = "FRX Gate Trigger" },


                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.CUSTOM_1, Name = "Custom 1", Description = "Gate Trigger" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.CUSTOM_2, Name = "Custom 2", Description = "Gate Trigger" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.CUSTOM_3, Name = "Custom 3", Description = "Gate Trigger" },

                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.LOOP_ON,
                    Name = "Loop On",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.LOOP_OFF,
                    Name = "Loop Off",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_0_KEEP_OPEN_ENTER,
                    Name = "Gate 0 Keep Open Enter",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_0_KEEP_OPEN_EXIT,
                    Name = "Gate 0 Keep Open Exit",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_1_KEEP_OPEN_ENTER,
                    Name = "Gate 1 Keep Open Enter",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_1_KEEP_OPEN_EXIT,
                    Name = "Gate 1 Keep Open Exit",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_2_KEEP_OPEN_ENTER,
                    Name = "Gate 2 Keep Open Enter",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_2_KEEP_OPEN_EXIT,
                    Name = "Gate 2 Keep Open Exit",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_3_KEEP_OPEN_ENTER,
                    Name = "Gate 3 Keep Open Enter",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_3_KEEP_OPEN_EXIT,
                    Name = "Gate 3 Keep Open Exit",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_4_KEEP_OPEN_ENTER,
                    Name = "Gate 4 Keep Open Enter",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_4_KEEP_OPEN_EXIT,
                    Name = "Gate 4 Keep Open Exit",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_5_KEEP_OPEN_ENTER,
                    Name = "Gate 5 Keep Open Enter",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.GATE_5_KEEP_OPEN_EXIT,
                    Name = "Gate 5 Keep Open Exit",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.INDICATE_MAINS_ON,
                    Name = "Indicate Mains On",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.INDICATE_MAINS_OFF,
                    Name = "Indicate Mains Off",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.THEFT_ALARM_TRIGGERED,
                    Name = "Trigger Theft Alarm",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.IRBO_BREAK,
                    Name = "IRBC Break Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.IRBO_MAKE,
                    Name = "IRBO Make Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.IRBC_MAKE,
                    Name = "IRBC Break Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.IRBC_BREAK,
                    Name = "IRBC Make Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.THEFT_GATE_OPEN,
                    Name = "Gate Open Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.THEFT_GATE_CLOSED,
                    Name = "Gate Closed Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.THEFT_GATE_PARTLY_OPEN,
                    Name = "Gate Partly Open Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.THEFT_GATE_PARTLY_CLOSED,
                    Name = "Gate Partly Closed Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.THEFT_GATE_OPENING,
                    Name = "Gate Opening Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.THEFT_GATE_CLOSING,
                    Name = "Gate Closing Independent Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.LOST_ENTER,
                    Name = "Enter Lost Trigger",
                    Description = "NOT AVAILABLE TO USER" },
                new TriggerFunctions { TriggerFunctionsID = (int)TRIGGER_CMD.LOST_EXIT,
                    Name = "Exit Lost Trigger",
                    Description = "NOT AVAILABLE TO USER" },
            };
        }

        /// <summary>
        /// Builds the default warning-light action options, one row for each of the four WL_OPTIONS
        /// members listed: latch, flash, pulse and off.
        /// </summary>
        public override List<AlarmTriggerOptions> GetDefaultAlarmTriggers()
        {
            // The one-second timings appear only in the Description text here. This method does
            // not set or enforce any timing.
            return new List<AlarmTriggerOptions>
            {
                new AlarmTriggerOptions
                {
                    // The ID is the WL_OPTIONS value, so a stored option matches the firmware's
                    // numbering for that warning-light mode.
                    AlarmTriggerOptionsID = (int)WL_OPTIONS.LATCH,
                    Name = "Latch",
                    Description = "Turn output on when active"
                },
                new AlarmTriggerOptions
                {
                    AlarmTriggerOptionsID = (int)WL_OPTIONS.FLASH,
                    Name = "Flash",
                    Description = "Flash option 1 (1 sec on 1 sec off)"
                },
                new AlarmTriggerOptions
                {
                    AlarmTriggerOptionsID = (int)WL_OPTIONS.PULSE,
                    Name = "Pulse",
                    Description = "Pulse output for 1 sec"
                },
                new AlarmTriggerOptions
                {
                    AlarmTriggerOptionsID = (int)WL_OPTIONS.OFF,
                    Name = "Off",
                    Description = "No warning action"
                }
            };
        }

        /// <summary>
        /// Builds the messages shown when setting limits fails, one row per listed
        /// APPGATE_LIMITS_FAIL reason.
        /// </summary>
        public override List<LimitFailInfo> GetDefaultLimitFailInfo()
        {
            // Each row stores the reason twice, as the integer ID and as the typed Enum. Any new
            // row should set both from the same member so the two stay equal.
            return new List<LimitFailInfo>
            {
                new LimitFailInfo
                {
                    // For example, OVERRIDE yields a row whose LimitFailInfoID is
                    // (int)APPGATE_LIMITS_FAIL.OVERRIDE and whose Enum is OVERRIDE.
                    LimitFailInfoID = (int)APPGATE_LIMITS_FAIL.OVERRIDE,
                    Enum = APPGATE_LIMITS_FAIL.OVERRIDE,
                    Message = "Setting limits failed because the D5 is overriden"
                },
                new LimitFailInfo
                {
                    LimitFailInfoID = (int)APPGATE_LIMITS_FAIL.ALREADY_SETTING,
                    Enum = APPGATE_LIMITS_FAIL.ALREADY_SETTING,
                    Message = "Setting limits failed because entering when already setting limits"
                }
            };
        }

        /// <summary>
        /// Returns an empty list, so no default icon rows come from this configuration.
        /// </summary>
        public override List<UserAppIcons> GetDefaultIcons()
        {
            return new List<UserAppIcons> {

                };
        }

        /// <summary>
        /// Returns an empty list, so no default countries are supplied.
        /// </summary>
        public override List<Country> GetDefaultCountries()
        {
            return new List<Country>
            {

            };
        }

        /// <summary>
        /// Returns an empty list, so no default time-zone regions are supplied.
        /// </summary>
        public override List<TimeZoneRegions> GetDefaultTimeZoneRegions()
        {
            return new List<TimeZoneRegions>
            {

            };
        }

        /// <summary>
        /// Returns an empty list, so there are no default country-to-region links.
        /// </summary>
        public override List<CountryToRegion> GetDefaultCountryRegions()
        {
            return new List<CountryToRegion>
            {

            };
        }

        /// <summary>
        /// Returns an empty list, so there are no default daylight-saving rows.
        /// </summary>
        public override List<RegionDaylightSavings> GetDefaultDaylightSavingTimes()
        {
            return new List<RegionDaylightSavings>
            {

            };
        }

        /// <summary>
        /// Builds exactly one settings row holding the app's starting preferences.
        /// </summary>
        public override List<AppSettings> GetDefaultAppSettings()
        {
            return new List<AppSettings>
            {
                new AppSettings
                {
                   // Simulation, engineering mode and verbose logging start off, and the terms
                   // start unaccepted. Text-to-speech and accidental-tap protection start on.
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

        /// <summary>
        /// Builds one feature row per AppFeature enum value. Each row's enabled flag is taken from
        /// the AppFeatureInfo attribute on that enum member.
        /// </summary>
        public override List<AppFeatures> GetDefaultAppFeatures()
        {
            // An empty AppFeature enum would leave this list empty.
            var ret = new List<AppFeatures>();
            // Enum.GetValues yields every defined value, so adding an enum member adds a row with
            // no change here.
            foreach (AppFeature feature in Enum.GetValues(typeof(AppFeature)))
            {
                // Looks up the enum member's field by its name so that its attributes can be read.
                var memInfo = feature.GetType().GetMember(feature.ToString());
                // `as` yields null when the attribute is missing, and the next statement then
                // dereferences it. Every AppFeature member therefore needs an AppFeatureInfo
                // attribute for this method to complete.
                var appFeatureInfo = memInfo[0].GetCustomAttribute(typeof(AppFeatureInfo), false) as AppFeatureInfo;
                // For example, a member marked with an AppFeatureInfo whose Show is true produces
                // a row with IsEnabled true. If Show is false, the feature starts disabled.
                var appFeatures = new AppFeatures
                {
                    Feature = feature,
                    IsEnabled = appFeatureInfo.Show
                };
                // Rows are added in the order Enum.GetValues returns the values, which is
                // ascending by underlying value.
                ret.Add(appFeatures);
            }
            // The returned list has one entry per enum value.
            return ret;
        }


        /// <summary>
        /// Returns an empty list, so no default video items are supplied.
        /// </summary>
        public override List<YouTubeItems> GetDefaultYoutubeItems()
        {
            return new List<YouTubeItems>
            {

            };
        }

        /// <summary>
        /// Reads the stored I/O-function rows rather than the defaults above. It leaves out four
        /// fixed IDs and orders the rest from highest ID to lowest.
        /// </summary>
        public override IEnumerable<HardCodedIoFunctions> GetAllHardCodedFunctions()
        {
            // Rows whose ID is 1, 2, 7 or 9 are dropped. For example, stored IDs {1, 3, 8, 9, 12}
            // come back as 12, 8, 3. The query is returned unevaluated, so it runs each time it is
            // enumerated and reflects the table's contents at that moment.
            return Connection.Table<HardCodedIoFunctions>()
                .Where(s => s.HardCodedIoFunctionsID != 1 && s.HardCodedIoFunctionsID != 2
                 && s.HardCodedIoFunctionsID != 9
                 && s.HardCodedIoFunctionsID != 7)
                .OrderByDescending(s => s.HardCodedIoFunctionsID);
        }

        /// <summary>
        /// Returns an empty list, so no default public holidays are supplied.
        /// </summary>
        public override List<CountryPublicHolidays> GetDefaultPublicHolidays()
        {
            return new List<CountryPublicHolidays>
            {

            };
        }
    }
}
