/*
 * Supplies the SDO product's seed rows and a few lookups to the shared GlobalDBFunctions base,
 * which provides the Connection that every query here uses. Each GetDefault override returns a
 * newly built list. Only four are populated: IO functions, trigger functions, notifications and
 * app features, and the app features are derived by reflection from the AppFeature enum.
 * InsertDeviceDefaultSettings writes a factory device and then its config, triggers, alarm
 * summary, feedback, inputs, outputs and IO terminal rows in one transaction. Every one of those
 * rows points back at the device's ID, so the device insert must come first. It also reads the ZA
 * row of the country-to-region table, which this class leaves empty, so that table has to be
 * filled before the call; GetRemoteActions and GetAllHardCodedFunctions read back from these
 * tables and resolve trigger names by trigger function number.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Firmware;
using System.Linq;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SQLiteNetExtensions.Extensions;
using System.Reflection;
using SmartLibrary.Enums;
using System.Text;
using SmartLibrary.SmartProducts.SDO.Enums;
using TriggerFunctions = SmartLibrary.DB.Shared.TriggerFunctions;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.DB
{
    /// <summary>
    /// Product-specific seed data and queries for the SDO configuration database. Each override
    /// supplies the default rows for one table, and an empty list means nothing is seeded for that
    /// table on this product.
    /// </summary>
    public class DBFunctions : SmartLibrary.DB.GlobalDBFunctions
    {
        /// <summary>
        /// The constructor adds no state of its own: the product type, connection string and
        /// database name go to the base constructor unchanged. The Connection used throughout this
        /// class is inherited from the base, since nothing here declares it.
        /// </summary>
        public DBFunctions(SmartLibrary.Enums.Products productType, String dbConnectionString, String dbName) : base(productType, dbConnectionString, dbName)
        {
            
        }
        /// <summary>
        /// No default log info is defined for this product.
        /// </summary>
        public override List<LogInfo> GetDefaultLogInfo()
        {
            // A new list is built on every call, so a caller that adds to or clears the result
            // cannot change what the next call returns; the same holds for every other GetDefault
            // method in this class.
            var retList = new List<LogInfo>()
            {
            };
            return retList;
        }

        /// <summary>
        /// Each HardCodedIoFunctionsID is a fixed key, not a list position, which is why the IDs
        /// are not contiguous or sorted.
        /// </summary>
        public override List<HardCodedIoFunctions> GetDefaultIOFunctions()
        {
            // Seven rows, of which only ID 8 sets a Description; the others leave it at the
            // property's default. The ID 1 row spells out the element type in full, but it is the
            // same element type the list is declared with.
            var hardCodedIofunctions = new List<SmartLibrary.DB.Shared.HardCodedIoFunctions>()
            {
                new HardCodedIoFunctions { HardCodedIoFunctionsID = 8, Name="Not Used", Description="Disable IO" },
                new HardCodedIoFunctions { HardCodedIoFunctionsID = 14, Name="Courtesy Light" },
                new SmartLibrary.DB.Shared.HardCodedIoFunctions { HardCodedIoFunctionsID = 1, Name="Tamper Alarm" },
                new HardCodedIoFunctions { HardCodedIoFunctionsID = 21, Name="Courtesy Light On/Off" },
                new HardCodedIoFunctions { HardCodedIoFunctionsID = 20, Name="Courtesy Light Latch" },
                new HardCodedIoFunctions { HardCodedIoFunctionsID = 24, Name="TRG" },
                new HardCodedIoFunctions { HardCodedIoFunctionsID = 18, Name="Holiday Lock" },
            };
            // The list keeps declaration order (8, 14, 1, 21, 20, 24, 18). Code that needs ID
            // order must sort, as GetAllHardCodedFunctions does when it reads the table.
            return hardCodedIofunctions;
        }

        /// <summary>
        /// TriggerFunctions here resolves to SmartLibrary.DB.Shared.TriggerFunctions through the
        /// alias at the top of the file. That keeps it apart from the SDO.Enums TriggerFunctions
        /// type, which GetRemoteActions names in full.
        /// </summary>
        public override List<TriggerFunctions> GetDefaultTriggerFunctions()
        {
            // List order is not ID order (Keep Open, 4, comes before Light On, 2). Rows are
            // referenced by TriggerFunctionsID, so renumbering one breaks the triggers seeded in
            // InsertDeviceDefaultSettings.
            var triggerFunctions = new List<TriggerFunctions>()
            {
                new TriggerFunctions { TriggerFunctionsID = 0, Name="None", Description="" },
                new TriggerFunctions { TriggerFunctionsID = 1, Name="TRG", Description="Trigger" },
                new TriggerFunctions { TriggerFunctionsID = 4, Name="Keep Open", Description="Keep Open" },
                new TriggerFunctions { TriggerFunctionsID = 2, Name="Light On", Description="Light On" },
                new TriggerFunctions { TriggerFunctionsID = 3, Name="Holiday Lock On/Off", Description="Holiday Lock On/Off" },
                new TriggerFunctions { TriggerFunctionsID = 5, Name="Open Only", Description="Open Only" },
                new TriggerFunctions { TriggerFunctionsID = 6, Name="Close Only", Description="Close Only" },
                new TriggerFunctions { TriggerFunctionsID = 7, Name="Arm Theft Alarm", Description="Arm theft alarm" },
                new TriggerFunctions { TriggerFunctionsID = 8, Name="Disarm Theft Alarm", Description="Disarm theft alarm" },
                new TriggerFunctions { TriggerFunctionsID = 9, Name="Clear Alarm", Description="Clear alarm" },
            };

            // Ten rows with IDs 0 to 9, each used once, one for every Triggers row
            // InsertDeviceDefaultSettings creates. The Triggers rows carry their own names, which
            // GetRemoteActions returns, and some differ from these: function 2 is Light On here
            // but Courtesy Light On/Off there, and function 5 is Open Only here but Only Open
            // there.
            return triggerFunctions;
        }

        /// <summary>
        /// The hard-coded feedback table, the alarm trigger options and the limit-fail info are
        /// left empty for this product. Feedback rows are instead created per device in
        /// InsertDeviceDefaultSettings.
        /// </summary>
        public override List<HardCodedFeedback> GetDefaultFeedbackItems()
        {
            // Although this table gets no rows from here, the per-device Feedback rows written
            // later still set FkHardCodedFeedback, using SDO_HARDFEEDBACK enum values.
            var retList = new List<HardCodedFeedback>()
            {
            };
            return retList;

        }

        /// <summary>
        /// No alarm trigger options are seeded. The alarm defaults a device starts with are the
        /// fields of the AlarmSummary row that InsertDeviceDefaultSettings writes.
        /// </summary>
        public override List<AlarmTriggerOptions> GetDefaultAlarmTriggers()
        {
            var retList = new List<AlarmTriggerOptions>()
            {
            };
            return retList;
        }

        /// <summary>
        /// Each notification is keyed by its NotificationFlags value (the flag's bit number) cast to
        /// int. Most titles and messages are localisation keys, while the motion-lost entry holds
        /// literal text. AllowDisable is false on every entry, and the buzzer pattern is set per entry.
        /// </summary>
        public override List<DefaultNotifications> GetDefaultNotifications()
        {
            // Every entry fills all four text fields. NonErrorMessage is lGenericOk on fourteen of
            // the seventeen entries. The two Photon entries use their own keys, and the Lost entry
            // uses the literal OK.
            var retList = new List<DefaultNotifications>()
            {
                //SDO NOTIFICATIONS
                new DefaultNotifications()
                {
                    // The stored key is the enum member's int value, so rows are matched to flags
                    // by number; member names are not stored.
                    Enum = (int)NotificationFlags.MaxCollisions,
                    ErrorTitle = "lGenericMaxCollisions",
                    ErrorMessage = "notificationErrorMessage23",
                    NonErrorTitle = "lGenericMaxCollisions",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.SafetyStripAdvice,
                    ErrorTitle = "SafetyStripAdviceErrorTitle",
                    ErrorMessage = "SafetyStripAdviceErrorMsg",
                    NonErrorTitle = "SafetyStripAdviceNonErrorTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.DoorImbalanced,
                    ErrorTitle = "DoorImbalancedNonErrorTitle",
                    ErrorMessage = "DoorImbalancedErrorMsg",
                    NonErrorTitle = "DoorImbalancedNonErrorTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.RunTimeExceeded,
                    ErrorTitle = "RuntimeErrorTitle",
                    ErrorMessage = "RuntimeErrorMsg",
                    NonErrorTitle = "RuntimeNonErrorTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.CurrentSensor,
                    ErrorTitle = "CurrentSensorErrorTitle",
                    ErrorMessage = "CurrentSensorErrorMsg",
                    NonErrorTitle = "CurrentSensorNonErrorTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.Collision,
                    ErrorTitle = "CollisionErrorTitle",
                    ErrorMessage = "CollisionErrorMsg",
                    NonErrorTitle = "CollisionNonErrorTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.PowerLow,
                    ErrorTitle = "notificationErrorMessage36",
                    ErrorMessage = "notificationErrorMessage37",
                    NonErrorTitle = "lGenericMainsVoltage",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.DriveFault,
                    ErrorTitle = "DriveFaultErrorTitle",
                    ErrorMessage = "DriveFaultErrorTitle",
                    NonErrorTitle = "DriveFaultErrorTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.DOSSFault,
                    ErrorTitle = "DOSSFaultErrorTitle",
                    ErrorMessage = "DOSSFaultErrorTitle",
                    NonErrorTitle = "DOSSFaultErrorTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.LowBattery,
                    ErrorTitle = "BatteryLowErrorTitle",
                    ErrorMessage = "BatteryLowErrorMsg",
                    NonErrorTitle = "BatteryLowNonTitle",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.LimitsNotSet,
                    ErrorTitle = "notificationErrorTitle26",
                    ErrorMessage = "notificationErrorMessage26",
                    NonErrorTitle = "notificationErrorTitle26",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.Lost,
                    ErrorTitle = "Gate Motion Lost State",
                    ErrorMessage = "Gate In Lost!",
                    NonErrorTitle = "Gate Motion Lost State",
                    NonErrorMessage = "OK",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.XMR_ALARM,
                    ErrorTitle = "lGenericTamperAlarm",
                    ErrorMessage = "lGenericTriggered",
                    NonErrorTitle = "lGenericTamperAlarm",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.CONTINUOUS,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.UserStop,
                    ErrorTitle = "lGenericEmergencyStop",
                    ErrorMessage = "notificationErrorMessage25",
                    NonErrorTitle = "lGenericEmergencyStop",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_1_30_S,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.PhotonSmartDisconnected,
                    ErrorTitle = "BleBeamsTitle",
                    ErrorMessage = "lGenericDisconnected",
                    NonErrorTitle = "BleBeamsTitle",
                    NonErrorMessage = "notificationNonErrorMessage45",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.PhotonBatteryLow,
                    ErrorTitle = "BleBeamsTitle",
                    ErrorMessage = "lGenericBatteryVoltage",
                    NonErrorTitle = "BleBeamsTitle",
                    NonErrorMessage = "notificationErrorMessage28",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE,
                },
                new DefaultNotifications()
                {
                    Enum = (int)NotificationFlags.MainsDisconnected,
                    ErrorTitle = "notificationErrorMessage1",
                    ErrorMessage = "notificationErrorMessage5",
                    NonErrorTitle = "lGenericMainsVoltage",
                    NonErrorMessage = "lGenericOk",
                    AllowDisable = false,
                    BuzzerFunction = GlobalFw.INFRALOG_BUZZER_TYPES.BEEP_3_30_S,
                },
            };
            // Buzzer patterns across the seventeen entries: BEEP_3_30_S on eleven, NONE on four
            // (LimitsNotSet, Lost and both Photon entries), CONTINUOUS only on XMR_ALARM and
            // BEEP_1_30_S only on UserStop. No flag appears twice, so each flag has at most one
            // default row.
            return retList;
        }

        /// <summary>
        /// No limit-fail info is seeded for this product, so callers always get an empty list.
        /// </summary>
        public override List<LimitFailInfo> GetDefaultLimitFailInfo()
        {
            var retList = new List<LimitFailInfo>()
            {
            };
            return retList;
        }

        /// <summary>
        /// No default user app icons are defined; the list is empty.
        /// </summary>
        public override List<UserAppIcons> GetDefaultIcons()
        {
            var icons  = new List<UserAppIcons>()
            {
            };
            return icons;
        }

        /// <summary>
        /// Countries, time-zone regions, country regions and daylight-saving data are not seeded by
        /// this class, even though the device insert reads the country-to-region table.
        /// </summary>
        public override List<Country> GetDefaultCountries()
        {
            var countries = new List<Country>
            {
            };
            return countries;
        }



        public override List<TimeZoneRegions> GetDefaultTimeZoneRegions()
        {
            // Empty, so no time-zone region rows come from this product's seed.
            var timeZones = new List<TimeZoneRegions>
            {
            };
            return timeZones;
        }

     
        /// <summary>
        /// The device seed looks up the ZA row of this table. With this list empty, that row must
        /// already be present from another source before InsertDeviceDefaultSettings runs;
        /// otherwise the insert throws and rolls back.
        /// </summary>
        public override List<CountryToRegion> GetDefaultCountryRegions()
        {
            var regions = new List<CountryToRegion>
            {
            };
            return regions;
        }

      
        /// <summary>
        /// No daylight-saving rows are seeded for any region.
        /// </summary>
        public override List<RegionDaylightSavings> GetDefaultDaylightSavingTimes()
        {
            var dstInfo = new List<RegionDaylightSavings>
            {
            };
            return dstInfo;
        }

        /// <summary>
        /// No app settings rows are seeded for this product; the initializer is empty.
        /// </summary>
        public override List<AppSettings> GetDefaultAppSettings()
        {
            var appSettings = new List<AppSettings>()
            {
               
            };
            return appSettings;
        }

        public override List<AppFeatures> GetDefaultAppFeatures()
        {
            // Rows are filled in enum order. Enum.GetValues returns members sorted by numeric
            // value, so the rows follow AppFeature's numbering rather than the order its members
            // are declared in.
            List<AppFeatures> features = new List<AppFeatures>();

            // One AppFeatures row is produced for every AppFeature enum value, so adding an enum
            // member adds a row.
            foreach (var feature in Enum.GetValues(typeof(AppFeature)).Cast<AppFeature>())
            {
                {
                    // Every AppFeature member must carry an AppFeatureInfo attribute. Without one,
                    // the as-cast yields null and reading attr.Show throws.
                    AppFeatureInfo attr = typeof(AppFeature).GetMember(feature.ToString())[0].GetCustomAttribute(typeof(AppFeatureInfo), false) as AppFeatureInfo;

                    // A feature's default on or off state is set on its enum member through the
                    // attribute's Show flag, not in this method. Changing Show changes the seeded
                    // IsEnabled.
                    AppFeatures temp = new AppFeatures()
                    {
                        Feature = feature,
                        IsEnabled = attr.Show
                    };
                    // Each loop pass adds one row. The inner braces only limit attr and temp to
                    // that pass.
                    features.Add(temp);
                }
            }

            // The result holds one row per enum value; an enum with no members would give an empty
            // list.
            return features;
        }

        /// <summary>
        /// No YouTube items are seeded for this product.
        /// </summary>
        public override List<YouTubeItems> GetDefaultYoutubeItems()
        {
            var youtubes = new List<YouTubeItems>()
            {
                
            };
            return youtubes;
        }

        /// <summary>
        /// Returns true both after a successful seed and when the factory device already exists. It
        /// returns false only when a step threw and the transaction was rolled back.
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            StringBuilder sb = new StringBuilder();
            // Seeding runs only when no device with the factory serial number exists yet, so
            // calling this again on a seeded database inserts nothing.
            if (this.Connection.Table<SmartLibrary.DB.Shared.Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count == 0)
            {
                // Wrapping the device and its dependent rows in a transaction lets the catch block
                // undo the inserts made so far if any step throws.
                this.Connection.BeginTransaction();

                // Any exception from here to Commit lands in the catch below, which rolls back and
                // returns false. That includes reading ID when the ZA country-to-region lookup
                // finds no row, because FirstOrDefault then gives null.
                try 
                {
                    // The factory device record that every row inserted below points at through
                    // FkDevice.
                    SmartLibrary.DB.Shared.Device newDevice = new SmartLibrary.DB.Shared.Device()
                    {
                        CountryCode = CountryCode.ZA,
                        FkCountryToRegion = this.Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == CountryCode.ZA).ID,
                        GsmExpanderConnected = false,
                        IoExpanderConnected = false,
                        SerialNumber = "000000000000",
                        BinariesGenerated = false,
                        SoftwareVersion = "0.0.0",
                        ComsVersion = 1,
                        ConfigVersion = 1,
                        Name = "SDO SMART",
                        Address = "",
                        GpsLatitude = "",
                        GpsLongitude = "",
                        IsLockDown = false,
                        OperatingStandard = GlobalFw.APPCONFIG_STANDARD.DEFAULT,
                        LogUserCategory0 = true,
                        LogUserCategory1 = true,
                        LogUserCategory2 = true,
                        LogUserCategory3 = true,
                        LogUserCategory4 = true,
                        LogUserCategory5 = true,
                        LogUserCategory6 = true,
                        LogUserCategory7 = true,
                        LogUserCategory8 = true,
                        LogUserCategory9 = true,
                        LogUserCategory10 = false,
                        LogUserCategory11 = true,
                        LogUserCategory12 = false,
                        LogUserCategory13 = true,
                        LogUserCategory14 = true,
                        LogEngCategory4 = true,
                        LogEngCategory5 = false,
                        LogEngCategory10 = true,
                        LogEngCategory11 = true,
                        LogEngCategory12 = false,
                        LogEngCategory13 = true,
                        LogEngCategory14 = true,
                        SimSerial = "",
                        GSMPhoneNumber = ""
                    };
                    // The device has to be inserted before anything else, because every later
                    // record copies newDevice.DeviceID as its foreign key.
                    this.Connection.Insert(newDevice);

                    //Configuration
                    SDO4Config newConfig = new SDO4Config()
                    {
                        SafetyBeam = SDOSafetyPhotoBeamEnum.OFF,
                        AutoClose = SDOAutocloseEnum.OFF,
                        DoorType = SDODoorTypeEnum.SE,
                        DoorServiceMonitor = true,
                        CourtesyLight = 1,
                        FullPower = SDOFullPowerEnum.OFF,
                        SlowStop = SDOSlowStopEnum.OFF,
                        PartialReverse = SDOPartialReverseEnum.ON,
                        SignalReverse = SDOSignalReverseEnum.OFF,
                        RunTime = SDORunTimeEnum.SHORT,
                        BackJump = true,
                        FkDevice = newDevice.DeviceID,
                        seAdjustment = 1
                    };
                    // This is the one SDO4Config row for the device. Its FkDevice is read from
                    // newDevice after the device insert, so it depends on that insert having set
                    // DeviceID.
                    this.Connection.Insert(newConfig);

                    
                    // For each trigger, FkTriggerFunction and TriggerInd both equal the
                    // TriggerFunctionsID of the matching row in GetDefaultTriggerFunctions. For
                    // example, Keep Open is 4 in all three places. Keep them aligned when adding a
                    // trigger.
                    List<Triggers> triggers = new List<Triggers>();

                    //TRG (TriggerInd) (Comm Ind)
                    var trg = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 1,
                        TriggerInd = 1,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = true,
                        IsClearCollisions = true,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = true,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "TRG",
                        Description = "Gate Trigger"
                    };
                    // Of the seeded triggers, only TRG has IsAppRemote and IsClearCollisions set.
                    triggers.Add(trg);

                    // Function 2 is named Light On in GetDefaultTriggerFunctions. This row carries
                    // its own name, Courtesy Light On/Off, and that is the name GetRemoteActions
                    // returns for actions using function 2.
                    var courtesy = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 2,
                        TriggerInd = 2,
                        IsVisible = true,
                        IsIoFunction = true,
                        IsGateAction = true,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "Courtesy Light On/Off",
                        Description = "Courtesy light on/off"
                    };
                    // Courtesy light is the only seeded trigger flagged as an IO function.
                    triggers.Add(courtesy);

                    // Holiday lock, keep open and None are the only seeded triggers with
                    // IsGateAction false; the other seven have it true.
                    var holiday = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 3,
                        TriggerInd = 3,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = false,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "Holiday Lock On/Off",
                        Description = "Holiday lock on/off"
                    };
                    // All ten seeded triggers set IsVisible, IsEnabled and IsReserved1 to true and
                    // IsOverview and IsReserved2 to IsReserved7 to false. They differ only in
                    // function number, name, description and the gate-action, IO-function,
                    // app-remote and clear-collision flags.
                    triggers.Add(holiday);

                    // Keep Open is function 4. It sits before Light On in the trigger function
                    // list, but here it is added fourth, after holiday lock, so list order in the
                    // two places is independent.
                    var keepOpen = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 4,
                        TriggerInd = 4,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = false,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "Keep Open",
                        Description = "Keep Open"
                    };
                    triggers.Add(keepOpen);

                    // This row is named Only Open, while the function list calls function 5 Open
                    // Only; GetRemoteActions returns this row's name.
                    var onlyOpen = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 5,
                        TriggerInd = 5,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = true,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "Only Open",
                        Description = "Only Open"
                    };
                    triggers.Add(onlyOpen);

                    // Likewise this row is Only Close, while function 6 is Close Only in the
                    // function list.
                    var onlyClose = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 6,
                        TriggerInd = 6,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = true,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "Only Close",
                        Description = "Only Close"
                    };
                    triggers.Add(onlyClose);

                    // Arm, disarm and clear alarm (functions 7 to 9) are set up like the open and
                    // close triggers: gate actions, not IO functions and not app remotes.
                    var armTheftAlarm = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 7,
                        TriggerInd = 7,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = true,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "Arm Theft Alarm",
                        Description = "Arm Theft Alarm"
                    };
                    triggers.Add(armTheftAlarm);

                    var disarmTheftAlarm = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 8,
                        TriggerInd = 8,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = true,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "Disarm Theft Alarm",
                        Description = "Disarm Theft Alarm"
                    };
                    triggers.Add(disarmTheftAlarm);

                    // Clear Alarm is function 9, the highest function number seeded.
                    var clearAlarm = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 9,
                        TriggerInd = 9,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = true,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "Clear Alarm",
                        Description = "Clear Alarm"
                    };
                    triggers.Add(clearAlarm);

                    // Function 0 matches the "None" row in the default trigger functions list.
                    var none = new Triggers()
                    {
                        FkDevice = newDevice.DeviceID,
                        FkTriggerFunction = 0,
                        TriggerInd = 0,
                        IsVisible = true,
                        IsIoFunction = false,
                        IsGateAction = false,
                        IsClearCollisions = false,
                        IsEnabled = true,
                        IsOverview = false,
                        IsAppRemote = false,
                        IsReserved1 = true,
                        IsReserved2 = false,
                        IsReserved3 = false,
                        IsReserved4 = false,
                        IsReserved5 = false,
                        IsReserved6 = false,
                        IsReserved7 = false,
                        Name = "None",
                        Description = "None"
                    };
                    // None, function 0, is added last, so InsertAll writes it after the nine
                    // others even though its function number is the lowest.
                    triggers.Add(none);

                    // InsertAll writes all ten trigger rows in a single call.
                    this.Connection.InsertAll(triggers);

                    sb.AppendLine("Inserted Triggers");

                    //Alarm Summary
                    AlarmSummary summary = new AlarmSummary()
                    {
                        FkDevice = newDevice.DeviceID,
                        XmrEnabled = false,
                        XmrSensitivity = 95,
                        XmrTimeLengthUnit = GlobalFw.GALTELIO_UNIT.MILLISECOND,
                        XmrTimeLengthValue = 30000,
                        XmrTamperCount = 2,
                        TamperEnabled = false,
                        XmrArmedByDefault = true, 
                        IrboAlarmEnabled = false,
                        IrbcAlarmEnabled = false,
                        IrboAlarmAmbush = true,
                        IrbcAlarmAmbush = true,
                        AlarmIoTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                        AlarmIoTimeLengthValue = 1,
                        IrbcAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                        IrboAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                        IrbcAlarmTimeLengthValue = 60,
                        IrboAlarmTimeLengthValue = 60,
                        IrbcAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                        IrboAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                        IrbcAlarmAfterMakeValue = 0,
                        IrboAlarmAfterMakeValue = 0
                    };
                    // XmrTimeLengthValue 30000 with the MILLISECOND unit is 30 seconds. The Irbo
                    // and Irbc alarm times are 60 with the SECOND unit, one minute each, and their
                    // after-make values are 0. XMR, tamper, Irbo and Irbc alarms all start
                    // disabled.
                    this.Connection.Insert(summary);
                    sb.AppendLine("Inserted Alarm Summary");

                    //Feedback
                    List<Feedback> feedbackItems = new List<Feedback>();
                    // Ten empty items are created here and filled by index 0 to 9 below. This
                    // count must match the number of blocks that follow, or an index goes out of
                    // range.
                    for (int i = 0; i < 10; i++)
                        feedbackItems.Add(new Feedback());

                    //pirac activate (pirac condition)
                    feedbackItems[0].FkDevice = newDevice.DeviceID;
                    // FkHardCodedFeedback and Index are both set to the same SDO_HARDFEEDBACK
                    // value, so the index of a feedback row is its hard-coded feedback number.
                    feedbackItems[0].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.PIRACACTIVATED;
                    feedbackItems[0].Index = (int)SDO_HARDFEEDBACK.PIRACACTIVATED;
                    // Every one of the ten feedback rows starts enabled.
                    feedbackItems[0].IsEnabled = true;
                    // Feedback messages are literal English text, unlike the localisation keys
                    // used by most notifications.
                    feedbackItems[0].Message = "PIRAC Activated";

                    //auto close activate
                    feedbackItems[1].FkDevice = newDevice.DeviceID;
                    // Each block repeats the same four assignments for the next slot. The slot
                    // number is only a list position, while Index takes the enum value, which need
                    // not equal the slot.
                    feedbackItems[1].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.AUTOCLOSEACTIVATED;
                    feedbackItems[1].Index = (int)SDO_HARDFEEDBACK.AUTOCLOSEACTIVATED;
                    feedbackItems[1].IsEnabled = true;
                    feedbackItems[1].Message = "Autoclose Activated";

                    //Safety beam
                    feedbackItems[2].FkDevice = newDevice.DeviceID;
                    feedbackItems[2].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.BEAMPREVENTING;
                    feedbackItems[2].Index = (int)SDO_HARDFEEDBACK.BEAMPREVENTING;
                    feedbackItems[2].IsEnabled = true;
                    feedbackItems[2].Message = "Beam Preventing Action";

                    //Holidlay lock
                    feedbackItems[3].FkDevice = newDevice.DeviceID;
                    feedbackItems[3].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.HOLIDAYPREVENTING;
                    feedbackItems[3].Index = (int)SDO_HARDFEEDBACK.HOLIDAYPREVENTING;
                    feedbackItems[3].IsEnabled = true;
                    feedbackItems[3].Message = "Holiday Lock Preventing Action";

                    //keep open enabled 
                    feedbackItems[4].FkDevice = newDevice.DeviceID;
                    feedbackItems[4].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.INPUTCONDITIONACTIVE;
                    feedbackItems[4].Index = (int)SDO_HARDFEEDBACK.INPUTCONDITIONACTIVE;
                    feedbackItems[4].IsEnabled = true;
                    feedbackItems[4].Message = "Keep open enabled";

                    //keep open condition prevent 
                    feedbackItems[5].FkDevice = newDevice.DeviceID;
                    feedbackItems[5].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.INPUTCONDITIONPREVENTING;
                    feedbackItems[5].Index = (int)SDO_HARDFEEDBACK.INPUTCONDITIONPREVENTING;
                    feedbackItems[5].IsEnabled = true;
                    feedbackItems[5].Message = "Keep open condition preventing autoclose";

                    //PIRAC prevented by keep open condition
                    feedbackItems[6].FkDevice = newDevice.DeviceID;
                    feedbackItems[6].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.PIRANDINPUTCONDITIONPREVENTING;
                    feedbackItems[6].Index = (int)SDO_HARDFEEDBACK.PIRANDINPUTCONDITIONPREVENTING;
                    feedbackItems[6].IsEnabled = true;
                    feedbackItems[6].Message = "PIRAC prevented by keep open condition";

                    //Loop active
                    feedbackItems[7].FkDevice = newDevice.DeviceID;
                    feedbackItems[7].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.LOOPACTIVE;
                    feedbackItems[7].Index = (int)SDO_HARDFEEDBACK.LOOPACTIVE;
                    feedbackItems[7].IsEnabled = true;
                    feedbackItems[7].Message = "Loop active";

                    //Loop prevent autoclose
                    feedbackItems[8].FkDevice = newDevice.DeviceID;
                    feedbackItems[8].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.LOOPPREVENTING;
                    feedbackItems[8].Index = (int)SDO_HARDFEEDBACK.LOOPPREVENTING;
                    feedbackItems[8].IsEnabled = true;
                    feedbackItems[8].Message = "Loop preventing autoclose";

                    //PIRAC prevented by loop
                    feedbackItems[9].FkDevice = newDevice.DeviceID;
                    feedbackItems[9].FkHardCodedFeedback = (int)SDO_HARDFEEDBACK.PIRANDLOOPPACTIVATED;
                    feedbackItems[9].Index = (int)SDO_HARDFEEDBACK.PIRANDLOOPPACTIVATED;
                    feedbackItems[9].IsEnabled = true;
                    feedbackItems[9].Message = "PIRAC prevented by loop";

                    // Rows are written one Insert at a time, in slot order, inside the open
                    // transaction. A failure on any of them rolls back the device and everything
                    // written before it.
                    foreach (Feedback feedback in feedbackItems)
                    {
                        this.Connection.Insert(feedback);
                    }
                    sb.AppendLine("Inserted Feedback");

                    //Input Configs
                    List<InputConfig> inputs = new List<InputConfig>();
                    // Two input configs are created. The IO terminal rows below refer to them as
                    // FkInputConfig 1 and 2, which holds only when these are the first input rows
                    // in the table.
                    for (int i = 0; i < 2; i++)
                        inputs.Add(new InputConfig());

                    //Input 1
                    inputs[0].FkDevice = newDevice.DeviceID;
                    // Zero filter and blanking times, with conditional off, on both edges: the
                    // input is used as it arrives.
                    inputs[0].RisingFilterTimeMs = 0;
                    inputs[0].RisingBlankingTimeMs = 0;
                    inputs[0].RisingConditional = false;
                    inputs[0].FallingFilterTimeMs = 0;
                    inputs[0].FallingBlankingTimeMs = 0;
                    inputs[0].FallingConditional = false;

                    //Input 2
                    inputs[1].FkDevice = newDevice.DeviceID;
                    // Input 2 gets the same zero-time, non-conditional settings as input 1.
                    inputs[1].RisingFilterTimeMs = 0;
                    inputs[1].RisingBlankingTimeMs = 0;
                    inputs[1].RisingConditional = false;
                    inputs[1].FallingFilterTimeMs = 0;
                    inputs[1].FallingBlankingTimeMs = 0;
                    inputs[1].FallingConditional = false;

                    // Inputs are written in list order, input 1 before input 2, matching the
                    // FkInputConfig values 1 and 2 that IO_1 and IO_2 use below.
                    foreach (InputConfig input in inputs)
                    {
                        this.Connection.Insert(input);
                    }
                    sb.AppendLine("Inserted Input Configs");

                    Outputs outputs = new Outputs
                    {
                        AuxArmedByDefault = false,
                        AuxEnabled = false,
                        AuxPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                        AuxPulseValue = 1,
                        CourtesyArmedByDefault = false,
                        CourtesyEnabled = false,
                        CourtesyPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                        CourtesyPulseValue = 120,
                        DaylightStartTime = new DateTime().ToString(),
                        DaylightEndTime = new DateTime().ToString(),
                        FkDevice = newDevice.DeviceID
                    };
                    // CourtesyPulseValue 120 with the SECOND unit is two minutes; the aux pulse is
                    // one second. Both outputs start disabled and unarmed. The daylight times
                    // store the default DateTime as text, formatted with whatever culture is
                    // current when this runs, so the stored string varies by culture.
                    this.Connection.Insert(outputs);
                    sb.AppendLine("Inserted Outputs");

                    //IO Terminal Functions
                    List<IoTerminalFunctions> ios = new List<IoTerminalFunctions>();

                    //IO_1
                    var ioTerminalFunction = new IoTerminalFunctions
                    {
                        FkDevice = newDevice.DeviceID,
                        Terminal = GlobalFw.APPIO_TERMINAL.IO_1,
                        UseHardCoded = false,
                        FkFallingTrigger = 1, //TRG
                        FkHardCodedFunction = IOFunctions.None,
                        FkInputConfig = 1,
                        pcbName = ""
                    };
                    // IO_1 is driven by a trigger rather than a hard-coded function: UseHardCoded
                    // is false, and FkFallingTrigger 1 is the TRG entry, which is function 1 and
                    // also the first trigger inserted above.
                    ios.Add(ioTerminalFunction);

                    //IO_2
                    ioTerminalFunction = new IoTerminalFunctions
                    {
                        FkDevice = newDevice.DeviceID,
                        Terminal = GlobalFw.APPIO_TERMINAL.IO_2,
                        UseHardCoded = true,
                        FkHardCodedFunction = IOFunctions.Alarm,
                        FkInputConfig = 2,
                        pcbName = ""
                    };
                    // IO_2 uses the hard-coded Alarm function instead and sets no falling trigger,
                    // so its FkFallingTrigger keeps the property's default value.
                    ios.Add(ioTerminalFunction);

                    foreach (IoTerminalFunctions ioterm in ios)
                    {
                        // Terminal rows are inserted one at a time in list order, IO_1 first.
                        this.Connection.Insert(ioterm);
                    }
                    sb.AppendLine("Inserted IO Terminal Functions");
                    // This is reached only after every insert above succeeded. The factory device
                    // and all its dependent rows are committed together.
                    this.Connection.Commit();
                }
                catch
                {
                    // Rollback removes the device row too. The serial-number check at the top then
                    // finds nothing on the next call, and the whole seed runs again from the
                    // start.
                    this.Connection.Rollback();
                    // The exception itself is discarded; callers learn of the failure only through
                    // this false.
                    return false;
                }
            }

            // Also reached when the factory device already exists and nothing was inserted.
            return true;
        }

        

        /// <summary>
        /// Builds one RemoteAction per button action linked to template TempalteID. Each action is
        /// labelled with a trigger name and description, looked up by trigger function number.
        /// </summary>
        public override List<RemoteAction> GetRemoteActions(int TempalteID)
        {
            var connection = this.Connection;

            // This inner join keeps only button actions that are linked to the given template.
            // Links whose action row is missing drop out.
            var templates = from assos in connection.Table<RemoteTemplatesToButtonActions>()
                            join action in connection.Table<RemoteButtonActions>()
                                on assos.FkButtonAction equals action.RemoteButtonActionsID
                            where assos.FkTemplate == TempalteID
                            select new
                            {
                                action.RemoteButtonActionsID,
                                action.FkDevice,
                                action.Button,
                                action.IsShifted,
                                action.PressType,
                                action.FkTrigger,
                                action.FkTimeWindow
                            };

            List<RemoteAction> list = new List<RemoteAction>();

            // The fallback trigger is looked up once, before the loop, and reused for every action
            // whose trigger cannot be resolved.
            var defaultTrigger = connection.Table<SmartLibrary.DB.Shared.Triggers>().Where(x => x.FkTriggerFunction == (int)SmartLibrary.SmartProducts.SDO.Enums.TriggerFunctions.Invalid).FirstOrDefault();

            // The join query is deferred and runs here, when it is first enumerated. Each action
            // then runs its own Triggers lookup, so N actions mean N further queries.
            foreach (var item in templates)
            {
                // FkTrigger is copied from the stored action. Below it is matched against trigger
                // function numbers, not against Triggers row IDs.
                RemoteAction temp = new RemoteAction()
                {
                    RemoteButtonActionsID = item.RemoteButtonActionsID,
                    FkDevice = item.FkDevice,
                    Button = item.Button,
                    IsShifted = item.IsShifted,
                    PressType = item.PressType,
                    FkTrigger = item.FkTrigger
                };

                // The match is on FkTriggerFunction, not on the trigger's own ID. Where several
                // rows share a function, for example across devices, the first one returned
                // supplies the name and description.
                var tempDetails = connection.Table<SmartLibrary.DB.Shared.Triggers>().Where(trigger => trigger.FkTriggerFunction == temp.FkTrigger)
                    .Select(trigger => new { trigger.Name, trigger.Description }).ToList().FirstOrDefault();

                // Example: an action with FkTrigger 4 matches a trigger whose FkTriggerFunction is
                // 4, such as the seeded Keep Open, and takes that row's name and description.
                if (tempDetails != null)
                {
                    temp.TriggerName = tempDetails.Name;
                    temp.TriggerDescription = tempDetails.Description;
                }
                else
                {
                    // An unresolved action has its FkTrigger replaced by the fallback's function,
                    // so the returned action can differ from the stored row.
                    temp.FkTrigger = defaultTrigger.FkTriggerFunction;
                    // This branch uses the fallback row found before the loop, and it depends on
                    // that lookup having returned a trigger with the Invalid function.
                    temp.TriggerName = defaultTrigger.Name;
                    temp.TriggerDescription = defaultTrigger.Description;
                }

                list.Add(temp);
            }

            // Actions come back in the order the join returned them; no sort is applied.
            return list;
        }

        /// <summary>
        /// Example: if the table holds only the seeded rows, enumerating the result yields IDs 24,
        /// 21, 20, 18, 14, 8, 1.
        /// </summary>
        public override IEnumerable<HardCodedIoFunctions> GetAllHardCodedFunctions()
        {
            var connection = this.Connection;

            // The query is returned unevaluated. Each enumeration reads the table again, ordered
            // from the highest ID to the lowest.
            var query = connection.Table<HardCodedIoFunctions>().OrderByDescending(s => s.HardCodedIoFunctionsID);

            return query;
        }

        /// <summary>
        /// No public holidays are seeded for this product.
        /// </summary>
        public override List<CountryPublicHolidays> GetDefaultPublicHolidays()
        {
            var holidays = new List<CountryPublicHolidays>()
            {
                
            };

            return holidays;
        }

        /// <summary>
        /// No country support contacts are seeded for this product.
        /// </summary>
        public override List<CountrySupportContact> GetDefaultCountrySupportContact()
        {
            var contacts = new List<CountrySupportContact>()
            {
                
            };
            return contacts;
        }

        /// <summary>
        /// No country products are seeded. Like the other empty overrides, this returns a newly
        /// built empty list.
        /// </summary>
        public override List<CountryProduct> GetDefaultCountryProducts()
        {
            var product = new List<CountryProduct>()
            {
               
            };
            return product;
        }
      
    }
}
