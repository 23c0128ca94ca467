/*
 * Supplies factory defaults for one product configuration: a fixed list of IO functions that
 * terminals may be given, and a one-time seed of a default device together with every row that
 * points to it. The seed first looks for the all-zero serial and returns early if it finds it.
 * Otherwise it opens one transaction and inserts the device, then triggers, remote button actions,
 * templates and their links, gate settings and summaries, input configs, IO terminals, safety,
 * alarm, notification, output and feedback rows, and commits. Later sections read IDs assigned by
 * earlier inserts, so the section order is fixed.
 */
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Text;

namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.DB
{
    /// <summary>
    /// Factory defaults for this configuration version of the product. It replaces the base class's
    /// selectable IO function list and the full default-device seed.
    /// </summary>
    public class DBFunctions : ConfigV5_0.DB.DBFunctions
    {
        /// <summary>
        /// All three arguments go straight to the version 5 constructor. This class adds no fields
        /// and needs no setup of its own, so the connection and product type that the seeding
        /// method reads come from members not declared here.
        /// </summary>
        public DBFunctions(Products productType, string dbConnectionString, string dbName)
            : base(productType, dbConnectionString, dbName)
        {
        }

        #region IODefaults
        /// <summary>
        /// Returns the IO functions that can be assigned to a terminal, as fixed ID and name pairs.
        /// The list is not in ID order, and IDs 19, 22, 23 and 33 are absent. Rows elsewhere refer
        /// to these numbers, so an ID must keep its meaning once shipped; add new functions under
        /// new IDs rather than renumbering.
        /// </summary>
        public override List<HardCodedIoFunctions> GetDefaultIOFunctions()
        {
            // A new list is built on every call, so a caller can sort, filter or add to the result
            // without changing what the next call returns. Only IDs 4, 5, 6, 8, 9 and 10 set a
            // Description. Every other entry leaves that property at whatever default the
            // HardCodedIoFunctions class gives it.
            return new List<HardCodedIoFunctions>()
            {
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 1, Name = "Tamper Alarm"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 2, Name = "Warning Light"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 3, Name = "Gate Status"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 4, Name = "IRBC", Description = "IR Beam Closing"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 5, Name = "IRBO", Description = "IR Beam Opening"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 6, Name = "Beam Common", Description = "IRB Common"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 7, Name = "Emergency Stop"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 8, Name = "Not Used", Description = "Disable IO"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 9, Name = "Output", Description = "Output"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 10, Name = "Loop", Description = "Loop"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 11, Name = "Ambush Alarm"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 12, Name = "IRBO Alarm"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 13, Name = "IRBC Alarm"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 14, Name = "Courtesy Light"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 15, Name = "Aux Output"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 21, Name = "Courtesy Light On/Off"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 20, Name = "Courtesy Light Latch"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 24, Name = "TRG"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 25, Name = "PED"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 26, Name = "Free Exit Loop"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 27, Name = "Custom 1"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 28, Name = "Custom 2"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 29, Name = "Custom 3"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 17, Name = "Gate Lock"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 16, Name = "External Gate Status"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 18, Name = "Holiday Lock"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 35, Name = "Hold To Run Open"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 36, Name = "Hold To Run Close"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 34, Name = "Fail Safe"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 30, Name = "Active Edge Open"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 31, Name = "Active Edge Close"},
                new HardCodedIoFunctions {HardCodedIoFunctionsID = 32, Name = "Edge Safe Common"}
            };
        }

        #endregion

        #region InsertDeviceDefaultSettings

        /// <summary>
        /// Seeds one default device and every table that hangs off it, inside a single transaction.
        /// Returns true when seeding succeeded or was already done, and false when any step threw
        /// and everything was rolled back. Later sections depend on row IDs that only exist after
        /// earlier sections have been inserted, so the order of the regions matters.
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            // Record entire log of inserts
            StringBuilder sb = new StringBuilder();
            // The all-zero serial number marks the seeded default device. If such a row exists,
            // the database was already seeded, so return success without inserting anything. This
            // keeps repeated calls from creating duplicate defaults. Changing this serial here or
            // in the assignment below breaks that check.
            if (Connection.Table<Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count != 0)
                return true;

            // Every insert below runs in this one transaction, so a failure part way through
            // leaves no partial device behind.
            Connection.BeginTransaction();
            // The try covers every insert and the commit. The already-seeded lookup above sits
            // outside it, so an exception from that query reaches the caller instead of turning
            // into false. At that point no transaction has been opened yet, so there is nothing to
            // roll back.
            try
            {
                #region Insert commands

                #region Device table
                // The device row is built and inserted before anything else. Every later row
                // copies device.DeviceID into its FkDevice, and that value is only read after the
                // device insert below.
                Device device = new Device();
                // The country code does two jobs: it is stored on the device and it drives the
                // CountryToRegion lookup below. If no region row matches ZA, FirstOrDefault yields
                // null and reading .ID throws. The catch then rolls the whole seed back and the
                // method returns false.
                device.CountryCode = CountryCode.ZA;
                // The zone name and the minute difference that follows describe the same zone, but
                // neither is computed from the other. Changing the country or zone means updating
                // both values together.
                device.IANATimeZoneName = "SAST";
                // SAST is two hours ahead of UTC. That offset is held as -120 minutes, so the sign
                // is negative for this zone.
                device.TimeZoneMinuteDifference = -120;
                // Links the device to the region row for its country code, so that table must
                // already hold a row for ZA before seeding runs.
                device.FkCountryToRegion =
                    Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == device.CountryCode).ID;

                // Both expanders start out disconnected. The SIM serial and GSM phone number near
                // the end of this block start as empty strings, which fits the GSM expander flag
                // being false.
                device.GsmExpanderConnected = false;
                device.IoExpanderConnected = false;
                // Must match the serial used by the already-seeded check above.
                device.SerialNumber = "000000000000";
                // Starts false, and nothing in this method sets it to true, so the seeded device
                // begins in the not-generated state.
                device.BinariesGenerated = false;
                // The software version is a dotted three-part string with every part zero.
                device.SoftwareVersion = "0.0.0";
                // The coms and config versions are fixed literals written as they stand. Nothing
                // in this method computes or checks them.
                device.ComsVersion = 1;
                device.ConfigVersion = 2;
                // The default device name comes from the product type's enum description, so each
                // product gets its own name.
                device.Name = HelperUtilities.GetEnumDescription(_ProductType);
                // Address and both GPS coordinates are set to empty strings on purpose, so the
                // device row holds text in these columns from the first insert.
                device.Address = "";
                device.GpsLatitude = "";
                device.GpsLongitude = "";
                // Lock-down starts off.
                device.IsLockDown = false;
                // The operating standard and charger type start at the DEFAULT and UNKNOWN members
                // of their enums, so the seed commits the device to no particular standard or
                // charger.
                device.OperatingStandard = APPCONFIG_STANDARD.DEFAULT;
                device.ChargerType = APPPOWER_CHARGER_TYPE.UNKNOWN;
                // User log categories 0 to 14 are all assigned here. Every one of them is on
                // except 10 and 12.
                device.LogUserCategory0 = true;
                device.LogUserCategory1 = true;
                device.LogUserCategory2 = true;
                device.LogUserCategory3 = true;
                device.LogUserCategory4 = true;
                device.LogUserCategory5 = true;
                device.LogUserCategory6 = true;
                device.LogUserCategory7 = true;
                device.LogUserCategory8 = true;
                device.LogUserCategory9 = true;
                device.LogUserCategory10 = false;
                device.LogUserCategory11 = true;
                device.LogUserCategory12 = false;
                device.LogUserCategory13 = true;
                device.LogUserCategory14 = true;
                // Only engineering categories 4, 5 and 10 to 14 are assigned, and of those, 5 and
                // 12 are off. Any engineering category not listed keeps whatever default the
                // Device class gives it.
                device.LogEngCategory4 = true;
                device.LogEngCategory5 = false;
                device.LogEngCategory10 = true;
                device.LogEngCategory11 = true;
                device.LogEngCategory12 = false;
                device.LogEngCategory13 = true;
                device.LogEngCategory14 = true;
                // SIM serial and phone number start empty, which matches the GSM expander flag set
                // false above.
                device.SimSerial = "";
                device.GSMPhoneNumber = "";
                // This insert must succeed before any other section runs. From here on
                // device.DeviceID is copied into every dependent row, so a failure here means
                // nothing else is attempted.
                Connection.Insert(device);
                // The log gets one line after each section finishes inserting, so its last line
                // always names the last section that completed.
                sb.AppendLine("Inserted Device");
                #endregion

                #region Triggers
                // The list starts as fresh Triggers objects, and each block below fills one of
                // them by index. Writing to index 72 or beyond would throw
                // ArgumentOutOfRangeException, which the catch turns into a rollback and a false
                // result.
                var triggers = new List<Triggers>();
                // Creates 72 trigger slots. Each slot below sets TriggerInd equal to its list
                // position, 0 through 71. A slot that is not filled in is still inserted with
                // default values, so the loop bound and the assignments must change together.
                for (var i = 0; i < 72; i++)
                    triggers.Add(new Triggers());

                // TriggerNone
                triggers[0].FkDevice = device.DeviceID;
                // Function 100 stands for "no action". Index 0 stays the "None" entry.
                triggers[0].FkTriggerFunction = 100;
                // The slot number appears twice in every block, once in triggers[n] and once in
                // TriggerInd. If a block is moved to another slot, both must be edited together.
                triggers[0].TriggerInd = 0;
                // In this seed IsVisible is true only for None, the holiday lock and keep open
                // toggles, arm theft alarm, disarm theft alarm, clear alarm, the three cancel
                // actions, TRG and PED. Every other trigger, including FRX and the custom gates,
                // starts hidden.
                triggers[0].IsVisible = true;
                // IsIoFunction is true only for indexes 16 to 24, which cover the courtesy light,
                // gate lock timer and aux output entries.
                triggers[0].IsIoFunction = false;
                // IsGateAction is true only for the courtesy light toggle and timer at 16 and 17
                // and for the six gate triggers at 34 to 39.
                triggers[0].IsGateAction = false;
                triggers[0].IsClearCollisions = false;
                // IsEnabled is true on all 72 entries, including the hidden internal ones at the
                // end of the list.
                triggers[0].IsEnabled = true;
                triggers[0].IsOverview = false;
                triggers[0].IsAppRemote = false;
                // Across the whole seed, IsReserved1 and IsReserved2 are never both true on the
                // same entry. IsReserved3 to IsReserved7 are false on every entry.
                triggers[0].IsReserved1 = true;
                triggers[0].IsReserved2 = false;
                triggers[0].IsReserved3 = false;
                triggers[0].IsReserved4 = false;
                triggers[0].IsReserved5 = false;
                triggers[0].IsReserved6 = false;
                triggers[0].IsReserved7 = false;
                triggers[0].Name = "None";
                // None is the only trigger with an empty description. Every other entry carries
                // text.
                triggers[0].Description = "";
                // TriggerHolidayLockOnOff
                triggers[1].FkDevice = device.DeviceID;
                // Each toggle action (On/Off) is followed by its separate On and Off actions. The
                // toggle is visible, while the On and Off entries are hidden and carry the
                // IsReserved2 flag instead of IsReserved1.
                triggers[1].FkTriggerFunction = 15;
                // The toggle function numbers for holiday lock, keep open, autoclose override and
                // PIRAC override are 15, 14, 16 and 17, all in a low range. The auto activation
                // toggle further down uses 75 instead.
                triggers[1].TriggerInd = 1;
                triggers[1].IsVisible = true;
                triggers[1].IsIoFunction = false;
                triggers[1].IsGateAction = false;
                triggers[1].IsClearCollisions = false;
                triggers[1].IsEnabled = true;
                triggers[1].IsOverview = false;
                triggers[1].IsAppRemote = false;
                triggers[1].IsReserved1 = true;
                triggers[1].IsReserved2 = false;
                triggers[1].IsReserved3 = false;
                triggers[1].IsReserved4 = false;
                triggers[1].IsReserved5 = false;
                triggers[1].IsReserved6 = false;
                triggers[1].IsReserved7 = false;
                triggers[1].Name = "Holiday Lock On/Off";
                triggers[1].Description = "Holiday lock on/off";
                // TriggerHolidayLockOn
                triggers[2].FkDevice = device.DeviceID;
                // Each separate On and Off pair uses consecutive function numbers: 67 and 68 here,
                // 69 and 70 for keep open, 71 and 72 for autoclose override, 73 and 74 for PIRAC
                // override, and 76 and 77 for auto activation override.
                triggers[2].FkTriggerFunction = 67;
                triggers[2].TriggerInd = 2;
                triggers[2].IsVisible = false;
                triggers[2].IsIoFunction = false;
                triggers[2].IsGateAction = false;
                triggers[2].IsClearCollisions = false;
                triggers[2].IsEnabled = true;
                triggers[2].IsOverview = false;
                triggers[2].IsAppRemote = false;
                triggers[2].IsReserved1 = false;
                triggers[2].IsReserved2 = true;
                triggers[2].IsReserved3 = false;
                triggers[2].IsReserved4 = false;
                triggers[2].IsReserved5 = false;
                triggers[2].IsReserved6 = false;
                triggers[2].IsReserved7 = false;
                triggers[2].Name = "Holiday Lock On";
                triggers[2].Description = "Holiday lock on";
                // TriggerHolidayLockOff
                triggers[3].FkDevice = device.DeviceID;
                triggers[3].FkTriggerFunction = 68;
                triggers[3].TriggerInd = 3;
                triggers[3].IsVisible = false;
                triggers[3].IsIoFunction = false;
                triggers[3].IsGateAction = false;
                triggers[3].IsClearCollisions = false;
                triggers[3].IsEnabled = true;
                triggers[3].IsOverview = false;
                triggers[3].IsAppRemote = false;
                triggers[3].IsReserved1 = false;
                triggers[3].IsReserved2 = true;
                triggers[3].IsReserved3 = false;
                triggers[3].IsReserved4 = false;
                triggers[3].IsReserved5 = false;
                triggers[3].IsReserved6 = false;
                triggers[3].IsReserved7 = false;
                triggers[3].Name = "Holiday Lock Off";
                triggers[3].Description = "Holiady lock off";
                // TriggerKeepOpenOnOff
                triggers[4].FkDevice = device.DeviceID;
                // Keep open mirrors the holiday lock group exactly. Only the function numbers,
                // names and descriptions differ.
                triggers[4].FkTriggerFunction = 14;
                triggers[4].TriggerInd = 4;
                triggers[4].IsVisible = true;
                triggers[4].IsIoFunction = false;
                triggers[4].IsGateAction = false;
                triggers[4].IsClearCollisions = false;
                triggers[4].IsEnabled = true;
                triggers[4].IsOverview = false;
                triggers[4].IsAppRemote = false;
                triggers[4].IsReserved1 = true;
                triggers[4].IsReserved2 = false;
                triggers[4].IsReserved3 = false;
                triggers[4].IsReserved4 = false;
                triggers[4].IsReserved5 = false;
                triggers[4].IsReserved6 = false;
                triggers[4].IsReserved7 = false;
                triggers[4].Name = "Keep Open On/Off";
                triggers[4].Description = "Keep open on/off";
                // TriggerKeepOpenOn
                triggers[5].FkDevice = device.DeviceID;
                triggers[5].FkTriggerFunction = 69;
                triggers[5].TriggerInd = 5;
                triggers[5].IsVisible = false;
                triggers[5].IsIoFunction = false;
                triggers[5].IsGateAction = false;
                triggers[5].IsClearCollisions = false;
                triggers[5].IsEnabled = true;
                triggers[5].IsOverview = false;
                triggers[5].IsAppRemote = false;
                triggers[5].IsReserved1 = false;
                triggers[5].IsReserved2 = true;
                triggers[5].IsReserved3 = false;
                triggers[5].IsReserved4 = false;
                triggers[5].IsReserved5 = false;
                triggers[5].IsReserved6 = false;
                triggers[5].IsReserved7 = false;
                triggers[5].Name = "Keep Open On";
                triggers[5].Description = "Keep open on";
                // TriggerKeepOpenOff
                triggers[6].FkDevice = device.DeviceID;
                triggers[6].FkTriggerFunction = 70;
                triggers[6].TriggerInd = 6;
                triggers[6].IsVisible = false;
                triggers[6].IsIoFunction = false;
                triggers[6].IsGateAction = false;
                triggers[6].IsClearCollisions = false;
                triggers[6].IsEnabled = true;
                triggers[6].IsOverview = false;
                triggers[6].IsAppRemote = false;
                triggers[6].IsReserved1 = false;
                triggers[6].IsReserved2 = true;
                triggers[6].IsReserved3 = false;
                triggers[6].IsReserved4 = false;
                triggers[6].IsReserved5 = false;
                triggers[6].IsReserved6 = false;
                triggers[6].IsReserved7 = false;
                triggers[6].Name = "Keep Open Off";
                triggers[6].Description = "Keep open off";
                // TriggerAutocloseOverrideOnOff
                triggers[7].FkDevice = device.DeviceID;
                // This toggle differs from the holiday lock and keep open toggles: it is hidden
                // and carries neither reserved flag. The PIRAC and auto activation toggles at 10
                // and 13 are seeded the same way, while their On and Off entries still carry
                // IsReserved2.
                triggers[7].FkTriggerFunction = 16;
                triggers[7].TriggerInd = 7;
                triggers[7].IsVisible = false;
                triggers[7].IsIoFunction = false;
                triggers[7].IsGateAction = false;
                triggers[7].IsClearCollisions = false;
                triggers[7].IsEnabled = true;
                triggers[7].IsOverview = false;
                triggers[7].IsAppRemote = false;
                triggers[7].IsReserved1 = false;
                triggers[7].IsReserved2 = false;
                triggers[7].IsReserved3 = false;
                triggers[7].IsReserved4 = false;
                triggers[7].IsReserved5 = false;
                triggers[7].IsReserved6 = false;
                triggers[7].IsReserved7 = false;
                triggers[7].Name = "Autoclose Override On/Off";
                triggers[7].Description = "Autoclose override on/off";
                //TriggerAutocloseOverrideOn
                triggers[8].FkDevice = device.DeviceID;
                triggers[8].FkTriggerFunction = 71;
                triggers[8].TriggerInd = 8;
                triggers[8].IsVisible = false;
                triggers[8].IsIoFunction = false;
                triggers[8].IsGateAction = false;
                triggers[8].IsClearCollisions = false;
                triggers[8].IsEnabled = true;
                triggers[8].IsOverview = false;
                triggers[8].IsAppRemote = false;
                triggers[8].IsReserved1 = false;
                triggers[8].IsReserved2 = true;
                triggers[8].IsReserved3 = false;
                triggers[8].IsReserved4 = false;
                triggers[8].IsReserved5 = false;
                triggers[8].IsReserved6 = false;
                triggers[8].IsReserved7 = false;
                triggers[8].Name = "Autoclose Override On";
                triggers[8].Description = "Autoclose override on";
                // TriggerAutocloseOverrideOff
                triggers[9].FkDevice = device.DeviceID;
                triggers[9].FkTriggerFunction = 72;
                triggers[9].TriggerInd = 9;
                triggers[9].IsVisible = false;
                triggers[9].IsIoFunction = false;
                triggers[9].IsGateAction = false;
                triggers[9].IsClearCollisions = false;
                triggers[9].IsEnabled = true;
                triggers[9].IsOverview = false;
                triggers[9].IsAppRemote = false;
                triggers[9].IsReserved1 = false;
                triggers[9].IsReserved2 = true;
                triggers[9].IsReserved3 = false;
                triggers[9].IsReserved4 = false;
                triggers[9].IsReserved5 = false;
                triggers[9].IsReserved6 = false;
                triggers[9].IsReserved7 = false;
                triggers[9].Name = "Autoclose Override Off";
                triggers[9].Description = "Autoclose override off";
                // TriggerPiracOverrideOnOff
                triggers[10].FkDevice = device.DeviceID;
                triggers[10].FkTriggerFunction = 17;
                triggers[10].TriggerInd = 10;
                triggers[10].IsVisible = false;
                triggers[10].IsIoFunction = false;
                triggers[10].IsGateAction = false;
                triggers[10].IsClearCollisions = false;
                triggers[10].IsEnabled = true;
                triggers[10].IsOverview = false;
                triggers[10].IsAppRemote = false;
                triggers[10].IsReserved1 = false;
                triggers[10].IsReserved2 = false;
                triggers[10].IsReserved3 = false;
                triggers[10].IsReserved4 = false;
                triggers[10].IsReserved5 = false;
                triggers[10].IsReserved6 = false;
                triggers[10].IsReserved7 = false;
                triggers[10].Name = "PIRAC Override On/Off";
                triggers[10].Description = "PIRAC override on/off";
                // TriggerPiracOverrideOn
                triggers[11].FkDevice = device.DeviceID;
                triggers[11].FkTriggerFunction = 73;
                triggers[11].TriggerInd = 11;
                triggers[11].IsVisible = false;
                triggers[11].IsIoFunction = false;
                triggers[11].IsGateAction = false;
                triggers[11].IsClearCollisions = false;
                triggers[11].IsEnabled = true;
                triggers[11].IsOverview = false;
                triggers[11].IsAppRemote = false;
                triggers[11].IsReserved1 = false;
                triggers[11].IsReserved2 = true;
                triggers[11].IsReserved3 = false;
                triggers[11].IsReserved4 = false;
                triggers[11].IsReserved5 = false;
                triggers[11].IsReserved6 = false;
                triggers[11].IsReserved7 = false;
                triggers[11].Name = "PIRAC Override On";
                triggers[11].Description = "PIRAC override on";
                // TriggerPiracOverrideOff
                triggers[12].FkDevice = device.DeviceID;
                triggers[12].FkTriggerFunction = 74;
                triggers[12].TriggerInd = 12;
                triggers[12].IsVisible = false;
                triggers[12].IsIoFunction = false;
                triggers[12].IsGateAction = false;
                triggers[12].IsClearCollisions = false;
                triggers[12].IsEnabled = true;
                triggers[12].IsOverview = false;
                triggers[12].IsAppRemote = false;
                triggers[12].IsReserved1 = false;
                triggers[12].IsReserved2 = true;
                triggers[12].IsReserved3 = false;
                triggers[12].IsReserved4 = false;
                triggers[12].IsReserved5 = false;
                triggers[12].IsReserved6 = false;
                triggers[12].IsReserved7 = false;
                triggers[12].Name = "PIRAC Override Off";
                triggers[12].Description = "PIRAC override off";
                // TriggerAutoActivationOverrideOnOff
                triggers[13].FkDevice = device.DeviceID;
                // This toggle's function number, 75, sits directly below its On and Off pair, 76
                // and 77, rather than with the other toggles in the 14 to 17 range.
                triggers[13].FkTriggerFunction = 75;
                triggers[13].TriggerInd = 13;
                triggers[13].IsVisible = false;
                triggers[13].IsIoFunction = false;
                triggers[13].IsGateAction = false;
                triggers[13].IsClearCollisions = false;
                triggers[13].IsEnabled = true;
                triggers[13].IsOverview = false;
                triggers[13].IsAppRemote = false;
                triggers[13].IsReserved1 = false;
                triggers[13].IsReserved2 = false;
                triggers[13].IsReserved3 = false;
                triggers[13].IsReserved4 = false;
                triggers[13].IsReserved5 = false;
                triggers[13].IsReserved6 = false;
                triggers[13].IsReserved7 = false;
                triggers[13].Name = "Auto Activation Override On/Off";
                triggers[13].Description = "Auto activation override on/off";
                // TriggerAutoActivationOverrideOn
                triggers[14].FkDevice = device.DeviceID;
                triggers[14].FkTriggerFunction = 76;
                triggers[14].TriggerInd = 14;
                triggers[14].IsVisible = false;
                triggers[14].IsIoFunction = false;
                triggers[14].IsGateAction = false;
                triggers[14].IsClearCollisions = false;
                triggers[14].IsEnabled = true;
                triggers[14].IsOverview = false;
                triggers[14].IsAppRemote = false;
                triggers[14].IsReserved1 = false;
                triggers[14].IsReserved2 = true;
                triggers[14].IsReserved3 = false;
                triggers[14].IsReserved4 = false;
                triggers[14].IsReserved5 = false;
                triggers[14].IsReserved6 = false;
                triggers[14].IsReserved7 = false;
                triggers[14].Name = "Auto Activation Override On";
                triggers[14].Description = "Auto activation override on";
                // TriggerAutoActivationOverrideOff
                triggers[15].FkDevice = device.DeviceID;
                triggers[15].FkTriggerFunction = 77;
                triggers[15].TriggerInd = 15;
                triggers[15].IsVisible = false;
                triggers[15].IsIoFunction = false;
                triggers[15].IsGateAction = false;
                triggers[15].IsClearCollisions = false;
                triggers[15].IsEnabled = true;
                triggers[15].IsOverview = false;
                triggers[15].IsAppRemote = false;
                triggers[15].IsReserved1 = false;
                triggers[15].IsReserved2 = true;
                triggers[15].IsReserved3 = false;
                triggers[15].IsReserved4 = false;
                triggers[15].IsReserved5 = false;
                triggers[15].IsReserved6 = false;
                triggers[15].IsReserved7 = false;
                triggers[15].Name = "Auto Activation Override Off";
                triggers[15].Description = "Auto activation override off";
                // TriggerCourtesyLightOnOff
                triggers[16].FkDevice = device.DeviceID;
                // The courtesy light entries are flagged as IO functions. The toggle and timer
                // entries are also flagged as gate actions, while the plain On and Off entries are
                // not.
                triggers[16].FkTriggerFunction = 65;
                triggers[16].TriggerInd = 16;
                triggers[16].IsVisible = false;
                triggers[16].IsIoFunction = true;
                triggers[16].IsGateAction = true;
                triggers[16].IsClearCollisions = false;
                triggers[16].IsEnabled = true;
                triggers[16].IsOverview = false;
                triggers[16].IsAppRemote = false;
                triggers[16].IsReserved1 = true;
                triggers[16].IsReserved2 = false;
                triggers[16].IsReserved3 = false;
                triggers[16].IsReserved4 = false;
                triggers[16].IsReserved5 = false;
                triggers[16].IsReserved6 = false;
                triggers[16].IsReserved7 = false;
                triggers[16].Name = "Courtesy Light On/Off";
                triggers[16].Description = "Courtesy light on/off";
                // TriggerCourtesyLightTimer
                triggers[17].FkDevice = device.DeviceID;
                // The timer and the toggle carry IsReserved1, while the On and Off entries carry
                // IsReserved2. This follows the same split as the other toggle groups, even though
                // all four courtesy light entries are hidden.
                triggers[17].FkTriggerFunction = 61;
                triggers[17].TriggerInd = 17;
                triggers[17].IsVisible = false;
                triggers[17].IsIoFunction = true;
                triggers[17].IsGateAction = true;
                triggers[17].IsClearCollisions = false;
                triggers[17].IsEnabled = true;
                triggers[17].IsOverview = false;
                triggers[17].IsAppRemote = false;
                triggers[17].IsReserved1 = true;
                triggers[17].IsReserved2 = false;
                triggers[17].IsReserved3 = false;
                triggers[17].IsReserved4 = false;
                triggers[17].IsReserved5 = false;
                triggers[17].IsReserved6 = false;
                triggers[17].IsReserved7 = false;
                triggers[17].Name = "Courtesy Light Timer";
                triggers[17].Description = "Courtesy light timer";
                // TriggerCourtesyLightOn
                triggers[18].FkDevice = device.DeviceID;
                // On and Off use functions 62 and 63, while the toggle and timer use 65 and 61.
                // The courtesy light numbers therefore do not run in list order.
                triggers[18].FkTriggerFunction = 62;
                triggers[18].TriggerInd = 18;
                triggers[18].IsVisible = false;
                triggers[18].IsIoFunction = true;
                triggers[18].IsGateAction = false;
                triggers[18].IsClearCollisions = false;
                triggers[18].IsEnabled = true;
                triggers[18].IsOverview = false;
                triggers[18].IsAppRemote = false;
                triggers[18].IsReserved1 = false;
                triggers[18].IsReserved2 = true;
                triggers[18].IsReserved3 = false;
                triggers[18].IsReserved4 = false;
                triggers[18].IsReserved5 = false;
                triggers[18].IsReserved6 = false;
                triggers[18].IsReserved7 = false;
                triggers[18].Name = "Courtesy Light On";
                triggers[18].Description = "Courtesy light on";
                // TriggerCourtesyLightOff
                triggers[19].FkDevice = device.DeviceID;
                triggers[19].FkTriggerFunction = 63;
                triggers[19].TriggerInd = 19;
                triggers[19].IsVisible = false;
                triggers[19].IsIoFunction = true;
                triggers[19].IsGateAction = false;
                triggers[19].IsClearCollisions = false;
                triggers[19].IsEnabled = true;
                triggers[19].IsOverview = false;
                triggers[19].IsAppRemote = false;
                triggers[19].IsReserved1 = false;
                triggers[19].IsReserved2 = true;
                triggers[19].IsReserved3 = false;
                triggers[19].IsReserved4 = false;
                triggers[19].IsReserved5 = false;
                triggers[19].IsReserved6 = false;
                triggers[19].IsReserved7 = false;
                triggers[19].Name = "Courtesy Light Off";
                triggers[19].Description = "Courtesy light off";
                // TriggerGateLockTimer
                triggers[20].FkDevice = device.DeviceID;
                // Gate lock timer is a single entry with no On or Off companions. It is an IO
                // function but, unlike the courtesy light toggle and timer, not a gate action.
                triggers[20].FkTriggerFunction = 66;
                triggers[20].TriggerInd = 20;
                triggers[20].IsVisible = false;
                triggers[20].IsIoFunction = true;
                triggers[20].IsGateAction = false;
                triggers[20].IsClearCollisions = false;
                triggers[20].IsEnabled = true;
                triggers[20].IsOverview = false;
                triggers[20].IsAppRemote = false;
                triggers[20].IsReserved1 = true;
                triggers[20].IsReserved2 = false;
                triggers[20].IsReserved3 = false;
                triggers[20].IsReserved4 = false;
                triggers[20].IsReserved5 = false;
                triggers[20].IsReserved6 = false;
                triggers[20].IsReserved7 = false;
                triggers[20].Name = "Gate Lock Timer";
                triggers[20].Description = "Gate lock timer";
                // TriggerAuxOutputOnOff
                triggers[21].FkDevice = device.DeviceID;
                // The four aux output entries are all IO functions and none of them is a gate
                // action. Functions 92 to 95 run On, Off, toggle, timer in numeric order, while
                // the list order is toggle, On, Off, timer.
                triggers[21].FkTriggerFunction = 94;
                triggers[21].TriggerInd = 21;
                triggers[21].IsVisible = false;
                triggers[21].IsIoFunction = true;
                triggers[21].IsGateAction = false;
                triggers[21].IsClearCollisions = false;
                triggers[21].IsEnabled = true;
                triggers[21].IsOverview = false;
                triggers[21].IsAppRemote = false;
                triggers[21].IsReserved1 = true;
                triggers[21].IsReserved2 = false;
                triggers[21].IsReserved3 = false;
                triggers[21].IsReserved4 = false;
                triggers[21].IsReserved5 = false;
                triggers[21].IsReserved6 = false;
                triggers[21].IsReserved7 = false;
                triggers[21].Name = "Aux Output On/Off";
                triggers[21].Description = "Aux output on/off";
                // TriggerAuxOutputOn
                triggers[22].FkDevice = device.DeviceID;
                triggers[22].FkTriggerFunction = 92;
                triggers[22].TriggerInd = 22;
                triggers[22].IsVisible = false;
                triggers[22].IsIoFunction = true;
                triggers[22].IsGateAction = false;
                triggers[22].IsClearCollisions = false;
                triggers[22].IsEnabled = true;
                triggers[22].IsOverview = false;
                triggers[22].IsAppRemote = false;
                triggers[22].IsReserved1 = false;
                triggers[22].IsReserved2 = true;
                triggers[22].IsReserved3 = false;
                triggers[22].IsReserved4 = false;
                triggers[22].IsReserved5 = false;
                triggers[22].IsReserved6 = false;
                triggers[22].IsReserved7 = false;
                triggers[22].Name = "Aux Output On";
                triggers[22].Description = "Aux output on";
                // TriggerAuxOutputOff
                triggers[23].FkDevice = device.DeviceID;
                triggers[23].FkTriggerFunction = 93;
                triggers[23].TriggerInd = 23;
                triggers[23].IsVisible = false;
                triggers[23].IsIoFunction = true;
                triggers[23].IsGateAction = false;
                triggers[23].IsClearCollisions = false;
                triggers[23].IsEnabled = true;
                triggers[23].IsOverview = false;
                triggers[23].IsAppRemote = false;
                triggers[23].IsReserved1 = false;
                triggers[23].IsReserved2 = true;
                triggers[23].IsReserved3 = false;
                triggers[23].IsReserved4 = false;
                triggers[23].IsReserved5 = false;
                triggers[23].IsReserved6 = false;
                triggers[23].IsReserved7 = false;
                triggers[23].Name = "Aux Output Off";
                triggers[23].Description = "Aux output off";
                // TriggerAuxOutputTimer
                triggers[24].FkDevice = device.DeviceID;
                triggers[24].FkTriggerFunction = 95;
                triggers[24].TriggerInd = 24;
                triggers[24].IsVisible = false;
                triggers[24].IsIoFunction = true;
                triggers[24].IsGateAction = false;
                triggers[24].IsClearCollisions = false;
                triggers[24].IsEnabled = true;
                triggers[24].IsOverview = false;
                triggers[24].IsAppRemote = false;
                triggers[24].IsReserved1 = true;
                triggers[24].IsReserved2 = false;
                triggers[24].IsReserved3 = false;
                triggers[24].IsReserved4 = false;
                triggers[24].IsReserved5 = false;
                triggers[24].IsReserved6 = false;
                triggers[24].IsReserved7 = false;
                triggers[24].Name = "Aux Output Timer";
                triggers[24].Description = "Aux output timer";
                // TriggerArmTheftAlarm
                triggers[25].FkDevice = device.DeviceID;
                // Arm, disarm and clear are three separate visible entries flagged IsReserved1.
                // The theft alarm has no toggle entry in this seed.
                triggers[25].FkTriggerFunction = 24;
                triggers[25].TriggerInd = 25;
                triggers[25].IsVisible = true;
                triggers[25].IsIoFunction = false;
                triggers[25].IsGateAction = false;
                triggers[25].IsClearCollisions = false;
                triggers[25].IsEnabled = true;
                triggers[25].IsOverview = false;
                triggers[25].IsAppRemote = false;
                triggers[25].IsReserved1 = true;
                triggers[25].IsReserved2 = false;
                triggers[25].IsReserved3 = false;
                triggers[25].IsReserved4 = false;
                triggers[25].IsReserved5 = false;
                triggers[25].IsReserved6 = false;
                triggers[25].IsReserved7 = false;
                triggers[25].Name = "Arm Theft Alarm";
                triggers[25].Description = "Arm theft alarm";
                // TriggerDisarmTheftAlarm
                triggers[26].FkDevice = device.DeviceID;
                triggers[26].FkTriggerFunction = 31;
                triggers[26].TriggerInd = 26;
                triggers[26].IsVisible = true;
                triggers[26].IsIoFunction = false;
                triggers[26].IsGateAction = false;
                triggers[26].IsClearCollisions = false;
                triggers[26].IsEnabled = true;
                triggers[26].IsOverview = false;
                triggers[26].IsAppRemote = false;
                triggers[26].IsReserved1 = true;
                triggers[26].IsReserved2 = false;
                triggers[26].IsReserved3 = false;
                triggers[26].IsReserved4 = false;
                triggers[26].IsReserved5 = false;
                triggers[26].IsReserved6 = false;
                triggers[26].IsReserved7 = false;
                triggers[26].Name = "Disarm Theft Alarm";
                triggers[26].Description = "Disarm theft alarm";
                // TriggerClearAlarm
                triggers[27].FkDevice = device.DeviceID;
                triggers[27].FkTriggerFunction = 32;
                triggers[27].TriggerInd = 27;
                triggers[27].IsVisible = true;
                triggers[27].IsIoFunction = false;
                triggers[27].IsGateAction = false;
                triggers[27].IsClearCollisions = false;
                triggers[27].IsEnabled = true;
                triggers[27].IsOverview = false;
                triggers[27].IsAppRemote = false;
                triggers[27].IsReserved1 = true;
                triggers[27].IsReserved2 = false;
                triggers[27].IsReserved3 = false;
                triggers[27].IsReserved4 = false;
                triggers[27].IsReserved5 = false;
                triggers[27].IsReserved6 = false;
                triggers[27].IsReserved7 = false;
                triggers[27].Name = "Clear Alarm";
                triggers[27].Description = "Clear alarm";
                // TriggerBeamAlarmsArmDisarm
                triggers[28].FkDevice = device.DeviceID;
                // The beam alarm toggle is hidden like the override toggles, but unlike them it
                // carries IsReserved1. Its separate arm and disarm entries follow with functions
                // 78 and 79.
                triggers[28].FkTriggerFunction = 98;
                triggers[28].TriggerInd = 28;
                triggers[28].IsVisible = false;
                triggers[28].IsIoFunction = false;
                triggers[28].IsGateAction = false;
                triggers[28].IsClearCollisions = false;
                triggers[28].IsEnabled = true;
                triggers[28].IsOverview = false;
                triggers[28].IsAppRemote = false;
                triggers[28].IsReserved1 = true;
                triggers[28].IsReserved2 = false;
                triggers[28].IsReserved3 = false;
                triggers[28].IsReserved4 = false;
                triggers[28].IsReserved5 = false;
                triggers[28].IsReserved6 = false;
                triggers[28].IsReserved7 = false;
                triggers[28].Name = "Beam Alarms Arm/Disarm";
                triggers[28].Description = "Beam alarms arm/disarm";
                // TriggerBeamAlarmsArm
                triggers[29].FkDevice = device.DeviceID;
                triggers[29].FkTriggerFunction = 78;
                triggers[29].TriggerInd = 29;
                triggers[29].IsVisible = false;
                triggers[29].IsIoFunction = false;
                triggers[29].IsGateAction = false;
                triggers[29].IsClearCollisions = false;
                triggers[29].IsEnabled = true;
                triggers[29].IsOverview = false;
                triggers[29].IsAppRemote = false;
                triggers[29].IsReserved1 = false;
                triggers[29].IsReserved2 = true;
                triggers[29].IsReserved3 = false;
                triggers[29].IsReserved4 = false;
                triggers[29].IsReserved5 = false;
                triggers[29].IsReserved6 = false;
                triggers[29].IsReserved7 = false;
                triggers[29].Name = "Beam Alarms Arm";
                triggers[29].Description = "Beam alarms arm";
                // TriggerBeamAlarmsDisarm
                triggers[30].FkDevice = device.DeviceID;
                triggers[30].FkTriggerFunction = 79;
                triggers[30].TriggerInd = 30;
                triggers[30].IsVisible = false;
                triggers[30].IsIoFunction = false;
                triggers[30].IsGateAction = false;
                triggers[30].IsClearCollisions = false;
                triggers[30].IsEnabled = true;
                triggers[30].IsOverview = false;
                triggers[30].IsAppRemote = false;
                triggers[30].IsReserved1 = false;
                triggers[30].IsReserved2 = true;
                triggers[30].IsReserved3 = false;
                triggers[30].IsReserved4 = false;
                triggers[30].IsReserved5 = false;
                triggers[30].IsReserved6 = false;
                triggers[30].IsReserved7 = false;
                triggers[30].Name = "Beam Alarms Disarm";
                triggers[30].Description = "Beam alarms disarm";
                // TriggerCancelAutoclose
                triggers[31].FkDevice = device.DeviceID;
                // The three cancel entries take the consecutive functions 11, 12 and 13, in the
                // order autoclose, PIRAC, then both together.
                triggers[31].FkTriggerFunction = 11;
                triggers[31].TriggerInd = 31;
                triggers[31].IsVisible = true;
                triggers[31].IsIoFunction = false;
                triggers[31].IsGateAction = false;
                triggers[31].IsClearCollisions = false;
                triggers[31].IsEnabled = true;
                // The three cancel actions are the only triggers seeded with IsOverview set.
                triggers[31].IsOverview = true;
                triggers[31].IsAppRemote = false;
                triggers[31].IsReserved1 = true;
                triggers[31].IsReserved2 = false;
                triggers[31].IsReserved3 = false;
                triggers[31].IsReserved4 = false;
                triggers[31].IsReserved5 = false;
                triggers[31].IsReserved6 = false;
                triggers[31].IsReserved7 = false;
                triggers[31].Name = "Cancel Autoclose";
                triggers[31].Description = "Cancel autoclose";
                // TriggerCancelPirac
                triggers[32].FkDevice = device.DeviceID;
                triggers[32].FkTriggerFunction = 12;
                triggers[32].TriggerInd = 32;
                triggers[32].IsVisible = true;
                triggers[32].IsIoFunction = false;
                triggers[32].IsGateAction = false;
                triggers[32].IsClearCollisions = false;
                triggers[32].IsEnabled = true;
                triggers[32].IsOverview = true;
                triggers[32].IsAppRemote = false;
                triggers[32].IsReserved1 = true;
                triggers[32].IsReserved2 = false;
                triggers[32].IsReserved3 = false;
                triggers[32].IsReserved4 = false;
                triggers[32].IsReserved5 = false;
                triggers[32].IsReserved6 = false;
                triggers[32].IsReserved7 = false;
                triggers[32].Name = "Cancel PIRAC";
                triggers[32].Description = "Cancel PIRAC";
                // TriggerCancelAutocloseAndPirac
                triggers[33].FkDevice = device.DeviceID;
                triggers[33].FkTriggerFunction = 13;
                triggers[33].TriggerInd = 33;
                triggers[33].IsVisible = true;
                triggers[33].IsIoFunction = false;
                triggers[33].IsGateAction = false;
                triggers[33].IsClearCollisions = false;
                triggers[33].IsEnabled = true;
                triggers[33].IsOverview = true;
                triggers[33].IsAppRemote = false;
                triggers[33].IsReserved1 = true;
                triggers[33].IsReserved2 = false;
                triggers[33].IsReserved3 = false;
                triggers[33].IsReserved4 = false;
                triggers[33].IsReserved5 = false;
                triggers[33].IsReserved6 = false;
                triggers[33].IsReserved7 = false;
                triggers[33].Name = "Cancel Autoclose and PIRAC";
                triggers[33].Description = "Cancel autoclose and PIRAC";
                // TriggerTRG
                var trgIndex = 34;
                // trgIndex is used after the trigger inserts to find this slot, yet this block
                // still writes triggers[34] and TriggerInd = 34 as literals. Moving TRG means
                // changing trgIndex and these literals together. The gate summaries and IO
                // terminals then follow trgIndex on their own.
                triggers[34].FkDevice = device.DeviceID;
                // The TriggerFunctions value is narrowed to byte for FkTriggerFunction, so it must fit
                // in 0 to 255.
                triggers[34].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.Gate0;
                triggers[34].TriggerInd = 34;
                // TRG is visible and offered as an app remote action. It and PED are the only gate
                // triggers that start visible.
                triggers[34].IsVisible = true;
                triggers[34].IsIoFunction = false;
                triggers[34].IsGateAction = true;
                // Gate triggers are the ones seeded with IsClearCollisions set, and the ones
                // offered as app remote actions.
                triggers[34].IsClearCollisions = true;
                triggers[34].IsEnabled = true;
                triggers[34].IsOverview = false;
                triggers[34].IsAppRemote = true;
                triggers[34].IsReserved1 = true;
                triggers[34].IsReserved2 = false;
                triggers[34].IsReserved3 = false;
                triggers[34].IsReserved4 = false;
                triggers[34].IsReserved5 = false;
                triggers[34].IsReserved6 = false;
                triggers[34].IsReserved7 = false;
                triggers[34].Name = "TRG";
                triggers[34].Description = "Gate Trigger";
                // TriggerPED
                var pedIndex = 35;
                // pedIndex must equal trgIndex + 1. The remote button actions reach this slot
                // through pedIndex, while the gate summaries and IO_2 reach it through trgIndex +
                // 1. If the two ever differed, they would point at different triggers.
                triggers[35].FkDevice = device.DeviceID;
                triggers[35].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.Gate1;
                triggers[35].TriggerInd = 35;
                triggers[35].IsVisible = true;
                triggers[35].IsIoFunction = false;
                triggers[35].IsGateAction = true;
                triggers[35].IsClearCollisions = true;
                triggers[35].IsEnabled = true;
                triggers[35].IsOverview = false;
                triggers[35].IsAppRemote = true;
                triggers[35].IsReserved1 = true;
                triggers[35].IsReserved2 = false;
                triggers[35].IsReserved3 = false;
                triggers[35].IsReserved4 = false;
                triggers[35].IsReserved5 = false;
                triggers[35].IsReserved6 = false;
                triggers[35].IsReserved7 = false;
                triggers[35].Name = "PED";
                triggers[35].Description = "Pedestrian Trigger";
                // TriggerFRX
                triggers[36].FkDevice = device.DeviceID;
                // FRX and the three custom gates use Gate2 to Gate5, continuing from Gate0 and
                // Gate1 on TRG and PED. They stay gate actions and app remote actions even though
                // they start hidden.
                triggers[36].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.Gate2;
                triggers[36].TriggerInd = 36;
                triggers[36].IsVisible = false;
                triggers[36].IsIoFunction = false;
                triggers[36].IsGateAction = true;
                triggers[36].IsClearCollisions = true;
                triggers[36].IsEnabled = true;
                triggers[36].IsOverview = false;
                triggers[36].IsAppRemote = true;
                triggers[36].IsReserved1 = true;
                triggers[36].IsReserved2 = false;
                triggers[36].IsReserved3 = false;
                triggers[36].IsReserved4 = false;
                triggers[36].IsReserved5 = false;
                triggers[36].IsReserved6 = false;
                triggers[36].IsReserved7 = false;
                triggers[36].Name = "FRX";
                triggers[36].Description = "FRX Gate Trigger";
                // TriggerCustom1
                triggers[37].FkDevice = device.DeviceID;
                // The custom entries share the description "Gate Trigger" with TRG, so only the
                // name and function tell them apart.
                triggers[37].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.Gate3;
                triggers[37].TriggerInd = 37;
                triggers[37].IsVisible = false;
                triggers[37].IsIoFunction = false;
                triggers[37].IsGateAction = true;
                triggers[37].IsClearCollisions = true;
                triggers[37].IsEnabled = true;
                triggers[37].IsOverview = false;
                triggers[37].IsAppRemote = true;
                triggers[37].IsReserved1 = true;
                triggers[37].IsReserved2 = false;
                triggers[37].IsReserved3 = false;
                triggers[37].IsReserved4 = false;
                triggers[37].IsReserved5 = false;
                triggers[37].IsReserved6 = false;
                triggers[37].IsReserved7 = false;
                triggers[37].Name = "Custom 1";
                triggers[37].Description = "Gate Trigger";
                // TriggerCustom2
                triggers[38].FkDevice = device.DeviceID;
                triggers[38].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.Gate4;
                triggers[38].TriggerInd = 38;
                triggers[38].IsVisible = false;
                triggers[38].IsIoFunction = false;
                triggers[38].IsGateAction = true;
                triggers[38].IsClearCollisions = true;
                triggers[38].IsEnabled = true;
                triggers[38].IsOverview = false;
                triggers[38].IsAppRemote = true;
                triggers[38].IsReserved1 = true;
                triggers[38].IsReserved2 = false;
                triggers[38].IsReserved3 = false;
                triggers[38].IsReserved4 = false;
                triggers[38].IsReserved5 = false;
                triggers[38].IsReserved6 = false;
                triggers[38].IsReserved7 = false;
                triggers[38].Name = "Custom 2";
                triggers[38].Description = "Gate Trigger";
                // TriggerCustom3
                triggers[39].FkDevice = device.DeviceID;
                triggers[39].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.Gate5;
                triggers[39].TriggerInd = 39;
                triggers[39].IsVisible = false;
                triggers[39].IsIoFunction = false;
                triggers[39].IsGateAction = true;
                triggers[39].IsClearCollisions = true;
                triggers[39].IsEnabled = true;
                triggers[39].IsOverview = false;
                triggers[39].IsAppRemote = true;
                triggers[39].IsReserved1 = true;
                triggers[39].IsReserved2 = false;
                triggers[39].IsReserved3 = false;
                triggers[39].IsReserved4 = false;
                triggers[39].IsReserved5 = false;
                triggers[39].IsReserved6 = false;
                triggers[39].IsReserved7 = false;
                triggers[39].Name = "Custom 3";
                triggers[39].Description = "Gate Trigger";
                // TriggerLoopOn
                triggers[40].FkDevice = device.DeviceID;
                // Entries from here to the end are internal triggers with the description "NOT
                // AVAILABLE TO USER". They are hidden and are not offered as remote or gate
                // actions.
                triggers[40].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.FrxOn;
                triggers[40].TriggerInd = 40;
                triggers[40].IsVisible = false;
                triggers[40].IsIoFunction = false;
                triggers[40].IsGateAction = false;
                // IsClearCollisions is set on the two loop entries and on the twelve keep open
                // entries that follow, as well as on the six gate triggers. From index 54 to the
                // end it is false.
                triggers[40].IsClearCollisions = true;
                triggers[40].IsEnabled = true;
                triggers[40].IsOverview = false;
                triggers[40].IsAppRemote = false;
                triggers[40].IsReserved1 = false;
                triggers[40].IsReserved2 = false;
                triggers[40].IsReserved3 = false;
                triggers[40].IsReserved4 = false;
                triggers[40].IsReserved5 = false;
                triggers[40].IsReserved6 = false;
                triggers[40].IsReserved7 = false;
                triggers[40].Name = "Loop On";
                triggers[40].Description = "NOT AVAILABLE TO USER";
                // TriggerLoopOff
                triggers[41].FkDevice = device.DeviceID;
                triggers[41].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.FrxOff;
                triggers[41].TriggerInd = 41;
                triggers[41].IsVisible = false;
                triggers[41].IsIoFunction = false;
                triggers[41].IsGateAction = false;
                triggers[41].IsClearCollisions = true;
                triggers[41].IsEnabled = true;
                triggers[41].IsOverview = false;
                triggers[41].IsAppRemote = false;
                triggers[41].IsReserved1 = false;
                triggers[41].IsReserved2 = false;
                triggers[41].IsReserved3 = false;
                triggers[41].IsReserved4 = false;
                triggers[41].IsReserved5 = false;
                triggers[41].IsReserved6 = false;
                triggers[41].IsReserved7 = false;
                triggers[41].Name = "Loop Off";
                triggers[41].Description = "NOT AVAILABLE TO USER";
                // TriggerGate0KeepOpenEnter
                triggers[42].FkDevice = device.DeviceID;
                // Entries 42 to 53 are six enter and exit pairs, one pair for each gate 0 to 5,
                // using that gate's KeepOpen and KeepOpenClose functions. Among the internal
                // entries, only these carry IsReserved2.
                triggers[42].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate0KeepOpen;
                triggers[42].TriggerInd = 42;
                triggers[42].IsVisible = false;
                triggers[42].IsIoFunction = false;
                triggers[42].IsGateAction = false;
                triggers[42].IsClearCollisions = true;
                triggers[42].IsEnabled = true;
                triggers[42].IsOverview = false;
                triggers[42].IsAppRemote = false;
                triggers[42].IsReserved1 = false;
                triggers[42].IsReserved2 = true;
                triggers[42].IsReserved3 = false;
                triggers[42].IsReserved4 = false;
                triggers[42].IsReserved5 = false;
                triggers[42].IsReserved6 = false;
                triggers[42].IsReserved7 = false;
                triggers[42].Name = "Gate 0 Keep Open Enter";
                triggers[42].Description = "NOT AVAILABLE TO USER";
                // TriggerGate0KeepOpenExit
                triggers[43].FkDevice = device.DeviceID;
                triggers[43].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate0KeepOpenClose;
                triggers[43].TriggerInd = 43;
                triggers[43].IsVisible = false;
                triggers[43].IsIoFunction = false;
                triggers[43].IsGateAction = false;
                triggers[43].IsClearCollisions = true;
                triggers[43].IsEnabled = true;
                triggers[43].IsOverview = false;
                triggers[43].IsAppRemote = false;
                triggers[43].IsReserved1 = false;
                triggers[43].IsReserved2 = true;
                triggers[43].IsReserved3 = false;
                triggers[43].IsReserved4 = false;
                triggers[43].IsReserved5 = false;
                triggers[43].IsReserved6 = false;
                triggers[43].IsReserved7 = false;
                triggers[43].Name = "Gate 0 Keep Open Exit";
                triggers[43].Description = "NOT AVAILABLE TO USER";
                // TriggerGate1KeepOpenEnter
                triggers[44].FkDevice = device.DeviceID;
                triggers[44].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate1KeepOpen;
                triggers[44].TriggerInd = 44;
                triggers[44].IsVisible = false;
                triggers[44].IsIoFunction = false;
                triggers[44].IsGateAction = false;
                triggers[44].IsClearCollisions = true;
                triggers[44].IsEnabled = true;
                triggers[44].IsOverview = false;
                triggers[44].IsAppRemote = false;
                triggers[44].IsReserved1 = false;
                triggers[44].IsReserved2 = true;
                triggers[44].IsReserved3 = false;
                triggers[44].IsReserved4 = false;
                triggers[44].IsReserved5 = false;
                triggers[44].IsReserved6 = false;
                triggers[44].IsReserved7 = false;
                triggers[44].Name = "Gate 1 Keep Open Enter";
                triggers[44].Description = "NOT AVAILABLE TO USER";
                // TriggerGate1KeepOpenExit
                triggers[45].FkDevice = device.DeviceID;
                triggers[45].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate1KeepOpenClose;
                triggers[45].TriggerInd = 45;
                triggers[45].IsVisible = false;
                triggers[45].IsIoFunction = false;
                triggers[45].IsGateAction = false;
                triggers[45].IsClearCollisions = true;
                triggers[45].IsEnabled = true;
                triggers[45].IsOverview = false;
                triggers[45].IsAppRemote = false;
                triggers[45].IsReserved1 = false;
                triggers[45].IsReserved2 = true;
                triggers[45].IsReserved3 = false;
                triggers[45].IsReserved4 = false;
                triggers[45].IsReserved5 = false;
                triggers[45].IsReserved6 = false;
                triggers[45].IsReserved7 = false;
                triggers[45].Name = "Gate 1 Keep Open Exit";
                triggers[45].Description = "NOT AVAILABLE TO USER";
                // TriggerGate2KeepOpenEnter
                triggers[46].FkDevice = device.DeviceID;
                triggers[46].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate2KeepOpen;
                triggers[46].TriggerInd = 46;
                triggers[46].IsVisible = false;
                triggers[46].IsIoFunction = false;
                triggers[46].IsGateAction = false;
                triggers[46].IsClearCollisions = true;
                triggers[46].IsEnabled = true;
                triggers[46].IsOverview = false;
                triggers[46].IsAppRemote = false;
                triggers[46].IsReserved1 = false;
                triggers[46].IsReserved2 = true;
                triggers[46].IsReserved3 = false;
                triggers[46].IsReserved4 = false;
                triggers[46].IsReserved5 = false;
                triggers[46].IsReserved6 = false;
                triggers[46].IsReserved7 = false;
                triggers[46].Name = "Gate 2 Keep Open Enter";
                triggers[46].Description = "NOT AVAILABLE TO USER";
                // TriggerGate2KeepOpenExit
                triggers[47].FkDevice = device.DeviceID;
                triggers[47].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate2KeepOpenClose;
                triggers[47].TriggerInd = 47;
                triggers[47].IsVisible = false;
                triggers[47].IsIoFunction = false;
                triggers[47].IsGateAction = false;
                triggers[47].IsClearCollisions = true;
                triggers[47].IsEnabled = true;
                triggers[47].IsOverview = false;
                triggers[47].IsAppRemote = false;
                triggers[47].IsReserved1 = false;
                triggers[47].IsReserved2 = true;
                triggers[47].IsReserved3 = false;
                triggers[47].IsReserved4 = false;
                triggers[47].IsReserved5 = false;
                triggers[47].IsReserved6 = false;
                triggers[47].IsReserved7 = false;
                triggers[47].Name = "Gate 2 Keep Open Exit";
                triggers[47].Description = "NOT AVAILABLE TO USER";
                // TriggerGate3KeepOpenEnter
                triggers[48].FkDevice = device.DeviceID;
                triggers[48].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate3KeepOpen;
                triggers[48].TriggerInd = 48;
                triggers[48].IsVisible = false;
                triggers[48].IsIoFunction = false;
                triggers[48].IsGateAction = false;
                triggers[48].IsClearCollisions = true;
                triggers[48].IsEnabled = true;
                triggers[48].IsOverview = false;
                triggers[48].IsAppRemote = false;
                triggers[48].IsReserved1 = false;
                triggers[48].IsReserved2 = true;
                triggers[48].IsReserved3 = false;
                triggers[48].IsReserved4 = false;
                triggers[48].IsReserved5 = false;
                triggers[48].IsReserved6 = false;
                triggers[48].IsReserved7 = false;
                triggers[48].Name = "Gate 3 Keep Open Enter";
                triggers[48].Description = "NOT AVAILABLE TO USER";
                // TriggerGate3KeepOpenExit
                triggers[49].FkDevice = device.DeviceID;
                triggers[49].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate3KeepOpenClose;
                triggers[49].TriggerInd = 49;
                triggers[49].IsVisible = false;
                triggers[49].IsIoFunction = false;
                triggers[49].IsGateAction = false;
                triggers[49].IsClearCollisions = true;
                triggers[49].IsEnabled = true;
                triggers[49].IsOverview = false;
                triggers[49].IsAppRemote = false;
                triggers[49].IsReserved1 = false;
                triggers[49].IsReserved2 = true;
                triggers[49].IsReserved3 = false;
                triggers[49].IsReserved4 = false;
                triggers[49].IsReserved5 = false;
                triggers[49].IsReserved6 = false;
                triggers[49].IsReserved7 = false;
                triggers[49].Name = "Gate 3 Keep Open Exit";
                triggers[49].Description = "NOT AVAILABLE TO USER";
                // TriggerGate4KeepOpenEnter
                triggers[50].FkDevice = device.DeviceID;
                triggers[50].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate4KeepOpen;
                triggers[50].TriggerInd = 50;
                triggers[50].IsVisible = false;
                triggers[50].IsIoFunction = false;
                triggers[50].IsGateAction = false;
                triggers[50].IsClearCollisions = true;
                triggers[50].IsEnabled = true;
                triggers[50].IsOverview = false;
                triggers[50].IsAppRemote = false;
                triggers[50].IsReserved1 = false;
                triggers[50].IsReserved2 = true;
                triggers[50].IsReserved3 = false;
                triggers[50].IsReserved4 = false;
                triggers[50].IsReserved5 = false;
                triggers[50].IsReserved6 = false;
                triggers[50].IsReserved7 = false;
                triggers[50].Name = "Gate 4 Keep Open Enter";
                triggers[50].Description = "NOT AVAILABLE TO USER";
                // TriggerGate4KeepOpenExit
                triggers[51].FkDevice = device.DeviceID;
                triggers[51].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate4KeepOpenClose;
                triggers[51].TriggerInd = 51;
                triggers[51].IsVisible = false;
                triggers[51].IsIoFunction = false;
                triggers[51].IsGateAction = false;
                triggers[51].IsClearCollisions = true;
                triggers[51].IsEnabled = true;
                triggers[51].IsOverview = false;
                triggers[51].IsAppRemote = false;
                triggers[51].IsReserved1 = false;
                triggers[51].IsReserved2 = true;
                triggers[51].IsReserved3 = false;
                triggers[51].IsReserved4 = false;
                triggers[51].IsReserved5 = false;
                triggers[51].IsReserved6 = false;
                triggers[51].IsReserved7 = false;
                triggers[51].Name = "Gate 4 Keep Open Exit";
                triggers[51].Description = "NOT AVAILABLE TO USER";
                // TriggerGate5KeepOpenEnter
                triggers[52].FkDevice = device.DeviceID;
                triggers[52].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate5KeepOpen;
                triggers[52].TriggerInd = 52;
                triggers[52].IsVisible = false;
                triggers[52].IsIoFunction = false;
                triggers[52].IsGateAction = false;
                triggers[52].IsClearCollisions = true;
                triggers[52].IsEnabled = true;
                triggers[52].IsOverview = false;
                triggers[52].IsAppRemote = false;
                triggers[52].IsReserved1 = false;
                triggers[52].IsReserved2 = true;
                triggers[52].IsReserved3 = false;
                triggers[52].IsReserved4 = false;
                triggers[52].IsReserved5 = false;
                triggers[52].IsReserved6 = false;
                triggers[52].IsReserved7 = false;
                triggers[52].Name = "Gate 5 Keep Open Enter";
                triggers[52].Description = "NOT AVAILABLE TO USER";
                // TriggerGate5KeepOpenExit
                triggers[53].FkDevice = device.DeviceID;
                triggers[53].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.gate5KeepOpenClose;
                triggers[53].TriggerInd = 53;
                triggers[53].IsVisible = false;
                triggers[53].IsIoFunction = false;
                triggers[53].IsGateAction = false;
                triggers[53].IsClearCollisions = true;
                triggers[53].IsEnabled = true;
                triggers[53].IsOverview = false;
                triggers[53].IsAppRemote = false;
                triggers[53].IsReserved1 = false;
                triggers[53].IsReserved2 = true;
                triggers[53].IsReserved3 = false;
                triggers[53].IsReserved4 = false;
                triggers[53].IsReserved5 = false;
                triggers[53].IsReserved6 = false;
                triggers[53].IsReserved7 = false;
                triggers[53].Name = "Gate 5 Keep Open Exit";
                triggers[53].Description = "NOT AVAILABLE TO USER";
                // TriggerIndicateMainsOn
                triggers[54].FkDevice = device.DeviceID;
                // From here to the last entry, the internal triggers carry neither reserved flag
                // and do not clear collisions.
                triggers[54].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.mainsOnInd;
                triggers[54].TriggerInd = 54;
                triggers[54].IsVisible = false;
                triggers[54].IsIoFunction = false;
                triggers[54].IsGateAction = false;
                triggers[54].IsClearCollisions = false;
                triggers[54].IsEnabled = true;
                triggers[54].IsOverview = false;
                triggers[54].IsAppRemote = false;
                triggers[54].IsReserved1 = false;
                triggers[54].IsReserved2 = false;
                triggers[54].IsReserved3 = false;
                triggers[54].IsReserved4 = false;
                triggers[54].IsReserved5 = false;
                triggers[54].IsReserved6 = false;
                triggers[54].IsReserved7 = false;
                triggers[54].Name = "Indicate Mains On";
                triggers[54].Description = "NOT AVAILABLE TO USER";
                // TriggerIndicateMainsOff
                triggers[55].FkDevice = device.DeviceID;
                triggers[55].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.mainsOffInd;
                triggers[55].TriggerInd = 55;
                triggers[55].IsVisible = false;
                triggers[55].IsIoFunction = false;
                triggers[55].IsGateAction = false;
                triggers[55].IsClearCollisions = false;
                triggers[55].IsEnabled = true;
                triggers[55].IsOverview = false;
                triggers[55].IsAppRemote = false;
                triggers[55].IsReserved1 = false;
                triggers[55].IsReserved2 = false;
                triggers[55].IsReserved3 = false;
                triggers[55].IsReserved4 = false;
                triggers[55].IsReserved5 = false;
                triggers[55].IsReserved6 = false;
                triggers[55].IsReserved7 = false;
                triggers[55].Name = "Indicate Mains Off";
                triggers[55].Description = "NOT AVAILABLE TO USER";
                // TriggerTheftAlarmTriggered
                triggers[56].FkDevice = device.DeviceID;
                triggers[56].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.xmrAlarmOn;
                triggers[56].TriggerInd = 56;
                triggers[56].IsVisible = false;
                triggers[56].IsIoFunction = false;
                triggers[56].IsGateAction = false;
                triggers[56].IsClearCollisions = false;
                triggers[56].IsEnabled = true;
                triggers[56].IsOverview = false;
                triggers[56].IsAppRemote = false;
                triggers[56].IsReserved1 = false;
                triggers[56].IsReserved2 = false;
                triggers[56].IsReserved3 = false;
                triggers[56].IsReserved4 = false;
                triggers[56].IsReserved5 = false;
                triggers[56].IsReserved6 = false;
                triggers[56].IsReserved7 = false;
                triggers[56].Name = "Trigger Theft Alarm";
                triggers[56].Description = "NOT AVAILABLE TO USER";
                // TriggerIRBC_Break_Independent
                triggers[57].FkDevice = device.DeviceID;
                // Indexes 57 to 60 cover break and make for both IRBC and IRBO, each on its own
                // function.
                triggers[57].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.irbcBreakIndependent;
                triggers[57].TriggerInd = 57;
                triggers[57].IsVisible = false;
                triggers[57].IsIoFunction = false;
                triggers[57].IsGateAction = false;
                triggers[57].IsClearCollisions = false;
                triggers[57].IsEnabled = true;
                triggers[57].IsOverview = false;
                triggers[57].IsAppRemote = false;
                triggers[57].IsReserved1 = false;
                triggers[57].IsReserved2 = false;
                triggers[57].IsReserved3 = false;
                triggers[57].IsReserved4 = false;
                triggers[57].IsReserved5 = false;
                triggers[57].IsReserved6 = false;
                triggers[57].IsReserved7 = false;
                triggers[57].Name = "IRBC Break Independent Trigger";
                triggers[57].Description = "NOT AVAILABLE TO USER";
                //TriggerIRBO_Make_Independent
                triggers[58].FkDevice = device.DeviceID;
                triggers[58].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.irboMakeIndependent;
                triggers[58].TriggerInd = 58;
                triggers[58].IsVisible = false;
                triggers[58].IsIoFunction = false;
                triggers[58].IsGateAction = false;
                triggers[58].IsClearCollisions = false;
                triggers[58].IsEnabled = true;
                triggers[58].IsOverview = false;
                triggers[58].IsAppRemote = false;
                triggers[58].IsReserved1 = false;
                triggers[58].IsReserved2 = false;
                triggers[58].IsReserved3 = false;
                triggers[58].IsReserved4 = false;
                triggers[58].IsReserved5 = false;
                triggers[58].IsReserved6 = false;
                triggers[58].IsReserved7 = false;
                triggers[58].Name = "IRBO Make Independent Trigger";
                triggers[58].Description = "NOT AVAILABLE TO USER";
                // TriggerIRBO_Break_Independent
                triggers[59].FkDevice = device.DeviceID;
                triggers[59].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.irboBreakIndependent;
                triggers[59].TriggerInd = 59;
                triggers[59].IsVisible = false;
                triggers[59].IsIoFunction = false;
                triggers[59].IsGateAction = false;
                triggers[59].IsClearCollisions = false;
                triggers[59].IsEnabled = true;
                triggers[59].IsOverview = false;
                triggers[59].IsAppRemote = false;
                triggers[59].IsReserved1 = false;
                triggers[59].IsReserved2 = false;
                triggers[59].IsReserved3 = false;
                triggers[59].IsReserved4 = false;
                triggers[59].IsReserved5 = false;
                triggers[59].IsReserved6 = false;
                triggers[59].IsReserved7 = false;
                triggers[59].Name = "IRBC Break Independent Trigger";
                triggers[59].Description = "NOT AVAILABLE TO USER";
                // TriggerIRBC_Make_Independent
                triggers[60].FkDevice = device.DeviceID;
                triggers[60].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.irbcMakeIndependent;
                triggers[60].TriggerInd = 60;
                triggers[60].IsVisible = false;
                triggers[60].IsIoFunction = false;
                triggers[60].IsGateAction = false;
                triggers[60].IsClearCollisions = false;
                triggers[60].IsEnabled = true;
                triggers[60].IsOverview = false;
                triggers[60].IsAppRemote = false;
                triggers[60].IsReserved1 = false;
                triggers[60].IsReserved2 = false;
                triggers[60].IsReserved3 = false;
                triggers[60].IsReserved4 = false;
                triggers[60].IsReserved5 = false;
                triggers[60].IsReserved6 = false;
                triggers[60].IsReserved7 = false;
                triggers[60].Name = "IRBC Make Independent Trigger";
                triggers[60].Description = "NOT AVAILABLE TO USER";
                // TriggerIndGateOpen
                triggers[61].FkDevice = device.DeviceID;
                // Indexes 61 to 66 cover six independent gate states: open, closed, partly open,
                // partly closed, opening and closing.
                triggers[61].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.OpenIndependent;
                triggers[61].TriggerInd = 61;
                triggers[61].IsVisible = false;
                triggers[61].IsIoFunction = false;
                triggers[61].IsGateAction = false;
                triggers[61].IsClearCollisions = false;
                triggers[61].IsEnabled = true;
                triggers[61].IsOverview = false;
                triggers[61].IsAppRemote = false;
                triggers[61].IsReserved1 = false;
                triggers[61].IsReserved2 = false;
                triggers[61].IsReserved3 = false;
                triggers[61].IsReserved4 = false;
                triggers[61].IsReserved5 = false;
                triggers[61].IsReserved6 = false;
                triggers[61].IsReserved7 = false;
                triggers[61].Name = "Gate Open Independent Trigger";
                triggers[61].Description = "NOT AVAILABLE TO USER";
                // TriggerIndGateClosed
                triggers[62].FkDevice = device.DeviceID;
                triggers[62].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.ClosedIndependent;
                triggers[62].TriggerInd = 62;
                triggers[62].IsVisible = false;
                triggers[62].IsIoFunction = false;
                triggers[62].IsGateAction = false;
                triggers[62].IsClearCollisions = false;
                triggers[62].IsEnabled = true;
                triggers[62].IsOverview = false;
                triggers[62].IsAppRemote = false;
                triggers[62].IsReserved1 = false;
                triggers[62].IsReserved2 = false;
                triggers[62].IsReserved3 = false;
                triggers[62].IsReserved4 = false;
                triggers[62].IsReserved5 = false;
                triggers[62].IsReserved6 = false;
                triggers[62].IsReserved7 = false;
                triggers[62].Name = "Gate Closed Independent Trigger";
                triggers[62].Description = "NOT AVAILABLE TO USER";
                // TriggerIndGatePartlyOpen
                triggers[63].FkDevice = device.DeviceID;
                triggers[63].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.PartlyOpenIndependent;
                triggers[63].TriggerInd = 63;
                triggers[63].IsVisible = false;
                triggers[63].IsIoFunction = false;
                triggers[63].IsGateAction = false;
                triggers[63].IsClearCollisions = false;
                triggers[63].IsEnabled = true;
                triggers[63].IsOverview = false;
                triggers[63].IsAppRemote = false;
                triggers[63].IsReserved1 = false;
                triggers[63].IsReserved2 = false;
                triggers[63].IsReserved3 = false;
                triggers[63].IsReserved4 = false;
                triggers[63].IsReserved5 = false;
                triggers[63].IsReserved6 = false;
                triggers[63].IsReserved7 = false;
                triggers[63].Name = "Gate Partly Open Independent Trigger";
                triggers[63].Description = "NOT AVAILABLE TO USER";
                // TriggerIndGatePartlyClosed
                triggers[64].FkDevice = device.DeviceID;
                triggers[64].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.PartlyClosedIndependent;
                triggers[64].TriggerInd = 64;
                triggers[64].IsVisible = false;
                triggers[64].IsIoFunction = false;
                triggers[64].IsGateAction = false;
                triggers[64].IsClearCollisions = false;
                triggers[64].IsEnabled = true;
                triggers[64].IsOverview = false;
                triggers[64].IsAppRemote = false;
                triggers[64].IsReserved1 = false;
                triggers[64].IsReserved2 = false;
                triggers[64].IsReserved3 = false;
                triggers[64].IsReserved4 = false;
                triggers[64].IsReserved5 = false;
                triggers[64].IsReserved6 = false;
                triggers[64].IsReserved7 = false;
                triggers[64].Name = "Gate Partly Closed Independent Trigger";
                triggers[64].Description = "NOT AVAILABLE TO USER";
                //TriggerIndGateOpening
                triggers[65].FkDevice = device.DeviceID;
                triggers[65].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.OpeningIndependent;
                triggers[65].TriggerInd = 65;
                triggers[65].IsVisible = false;
                triggers[65].IsIoFunction = false;
                triggers[65].IsGateAction = false;
                triggers[65].IsClearCollisions = false;
                triggers[65].IsEnabled = true;
                triggers[65].IsOverview = false;
                triggers[65].IsAppRemote = false;
                triggers[65].IsReserved1 = false;
                triggers[65].IsReserved2 = false;
                triggers[65].IsReserved3 = false;
                triggers[65].IsReserved4 = false;
                triggers[65].IsReserved5 = false;
                triggers[65].IsReserved6 = false;
                triggers[65].IsReserved7 = false;
                triggers[65].Name = "Gate Opening Independent Trigger";
                triggers[65].Description = "NOT AVAILABLE TO USER";
                //TriggerIndGateClosing
                triggers[66].FkDevice = device.DeviceID;
                triggers[66].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.ClosingIndependent;
                triggers[66].TriggerInd = 66;
                triggers[66].IsVisible = false;
                triggers[66].IsIoFunction = false;
                triggers[66].IsGateAction = false;
                triggers[66].IsClearCollisions = false;
                triggers[66].IsEnabled = true;
                triggers[66].IsOverview = false;
                triggers[66].IsAppRemote = false;
                triggers[66].IsReserved1 = false;
                triggers[66].IsReserved2 = false;
                triggers[66].IsReserved3 = false;
                triggers[66].IsReserved4 = false;
                triggers[66].IsReserved5 = false;
                triggers[66].IsReserved6 = false;
                triggers[66].IsReserved7 = false;
                triggers[66].Name = "Gate Closing Independent Trigger";
                triggers[66].Description = "NOT AVAILABLE TO USER";
                // TriggerEnterLost
                triggers[67].FkDevice = device.DeviceID;
                triggers[67].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.enterLost;
                triggers[67].TriggerInd = 67;
                triggers[67].IsVisible = false;
                triggers[67].IsIoFunction = false;
                triggers[67].IsGateAction = false;
                triggers[67].IsClearCollisions = false;
                triggers[67].IsEnabled = true;
                triggers[67].IsOverview = false;
                triggers[67].IsAppRemote = false;
                triggers[67].IsReserved1 = false;
                triggers[67].IsReserved2 = false;
                triggers[67].IsReserved3 = false;
                triggers[67].IsReserved4 = false;
                triggers[67].IsReserved5 = false;
                triggers[67].IsReserved6 = false;
                triggers[67].IsReserved7 = false;
                triggers[67].Name = "Enter Lost Trigger";
                triggers[67].Description = "NOT AVAILABLE TO USER";
                //TriggerExitLost
                triggers[68].FkDevice = device.DeviceID;
                triggers[68].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.exitLost;
                triggers[68].TriggerInd = 68;
                triggers[68].IsVisible = false;
                triggers[68].IsIoFunction = false;
                triggers[68].IsGateAction = false;
                triggers[68].IsClearCollisions = false;
                triggers[68].IsEnabled = true;
                triggers[68].IsOverview = false;
                triggers[68].IsAppRemote = false;
                triggers[68].IsReserved1 = false;
                triggers[68].IsReserved2 = false;
                triggers[68].IsReserved3 = false;
                triggers[68].IsReserved4 = false;
                triggers[68].IsReserved5 = false;
                triggers[68].IsReserved6 = false;
                triggers[68].IsReserved7 = false;
                triggers[68].Name = "Exit Lost Trigger";
                triggers[68].Description = "NOT AVAILABLE TO USER";
                // TriggerHoldToRunOpen
                triggers[69].FkDevice = device.DeviceID;
                // The last three entries use the hold to run open, hold to run close and emergency
                // stop functions. OperationSafety below seeds both the hold to run and emergency
                // stop features as disabled.
                triggers[69].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.holdToRunOpen;
                triggers[69].TriggerInd = 69;
                triggers[69].IsVisible = false;
                triggers[69].IsIoFunction = false;
                triggers[69].IsGateAction = false;
                triggers[69].IsClearCollisions = false;
                triggers[69].IsEnabled = true;
                triggers[69].IsOverview = false;
                triggers[69].IsAppRemote = false;
                triggers[69].IsReserved1 = false;
                triggers[69].IsReserved2 = false;
                triggers[69].IsReserved3 = false;
                triggers[69].IsReserved4 = false;
                triggers[69].IsReserved5 = false;
                triggers[69].IsReserved6 = false;
                triggers[69].IsReserved7 = false;
                triggers[69].Name = "Hold To Run Open";
                triggers[69].Description = "NOT AVAILABLE TO USER";
                // TriggerHoldToRunClose
                triggers[70].FkDevice = device.DeviceID;
                triggers[70].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.holdToRunClose;
                triggers[70].TriggerInd = 70;
                triggers[70].IsVisible = false;
                triggers[70].IsIoFunction = false;
                triggers[70].IsGateAction = false;
                triggers[70].IsClearCollisions = false;
                triggers[70].IsEnabled = true;
                triggers[70].IsOverview = false;
                triggers[70].IsAppRemote = false;
                triggers[70].IsReserved1 = false;
                triggers[70].IsReserved2 = false;
                triggers[70].IsReserved3 = false;
                triggers[70].IsReserved4 = false;
                triggers[70].IsReserved5 = false;
                triggers[70].IsReserved6 = false;
                triggers[70].IsReserved7 = false;
                triggers[70].Name = "Hold To Run Open";
                triggers[70].Description = "NOT AVAILABLE TO USER";
                // TriggerEmergencyStop
                triggers[71].FkDevice = device.DeviceID;
                // Index 71 is the last slot and fills the 72-entry list exactly, so adding a
                // trigger means raising the loop bound that built the list.
                triggers[71].FkTriggerFunction = (byte)SmartLibrary.Enums.TriggerFunctions.emergencyStop;
                triggers[71].TriggerInd = 71;
                triggers[71].IsVisible = false;
                triggers[71].IsIoFunction = false;
                triggers[71].IsGateAction = false;
                triggers[71].IsClearCollisions = false;
                triggers[71].IsEnabled = true;
                triggers[71].IsOverview = false;
                triggers[71].IsAppRemote = false;
                triggers[71].IsReserved1 = false;
                triggers[71].IsReserved2 = false;
                triggers[71].IsReserved3 = false;
                triggers[71].IsReserved4 = false;
                triggers[71].IsReserved5 = false;
                triggers[71].IsReserved6 = false;
                triggers[71].IsReserved7 = false;
                triggers[71].Name = "Emergency Stop";
                triggers[71].Description = "NOT AVAILABLE TO USER";

                // Each trigger is inserted on its own. The sections below read triggers[...].ID,
                // so they rely on these inserts having filled in the row IDs first.
                foreach (var trigger in triggers)
                    Connection.Insert(trigger);
                // This is logged only after all 72 inserts have returned. A failure part way
                // through jumps to the catch and skips this line.
                sb.AppendLine("Inserted Triggers");
                #endregion

                #region Remote buttons
                // Button actions are built only after the triggers are inserted, because each
                // FkTrigger copies a trigger ID.
                var remoteButtonActions = new List<RemoteButtonActions>();
                // Eight button actions: the first four send TRG on buttons IND_0 to IND_3 with a
                // short, unshifted press, and the last four send PED on the same buttons. The
                // first four are grouped into the TRG template and the last four into the PED
                // template.
                for (var i = 0; i < 8; i++)
                    remoteButtonActions.Add(new RemoteButtonActions());

                // FkDevice is the only field that ties an action row to the seeded device.
                remoteButtonActions[0].FkDevice = device.DeviceID;
                remoteButtonActions[0].Button = APPREMOTE_BUTTON.IND_0;
                remoteButtonActions[0].IsShifted = false;
                remoteButtonActions[0].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                // Reads the trigger's ID, so this must run after the trigger inserts above.
                remoteButtonActions[0].FkTrigger = triggers[trgIndex].ID;

                // Actions 1 to 3 differ from action 0 only in the button. All four reference the
                // same TRG trigger row.
                remoteButtonActions[1].FkDevice = device.DeviceID;
                remoteButtonActions[1].Button = APPREMOTE_BUTTON.IND_1;
                remoteButtonActions[1].IsShifted = false;
                remoteButtonActions[1].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[1].FkTrigger = triggers[trgIndex].ID;

                remoteButtonActions[2].FkDevice = device.DeviceID;
                remoteButtonActions[2].Button = APPREMOTE_BUTTON.IND_2;
                remoteButtonActions[2].IsShifted = false;
                remoteButtonActions[2].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[2].FkTrigger = triggers[trgIndex].ID;

                remoteButtonActions[3].FkDevice = device.DeviceID;
                remoteButtonActions[3].Button = APPREMOTE_BUTTON.IND_3;
                remoteButtonActions[3].IsShifted = false;
                remoteButtonActions[3].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[3].FkTrigger = triggers[trgIndex].ID;

                // Index 4 reuses IND_0, so each of the four buttons appears in two action rows,
                // one pointing at TRG and one at PED. The template links below keep the two sets
                // apart.
                remoteButtonActions[4].FkDevice = device.DeviceID;
                remoteButtonActions[4].Button = APPREMOTE_BUTTON.IND_0;
                remoteButtonActions[4].IsShifted = false;
                remoteButtonActions[4].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[4].FkTrigger = triggers[pedIndex].ID;

                remoteButtonActions[5].FkDevice = device.DeviceID;
                remoteButtonActions[5].Button = APPREMOTE_BUTTON.IND_1;
                remoteButtonActions[5].IsShifted = false;
                remoteButtonActions[5].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[5].FkTrigger = triggers[pedIndex].ID;

                remoteButtonActions[6].FkDevice = device.DeviceID;
                remoteButtonActions[6].Button = APPREMOTE_BUTTON.IND_2;
                remoteButtonActions[6].IsShifted = false;
                remoteButtonActions[6].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[6].FkTrigger = triggers[pedIndex].ID;

                remoteButtonActions[7].FkDevice = device.DeviceID;
                remoteButtonActions[7].Button = APPREMOTE_BUTTON.IND_3;
                remoteButtonActions[7].IsShifted = false;
                remoteButtonActions[7].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[7].FkTrigger = triggers[pedIndex].ID;
                // The button action IDs are needed by the template links below, so this insert
                // must come before them.
                foreach (var rba in remoteButtonActions)
                    Connection.Insert(rba);
                // Logged once all eight button actions are in, just before the templates that will
                // group them.
                sb.AppendLine("Inserted remoteButtonActions");
                #endregion

                #region Remote templates
                // Two templates, one for each visible gate trigger. Template names are fixed
                // strings and nothing here checks them for uniqueness.
                var remoteTemplates = new List<RemoteTemplates>();
                for (var i = 0; i < 2; i++)
                    remoteTemplates.Add(new RemoteTemplates());

                remoteTemplates[0].FkDevice = device.DeviceID;
                remoteTemplates[0].Name = "TRG remote template";

                remoteTemplates[1].FkDevice = device.DeviceID;
                remoteTemplates[1].Name = "PED remote template";
                // Templates are inserted before the link rows so that RemoteTemplatesID is filled
                // in.
                foreach (var rt in remoteTemplates)
                    Connection.Insert(rt);
                sb.AppendLine("Inserted Remote Templates");
                #endregion

                #region Remote templates to button actions
                // A link table between templates and button actions. Template 0 takes actions 0 to
                // 3 (TRG) and template 1 takes actions 4 to 7 (PED). If the action list is
                // reordered, these pairings must be changed to match.
                var remoteTemplatesToButtonActions = new List<RemoteTemplatesToButtonActions>();
                for (var i = 0; i < 8; i++)
                    remoteTemplatesToButtonActions.Add(new RemoteTemplatesToButtonActions());

                // For example, link 5 pairs template 1, PED, with button action 5. That action is
                // button IND_1 firing triggers[pedIndex], the trigger at index 35.
                remoteTemplatesToButtonActions[0].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[0].FkButtonAction = remoteButtonActions[0].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[1].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[1].FkButtonAction = remoteButtonActions[1].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[2].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[2].FkButtonAction = remoteButtonActions[2].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[3].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[3].FkButtonAction = remoteButtonActions[3].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[4].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[4].FkButtonAction = remoteButtonActions[4].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[5].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[5].FkButtonAction = remoteButtonActions[5].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[6].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[6].FkButtonAction = remoteButtonActions[6].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[7].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[7].FkButtonAction = remoteButtonActions[7].RemoteButtonActionsID;

                // Links are inserted last in the remote group because they need IDs from both the
                // templates and the button actions.
                foreach (var rttb in remoteTemplatesToButtonActions)
                    Connection.Insert(rttb);
                sb.AppendLine("Inserted Remote Templates to Button Actions");
                #endregion

                #region GateConfig
                // One GateConfig row per device. Most length fields here come paired with an MM
                // unit field, while the Dist fields further down carry no unit field of their own
                // in this block.
                var gateConfig = new GateConfig();
                gateConfig.FkDevice = device.DeviceID;
                gateConfig.UseOpenEndStop = false; //Open end stop isn't being utilized
                gateConfig.UseCloseEndStop = false; //Close end stop isn't being utilized
                // The open calibration cycle starts at 255 and the close cycle at 0.
                gateConfig.CalibrateOpenCycle = 255;
                gateConfig.CalibrateCloseCycle = 0;
                // Set-limit sensitivity starts at 30, while the turbo and both lost sensitivities
                // start at 50.
                gateConfig.SetLimitSensitivity = 30;
                gateConfig.TurboSensitivity = 50;
                gateConfig.LostOpenSensitivity = 50;
                gateConfig.LostCloseSensitivity = 50;
                // Both crawl ramps use MOST_ECONOMICAL. The IRB safety stop below uses
                // MOST_AGGRESSIVE, and the gate summaries use FAST and NORMAL.
                gateConfig.CrawlOpenRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                gateConfig.CrawlCloseRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                // Each length is read together with its unit field. The numbers are millimetres
                // only because each unit is MM, so changing a unit without rescaling its length
                // changes the physical distance.
                gateConfig.SlipDistLength = 50;
                gateConfig.SlipDistDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.MagnetIgnoreLength = 50;
                gateConfig.MagnetIgnoreDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.EndStopZoneLength = 50;
                gateConfig.EndStopZoneDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.CrawlLimitsLength = 200;
                gateConfig.CrawlLimitsDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.UseEndStopLengthOver = 50;
                gateConfig.UseEndStopOverDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.UseEndStopLengthUnder = 15;
                gateConfig.UseEndStopUnderDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                // Positions are measured from the close end stop as the origin.
                gateConfig.OriginReferenceEndStop = APPGATE_CALIBRATE_END_STOP.CloseEndStop;
                // These distance fields have no unit field in this block, so their numbers are
                // stored bare.
                gateConfig.DistConsideredFullyReached = 25;
                gateConfig.DistConsideredFullCycle = 50;
                gateConfig.DistEndStopAcceptableError = 50;
                gateConfig.DistOriginAcceptableError = 50;
                gateConfig.StateDistNormal = 40;
                gateConfig.DistCrawlDontRamp = 50;
                gateConfig.MinDistGate = 50;
                // 131071 is 2^17 - 1, the largest value that fits in 17 bits. Gate length is
                // therefore left unbounded until limits are set.
                gateConfig.MaxDistGate = 131071;
                gateConfig.DistRetract = 50;
                // The turbo speed of 35 matches the user maximum speeds in GateSafety and the open
                // and close speeds in the gate summaries and free exit. The set-limit, lost and
                // crawl speeds of 5 match the crawl speeds in OperationSafety.
                gateConfig.TurboSpeed = 35.0f;
                gateConfig.SetLimitSpeed = 5;
                gateConfig.LostOpenSpeed = 5;
                gateConfig.LostCloseSpeed = 5;
                gateConfig.CrawlOpenSpeed = 5;
                gateConfig.CrawlCloseSpeed = 5;

                // Inserted before the other gate tables, though none of them reads its ID;
                // FkDevice is the only link between them.
                Connection.Insert(gateConfig);
                sb.AppendLine("Inserted Gate Config");
                #endregion

                #region GateSafety
                // MaxCollisions starts at 3. The user maximum open and close speeds are both 35,
                // the same value the summaries use for their speeds.
                var gateSafety = new GateSafety();
                gateSafety.FkDevice = device.DeviceID;
                gateSafety.MaxCollisions = 3;
                gateSafety.UserMaxOpenSpeed = 35;
                gateSafety.UserMaxCloseSpeed = 35;
                // Torque limits are 20 for both directions. All four sensitivities start at 50,
                // matching the turbo and lost sensitivities in GateConfig.
                gateSafety.OpenTorqueLimit = 20;
                gateSafety.CloseTorqueLimit = 20;
                gateSafety.CrawlOpenSensitivity = 50;
                gateSafety.CrawlCloseSensitivity = 50;
                gateSafety.OpenSensitivity = 50;
                gateSafety.CloseSensitivity = 50;

                Connection.Insert(gateSafety);
                sb.AppendLine("Inserted Gate Safety");
                #endregion

                #region GatePowerSaving
                // Power saving speeds are 15 in both directions, less than half the 35 used for
                // normal movement elsewhere in this seed.
                var gatePowerSaving = new GatePowerSaving();
                gatePowerSaving.FkDevice = device.DeviceID;
                gatePowerSaving.OpenSpeed = 15.0f;
                gatePowerSaving.CloseSpeed = 15.0f;

                Connection.Insert(gatePowerSaving);
                sb.AppendLine("Inserted Gate Power Saving");
                #endregion

                #region GateProfile
                // PCM and POM start disabled, but their forces are still set to 5.0, so the row
                // already holds values if they are enabled later. The 100 mm crawl lengths here
                // are separate from the 200 mm crawl limit in GateConfig and the 500 mm crawl
                // distances in OperationSafety.
                var gateProfile = new GateProfile();
                gateProfile.FkDevice = device.DeviceID;
                gateProfile.PCMEnabled = false;
                gateProfile.POMEnabled = false;
                gateProfile.PcmForce = 5.0f;
                gateProfile.PomForce = 5.0f;
                gateProfile.CrawlOpenLength = 100;
                gateProfile.CrawlOpenDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateProfile.CrawlCloseLength = 100;
                gateProfile.CrawlCloseDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateProfile.RobustEnabled = false;

                Connection.Insert(gateProfile);
                sb.AppendLine("Inserted Gate Profile");
                #endregion

                #region GateAutoConfig
                // Only the LimitsSet flag is assigned here, so any other columns keep the
                // GateAutoConfig class defaults.
                var gateAutoConfig = new GateAutoConfig();
                gateAutoConfig.FkDevice = device.DeviceID;
                // Limits start out unset. GateConfig above leaves the gate length open to match.
                gateAutoConfig.LimitsSet = false;

                Connection.Insert(gateAutoConfig);
                sb.AppendLine("Inserted Auto Config");
                #endregion

                #region FreeExit
                // The single free exit row holds settings shaped like a gate summary: an open
                // position with its unit, ramps, speeds and a trigger stop distance. It uses the
                // same FAST and NORMAL ramps and the same speed of 35.
                var freeExit = new FreeExit();
                freeExit.FkDevice = device.DeviceID;
                freeExit.PowerSaverEnabled = true;
                freeExit.Name = "Free Exit";
                freeExit.Description = "All free exit functionality";
                // 65535 is 2^16 - 1, the largest unsigned 16-bit value. It is used here as the
                // free exit open position in millimetres.
                freeExit.FinalOpenPosition = 65535;
                freeExit.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                freeExit.EnumOpenRampUp = APPGATE_RAMP.FAST;
                freeExit.EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                freeExit.OpenSpeed = 35.0f;
                freeExit.EnumCloseRampUp = APPGATE_RAMP.FAST;
                freeExit.EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                freeExit.CloseSpeed = 35;
                freeExit.EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                // A trigger stop distance of 0 mm, the same value every gate summary uses.
                freeExit.TrgStopDist = 0;
                freeExit.TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;

                Connection.Insert(freeExit);
                sb.AppendLine("Inserted Free Exit");
                #endregion


                #region Gate summaries
                // One summary per gate trigger, six in all, matching the six contiguous triggers
                // that start at trgIndex.
                var gs = new List<GateSummary>();
                // The list gets six fresh summaries. Each one is filled by index below, first with
                // its own values and then with the shared values in the loop.
                for (var i = 0; i < 6; i++)
                    gs.Add(new GateSummary());

                // trgIndex + n addresses the six consecutive gate triggers. This only works if
                // they stay adjacent in the trigger list.
                gs[0].FkTrigger = triggers[trgIndex].ID;       //TRG
                gs[1].FkTrigger = triggers[trgIndex + 1].ID;   //PED
                gs[2].FkTrigger = triggers[trgIndex + 2].ID;   //FRX
                gs[3].FkTrigger = triggers[trgIndex + 3].ID;   //Custom 1
                gs[4].FkTrigger = triggers[trgIndex + 4].ID;   //Custom 2
                gs[5].FkTrigger = triggers[trgIndex + 5].ID;   //Custom 3

                // All six summaries start enabled, including the three custom ones whose triggers
                // are hidden.
                gs[0].IsEnabled = true;
                gs[1].IsEnabled = true;
                gs[2].IsEnabled = true;
                gs[3].IsEnabled = true;
                gs[4].IsEnabled = true;
                gs[5].IsEnabled = true;

                // Only TRG, PED and FRX get descriptions. The custom summaries start with empty
                // strings.
                gs[0].Description = "Gate trigger action";
                gs[1].Description = "Pedestrian trigger action";
                gs[2].Description = "FRX gate trigger";
                gs[3].Description = "";
                gs[4].Description = "";
                gs[5].Description = "";

                // Positions are in millimetres, as set in the loop below. TRG and the other
                // full-length actions open to 10000 mm, which is 10 m. PED opens to 1000 mm, which
                // is 1 m, and is the only summary seeded with FullLength off.
                gs[0].FinalOpenPosition = 10000;
                gs[1].FinalOpenPosition = 1000;
                gs[2].FinalOpenPosition = 10000;
                gs[3].FinalOpenPosition = 10000;
                gs[4].FinalOpenPosition = 10000;
                gs[5].FinalOpenPosition = 10000;

                gs[0].FullLength = true;
                gs[1].FullLength = false;
                gs[2].FullLength = true;
                gs[3].FullLength = true;
                gs[4].FullLength = true;
                gs[5].FullLength = true;

                // Settings shared by all six summaries. These are applied after the per-index
                // values above and do not overwrite them.
                for (var i = 0; i < 6; i++)
                {
                    // FkDevice is set inside the loop, so every summary belongs to the seeded
                    // device without a separate assignment per index.
                    gs[i].FkDevice = device.DeviceID;
                    gs[i].SubscribedHolidayLock = true;
                    gs[i].SubscribedFrx = true;
                    // PIRAC, PIRAC stop on open, PircoEnabled and PirccEnabled all start off for
                    // every summary. Holiday lock subscription, FRX subscription and power saving
                    // start on.
                    gs[i].PiracEnabled = false;
                    gs[i].PiracStopOnOpenEnabled = false;
                    gs[i].PowerSaverEnabled = true;
                    gs[i].PircoEnabled = false;
                    gs[i].PirccEnabled = false;
                    gs[i].FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                    gs[i].EnumOperatingMode = APPGATE_OPERATING_MODE.STANDARD;
                    // Open and close both ramp up FAST and down NORMAL, and the trigger stop ramp
                    // is FAST, the same as the free exit row.
                    gs[i].EnumOpenRampUp = APPGATE_RAMP.FAST;
                    gs[i].EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                    gs[i].OpenSpeed = 35.0f;
                    gs[i].EnumCloseRampUp = APPGATE_RAMP.FAST;
                    gs[i].EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                    gs[i].CloseSpeed = 35;
                    gs[i].EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                    gs[i].TrgStopDist = 0;
                    gs[i].TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // The IRBO non-safety stop ramps FAST and the IRBC one ramps NORMAL. Both stop
                    // distances start at 0 mm.
                    gs[i].EnumIrboNonSafetyRampDown = APPGATE_RAMP.FAST;
                    gs[i].IrboNonSafetyDist = 0;
                    gs[i].IrboNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    gs[i].EnumIrbcNonSafetyRampDown = APPGATE_RAMP.NORMAL;
                    gs[i].IrbcNonSafetyDist = 0;
                    gs[i].IrbcNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // The autoclose delay is enabled only for index 2, the FRX summary. For all
                    // the others it starts disabled, even though the delay length is still set to
                    // 10 s.
                    gs[i].AutocloseDelayIsEnabled = i == 2;
                    // Autoclose restarts on a beam and is enabled on open, partly closed and
                    // partly open for every summary, whether or not the delay itself is enabled.
                    gs[i].AutocloseRestartOnBeam = true;
                    gs[i].AutocloseOnOpenEnabled = true;
                    gs[i].AutocloseOnPartlyClosedEnabled = true;
                    gs[i].AutocloseOnPartlyOpenEnabled = true;
                    // IRBC retract safety is on and IRBO retract safety is off, in line with
                    // IrbConfig seeding IRBC enabled and IRBO disabled.
                    gs[i].IrbcRetractSafety = true;
                    gs[i].IrboRetractSafety = false;
                    // All five pre delays start disabled. Their lengths below are still set to 1
                    // with unit SECOND, so enabling one later gives a one-second delay without
                    // further edits.
                    gs[i].PreOpenDelayIsEnabled = false;
                    gs[i].PreCloseDelayIsEnabled = false;
                    gs[i].PrePiracDelayIsEnabled = false;
                    gs[i].PreReverseOpenDelayIsEnabled = false;
                    gs[i].PreReverseCloseDelayIsEnabled = false;
                    gs[i].AutocloseDelayLength = 10;
                    gs[i].EnumAutocloseDelayUnit = GALTELIO_UNIT.SECOND;
                    gs[i].PreOpenDelayLength = 1;
                    gs[i].EnumPreOpenDelayUnit = GALTELIO_UNIT.SECOND;
                    gs[i].PreCloseDelayLength = 1;
                    gs[i].EnumPreCloseDelayUnit = GALTELIO_UNIT.SECOND;
                    gs[i].PrePiracDelayLength = 1;
                    gs[i].EnumPrePiracDelayUnit = GALTELIO_UNIT.SECOND;
                    gs[i].PreReverseOpenDelayLength = 1;
                    gs[i].EnumPreReverseOpenDelayUnit = GALTELIO_UNIT.SECOND;
                    gs[i].PreReverseCloseDelayLength = 1;
                    gs[i].EnumPreReverseCloseDelayUnit = GALTELIO_UNIT.SECOND;
                }

                // Summaries are inserted only after the loop, so every row is complete when
                // written.
                foreach (var g in gs)
                    Connection.Insert(g);
                sb.AppendLine("Inserted Gate Summaries");

                #endregion

                #region Input Configs
                // Two input config rows are built. Terminals link to them by ID, and IO_1 and IO_4
                // share the first while IO_2 uses the second.
                var inputConfigs = new List<InputConfig>();
                for (var i = 0; i < 2; i++)
                    inputConfigs.Add(new InputConfig());

                // Both input configs start with zero filter and blanking times and no conditions.
                // Terminals refer to them by the IDs filled in when they are inserted, so they
                // must be inserted before the terminals.
                inputConfigs[0].FkDevice = device.DeviceID;
                inputConfigs[0].RisingFilterTimeMs = 0;
                inputConfigs[0].RisingBlankingTimeMs = 0;
                inputConfigs[0].RisingConditional = false;
                inputConfigs[0].FallingFilterTimeMs = 0;
                inputConfigs[0].FallingBlankingTimeMs = 0;
                inputConfigs[0].FallingConditional = false;
                
                // The second row is a separate record with the same values. IO_2 can later be
                // tuned on its own without touching the row that IO_1 and IO_4 share.
                inputConfigs[1].FkDevice = device.DeviceID;
                inputConfigs[1].RisingFilterTimeMs = 0;
                inputConfigs[1].RisingBlankingTimeMs = 0;
                inputConfigs[1].RisingConditional = false;
                inputConfigs[1].FallingFilterTimeMs = 0;
                inputConfigs[1].FallingBlankingTimeMs = 0;
                inputConfigs[1].FallingConditional = false;

                // Each insert fills in the ID that the terminal section reads as
                // inputConfigs[n].ID.
                foreach (var ic in inputConfigs)
                    Connection.Insert(ic);
                sb.AppendLine("Inserted Input Configs");
                #endregion

                #region IO Terminal Functions
                // Six terminal rows, IO_1 to IO_6 in order, all with UseHardCoded set.
                var ioTerminalFunctions = new List<IoTerminalFunctions>();
                for (var i = 0; i < 6; i++)
                    ioTerminalFunctions.Add(new IoTerminalFunctions());

                ioTerminalFunctions[0].FkDevice = device.DeviceID;
                ioTerminalFunctions[0].Terminal = APPIO_TERMINAL.IO_1;
                ioTerminalFunctions[0].UseHardCoded = true;
                // IO_1 is TRG. A falling edge on this terminal fires the TRG trigger.
                ioTerminalFunctions[0].FkFallingTrigger = triggers[trgIndex].ID;
                // For IO_1, this is the first input config row, the one also shared by IO_4.
                ioTerminalFunctions[0].FkInputConfig = inputConfigs[0].ID;
                ioTerminalFunctions[0].pcbName = "TRG";
                // The IO_1 hard-coded function comes from the IOFunctions enum, a separate type
                // from the numeric IDs in GetDefaultIOFunctions.
                ioTerminalFunctions[0].FkHardCodedFunction = IOFunctions.Gate0;

                ioTerminalFunctions[1].FkDevice = device.DeviceID;
                ioTerminalFunctions[1].Terminal = APPIO_TERMINAL.IO_2;
                ioTerminalFunctions[1].UseHardCoded = true;
                // trgIndex + 1 is index 35, PED, the same slot that pedIndex names.
                ioTerminalFunctions[1].FkFallingTrigger = triggers[trgIndex + 1].ID;
                ioTerminalFunctions[1].FkInputConfig = inputConfigs[1].ID;
                ioTerminalFunctions[1].pcbName = "PED";
                ioTerminalFunctions[1].FkHardCodedFunction = IOFunctions.Gate1;

                ioTerminalFunctions[2].FkDevice = device.DeviceID;
                ioTerminalFunctions[2].Terminal = APPIO_TERMINAL.IO_3;
                ioTerminalFunctions[2].UseHardCoded = true;
                // IO_3 gets a hard-coded IRBC function but no falling trigger, so its
                // FkFallingTrigger keeps the IoTerminalFunctions default.
                ioTerminalFunctions[2].FkHardCodedFunction = IOFunctions.Irbc;
                // A value of 0 means this terminal has no input config row.
                ioTerminalFunctions[2].FkInputConfig = 0;
                // Only IO_1, IO_2 and IO_4 get PCB names (TRG, PED and GS). The other three
                // terminals keep empty strings.
                ioTerminalFunctions[2].pcbName = "";

                ioTerminalFunctions[3].FkDevice = device.DeviceID;
                ioTerminalFunctions[3].Terminal = APPIO_TERMINAL.IO_4;
                ioTerminalFunctions[3].UseHardCoded = true;
                ioTerminalFunctions[3].FkHardCodedFunction = IOFunctions.GateStatus;
                // IO_4 (gate status) shares input config 0 with IO_1.
                ioTerminalFunctions[3].FkInputConfig = inputConfigs[0].ID;
                // GS is the PCB name for the gate status terminal.
                ioTerminalFunctions[3].pcbName = "GS";

                ioTerminalFunctions[4].FkDevice = device.DeviceID;
                ioTerminalFunctions[4].Terminal = APPIO_TERMINAL.IO_5;
                ioTerminalFunctions[4].UseHardCoded = true;
                // IO_5 and IO_6 start with no function assigned.
                ioTerminalFunctions[4].FkHardCodedFunction = IOFunctions.None;
                ioTerminalFunctions[4].FkInputConfig = 0;
                ioTerminalFunctions[4].pcbName = "";

                ioTerminalFunctions[5].FkDevice = device.DeviceID;
                ioTerminalFunctions[5].Terminal = APPIO_TERMINAL.IO_6;
                ioTerminalFunctions[5].UseHardCoded = true;
                ioTerminalFunctions[5].FkHardCodedFunction = IOFunctions.None;
                ioTerminalFunctions[5].FkInputConfig = 0;
                ioTerminalFunctions[5].pcbName = "";

                foreach (var iot in ioTerminalFunctions)
                    Connection.Insert(iot);
                // Logged after all six terminal rows are inserted.
                sb.AppendLine("Inserted IO Terminal Functions");
                #endregion

                #region IrbConfig
                // One IRB config per device, with the closing beam on, the opening beam off, both
                // 8K2 flags false and beam testing off.
                var irbConfig = new IrbConfig();
                irbConfig.FkDevice = device.DeviceID;
                irbConfig.IrboEnabled = false;
                // Only the closing beam starts enabled, which matches IO_3 being assigned to IRBC
                // above.
                irbConfig.IrbcEnabled = true;
                irbConfig.Irbo8K2 = false;
                irbConfig.Irbc8K2 = false;
                // The beam safety stop ramp is MOST_AGGRESSIVE, the only place this seed uses that
                // ramp value.
                irbConfig.BeamSafetyStopRamp = APPGATE_RAMP.MOST_AGGRESSIVE;
                irbConfig.IrbTestEnabled = false;

                Connection.Insert(irbConfig);
                sb.AppendLine("Inserted IRB Config");
                #endregion

                #region SensitiveEdges
                // All sensitive edge options start off. No terminal above is given an edge
                // function, though GetDefaultIOFunctions offers Active Edge Open, Active Edge
                // Close and Edge Safe Common as IDs 30 to 32.
                var sensitiveEdges = new SensitiveEdges();
                sensitiveEdges.FkDevice = device.DeviceID;
                sensitiveEdges.OpenEdgeEnabled = false;
                sensitiveEdges.OpenEdge8K2 = false;
                sensitiveEdges.CloseEdgeEnabled = false;
                sensitiveEdges.CloseEdge8K2 = false;
                sensitiveEdges.EdgeSafeCommonEnabled = false;
                Connection.Insert(sensitiveEdges);
                sb.AppendLine("Inserted SensitiveEdges");
                #endregion

                #region OperationSafety
                // Fail safe input, emergency stop and hold to run all start disabled. Their speeds
                // and crawl distances are still filled in: 35 for hold to run, 5 for crawl, and
                // 500 mm for both crawl distances.
                var operationSafety = new OperationSafety();
                operationSafety.FkDevice = device.DeviceID;
                operationSafety.FailSafeInputEnabled = false;
                operationSafety.EmergencyStopEnabled = false;
                operationSafety.HoldToRunEnabled = false;
                operationSafety.HoldToRunOpenSpeed = 35.0f;
                operationSafety.HoldToRunCloseSpeed = 35.0f;
                operationSafety.CrawlOpenDist = 500;
                operationSafety.CrawlOpenDistUnit = APPGATE_DISTANCE_UNIT.MM;
                operationSafety.CrawlCloseDist = 500;
                operationSafety.CrawlCloseDistUnit = APPGATE_DISTANCE_UNIT.MM;
                operationSafety.CrawlOpenSpeed = 5.0f;
                operationSafety.CrawlCloseSpeed = 5.0f;
                Connection.Insert(operationSafety);
                sb.AppendLine("Inserted OperationSafety");
                #endregion

                #region WarningSummary
                // Only the enabled flag is assigned, and it starts false.
                var warningSummary = new WarningSummary();
                warningSummary.FkDevice = device.DeviceID;
                warningSummary.WarningEnabled = false;
                Connection.Insert(warningSummary);
                sb.AppendLine("Inserted Warning Summary");
                #endregion

                #region AlarmSummary
                // One alarm summary per device. Each duration below is stored as a value field
                // paired with a unit field.
                var alarmSummary = new AlarmSummary();
                alarmSummary.FkDevice = device.DeviceID;
                alarmSummary.XmrEnabled = false;
                // XmrEnabled is false while XmrArmedByDefault is true. The seed sets the two flags
                // independently.
                alarmSummary.XmrSensitivity = 95;
                alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                // 30000 ms is 30 s.
                alarmSummary.XmrTimeLengthValue = 30000;
                alarmSummary.XmrTamperCount = 2;
                alarmSummary.TamperEnabled = false;
                alarmSummary.XmrArmedByDefault = true;
                // Both beam alarms start disabled, while their ambush flags start on.
                alarmSummary.IrboAlarmEnabled = false;
                alarmSummary.IrbcAlarmEnabled = false;
                alarmSummary.IrboAlarmAmbush = true;
                alarmSummary.IrbcAlarmAmbush = true;
                // The alarm IO time is 1 second, each beam alarm time is 60 seconds, and both
                // after-make values are 0 seconds.
                alarmSummary.AlarmIoTimeLengthUnit = GALTELIO_UNIT.SECOND;
                alarmSummary.AlarmIoTimeLengthValue = 1;
                alarmSummary.IrbcAlarmTimeLengthUnit = GALTELIO_UNIT.SECOND;
                alarmSummary.IrboAlarmTimeLengthUnit = GALTELIO_UNIT.SECOND;
                alarmSummary.IrbcAlarmTimeLengthValue = 60;
                alarmSummary.IrboAlarmTimeLengthValue = 60;
                alarmSummary.IrbcAlarmAfterMakeUnit = GALTELIO_UNIT.SECOND;
                alarmSummary.IrboAlarmAfterMakeUnit = GALTELIO_UNIT.SECOND;
                alarmSummary.IrbcAlarmAfterMakeValue = 0;
                alarmSummary.IrboAlarmAfterMakeValue = 0;

                Connection.Insert(alarmSummary);
                sb.AppendLine("Inserted Alarm Summary");
                #endregion

                #region Notifications
                // Notifications are copied from the DefaultNotifications table already in the
                // database. If that table is empty, no notification rows are created.
                var defaultNotifications = Connection.CreateCommand("SELECT * FROM DefaultNotifications;")
                    .ExecuteQuery<DefaultNotifications>();

                // Only filtered entries from the default table are collected here. They are
                // inserted after the loop, so a query with no rows leaves this list empty and
                // inserts nothing.
                var notifications = new List<Notifications>();
                foreach (var defaultNotification in defaultNotifications)
                {
                    // Only entries with Enum below 64 become device notifications. The value is
                    // then cast to INFRALOG_NOTIF_IND.
                    if (defaultNotification.Enum < 64)
                    {
                        // Every copied notification starts enabled, and its message is taken from
                        // the default row's ErrorMessage column.
                        var notification = new Notifications();
                        notification.FkDevice = device.DeviceID;
                        notification.IsEnabled = true;
                        // For example, a default entry with Enum 12 becomes
                        // (INFRALOG_NOTIF_IND)12, while one with 64 or more was skipped above. A
                        // C# cast to an enum does not check that the enum defines that number.
                        notification.Enum = (INFRALOG_NOTIF_IND)defaultNotification.Enum;
                        notification.Message = defaultNotification.ErrorMessage;
                        notifications.Add(notification);
                    }
                }

                // Notifications are inserted in the order the query returned the default rows.
                foreach (var notification in notifications)
                    Connection.Insert(notification);
                sb.AppendLine("Inserted Notifications");
                #endregion

                #region Outputs
                // One Outputs row per device. Aux and courtesy outputs both start disabled and not
                // armed by default.
                var outputs = new Outputs();
                outputs.AuxArmedByDefault = false;
                outputs.AuxEnabled = false;
                // The aux pulse is 1 second.
                outputs.AuxPulseUnit = GALTELIO_UNIT.SECOND;
                outputs.AuxPulseValue = 1;
                outputs.CourtesyArmedByDefault = false;
                outputs.CourtesyEnabled = false;
                outputs.CourtesyPulseUnit = GALTELIO_UNIT.SECOND;
                // 120 s is a courtesy light pulse of two minutes.
                outputs.CourtesyPulseValue = 120;
                // FkDevice is assigned midway through the block. The order of assignments does not
                // matter, because nothing is written until the insert.
                outputs.FkDevice = device.DeviceID;
                // DateTime.MinValue.ToString() uses the current culture, so the stored text
                // depends on the locale at seeding time.
                outputs.DaylightStartTime = DateTime.MinValue.ToString();
                // The end time gets the same text as the start time, so both columns hold
                // identical values.
                outputs.DaylightEndTime = DateTime.MinValue.ToString();

                Connection.Insert(outputs);
                sb.AppendLine("Inserted Outputs");
                #endregion

                #region Feedback
                // 0 -> PIRAC
                // 1 -> Autoclose
                // 2 -> Beam Prevention
                // 3 -> Holiday Lock Prevention
                // 4 -> Keep Open Enabled
                // 5 -> Keep Open Condition Prevention
                // 6 -> PIRAC Auto Prevention
                // 7 -> Loop
                // 8 -> Loop Prevention
                // 9 -> PIRAC Loop Prevention
                var feedback = new List<Feedback>();
                // Each feedback entry stores the same number in FkHardCodedFeedback and Index. The
                // list position is not that number; for example, position 1 holds 17 and position
                // 4 holds 2.
                for (var i = 0; i < 10; i++)
                    feedback.Add(new Feedback());

                feedback[0].FkDevice = device.DeviceID;
                // For example, position 0, PIRAC, uses 1 for both the hard-coded feedback
                // reference and the index.
                feedback[0].FkHardCodedFeedback = 1;
                feedback[0].Index = 1;
                feedback[0].IsEnabled = true;
                feedback[0].Message = "PIRAC Activated";

                feedback[1].FkDevice = device.DeviceID;
                feedback[1].FkHardCodedFeedback = 17;
                feedback[1].Index = 17;
                feedback[1].IsEnabled = true;
                feedback[1].Message = "Autoclose Activated";

                feedback[2].FkDevice = device.DeviceID;
                feedback[2].FkHardCodedFeedback = 5;
                feedback[2].Index = 5;
                feedback[2].IsEnabled = true;
                feedback[2].Message = "Beam Preventing Action";

                feedback[3].FkDevice = device.DeviceID;
                feedback[3].FkHardCodedFeedback = 8;
                feedback[3].Index = 8;
                feedback[3].IsEnabled = true;
                feedback[3].Message = "Holiday Lock Preventing Action";

                feedback[4].FkDevice = device.DeviceID;
                feedback[4].FkHardCodedFeedback = 2;
                feedback[4].Index = 2;
                feedback[4].IsEnabled = true;
                feedback[4].Message = "Keep open enabled";

                feedback[5].FkDevice = device.DeviceID;
                feedback[5].FkHardCodedFeedback = 3;
                feedback[5].Index = 3;
                feedback[5].IsEnabled = true;
                feedback[5].Message = "Keep open condition preventing autoclose";

                feedback[6].FkDevice = device.DeviceID;
                feedback[6].FkHardCodedFeedback = 30;
                feedback[6].Index = 30;
                feedback[6].IsEnabled = true;
                feedback[6].Message = "PIRAC prevented by keep open condition";

                feedback[7].FkDevice = device.DeviceID;
                feedback[7].FkHardCodedFeedback = 31;
                feedback[7].Index = 31;
                feedback[7].IsEnabled = true;
                feedback[7].Message = "Loop active";

                feedback[8].FkDevice = device.DeviceID;
                feedback[8].FkHardCodedFeedback = 32;
                feedback[8].Index = 32;
                feedback[8].IsEnabled = true;
                feedback[8].Message = "Loop preventing autoclose";

                feedback[9].FkDevice = device.DeviceID;
                feedback[9].FkHardCodedFeedback = 33;
                feedback[9].Index = 33;
                feedback[9].IsEnabled = true;
                feedback[9].Message = "PIRAC prevented by loop";

                foreach (var f in feedback)
                    Connection.Insert(f);
                // This is the last section logged before the commit.
                sb.AppendLine("Inserted Feedback");
                #endregion
                #endregion
                // Nothing is persisted until this commit succeeds.
                Connection.Commit();
            }
            catch (Exception)
            {
                // Any exception undoes every insert above, and the caller sees false.
                Connection.Rollback();
                // The exception object is neither kept nor rethrown, so a caller learns only that
                // seeding failed, not which section failed.
                return false;
            }
            // Reached only after Commit returns. The early return for an already-seeded database
            // also yields true, so the result does not tell a fresh seed apart from a skipped one.
            return true;
        }

        #endregion
    }
}
