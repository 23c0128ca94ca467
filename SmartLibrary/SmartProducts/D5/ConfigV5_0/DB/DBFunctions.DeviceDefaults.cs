/*
 * Seeds the local database with a full default configuration for a blank device, stored under a
 * placeholder serial number, unless a device with that serial already exists. The Device row is
 * inserted first, and every later group takes FkDevice and its other foreign keys from the
 * generated IDs of rows already inserted, so each group must be inserted before any group that
 * points at it. Triggers feed remote button actions, gate summaries and IO terminals; button
 * actions and templates feed their link rows; input configs feed the terminals. All inserts run in
 * one transaction: any exception rolls the whole set back and returns false, while both a
 * completed insert and an already-seeded store return true.
 */
using NodaTime;
using SmartLibrary.Firmware;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using Newtonsoft.Json;
using SmartLibrary.SmartProducts;
using SmartLibrary.DB;
using static SmartLibrary.Firmware.GlobalFw;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.DB
{
    public partial class DBFunctions : GlobalDBFunctions
    {
        #region Insert Functions
        //Insert Functions are for the time when we have first read the setup from the device, and there is no existing setup to update
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            // Gets one progress line appended after each group of rows is inserted, in the same
            // order as the inserts below.
            StringBuilder sb = new StringBuilder();
            // Looks for the Device row this method creates, found by the placeholder serial
            // assigned further down. The guard only matches that exact serial, so a store whose
            // devices carry other serials does not stop a new default set being inserted. It runs
            // before BeginTransaction, so the check and the inserts are not one atomic step.
            var d = Connection.Table<Device>().Where(x => x.SerialNumber == "000000000000").ToList();
            // Any match, one or more, ends the method with true before any other table is touched;
            // a caller cannot tell this case from a fresh, successful insert, because both return
            // true.
            if (d.Count != 0)
            {
                //This means we already have a device inserted
                //Device happens to be the first thing we insert
                //Thus, all of the other inserts have already gone through as they are done in one go
                return true;
            }
            // Opens one transaction around every insert below. The Commit at the end of the try
            // makes the whole default set appear together, and the catch undoes all of it, so the
            // store is never left with a Device row lacking its triggers, gate rows and the rest.
            Connection.BeginTransaction();
            // Every statement up to Commit sits inside this try, so an exception from any insert,
            // lookup or list index ends in the rollback below and does not reach the caller.
            try
            {
                //Device: Blank Product
                Device device = new Device();
                // CountryCode must be assigned before the region lookup below, because that query
                // filters on device.CountryCode.
                device.CountryCode = CountryCode.ZA;
                device.IANATimeZoneName = "SAST";
                // SAST is two hours ahead of UTC, and the difference is stored here as -120
                // minutes, so code reading this field must apply the same sign convention this
                // default uses.
                device.TimeZoneMinuteDifference = -120;
                
                // Resolves the region foreign key from the CountryToRegion lookup table, which
                // must already hold a row for ZA. If no row matches, FirstOrDefault yields null
                // and reading ID throws; the catch then rolls back and the method returns false,
                // so a seeded lookup table is a precondition of the whole insert.
                device.FkCountryToRegion = Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == device.CountryCode).ID;

                device.GsmExpanderConnected = false;
                device.IoExpanderConnected = false;
                // This literal is the same serial the guard at the top of the method searches for;
                // if the two ever differ, the guard stops matching and repeated calls insert
                // further default sets.
                device.SerialNumber = "000000000000";
                device.BinariesGenerated = false;
                device.SoftwareVersion = "0.0.0";
                device.ComsVersion = 1;
                // ConfigVersion 2 and ComsVersion 1 are fixed literals here and do not depend on
                // the Files argument passed in.
                device.ConfigVersion = 2; //Don't set it to the config file version, as this is the config of the device too

                // The default name is derived from _ProductType through
                // HelperUtilities.GetEnumDescription, so it follows the product type this instance
                // works with rather than being a fixed string.
                device.Name = HelperUtilities.GetEnumDescription(_ProductType);
                device.Address = "";
                device.GpsLatitude = "";
                device.GpsLongitude = "";
                device.IsLockDown = false;
                device.OperatingStandard = APPCONFIG_STANDARD.DEFAULT;
                device.ChargerType = APPPOWER_CHARGER_TYPE.UNKNOWN;
                // User log categories 0 to 14 are all assigned, and every one is on except 10 and
                // 12. Categories not named here keep whatever value a new Device carries.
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
                // Only engineering categories 4, 5 and 10 to 14 are assigned; of those, 5 and 12
                // are off. Engineering categories not listed keep the values a new Device carries.
                device.LogEngCategory4 = true;
                device.LogEngCategory5 = false;
                device.LogEngCategory10 = true;
                device.LogEngCategory11 = true;
                device.LogEngCategory12 = false;
                device.LogEngCategory13 = true;
                device.LogEngCategory14 = true;
                device.SimSerial = "";
                device.GSMPhoneNumber = "";
                // Every row inserted after this reads device.DeviceID, so the method relies on
                // Insert writing the generated key back into this object; each FkDevice assignment
                // below must stay after this call or it would store an unset key.
                Connection.Insert(device);
                // First progress line; each later group appends its own line only after its
                // inserts succeed.
                sb.AppendLine("Inserted Device");

                //Exactly 69 Triggers
                List<Triggers> triggers = new List<Triggers>(); //Length 69
                // Creates 69 blank rows so that list position i can be filled as trigger i; the
                // assignments below address indexes 0 to 68 directly and set each row's TriggerInd
                // to its own position. A count below 69 would make those assignments throw and
                // roll back the whole insert.
                for (int i = 0; i < 69; ++i) triggers.Add(new Triggers());

                // Trigger 0 is the visible None entry with function 100. Like every one of the 69
                // triggers it is enabled, and IsReserved3 to IsReserved7 are false on all of them.
                triggers[0].FkDevice = device.DeviceID;
                triggers[0].FkTriggerFunction = 100;
                triggers[0].TriggerInd = 0;
                triggers[0].IsVisible = true;
                triggers[0].IsIoFunction = false;
                triggers[0].IsGateAction = false;
                triggers[0].IsClearCollisions = false;
                triggers[0].IsEnabled = true;
                triggers[0].IsOverview = false;
                triggers[0].IsAppRemote = false;
                triggers[0].IsReserved1 = true;
                triggers[0].IsReserved2 = false;
                triggers[0].IsReserved3 = false;
                triggers[0].IsReserved4 = false;
                triggers[0].IsReserved5 = false;
                triggers[0].IsReserved6 = false;
                triggers[0].IsReserved7 = false;
                triggers[0].Name = "None";
                triggers[0].Description = "";

                // Index 1 is the combined holiday lock toggle with function 15: visible and marked
                // IsReserved1, while its separate On and Off entries at 2 and 3 are hidden and
                // carry IsReserved2 instead. The keep open group at 4 to 6 uses the same layout.
                triggers[1].FkDevice = device.DeviceID;
                triggers[1].FkTriggerFunction = 15;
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


                // Holiday lock On, function 67: hidden with IsReserved2, the flag set every
                // separate On or Off entry in indexes 2 to 30 uses.
                triggers[2].FkDevice = device.DeviceID;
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

                // Holiday lock Off pairs with index 2; their functions 67 and 68 are consecutive,
                // while the combined toggle at index 1 uses the non-adjacent number 15.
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

                // Keep open toggle, function 14, visible with IsReserved1 like the holiday lock
                // toggle; its separate On and Off entries at 5 and 6 use functions 69 and 70,
                // continuing straight on from the holiday lock pair.
                triggers[4].FkDevice = device.DeviceID;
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

                // Keep open On: hidden with IsReserved2, the same flags as holiday lock On at
                // index 2.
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

                // Keep open Off ends the last toggle group whose combined entry is visible; every
                // later combined toggle, from 7 onward, is hidden.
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

                // Autoclose override toggle, function 16. Unlike the holiday lock and keep open
                // toggles it is hidden and has neither IsReserved1 nor IsReserved2; the PIRAC
                // toggle at 10 and the auto activation toggle at 13 share this flag set.
                triggers[7].FkDevice = device.DeviceID;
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

                // Autoclose override On, function 71, hidden with IsReserved2; the numbers 71 to
                // 74 continue through the PIRAC pair at 11 and 12, skipping the toggles.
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

                // Autoclose override Off, function 72, closes the group that starts at index 7.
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

                // PIRAC override toggle, function 17, flagged the same as the autoclose override
                // toggle at 7; its On and Off entries follow at 11 and 12 with functions 73 and
                // 74.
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

                // PIRAC override On, hidden with IsReserved2 like the other single-direction
                // entries in this range.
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

                // PIRAC override Off; together with 8, 9 and 11 this completes the run of
                // functions 71 to 74, whose toggles use 16 and 17 instead.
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

                // Auto activation override toggle, function 75. Unlike the two override toggles
                // before it, its number sits directly before those of its On and Off entries, 76
                // and 77.
                triggers[13].FkDevice = device.DeviceID;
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

                // Auto activation override On, function 76, hidden with IsReserved2.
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

                // Auto activation override Off, function 77, the last group before the IO
                // functions start at index 16.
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

                // Indexes 16 to 24 are the only triggers with IsIoFunction set. This courtesy
                // light toggle, function 65, and its timer at 17 are also the only triggers
                // outside 34 to 39 with IsGateAction set.
                triggers[16].FkDevice = device.DeviceID;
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

                // Courtesy light timer, function 61; like the toggle above it carries IsReserved1
                // and IsGateAction, which the On and Off entries at 18 and 19 do not.
                triggers[17].FkDevice = device.DeviceID;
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

                // Courtesy light On, function 62: an IO function, hidden, with IsReserved2 and no
                // gate action.
                triggers[18].FkDevice = device.DeviceID;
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

                // Courtesy light Off, function 63; the courtesy group uses 61, 62, 63 and 65, with
                // the toggle numbered 65 rather than before its entries.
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

                // Gate lock timer, function 66: an IO function with IsReserved1 but, unlike the
                // courtesy timer, no gate action. The Outputs row further down sets
                // GateLockPulseValue to 1 second.
                triggers[20].FkDevice = device.DeviceID;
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


                // Aux output toggle, function 94, the first of four aux entries at 21 to 24. The
                // On and Off entries use 92 and 93 and the timer uses 95, so function numbers do
                // not follow list order here.
                triggers[21].FkDevice = device.DeviceID;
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

                // Aux output On, function 92, hidden with IsReserved2.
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

                // Aux output Off, function 93, the counterpart of index 22.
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

                // Aux output timer, function 95, the last IO function; the Outputs row further
                // down leaves aux disabled with a 1 second pulse.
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

                // Index 25 starts the alarm group. Arm, disarm and clear at 25 to 27 are visible
                // with IsReserved1 and are not IO functions.
                triggers[25].FkDevice = device.DeviceID;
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

                // Disarm theft alarm, function 31; arm above uses 24, so arm and disarm numbers
                // are not adjacent, while disarm and clear (31 and 32) are.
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

                // Clear alarm, function 32, the last visible alarm trigger.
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

                // Beam alarm toggle, function 98, hidden with IsReserved1; its separate arm and
                // disarm entries at 29 and 30 use 78 and 79.
                triggers[28].FkDevice = device.DeviceID;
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

                // Beam alarms arm, function 78, hidden with IsReserved2.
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

                // Beam alarms disarm, function 79, which closes the beam alarm group.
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

                // Indexes 31 to 33 are the only triggers with IsOverview set; all three are
                // visible cancel actions with consecutive functions 11, 12 and 13.
                triggers[31].FkDevice = device.DeviceID;
                triggers[31].FkTriggerFunction = 11;
                triggers[31].TriggerInd = 31;
                triggers[31].IsVisible = true;
                triggers[31].IsIoFunction = false;
                triggers[31].IsGateAction = false;
                triggers[31].IsClearCollisions = false;
                triggers[31].IsEnabled = true;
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

                // Cancel PIRAC, function 12, flagged the same as index 31.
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

                // Cancel both autoclose and PIRAC, function 13, the last overview entry.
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

                // Records the list position of the gate trigger so later groups can find its row.
                // The remote button actions, the first gate summary and terminal IO_1 read
                // triggers[34].ID through this variable, and the summaries also count up from it
                // to reach 35 to 39.
                int remoteTriggerOpenIndex = 34;
                // Indexes 34 to 39 are the only triggers with IsAppRemote set, and each also has
                // IsGateAction and IsClearCollisions; their functions run 3 to 8 in list order.
                // This one is the visible gate trigger named TRG.
                triggers[34].FkDevice = device.DeviceID;
                triggers[34].FkTriggerFunction = 3;
                triggers[34].TriggerInd = 34;
                triggers[34].IsVisible = true;
                triggers[34].IsIoFunction = false;
                triggers[34].IsGateAction = true;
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


                // Position of the pedestrian trigger, equal to remoteTriggerOpenIndex + 1. The
                // remote button actions reach it through this variable, but the gate summaries and
                // terminal IO_2 use that sum, so both values must move together if triggers are
                // reordered.
                int remoteTriggerPedIndex = 35;
                // Pedestrian trigger, function 4, the second and last visible entry in the app
                // remote block.
                triggers[35].FkDevice = device.DeviceID;
                triggers[35].FkTriggerFunction = 4;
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

                // FRX trigger, function 5: hidden but otherwise flagged like TRG and PED. Its gate
                // summary, at position 2, is the only one with autoclose delay enabled.
                triggers[36].FkDevice = device.DeviceID;
                triggers[36].FkTriggerFunction = 5;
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

                // Custom 1, function 6, hidden; custom entries 1 to 3 share the description Gate
                // Trigger with TRG, and their gate summaries get empty descriptions.
                triggers[37].FkDevice = device.DeviceID;
                triggers[37].FkTriggerFunction = 6;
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

                // Custom 2, function 7, flagged the same as Custom 1.
                triggers[38].FkDevice = device.DeviceID;
                triggers[38].FkTriggerFunction = 7;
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

                // Custom 3, function 8, the last row the gate summaries point at, reached as
                // remoteTriggerOpenIndex + 5.
                triggers[39].FkDevice = device.DeviceID;
                triggers[39].FkTriggerFunction = 8;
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

                // Loop On, function 9. Indexes 40 to 53 have IsClearCollisions set without
                // IsGateAction or IsAppRemote, and none of them is visible.
                triggers[40].FkDevice = device.DeviceID;
                triggers[40].FkTriggerFunction = 9;
                triggers[40].TriggerInd = 40;
                triggers[40].IsVisible = false;
                triggers[40].IsIoFunction = false;
                triggers[40].IsGateAction = false;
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

                // Loop Off, function 10, flagged the same as Loop On; neither of the two loop
                // entries carries a reserved flag.
                triggers[41].FkDevice = device.DeviceID;
                triggers[41].FkTriggerFunction = 10;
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
                // Indexes 42 to 53 are keep open enter and exit pairs for gates 0 to 5, each with
                // IsReserved2. Gate n has its enter entry at 42 + 2n with function 80 + n and its
                // exit entry right after with function 86 + n; for gate 3 that gives 48 with 83
                // and 49 with 89.
                triggers[42].FkDevice = device.DeviceID;
                triggers[42].FkTriggerFunction = 80;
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

                // Gate 0 exit, function 86 + 0 = 86, at position 43.
                triggers[43].FkDevice = device.DeviceID;
                triggers[43].FkTriggerFunction = 86;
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

                // Gate 1 enter, function 80 + 1 = 81, at 42 + 2 × 1 = 44.
                triggers[44].FkDevice = device.DeviceID;
                triggers[44].FkTriggerFunction = 81;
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

                // Gate 1 exit, function 86 + 1 = 87, one position after its enter entry.
                triggers[45].FkDevice = device.DeviceID;
                triggers[45].FkTriggerFunction = 87;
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

                // Gate 2 enter, function 82, at 42 + 2 × 2 = 46.
                triggers[46].FkDevice = device.DeviceID;
                triggers[46].FkTriggerFunction = 82;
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

                // Gate 2 exit, function 88, at position 47.
                triggers[47].FkDevice = device.DeviceID;
                triggers[47].FkTriggerFunction = 88;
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

                // Gate 3 enter, function 83, at 42 + 2 × 3 = 48.
                triggers[48].FkDevice = device.DeviceID;
                triggers[48].FkTriggerFunction = 83;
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

                // Gate 3 exit, function 89, at position 49.
                triggers[49].FkDevice = device.DeviceID;
                triggers[49].FkTriggerFunction = 89;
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

                // Gate 4 enter, function 84, at 42 + 2 × 4 = 50.
                triggers[50].FkDevice = device.DeviceID;
                triggers[50].FkTriggerFunction = 84;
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

                // Gate 4 exit, function 90, at position 51.
                triggers[51].FkDevice = device.DeviceID;
                triggers[51].FkTriggerFunction = 90;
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

                // Gate 5 enter, function 85, at 42 + 2 × 5 = 52.
                triggers[52].FkDevice = device.DeviceID;
                triggers[52].FkTriggerFunction = 85;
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

                // Gate 5 exit, function 91, the last keep open entry; this block covers six gates,
                // the same count as the gate summary list below.
                triggers[53].FkDevice = device.DeviceID;
                triggers[53].FkTriggerFunction = 91;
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


                // Indexes 54 to 68 are hidden internal triggers on which every flag except
                // IsEnabled is false. Mains on and off use functions 96 and 97.
                triggers[54].FkDevice = device.DeviceID;
                triggers[54].FkTriggerFunction = 96;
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

                // Mains off, function 97, the pair to index 54.
                triggers[55].FkDevice = device.DeviceID;
                triggers[55].FkTriggerFunction = 97;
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

                // Trigger theft alarm, function 34, separate from the arm, disarm and clear
                // entries at 25 to 27, which use 24, 31 and 32.
                triggers[56].FkDevice = device.DeviceID;
                triggers[56].FkTriggerFunction = 34;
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

                // Function 47 starts a run of four consecutive functions, 47 to 50, at indexes 57
                // to 60.
                triggers[57].FkDevice = device.DeviceID;
                triggers[57].FkTriggerFunction = 47;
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


                // Function 48 at index 58, the second of the run.
                triggers[58].FkDevice = device.DeviceID;
                triggers[58].FkTriggerFunction = 48;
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


                // Function 49 at index 59, the third of the run.
                triggers[59].FkDevice = device.DeviceID;
                triggers[59].FkTriggerFunction = 49;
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


                // Function 50 closes the run that began at index 57; the next six entries switch
                // to functions 55 to 60.
                triggers[60].FkDevice = device.DeviceID;
                triggers[60].FkTriggerFunction = 50;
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

                // Indexes 61 to 66 use functions 57, 58, 59, 60, 56 and 55, so the first four
                // ascend and the last two descend below them.
                triggers[61].FkDevice = device.DeviceID;
                triggers[61].FkTriggerFunction = 57;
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


                // Function 58 at index 62.
                triggers[62].FkDevice = device.DeviceID;
                triggers[62].FkTriggerFunction = 58;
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


                // Function 59 at index 63.
                triggers[63].FkDevice = device.DeviceID;
                triggers[63].FkTriggerFunction = 59;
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


                // Function 60 at index 64, the highest number in this group of six.
                triggers[64].FkDevice = device.DeviceID;
                triggers[64].FkTriggerFunction = 60;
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


                // Function 56 at index 65, lower than the four entries before it.
                triggers[65].FkDevice = device.DeviceID;
                triggers[65].FkTriggerFunction = 56;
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


                // Function 55 at index 66, the lowest number in this group of six.
                triggers[66].FkDevice = device.DeviceID;
                triggers[66].FkTriggerFunction = 55;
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

                // Enter lost trigger, function 99; with exit lost at 68, function 101, it ends the
                // list, and the 100 between them belongs to the None trigger at index 0.
                triggers[67].FkDevice = device.DeviceID;
                triggers[67].FkTriggerFunction = 99;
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

                // Index 68 is the last position the 69-entry list holds.
                triggers[68].FkDevice = device.DeviceID;
                triggers[68].FkTriggerFunction = 101;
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

                // Inserts in list order, 0 to 68, and each trigger's ID is available only after
                // this loop; every later read of triggers[n].ID must come after it or it would
                // pick up an unset key.
                foreach (var item in triggers) Connection.Insert(item);

                sb.AppendLine("Inserted Triggers");
                
                //Remote Actions
                //We already have a reference to index 34 and 35 triggers
                List<RemoteButtonActions> remoteButtonActions = new List<RemoteButtonActions>();
                // Eight actions: the first four bind buttons IND_0 to IND_3 to the TRG trigger and
                // the next four bind the same buttons to PED, all as unshifted short presses.
                for (int i = 0; i < 8; ++i) remoteButtonActions.Add(new RemoteButtonActions());

                // Action 0 is TRG on IND_0; the link rows below give actions 0 to 3 to the TRG
                // template.
                remoteButtonActions[0].FkDevice = device.DeviceID;
                remoteButtonActions[0].Button = APPREMOTE_BUTTON.IND_0;
                remoteButtonActions[0].IsShifted = false;
                remoteButtonActions[0].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                // Reading ID here works only because the trigger loop above has already inserted
                // these rows.
                remoteButtonActions[0].FkTrigger = triggers[remoteTriggerOpenIndex].ID;

                remoteButtonActions[1].FkDevice = device.DeviceID;
                remoteButtonActions[1].Button = APPREMOTE_BUTTON.IND_1;
                remoteButtonActions[1].IsShifted = false;
                remoteButtonActions[1].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[1].FkTrigger = triggers[remoteTriggerOpenIndex].ID;

                remoteButtonActions[2].FkDevice = device.DeviceID;
                remoteButtonActions[2].Button = APPREMOTE_BUTTON.IND_2;
                remoteButtonActions[2].IsShifted = false;
                remoteButtonActions[2].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[2].FkTrigger = triggers[remoteTriggerOpenIndex].ID;

                remoteButtonActions[3].FkDevice = device.DeviceID;
                remoteButtonActions[3].Button = APPREMOTE_BUTTON.IND_3;
                remoteButtonActions[3].IsShifted = false;
                remoteButtonActions[3].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[3].FkTrigger = triggers[remoteTriggerOpenIndex].ID;

                remoteButtonActions[4].FkDevice = device.DeviceID;
                // IND_0 appears again, now bound to PED; the button value alone does not single
                // out one action, and the two sets of four are told apart by the template link
                // rows below.
                remoteButtonActions[4].Button = APPREMOTE_BUTTON.IND_0;
                remoteButtonActions[4].IsShifted = false;
                remoteButtonActions[4].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[4].FkTrigger = triggers[remoteTriggerPedIndex].ID;

                remoteButtonActions[5].FkDevice = device.DeviceID;
                remoteButtonActions[5].Button = APPREMOTE_BUTTON.IND_1;
                remoteButtonActions[5].IsShifted = false;
                remoteButtonActions[5].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[5].FkTrigger = triggers[remoteTriggerPedIndex].ID;

                remoteButtonActions[6].FkDevice = device.DeviceID;
                remoteButtonActions[6].Button = APPREMOTE_BUTTON.IND_2;
                remoteButtonActions[6].IsShifted = false;
                remoteButtonActions[6].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[6].FkTrigger = triggers[remoteTriggerPedIndex].ID;

                remoteButtonActions[7].FkDevice = device.DeviceID;
                remoteButtonActions[7].Button = APPREMOTE_BUTTON.IND_3;
                remoteButtonActions[7].IsShifted = false;
                remoteButtonActions[7].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[7].FkTrigger = triggers[remoteTriggerPedIndex].ID;

                // Inserted before any link row is filled in, because
                // RemoteTemplatesToButtonActions reads each action's RemoteButtonActionsID.
                foreach (var item in remoteButtonActions) Connection.Insert(item);

                sb.AppendLine("Inserted remoteButtonActions");
                
                //Remote Templates (2)
                List<RemoteTemplates> remoteTemplates = new List<RemoteTemplates>();
                // Two templates, one for TRG and one for PED; their position in this list decides
                // which four actions each gets.
                for (int i = 0; i < 2; ++i) remoteTemplates.Add(new RemoteTemplates());

                remoteTemplates[0].FkDevice = device.DeviceID;
                remoteTemplates[0].Name = "TRG remote template";
                remoteTemplates[1].FkDevice = device.DeviceID;
                remoteTemplates[1].Name = "PED remote template";


                // Inserted before the link rows, whose FkTemplate reads RemoteTemplatesID.
                foreach (var item in remoteTemplates) Connection.Insert(item);

                sb.AppendLine("Inserted Remote Templates");


                //Remote Templates To Button Actions

                List<RemoteTemplatesToButtonActions> remoteTemplatesToButtonActions = new List<RemoteTemplatesToButtonActions>();
                // One link row per button action, eight in all; link i joins action i to template
                // 0 when i is 0 to 3 and to template 1 when i is 4 to 7.
                for (int i = 0; i < 8; ++i) remoteTemplatesToButtonActions.Add(new RemoteTemplatesToButtonActions());

                //remoteTemplates[index 0].fkButtonAction = remoteButtonActions[index 0, 1, 2 and 3] 
                remoteTemplatesToButtonActions[0].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[0].FkButtonAction = remoteButtonActions[0].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[1].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[1].FkButtonAction = remoteButtonActions[1].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[2].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[2].FkButtonAction = remoteButtonActions[2].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[3].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[3].FkButtonAction = remoteButtonActions[3].RemoteButtonActionsID;


                //remoteTemplates[index 1].fkButtonAction = remoteButtonActions[index 4, 5, 6 and 7]
                remoteTemplatesToButtonActions[4].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[4].FkButtonAction = remoteButtonActions[4].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[5].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[5].FkButtonAction = remoteButtonActions[5].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[6].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[6].FkButtonAction = remoteButtonActions[6].RemoteButtonActionsID;

                remoteTemplatesToButtonActions[7].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[7].FkButtonAction = remoteButtonActions[7].RemoteButtonActionsID;

                // Last remote-related insert; after it the actions, templates and their links are
                // all in place for this device.
                foreach (var item in remoteTemplatesToButtonActions) Connection.Insert(item);

                sb.AppendLine("Inserted Remote Templates to Button Actions");


                // One gate configuration row per device. Distance fields pair a length with a
                // unit, all millimetres here: slip, magnet ignore and end stop zone 50 mm, crawl
                // limits 200 mm, end stop over 50 mm and under 15 mm.
                GateConfig gateConfig = new GateConfig();
                gateConfig.FkDevice = device.DeviceID;
                // Neither end stop is used by default, though OriginReferenceEndStop further down
                // still names the close end stop.
                gateConfig.UseOpenEndStop = false;
                gateConfig.UseCloseEndStop = false;
                gateConfig.CalibrateOpenCycle = 255;
                gateConfig.CalibrateCloseCycle = 0;
                gateConfig.SetLimitSensitivity = 30;
                gateConfig.TurboSensitivity = 50;
                gateConfig.LostOpenSensitivity = 50;
                gateConfig.LostCloseSensitivity = 50;
                gateConfig.CrawlOpenRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                gateConfig.CrawlCloseRamp = APPGATE_RAMP.MOST_ECONOMICAL;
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
                gateConfig.OriginReferenceEndStop = APPGATE_CALIBRATE_END_STOP.CloseEndStop;
                // These Dist fields, together with MinDistGate and MaxDistGate, have no unit field
                // beside them, unlike the length and unit pairs above.
                gateConfig.DistConsideredFullyReached = 25;
                gateConfig.DistConsideredFullCycle = 50;
                gateConfig.DistEndStopAcceptableError = 50;
                gateConfig.DistOriginAcceptableError = 50;
                gateConfig.StateDistNormal = 40;
                gateConfig.DistCrawlDontRamp = 50;
                gateConfig.MinDistGate = 50;
                gateConfig.MaxDistGate = 131071;
                gateConfig.DistRetract = 50;
                // Turbo runs at 35, the same value used for UserMaxOpenSpeed, UserMaxCloseSpeed
                // and the free exit and gate summary speeds; set limit, lost and crawl speeds all
                // use 5.
                gateConfig.TurboSpeed = 35;
                gateConfig.SetLimitSpeed = 5;
                gateConfig.LostOpenSpeed = 5;
                gateConfig.LostCloseSpeed = 5;
                gateConfig.CrawlOpenSpeed = 5;
                gateConfig.CrawlCloseSpeed = 5;
                Connection.Insert(gateConfig);
                sb.AppendLine("Inserted Gate Config");


                // Safety defaults: three collisions allowed, both torque limits 20 and all four
                // sensitivities 50. The user open and close speeds of 35 equal the speeds given to
                // free exit and to every gate summary below.
                GateSafety gateSafety = new GateSafety();
                gateSafety.FkDevice = device.DeviceID;
                gateSafety.MaxCollisions = 3;
                gateSafety.UserMaxOpenSpeed = 35;
                gateSafety.UserMaxCloseSpeed = 35;
                gateSafety.OpenTorqueLimit = 20;
                gateSafety.CloseTorqueLimit = 20;
                gateSafety.CrawlOpenSensitivity = 50;
                gateSafety.CrawlCloseSensitivity = 50;
                gateSafety.OpenSensitivity = 50;
                gateSafety.CloseSensitivity = 50;
                Connection.Insert(gateSafety);
                sb.AppendLine("Inserted Gate Safety");


                // Power saving speeds of 15 sit below the 35 used for normal open and close; every
                // gate summary and the free exit row have PowerSaverEnabled set.
                GatePowerSaving gatePowerSaving = new GatePowerSaving();
                gatePowerSaving.FkDevice = device.DeviceID;
                gatePowerSaving.OpenSpeed = 15;
                gatePowerSaving.CloseSpeed = 15;
                Connection.Insert(gatePowerSaving);
                sb.AppendLine("Inserted Gate Power Saving");

                // PCM and POM start disabled with force 5; crawl open and close lengths are 100 mm
                // each, half the 200 mm CrawlLimitsLength in the gate config above.
                GateProfile gateProfile = new GateProfile();
                gateProfile.FkDevice = device.DeviceID;
                gateProfile.PCMEnabled = false;
                gateProfile.POMEnabled = false;
                gateProfile.PcmForce = 5;
                gateProfile.PomForce = 5;
                gateProfile.CrawlOpenLength = 100;
                gateProfile.CrawlOpenDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateProfile.CrawlCloseLength = 100;
                gateProfile.CrawlCloseDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateProfile.RobustEnabled = false;
                Connection.Insert(gateProfile);
                sb.AppendLine("Inserted Gate Profile");

                // A new device starts with LimitsSet false, the only setting assigned on the auto
                // config row besides the device key.
                GateAutoConfig gateAutoConfig = new GateAutoConfig();
                gateAutoConfig.FkDevice = device.DeviceID;
                gateAutoConfig.LimitsSet = false;
                Connection.Insert(gateAutoConfig);
                sb.AppendLine("Inserted Auto Config");

                // Free exit uses the same motion values as every gate summary below: fast ramp up,
                // normal ramp down, speed 35 in both directions, and a fast trigger-stop ramp with
                // a 0 mm stop distance.
                FreeExit freeExit = new FreeExit();
                freeExit.FkDevice = device.DeviceID;
                freeExit.PowerSaverEnabled = true;
                freeExit.Name = "Free Exit";
                freeExit.Description = "All free exit functionality";
                freeExit.FinalOpenPosition = 65535;
                freeExit.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                freeExit.EnumOpenRampUp = APPGATE_RAMP.FAST;
                freeExit.EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                freeExit.OpenSpeed = 35;
                freeExit.EnumCloseRampUp = APPGATE_RAMP.FAST;
                freeExit.EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                freeExit.CloseSpeed = 35;
                freeExit.EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                freeExit.TrgStopDist = 0;
                freeExit.TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;
                Connection.Insert(freeExit);
                sb.AppendLine("Inserted Free Exit");


                // Six gate summaries, one per app remote trigger; list position i points at
                // triggers[34 + i].
                List<GateSummary> gateSummaries = new List<GateSummary>();

                for (int i = 0; i < 6; i++)
                {
                    gateSummaries.Add(new GateSummary());
                }

                // These sums depend on the six gate triggers staying contiguous from index 34; a
                // trigger inserted inside that range would shift every summary after it.
                gateSummaries[0].FkTrigger = triggers[remoteTriggerOpenIndex].ID; //34
                gateSummaries[1].FkTrigger = triggers[remoteTriggerOpenIndex + 1].ID; //35
                gateSummaries[2].FkTrigger = triggers[remoteTriggerOpenIndex + 2].ID; //36
                gateSummaries[3].FkTrigger = triggers[remoteTriggerOpenIndex + 3].ID; //37
                gateSummaries[4].FkTrigger = triggers[remoteTriggerOpenIndex + 4].ID; //38
                gateSummaries[5].FkTrigger = triggers[remoteTriggerOpenIndex + 5].ID; //39

                gateSummaries[0].IsEnabled = true;
                gateSummaries[1].IsEnabled = true;
                gateSummaries[2].IsEnabled = true;
                gateSummaries[3].IsEnabled = true;
                gateSummaries[4].IsEnabled = true;
                gateSummaries[5].IsEnabled = true;
                // Only TRG, PED and FRX summaries are described; the three custom summaries get
                // empty descriptions.
                gateSummaries[0].Description = "Gate trigger action";
                gateSummaries[1].Description = "Pedestrian trigger action";
                gateSummaries[2].Description = "FRX gate trigger";
                gateSummaries[3].Description = "";
                gateSummaries[4].Description = "";
                gateSummaries[5].Description = "";
                // Only the pedestrian summary differs in opening: 1000 with FullLength false,
                // against 10000 with FullLength true for the other five.
                gateSummaries[0].FinalOpenPosition = 10000;
                gateSummaries[1].FinalOpenPosition = 1000;
                gateSummaries[2].FinalOpenPosition = 10000;
                gateSummaries[3].FinalOpenPosition = 10000;
                gateSummaries[4].FinalOpenPosition = 10000;
                gateSummaries[5].FinalOpenPosition = 10000;
                gateSummaries[0].FullLength = true;
                gateSummaries[1].FullLength = false;
                gateSummaries[2].FullLength = true;
                gateSummaries[3].FullLength = true;
                gateSummaries[4].FullLength = true;
                gateSummaries[5].FullLength = true;

                // Settings shared by all six summaries; per-gate differences are assigned above
                // this loop, apart from the autoclose delay flag, which is chosen by index inside
                // it.
                for (int i = 0; i < 6; i++)
                {
                    gateSummaries[i].FkDevice = device.DeviceID;
                    // Every summary subscribes to holiday lock and FRX and has power saver on,
                    // while PIRAC, PIRAC stop on open, PIRCO and PIRCC all start off.
                    gateSummaries[i].SubscribedHolidayLock = true;
                    gateSummaries[i].SubscribedFrx = true;
                    gateSummaries[i].PiracEnabled = false;
                    gateSummaries[i].PiracStopOnOpenEnabled = false;
                    gateSummaries[i].PowerSaverEnabled = true;
                    gateSummaries[i].PircoEnabled = false;
                    gateSummaries[i].PirccEnabled = false;                  
                    gateSummaries[i].FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                    gateSummaries[i].EnumOperatingMode = APPGATE_OPERATING_MODE.STANDARD;
                    gateSummaries[i].EnumOpenRampUp = APPGATE_RAMP.FAST;
                    gateSummaries[i].EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[i].OpenSpeed = 35;
                    gateSummaries[i].EnumCloseRampUp = APPGATE_RAMP.FAST;
                    gateSummaries[i].EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[i].CloseSpeed = 35;
                    gateSummaries[i].EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                    gateSummaries[i].TrgStopDist = 0;
                    gateSummaries[i].TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // Non-safety stops for the opening beam use a FAST ramp and for the closing
                    // beam a NORMAL ramp, both with a 0 mm distance.
                    gateSummaries[i].EnumIrboNonSafetyRampDown = APPGATE_RAMP.FAST;
                    gateSummaries[i].IrboNonSafetyDist = 0;
                    gateSummaries[i].IrboNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    gateSummaries[i].EnumIrbcNonSafetyRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[i].IrbcNonSafetyDist = 0;
                    gateSummaries[i].IrbcNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // Only the FRX summary gets the autoclose delay: i = 0 yields false, i = 2
                    // yields true, and every other index false.
                    gateSummaries[i].AutocloseDelayIsEnabled = i == 2;
                    // The four autoclose condition flags are true on all six rows, including the
                    // five whose autoclose delay is disabled.
                    gateSummaries[i].AutocloseRestartOnBeam = true;
                    gateSummaries[i].AutocloseOnOpenEnabled = true;
                    gateSummaries[i].AutocloseOnPartlyClosedEnabled = true;
                    gateSummaries[i].AutocloseOnPartlyOpenEnabled = true;
                    // IRBC retract safety is on and IRBO off, matching the beam config row below,
                    // where IrbcEnabled is true and IrboEnabled false.
                    gateSummaries[i].IrbcRetractSafety = true;
                    gateSummaries[i].IrboRetractSafety = false;
                    // All five pre-delays are off on every row, while each still has a stored
                    // length of 1 second.
                    gateSummaries[i].PreOpenDelayIsEnabled = false;
                    gateSummaries[i].PreCloseDelayIsEnabled = false;
                    gateSummaries[i].PrePiracDelayIsEnabled = false;
                    gateSummaries[i].PreReverseOpenDelayIsEnabled = false;
                    gateSummaries[i].PreReverseCloseDelayIsEnabled = false;
                    // A length of 10 with unit SECOND gives a 10 second autoclose delay on every
                    // row, whether or not the delay is enabled.
                    gateSummaries[i].AutocloseDelayLength = 10;
                    gateSummaries[i].EnumAutocloseDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[i].PreOpenDelayLength = 1;
                    gateSummaries[i].EnumPreOpenDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[i].PreCloseDelayLength = 1;
                    gateSummaries[i].EnumPreCloseDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[i].PrePiracDelayLength = 1;
                    gateSummaries[i].EnumPrePiracDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[i].PreReverseOpenDelayLength = 1;
                    gateSummaries[i].EnumPreReverseOpenDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[i].PreReverseCloseDelayLength = 1;
                    gateSummaries[i].EnumPreReverseCloseDelayUnit = GALTELIO_UNIT.SECOND;
                }

                // FkTrigger values above were read after the triggers were inserted; nothing later
                // in this method reads a summary ID.
                foreach (var i in gateSummaries)
                {
                    Connection.Insert(i);
                }

                sb.AppendLine("Inserted Gate Summaries");


                // Two input configs with zero filter and blanking times and no conditions;
                // terminals refer to them by list position, so their order matters.
                List<InputConfig> inputConfigs = new List<InputConfig>();
                for (int i = 0; i < 2; ++i) inputConfigs.Add(new InputConfig());

                inputConfigs[0].FkDevice = device.DeviceID;
                inputConfigs[0].RisingFilterTimeMs = 0;
                inputConfigs[0].RisingBlankingTimeMs = 0;
                inputConfigs[0].RisingConditional = false;
                inputConfigs[0].FallingFilterTimeMs = 0;
                inputConfigs[0].FallingBlankingTimeMs = 0;
                inputConfigs[0].FallingConditional = false;

                inputConfigs[1].FkDevice = device.DeviceID;
                inputConfigs[1].RisingFilterTimeMs = 0;
                inputConfigs[1].RisingBlankingTimeMs = 0;
                inputConfigs[1].RisingConditional = false;
                inputConfigs[1].FallingFilterTimeMs = 0;
                inputConfigs[1].FallingBlankingTimeMs = 0;
                inputConfigs[1].FallingConditional = false;

                // Inserted before the terminal functions, which read inputConfigs[n].ID.
                foreach (var item in inputConfigs) Connection.Insert(item);

                sb.AppendLine("Inserted Input Configs");

                //Exactly 6 Terminal Functions - Hard Coded Funcs (start) must have FK_InputConfigs and FalingTriggers
                List<IoTerminalFunctions> terminalFunctions = new List<IoTerminalFunctions>();
                // Six terminals, IO_1 to IO_6, all with UseHardCoded set: gate 0, gate 1, IRBC,
                // gate status and two with function None.
                for (int i = 0; i < 6; ++i) terminalFunctions.Add(new IoTerminalFunctions());

                // IO_1 is the TRG input: its falling edge fires trigger 34, the same trigger the
                // first four remote buttons and the first gate summary use, and it takes input
                // config 0.
                terminalFunctions[0].FkDevice = device.DeviceID;
                terminalFunctions[0].Terminal = APPIO_TERMINAL.IO_1;
                terminalFunctions[0].UseHardCoded = true;
                terminalFunctions[0].FkFallingTrigger = triggers[remoteTriggerOpenIndex].ID; //34
                terminalFunctions[0].FkInputConfig = inputConfigs[0].ID;
                terminalFunctions[0].pcbName = "TRG";
                terminalFunctions[0].FkHardCodedFunction = IOFunctions.Gate0;

                // IO_2 is the PED input, tied to trigger 35 and to the second input config.
                terminalFunctions[1].FkDevice = device.DeviceID;
                terminalFunctions[1].Terminal = APPIO_TERMINAL.IO_2;
                terminalFunctions[1].UseHardCoded = true;
                terminalFunctions[1].FkFallingTrigger = triggers[remoteTriggerOpenIndex + 1].ID; //35
                terminalFunctions[1].FkInputConfig = inputConfigs[1].ID;
                terminalFunctions[1].pcbName = "PED";
                terminalFunctions[1].FkHardCodedFunction = IOFunctions.Gate1;

                // IO_3 carries the hard-coded IRBC function and, unlike IO_1 and IO_2, gets no
                // falling trigger.
                terminalFunctions[2].FkDevice = device.DeviceID;
                terminalFunctions[2].Terminal = APPIO_TERMINAL.IO_3;
                terminalFunctions[2].UseHardCoded = true;
                terminalFunctions[2].FkHardCodedFunction = IOFunctions.Irbc;
                terminalFunctions[2].FkInputConfig = 0;
                terminalFunctions[2].pcbName = "";

                // IO_4, gate status, shares inputConfigs[0] with IO_1, so both terminals point at
                // one row and a change to that row affects both.
                terminalFunctions[3].FkDevice = device.DeviceID;
                terminalFunctions[3].Terminal = APPIO_TERMINAL.IO_4;
                terminalFunctions[3].UseHardCoded = true;
                terminalFunctions[3].FkHardCodedFunction = IOFunctions.GateStatus;
                terminalFunctions[3].FkInputConfig = inputConfigs[0].ID;
                terminalFunctions[3].pcbName = "GS";

                // IO_5 and IO_6 have hard-coded function None, no falling trigger and no pcb name.
                terminalFunctions[4].FkDevice = device.DeviceID;
                terminalFunctions[4].Terminal = APPIO_TERMINAL.IO_5;
                terminalFunctions[4].UseHardCoded = true;
                terminalFunctions[4].FkHardCodedFunction = IOFunctions.None;
                terminalFunctions[4].FkInputConfig = 0;
                terminalFunctions[4].pcbName = "";

                terminalFunctions[5].FkDevice = device.DeviceID;
                terminalFunctions[5].Terminal = APPIO_TERMINAL.IO_6;
                terminalFunctions[5].UseHardCoded = true;
                terminalFunctions[5].FkHardCodedFunction = IOFunctions.None;
                terminalFunctions[5].FkInputConfig = 0;
                terminalFunctions[5].pcbName = "";

                foreach (var item in terminalFunctions) Connection.Insert(item);

                sb.AppendLine("Inserted IO Terminal Functions");


                // Only the closing beam is enabled, with beam testing off; a beam safety stop uses
                // the MOST_AGGRESSIVE ramp.
                IrbConfig irbConfig = new IrbConfig();
                irbConfig.FkDevice = device.DeviceID;
                irbConfig.IrboEnabled = false;
                irbConfig.IrbcEnabled = true;
                irbConfig.BeamSafetyStopRamp = APPGATE_RAMP.MOST_AGGRESSIVE;
                irbConfig.IrbTestEnabled = false;
                Connection.Insert(irbConfig);

                sb.AppendLine("Inserted IRB Config");


                // Warnings start disabled; WarningEnabled is the only setting on this row besides
                // the device key.
                WarningSummary warningSummary = new WarningSummary();
                warningSummary.FkDevice = device.DeviceID;
                warningSummary.WarningEnabled = false;
                Connection.Insert(warningSummary);

                sb.AppendLine("Inserted Warning Summary");


                // Alarm defaults: XMR time 30000 with unit MILLISECOND, i.e. 30 seconds, and
                // tamper count 2; beam alarm times are 60 seconds, after-make delays 0 seconds and
                // the alarm IO time 1 second.
                AlarmSummary alarmSummary = new AlarmSummary();
                alarmSummary.FkDevice = device.DeviceID;
                alarmSummary.XmrEnabled = false;
                alarmSummary.XmrSensitivity = 95;
                alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                alarmSummary.XmrTimeLengthValue = 30000;
                alarmSummary.XmrTamperCount = 2;
                alarmSummary.TamperEnabled = false;
                // XMR is armed by default even though XmrEnabled and TamperEnabled are false, and
                // both beam alarms are off but have their ambush flags set.
                alarmSummary.XmrArmedByDefault = true;
                alarmSummary.IrboAlarmEnabled = false;
                alarmSummary.IrbcAlarmEnabled = false;
                alarmSummary.IrboAlarmAmbush = true;
                alarmSummary.IrbcAlarmAmbush = true;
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

                // Reads the shared DefaultNotifications table with raw SQL; each row with Enum
                // below 64 becomes an enabled notification for this device carrying that row's
                // ErrorMessage. An empty table inserts no notifications and the method still
                // succeeds.
                var defaultNotificationsList = Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();
                List<Notifications> notifications = new List<Notifications>();
                foreach (var item in defaultNotificationsList)
                {
                    // A default row with Enum 12 is copied with enum value 12, while one with 64
                    // or more is skipped. The cast at the next lines does not check its value, so
                    // this comparison is the only range limit applied.
                    if (item.Enum < 64)
                    {
                        Notifications tempNotif = new Notifications();
                        tempNotif.FkDevice = device.DeviceID;
                        tempNotif.IsEnabled = true;
                        tempNotif.Enum = (INFRALOG_NOTIF_IND)item.Enum;
                        tempNotif.Message = item.ErrorMessage;
                        notifications.Add(tempNotif);
                    }
                    
                }
                // Inserted in the order the query returned the defaults; a duplicated default row
                // becomes a duplicated notification here.
                foreach (var item in notifications)
                {
                    Connection.Insert(item);
                }

                sb.AppendLine("Inserted Notifications");


                // Aux and courtesy outputs start disabled and not armed; pulses are aux 1 second,
                // courtesy 120 seconds (two minutes) and gate lock 1 second.
                Outputs outputs = new Outputs();
                outputs.AuxArmedByDefault = false;
                outputs.AuxEnabled = false;
                outputs.AuxPulseUnit = GALTELIO_UNIT.SECOND;
                outputs.AuxPulseValue = 1;
                outputs.CourtesyArmedByDefault = false;
                outputs.CourtesyEnabled = false;
                outputs.CourtesyPulseUnit = GALTELIO_UNIT.SECOND;
                outputs.CourtesyPulseValue = 120;
                outputs.FkDevice = device.DeviceID;
                // Daylight start and end are stored as text from DateTime.MinValue.ToString(),
                // which formats with the current culture, so the stored text varies with the
                // culture the app runs under and readers must parse it the same way.
                outputs.DaylightStartTime = DateTime.MinValue.ToString();
                outputs.DaylightEndTime = DateTime.MinValue.ToString();
                outputs.GateLockPulseUnit = GALTELIO_UNIT.SECOND;
                outputs.GateLockPulseValue = 1;
                Connection.Insert(outputs);

                sb.AppendLine("Inserted Outputs");



                //Exactly 10 feedbacks
                List<Feedback> feedbacks = new List<Feedback>();
                // Ten feedback rows, each with Index equal to FkHardCodedFeedback; list order is
                // 1, 17, 5, 8, 2, 3, 30, 31, 32, 33, not sorted by index.
                for (int i = 0; i < 10; ++i) feedbacks.Add(new Feedback());


                feedbacks[0].FkDevice = device.DeviceID;
                feedbacks[0].FkHardCodedFeedback = 1;
                feedbacks[0].Index = 1;
                feedbacks[0].IsEnabled = true;
                feedbacks[0].Message = "PIRAC Activated";

                feedbacks[1].FkDevice = device.DeviceID;
                feedbacks[1].FkHardCodedFeedback = 17;
                feedbacks[1].Index = 17;
                feedbacks[1].IsEnabled = true;
                feedbacks[1].Message = "Autoclose Activated";

                // Feedbacks 5 and 8 report a beam and a holiday lock preventing an action, the two
                // blocking messages in this list.
                feedbacks[2].FkDevice = device.DeviceID;
                feedbacks[2].FkHardCodedFeedback = 5;
                feedbacks[2].Index = 5;
                feedbacks[2].IsEnabled = true;
                feedbacks[2].Message = "Beam Preventing Action";

                feedbacks[3].FkDevice = device.DeviceID;
                feedbacks[3].FkHardCodedFeedback = 8;
                feedbacks[3].Index = 8;
                feedbacks[3].IsEnabled = true;
                feedbacks[3].Message = "Holiday Lock Preventing Action";

                feedbacks[4].FkDevice = device.DeviceID;
                feedbacks[4].FkHardCodedFeedback = 2;
                feedbacks[4].Index = 2;
                feedbacks[4].IsEnabled = true;
                feedbacks[4].Message = "Keep open enabled";

                feedbacks[5].FkDevice = device.DeviceID;
                feedbacks[5].FkHardCodedFeedback = 3;
                feedbacks[5].Index = 3;
                feedbacks[5].IsEnabled = true;
                feedbacks[5].Message = "Keep open condition preventing autoclose";

                // Indexes 30 to 33 fill the last four rows consecutively: keep open blocking
                // PIRAC, loop active, loop blocking autoclose and loop blocking PIRAC.
                feedbacks[6].FkDevice = device.DeviceID;
                feedbacks[6].FkHardCodedFeedback = 30;
                feedbacks[6].Index = 30;
                feedbacks[6].IsEnabled = true;
                feedbacks[6].Message = "PIRAC prevented by keep open condition";

                feedbacks[7].FkDevice = device.DeviceID;
                feedbacks[7].FkHardCodedFeedback = 31;
                feedbacks[7].Index = 31;
                feedbacks[7].IsEnabled = true;
                feedbacks[7].Message = "Loop active";

                feedbacks[8].FkDevice = device.DeviceID;
                feedbacks[8].FkHardCodedFeedback = 32;
                feedbacks[8].Index = 32;
                feedbacks[8].IsEnabled = true;
                feedbacks[8].Message = "Loop preventing autoclose";

                feedbacks[9].FkDevice = device.DeviceID;
                feedbacks[9].FkHardCodedFeedback = 33;
                feedbacks[9].Index = 33;
                feedbacks[9].IsEnabled = true;
                feedbacks[9].Message = "PIRAC prevented by loop";

                // Last insert group; every row inserted so far stays uncommitted until the Commit
                // below.
                foreach (var item in feedbacks) Connection.Insert(item);

                sb.AppendLine("Inserted Feedback");
                // Commit is the last step inside the try, so if it throws, control still reaches
                // the rollback in the catch.
                Connection.Commit();
            }
            catch (Exception)
            {
                // Undoes every insert since BeginTransaction, the Device row included, so a later
                // call finds no placeholder serial and tries the full insert again. The exception
                // is neither rethrown nor kept, so callers see only false.
                Connection.Rollback();
                return false;
            }
            // Reached only after a successful commit; the early return at the top also yields true
            // when the defaults already exist.
            return true;
        }
        #endregion
    }
}
