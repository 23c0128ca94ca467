/*
 * Seeds the database with one factory-default D5 device and every row that belongs to it: holiday
 * special days, 56 triggers, remote button actions and templates with their links, gate tuning
 * rows, 39 feedback entries, a free exit row, six gate summaries, input and IO terminal configs,
 * and beam, warning, alarm, notification and output settings. InsertDeviceDefaultSettings writes
 * nothing when a device with the placeholder serial already exists. Otherwise it runs every insert
 * inside one transaction. Rows are inserted in dependency order, because later rows copy keys read
 * from rows that were already inserted. Any exception rolls the whole seed back and the method
 * returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using SmartLibrary.Enums;
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using TriggerFunctions = SmartLibrary.Enums.TriggerFunctions;
using SmartLibrary.Firmware;
using SQLite;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.DB
{
    public partial class DBFunctions : GlobalDBFunctions
    {
        /// <summary>
        /// Create a Device in the database with shipping default values for dialog boxes and firmware values
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            // This guard makes the method idempotent. A device whose serial number is twelve zeros
            // marks the defaults as already seeded, so a repeat call returns true without touching
            // the database. The query loads every matching row with ToList before it counts them,
            // and any non-zero count takes the early exit. The serial literal here must stay
            // identical to the one assigned to the new device below. If the two differed, the
            // guard would never match and every call would seed another default device.
            if (Connection.Table<Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count != 0)
            {
                // True here means the defaults are present, not that they were just written. The
                // return value does not tell callers whether a fresh seed ran or an existing one
                // was found.
                return true;
            }

            // The transaction begins before the try block. An exception thrown by BeginTransaction
            // itself is therefore not caught here: it reaches the caller instead of producing
            // false. Every insert after this point belongs to this single transaction. It is
            // either committed at the end of the try block or rolled back in the catch, so the
            // database never keeps a partial set of default rows from this method.
            Connection.BeginTransaction();
            try
            {
                // The Device row is the root of the seed. Every other row created below stores its
                // DeviceID in FkDevice, so the device is filled in and inserted before any child
                // object is built with that key.
                var device = new Device();

                var countries = Connection.Table<Country>().ToList();

                device.CountryCode = CountryCode.ZA;
                // Looks up the region link for the device's country. When CountryToRegion has no
                // row for ZA, FirstOrDefault yields null and reading ID on it throws
                // NullReferenceException. The catch block turns that into a rollback and a false
                // result, so the reference tables must be populated before seeding can succeed. If
                // several rows match, the first one the query returns is used.
                device.FkCountryToRegion = Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == device.CountryCode)
                    .ID;
                // Neither expander is marked connected on the seeded device. No row created later
                // in this method refers to the GSM or IO expander.
                device.GsmExpanderConnected = false;
                device.IoExpanderConnected = false;
                // This must equal the literal in the guard at the top of the method. That guard
                // recognises an already seeded database only by this exact twelve-character value,
                // so changing one without the other breaks idempotency.
                device.SerialNumber = "000000000000";
                device.BinariesGenerated = false;
                // The software, comms and config version numbers are fixed literals here. None of
                // them is derived from the config parameter.
                device.SoftwareVersion = "0.0.0";
                device.ComsVersion = 1;
                device.ConfigVersion = 2;
                device.Name = "D5 SMART";
                // Address and both GPS coordinates start as empty strings rather than null. The
                // SIM serial and GSM phone number further down follow the same rule, so code
                // reading these fields sees an empty string on a fresh device.
                device.Address = "";
                device.GpsLatitude = "";
                device.GpsLongitude = "";
                device.IsLockDown = false;
                // The operating standard starts at the DEFAULT member of APPCONFIG_STANDARD.
                // Nothing else in this method reads it.
                device.OperatingStandard = GlobalFw.APPCONFIG_STANDARD.DEFAULT;
                // User log categories 0 to 14 are all assigned explicitly. Categories 10 and 12
                // start switched off and every other one starts on.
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
                // Only engineering categories 4, 5 and 10 to 14 are assigned here, with 5 and 12
                // off and the rest on. Any other engineering category keeps whatever value a new
                // Device object starts with.
                device.LogEngCategory4 = true;
                device.LogEngCategory5 = false;
                device.LogEngCategory10 = true;
                device.LogEngCategory11 = true;
                device.LogEngCategory12 = false;
                device.LogEngCategory13 = true;
                device.LogEngCategory14 = true;
                device.SimSerial = "";
                device.GSMPhoneNumber = "";

                // The device is inserted before anything else because every child row below copies
                // device.DeviceID. The code relies on that ID being set on the object once Insert
                // returns. Building children before this insert would give them a key that does
                // not identify the stored device.
                Connection.Insert(device);

                // Holidays are selected with the literal CountryCode.ZA rather than
                // device.CountryCode. Both are ZA today, so changing the default country means
                // changing both places together. An empty result is allowed and simply seeds no
                // special days. The filtered rows are materialised with ToList before the loop.
                var publicHolidays =  Connection.Table<CountryPublicHolidays>().Where(x => x.CountryCode == CountryCode.ZA).ToList();
                var specialDaysList = new List<SpecialDays>();
                foreach (var publicHoliday in publicHolidays)
                {
                    var specialDay = new SpecialDays();
                    // Each copied holiday becomes a SpecialDays row for the new device with
                    // IsCustom false. That flag is the only field here that sets these copied rows
                    // apart from SpecialDays rows stored with IsCustom true.
                    specialDay.FkDevice = device.DeviceID;
                    specialDay.IsCustom = false;
                    // SpecialDate is stored as the text that ToString() produces for the holiday's
                    // date value, so the stored format is whatever that type's ToString gives. For
                    // a DateTime, that format follows the current culture.
                    specialDay.SpecialDate = publicHoliday.SpecialDate.ToString();
                    specialDaysList.Add(specialDay);
                }

                // All special days are built first and then inserted one at a time inside the open
                // transaction. A failure on any of them therefore discards the device row as well.
                foreach (var specialDay in specialDaysList)
                {
                    Connection.Insert(specialDay);
                }

                var triggerList = new List<Triggers>();
                // The 56 trigger objects are created up front so each slot can be filled by
                // position. The loop count must equal the highest position filled below plus one.
                // Positions 0 to 55 are all assigned, and a smaller count would throw
                // ArgumentOutOfRangeException on the first missing slot, rolling back the seed.
                // Later code reaches back into this list by index: 2 for TRG, 3 for PED, and 4 to
                // 7 for the gate summaries. The order is therefore part of the contract.
                for (var i = 0; i < 56; i++)
                {
                    triggerList.Add(new Triggers());
                }

                //IO Triggers
                triggerList[0].FkDevice = device.DeviceID;        
                // Throughout the list, TriggerInd is FkTriggerFunction minus one. For example,
                // function 1 here gives index 0, and function 10 at position 1 gives index 9. The
                // single exception is the entry at position 33, which pairs function 100 with
                // index 65535.
                triggerList[0].FkTriggerFunction = 1;
                triggerList[0].TriggerInd = 0;
                triggerList[0].IsVisible = false;
                // IsIoFunction is true on this entry, on positions 15 to 30 and on positions 50 to
                // 53. Every other trigger has it false.
                triggerList[0].IsIoFunction = true;
                triggerList[0].IsGateAction = false;
                triggerList[0].IsClearCollisions = false;
                // IsEnabled is true on all 56 entries, so no default trigger starts disabled.
                // Visibility and the other flags are what set the entries apart.
                triggerList[0].IsEnabled = true;
                triggerList[0].IsOverview = false;
                triggerList[0].IsAppRemote = false;
                // IsReserved2 to IsReserved7 are false on all 56 entries. Only IsReserved1 varies:
                // it is true on positions 2 to 12, 21, 28, 29 and 33.
                triggerList[0].IsReserved1 = false;
                triggerList[0].IsReserved2 = false;
                triggerList[0].IsReserved3 = false;
                triggerList[0].IsReserved4 = false;
                triggerList[0].IsReserved5 = false;
                triggerList[0].IsReserved6 = false;
                triggerList[0].IsReserved7 = false;
                triggerList[0].Name =  "Toggle IO 6";
                triggerList[0].Description = "Switch IO 6 between on and off";      
                
                triggerList[1].FkDevice = device.DeviceID;        
                // List position and function number do not run in step. Position 1 holds function
                // 10, while function 9 sits at position 32. Code that needs a particular trigger
                // must use the list position it was placed at, not a position computed from its
                // function number.
                triggerList[1].FkTriggerFunction = 10;
                triggerList[1].TriggerInd = 9;
                triggerList[1].IsVisible = false;
                triggerList[1].IsIoFunction = false;
                triggerList[1].IsGateAction = false;
                // IsClearCollisions is true on this entry, on the six gate action entries at
                // positions 2 to 7 and on position 32. All others leave it false.
                triggerList[1].IsClearCollisions = true;
                triggerList[1].IsEnabled = true;
                triggerList[1].IsOverview = false;
                triggerList[1].IsAppRemote = false;
                triggerList[1].IsReserved1 = false;
                triggerList[1].IsReserved2 = false;
                triggerList[1].IsReserved3 = false;
                triggerList[1].IsReserved4 = false;
                triggerList[1].IsReserved5 = false;
                triggerList[1].IsReserved6 = false;
                triggerList[1].IsReserved7 = false;
                triggerList[1].Name =  "Loop Off";
                triggerList[1].Description = "Turn loop off";  

                //Gate Function Triggers
                triggerList[2].FkDevice = device.DeviceID;        
                // Positions 2 to 7 form the gate action group. Each has IsGateAction,
                // IsClearCollisions, IsAppRemote and IsReserved1 set, and their IDs are used later
                // by the remote button actions, the six gate summaries and the first two IO
                // terminals. Moving any of these entries to another position changes which trigger
                // those rows point at.
                triggerList[2].FkTriggerFunction = 3;
                triggerList[2].TriggerInd = 2;
                // Of the gate action group, only TRG and PED at positions 2 and 3 are visible.
                // Positions 4 to 7 are hidden, yet they still receive gate summaries further down.
                triggerList[2].IsVisible = true;
                triggerList[2].IsIoFunction = false;
                triggerList[2].IsGateAction = true;
                triggerList[2].IsClearCollisions = true;
                triggerList[2].IsEnabled = true;
                triggerList[2].IsOverview = false;
                triggerList[2].IsAppRemote = true;
                triggerList[2].IsReserved1 = true;
                triggerList[2].IsReserved2 = false;
                triggerList[2].IsReserved3 = false;
                triggerList[2].IsReserved4 = false;
                triggerList[2].IsReserved5 = false;
                triggerList[2].IsReserved6 = false;
                triggerList[2].IsReserved7 = false;
                // The name TRG here, and PED at position 3, label the two triggers that the remote
                // templates, the first two gate summaries and terminals IO_1 and IO_2 refer to.
                triggerList[2].Name =  "TRG";
                triggerList[2].Description = "Gate Trigger";     
                
                triggerList[3].FkDevice = device.DeviceID;        
                triggerList[3].FkTriggerFunction = 4;
                triggerList[3].TriggerInd = 3;
                triggerList[3].IsVisible = true;
                triggerList[3].IsIoFunction = false;
                triggerList[3].IsGateAction = true;
                triggerList[3].IsClearCollisions = true;
                triggerList[3].IsEnabled = true;
                triggerList[3].IsOverview = false;
                triggerList[3].IsAppRemote = true;
                triggerList[3].IsReserved1 = true;
                triggerList[3].IsReserved2 = false;
                triggerList[3].IsReserved3 = false;
                triggerList[3].IsReserved4 = false;
                triggerList[3].IsReserved5 = false;
                triggerList[3].IsReserved6 = false;
                triggerList[3].IsReserved7 = false;
                triggerList[3].Name =  "PED";
                triggerList[3].Description = "Pedestrian Trigger";                                   

                triggerList[4].FkDevice = device.DeviceID;        
                triggerList[4].FkTriggerFunction = 5;
                triggerList[4].TriggerInd = 4;
                triggerList[4].IsVisible = false;
                triggerList[4].IsIoFunction = false;
                triggerList[4].IsGateAction = true;
                triggerList[4].IsClearCollisions = true;
                triggerList[4].IsEnabled = true;
                triggerList[4].IsOverview = false;
                triggerList[4].IsAppRemote = true;
                triggerList[4].IsReserved1 = true;
                triggerList[4].IsReserved2 = false;
                triggerList[4].IsReserved3 = false;
                triggerList[4].IsReserved4 = false;
                triggerList[4].IsReserved5 = false;
                triggerList[4].IsReserved6 = false;
                triggerList[4].IsReserved7 = false;
                triggerList[4].Name =  "FRX";
                triggerList[4].Description = "FRX Gate Trigger";       

                triggerList[5].FkDevice = device.DeviceID;        
                triggerList[5].FkTriggerFunction = 6;
                triggerList[5].TriggerInd = 5;
                // Positions 4 to 7 share every flag with positions 2 and 3 except visibility.
                // Positions 5 to 7 also reuse the description Gate Trigger and differ only in name
                // and function number.
                triggerList[5].IsVisible = false;
                triggerList[5].IsIoFunction = false;
                triggerList[5].IsGateAction = true;
                triggerList[5].IsClearCollisions = true;
                triggerList[5].IsEnabled = true;
                triggerList[5].IsOverview = false;
                triggerList[5].IsAppRemote = true;
                triggerList[5].IsReserved1 = true;
                triggerList[5].IsReserved2 = false;
                triggerList[5].IsReserved3 = false;
                triggerList[5].IsReserved4 = false;
                triggerList[5].IsReserved5 = false;
                triggerList[5].IsReserved6 = false;
                triggerList[5].IsReserved7 = false;
                triggerList[5].Name =  "Custom 1";
                triggerList[5].Description = "Gate Trigger";    

                triggerList[6].FkDevice = device.DeviceID;        
                triggerList[6].FkTriggerFunction = 7;
                triggerList[6].TriggerInd = 6;
                triggerList[6].IsVisible = false;
                triggerList[6].IsIoFunction = false;
                triggerList[6].IsGateAction = true;
                triggerList[6].IsClearCollisions = true;
                triggerList[6].IsEnabled = true;
                triggerList[6].IsOverview = false;
                triggerList[6].IsAppRemote = true;
                triggerList[6].IsReserved1 = true;
                triggerList[6].IsReserved2 = false;
                triggerList[6].IsReserved3 = false;
                triggerList[6].IsReserved4 = false;
                triggerList[6].IsReserved5 = false;
                triggerList[6].IsReserved6 = false;
                triggerList[6].IsReserved7 = false;
                triggerList[6].Name =  "Custom 2";
                triggerList[6].Description = "Gate Trigger";      

                triggerList[7].FkDevice = device.DeviceID;        
                triggerList[7].FkTriggerFunction = 8;
                triggerList[7].TriggerInd = 7;
                triggerList[7].IsVisible = false;
                triggerList[7].IsIoFunction = false;
                triggerList[7].IsGateAction = true;
                triggerList[7].IsClearCollisions = true;
                triggerList[7].IsEnabled = true;
                triggerList[7].IsOverview = false;
                triggerList[7].IsAppRemote = true;
                triggerList[7].IsReserved1 = true;
                triggerList[7].IsReserved2 = false;
                triggerList[7].IsReserved3 = false;
                triggerList[7].IsReserved4 = false;
                triggerList[7].IsReserved5 = false;
                triggerList[7].IsReserved6 = false;
                triggerList[7].IsReserved7 = false;
                triggerList[7].Name =  "Custom 3";
                triggerList[7].Description = "Gate Trigger";    

                triggerList[8].FkDevice = device.DeviceID;        
                // Positions 8 to 10 are the only entries with IsOverview true. They are visible,
                // not gate actions and not app remote, and their function numbers 11 to 13 follow
                // function 10 at position 1.
                triggerList[8].FkTriggerFunction = 11;
                triggerList[8].TriggerInd = 10;
                triggerList[8].IsVisible = true;
                triggerList[8].IsIoFunction = false;
                triggerList[8].IsGateAction = false;
                triggerList[8].IsClearCollisions = false;
                triggerList[8].IsEnabled = true;
                triggerList[8].IsOverview = true;
                triggerList[8].IsAppRemote = false;
                triggerList[8].IsReserved1 = true;
                triggerList[8].IsReserved2 = false;
                triggerList[8].IsReserved3 = false;
                triggerList[8].IsReserved4 = false;
                triggerList[8].IsReserved5 = false;
                triggerList[8].IsReserved6 = false;
                triggerList[8].IsReserved7 = false;
                triggerList[8].Name =  "Cancel Autoclose";
                triggerList[8].Description = "Cancel Autoclose";      

                triggerList[9].FkDevice = device.DeviceID;        
                triggerList[9].FkTriggerFunction = 12;
                triggerList[9].TriggerInd = 11;
                triggerList[9].IsVisible = true;
                triggerList[9].IsIoFunction = false;
                triggerList[9].IsGateAction = false;
                triggerList[9].IsClearCollisions = false;
                triggerList[9].IsEnabled = true;
                triggerList[9].IsOverview = true;
                triggerList[9].IsAppRemote = false;
                triggerList[9].IsReserved1 = true;
                triggerList[9].IsReserved2 = false;
                triggerList[9].IsReserved3 = false;
                triggerList[9].IsReserved4 = false;
                triggerList[9].IsReserved5 = false;
                triggerList[9].IsReserved6 = false;
                triggerList[9].IsReserved7 = false;
                triggerList[9].Name =  "Cancel PIRAC";
                triggerList[9].Description = "Cancel PIRAC";      

                triggerList[10].FkDevice = device.DeviceID;        
                triggerList[10].FkTriggerFunction = 13;
                triggerList[10].TriggerInd = 12;
                triggerList[10].IsVisible = true;
                triggerList[10].IsIoFunction = false;
                triggerList[10].IsGateAction = false;
                triggerList[10].IsClearCollisions = false;
                triggerList[10].IsEnabled = true;
                triggerList[10].IsOverview = true;
                triggerList[10].IsAppRemote = false;
                triggerList[10].IsReserved1 = true;
                triggerList[10].IsReserved2 = false;
                triggerList[10].IsReserved3 = false;
                triggerList[10].IsReserved4 = false;
                triggerList[10].IsReserved5 = false;
                triggerList[10].IsReserved6 = false;
                triggerList[10].IsReserved7 = false;
                triggerList[10].Name =  "Cancel Autoclose and PIRAC";
                triggerList[10].Description = "Cancel Autoclose and PIRAC";      

                triggerList[11].FkDevice = device.DeviceID;        
                // Positions 11 and 12 are the only app remote entries outside the gate action
                // group. Both are visible, with IsReserved1 true and IsGateAction false.
                triggerList[11].FkTriggerFunction = 14;
                triggerList[11].TriggerInd = 13;
                triggerList[11].IsVisible = true;
                triggerList[11].IsIoFunction = false;
                triggerList[11].IsGateAction = false;
                triggerList[11].IsClearCollisions = false;
                triggerList[11].IsEnabled = true;
                triggerList[11].IsOverview = false;
                triggerList[11].IsAppRemote = true;
                triggerList[11].IsReserved1 = true;
                triggerList[11].IsReserved2 = false;
                triggerList[11].IsReserved3 = false;
                triggerList[11].IsReserved4 = false;
                triggerList[11].IsReserved5 = false;
                triggerList[11].IsReserved6 = false;
                triggerList[11].IsReserved7 = false;
                triggerList[11].Name =  "Keep Open On/Off";
                triggerList[11].Description = "Keep open on/off";     

                triggerList[12].FkDevice = device.DeviceID;        
                triggerList[12].FkTriggerFunction = 15;
                triggerList[12].TriggerInd = 14;
                triggerList[12].IsVisible = true;
                triggerList[12].IsIoFunction = false;
                triggerList[12].IsGateAction = false;
                triggerList[12].IsClearCollisions = false;
                triggerList[12].IsEnabled = true;
                triggerList[12].IsOverview = false;
                triggerList[12].IsAppRemote = true;
                triggerList[12].IsReserved1 = true;
                triggerList[12].IsReserved2 = false;
                triggerList[12].IsReserved3 = false;
                triggerList[12].IsReserved4 = false;
                triggerList[12].IsReserved5 = false;
                triggerList[12].IsReserved6 = false;
                triggerList[12].IsReserved7 = false;
                triggerList[12].Name =  "Holiday Lock On/Off";
                triggerList[12].Description = "Holiday lock on/off";        

                triggerList[13].FkDevice = device.DeviceID;        
                triggerList[13].FkTriggerFunction = 16;
                triggerList[13].TriggerInd = 15;
                // Positions 13 and 14 are hidden with IsReserved1 false, like the plain IO entries
                // that follow, but they are not marked as IO functions.
                triggerList[13].IsVisible = false;
                triggerList[13].IsIoFunction = false;
                triggerList[13].IsGateAction = false;
                triggerList[13].IsClearCollisions = false;
                triggerList[13].IsEnabled = true;
                triggerList[13].IsOverview = false;
                triggerList[13].IsAppRemote = false;
                triggerList[13].IsReserved1 = false;
                triggerList[13].IsReserved2 = false;
                triggerList[13].IsReserved3 = false;
                triggerList[13].IsReserved4 = false;
                triggerList[13].IsReserved5 = false;
                triggerList[13].IsReserved6 = false;
                triggerList[13].IsReserved7 = false;
                triggerList[13].Name =  "Toggle Autoclose Override Condition";
                triggerList[13].Description = "Toggle autoclose override condition";    

                triggerList[14].FkDevice = device.DeviceID;        
                triggerList[14].FkTriggerFunction = 17;
                triggerList[14].TriggerInd = 16;
                triggerList[14].IsVisible = false;
                triggerList[14].IsIoFunction = false;
                triggerList[14].IsGateAction = false;
                triggerList[14].IsClearCollisions = false;
                triggerList[14].IsEnabled = true;
                triggerList[14].IsOverview = false;
                triggerList[14].IsAppRemote = false;
                triggerList[14].IsReserved1 = false;
                triggerList[14].IsReserved2 = false;
                triggerList[14].IsReserved3 = false;
                triggerList[14].IsReserved4 = false;
                triggerList[14].IsReserved5 = false;
                triggerList[14].IsReserved6 = false;
                triggerList[14].IsReserved7 = false;
                triggerList[14].Name =  "Toggle PIRAC Override Condition";
                triggerList[14].Description = "Toggle PIRAC override condition";     

                triggerList[15].FkDevice = device.DeviceID;        
                // Positions 15 to 20 and 22 to 27 are hidden IO functions named Arm IO 1 to 6 and
                // Disarm IO 1 to 6, in that order. Their function numbers climb by one per
                // position: 18 to 23, then 25 to 30.
                triggerList[15].FkTriggerFunction = 18;
                triggerList[15].TriggerInd = 17;
                triggerList[15].IsVisible = false;
                triggerList[15].IsIoFunction = true;
                triggerList[15].IsGateAction = false;
                triggerList[15].IsClearCollisions = false;
                triggerList[15].IsEnabled = true;
                triggerList[15].IsOverview = false;
                triggerList[15].IsAppRemote = false;
                triggerList[15].IsReserved1 = false;
                triggerList[15].IsReserved2 = false;
                triggerList[15].IsReserved3 = false;
                triggerList[15].IsReserved4 = false;
                triggerList[15].IsReserved5 = false;
                triggerList[15].IsReserved6 = false;
                triggerList[15].IsReserved7 = false;
                triggerList[15].Name =  "Arm IO 1";
                triggerList[15].Description = "Arm the IO";                

                triggerList[16].FkDevice = device.DeviceID;        
                triggerList[16].FkTriggerFunction = 19;
                triggerList[16].TriggerInd = 18;
                triggerList[16].IsVisible = false;
                triggerList[16].IsIoFunction = true;
                triggerList[16].IsGateAction = false;
                triggerList[16].IsClearCollisions = false;
                triggerList[16].IsEnabled = true;
                triggerList[16].IsOverview = false;
                triggerList[16].IsAppRemote = false;
                triggerList[16].IsReserved1 = false;
                triggerList[16].IsReserved2 = false;
                triggerList[16].IsReserved3 = false;
                triggerList[16].IsReserved4 = false;
                triggerList[16].IsReserved5 = false;
                triggerList[16].IsReserved6 = false;
                triggerList[16].IsReserved7 = false;
                triggerList[16].Name =  "Arm IO 2";
                triggerList[16].Description = "Arm the IO";                

                triggerList[17].FkDevice = device.DeviceID;        
                triggerList[17].FkTriggerFunction = 20;
                triggerList[17].TriggerInd = 19;
                triggerList[17].IsVisible = false;
                triggerList[17].IsIoFunction = true;
                triggerList[17].IsGateAction = false;
                triggerList[17].IsClearCollisions = false;
                triggerList[17].IsEnabled = true;
                triggerList[17].IsOverview = false;
                triggerList[17].IsAppRemote = false;
                triggerList[17].IsReserved1 = false;
                triggerList[17].IsReserved2 = false;
                triggerList[17].IsReserved3 = false;
                triggerList[17].IsReserved4 = false;
                triggerList[17].IsReserved5 = false;
                triggerList[17].IsReserved6 = false;
                triggerList[17].IsReserved7 = false;
                triggerList[17].Name =  "Arm IO 3";
                triggerList[17].Description = "Arm the IO";                

                triggerList[18].FkDevice = device.DeviceID;        
                triggerList[18].FkTriggerFunction = 21;
                triggerList[18].TriggerInd = 20;
                triggerList[18].IsVisible = false;
                triggerList[18].IsIoFunction = true;
                triggerList[18].IsGateAction = false;
                triggerList[18].IsClearCollisions = false;
                triggerList[18].IsEnabled = true;
                triggerList[18].IsOverview = false;
                triggerList[18].IsAppRemote = false;
                triggerList[18].IsReserved1 = false;
                triggerList[18].IsReserved2 = false;
                triggerList[18].IsReserved3 = false;
                triggerList[18].IsReserved4 = false;
                triggerList[18].IsReserved5 = false;
                triggerList[18].IsReserved6 = false;
                triggerList[18].IsReserved7 = false;
                triggerList[18].Name =  "Arm IO 4";
                triggerList[18].Description = "Arm the IO";                

                triggerList[19].FkDevice = device.DeviceID;        
                triggerList[19].FkTriggerFunction = 22;
                triggerList[19].TriggerInd = 21;
                triggerList[19].IsVisible = false;
                triggerList[19].IsIoFunction = true;
                triggerList[19].IsGateAction = false;
                triggerList[19].IsClearCollisions = false;
                triggerList[19].IsEnabled = true;
                triggerList[19].IsOverview = false;
                triggerList[19].IsAppRemote = false;
                triggerList[19].IsReserved1 = false;
                triggerList[19].IsReserved2 = false;
                triggerList[19].IsReserved3 = false;
                triggerList[19].IsReserved4 = false;
                triggerList[19].IsReserved5 = false;
                triggerList[19].IsReserved6 = false;
                triggerList[19].IsReserved7 = false;
                triggerList[19].Name =  "Arm IO 5";
                triggerList[19].Description = "Arm the IO";   

                triggerList[20].FkDevice = device.DeviceID;        
                triggerList[20].FkTriggerFunction = 23;
                triggerList[20].TriggerInd = 22;
                triggerList[20].IsVisible = false;
                triggerList[20].IsIoFunction = true;
                triggerList[20].IsGateAction = false;
                triggerList[20].IsClearCollisions = false;
                triggerList[20].IsEnabled = true;
                triggerList[20].IsOverview = false;
                triggerList[20].IsAppRemote = false;
                triggerList[20].IsReserved1 = false;
                triggerList[20].IsReserved2 = false;
                triggerList[20].IsReserved3 = false;
                triggerList[20].IsReserved4 = false;
                triggerList[20].IsReserved5 = false;
                triggerList[20].IsReserved6 = false;
                triggerList[20].IsReserved7 = false;
                triggerList[20].Name =  "Arm IO 6";
                triggerList[20].Description = "Arm the IO";   

                triggerList[21].FkDevice = device.DeviceID;        
                triggerList[21].FkTriggerFunction = 24;
                triggerList[21].TriggerInd = 23;
                // The theft alarm arm entry at position 21 breaks the hidden run. It is visible
                // with IsReserved1 true, and its function number 24 sits between the Arm IO and
                // Disarm IO ranges.
                triggerList[21].IsVisible = true;
                triggerList[21].IsIoFunction = true;
                triggerList[21].IsGateAction = false;
                triggerList[21].IsClearCollisions = false;
                triggerList[21].IsEnabled = true;
                triggerList[21].IsOverview = false;
                triggerList[21].IsAppRemote = false;
                triggerList[21].IsReserved1 = true;
                triggerList[21].IsReserved2 = false;
                triggerList[21].IsReserved3 = false;
                triggerList[21].IsReserved4 = false;
                triggerList[21].IsReserved5 = false;
                triggerList[21].IsReserved6 = false;
                triggerList[21].IsReserved7 = false;
                triggerList[21].Name =  "Arm Theft Alarm";
                triggerList[21].Description = "Arm theft alarm";

                triggerList[22].FkDevice = device.DeviceID;        
                triggerList[22].FkTriggerFunction = 25;
                triggerList[22].TriggerInd = 24;
                triggerList[22].IsVisible = false;
                triggerList[22].IsIoFunction = true;
                triggerList[22].IsGateAction = false;
                triggerList[22].IsClearCollisions = false;
                triggerList[22].IsEnabled = true;
                triggerList[22].IsOverview = false;
                triggerList[22].IsAppRemote = false;
                triggerList[22].IsReserved1 = false;
                triggerList[22].IsReserved2 = false;
                triggerList[22].IsReserved3 = false;
                triggerList[22].IsReserved4 = false;
                triggerList[22].IsReserved5 = false;
                triggerList[22].IsReserved6 = false;
                triggerList[22].IsReserved7 = false;
                triggerList[22].Name =  "Disarm IO 1";
                triggerList[22].Description = "Disarm the IO";   

                triggerList[23].FkDevice = device.DeviceID;        
                triggerList[23].FkTriggerFunction = 26;
                triggerList[23].TriggerInd = 25;
                triggerList[23].IsVisible = false;
                triggerList[23].IsIoFunction = true;
                triggerList[23].IsGateAction = false;
                triggerList[23].IsClearCollisions = false;
                triggerList[23].IsEnabled = true;
                triggerList[23].IsOverview = false;
                triggerList[23].IsAppRemote = false;
                triggerList[23].IsReserved1 = false;
                triggerList[23].IsReserved2 = false;
                triggerList[23].IsReserved3 = false;
                triggerList[23].IsReserved4 = false;
                triggerList[23].IsReserved5 = false;
                triggerList[23].IsReserved6 = false;
                triggerList[23].IsReserved7 = false;
                triggerList[23].Name =  "Disarm IO 2";
                triggerList[23].Description = "Disarm the IO";    

                triggerList[24].FkDevice = device.DeviceID;        
                triggerList[24].FkTriggerFunction = 27;
                triggerList[24].TriggerInd = 26;
                triggerList[24].IsVisible = false;
                triggerList[24].IsIoFunction = true;
                triggerList[24].IsGateAction = false;
                triggerList[24].IsClearCollisions = false;
                triggerList[24].IsEnabled = true;
                triggerList[24].IsOverview = false;
                triggerList[24].IsAppRemote = false;
                triggerList[24].IsReserved1 = false;
                triggerList[24].IsReserved2 = false;
                triggerList[24].IsReserved3 = false;
                triggerList[24].IsReserved4 = false;
                triggerList[24].IsReserved5 = false;
                triggerList[24].IsReserved6 = false;
                triggerList[24].IsReserved7 = false;
                triggerList[24].Name =  "Disarm IO 3";
                triggerList[24].Description = "Disarm the IO";    

                triggerList[25].FkDevice = device.DeviceID;        
                triggerList[25].FkTriggerFunction = 28;
                triggerList[25].TriggerInd = 27;
                triggerList[25].IsVisible = false;
                triggerList[25].IsIoFunction = true;
                triggerList[25].IsGateAction = false;
                triggerList[25].IsClearCollisions = false;
                triggerList[25].IsEnabled = true;
                triggerList[25].IsOverview = false;
                triggerList[25].IsAppRemote = false;
                triggerList[25].IsReserved1 = false;
                triggerList[25].IsReserved2 = false;
                triggerList[25].IsReserved3 = false;
                triggerList[25].IsReserved4 = false;
                triggerList[25].IsReserved5 = false;
                triggerList[25].IsReserved6 = false;
                triggerList[25].IsReserved7 = false;
                triggerList[25].Name =  "Disarm IO 4";
                triggerList[25].Description = "Disarm the IO";         

                triggerList[26].FkDevice = device.DeviceID;        
                triggerList[26].FkTriggerFunction = 29;
                triggerList[26].TriggerInd = 28;
                triggerList[26].IsVisible = false;
                triggerList[26].IsIoFunction = true;
                triggerList[26].IsGateAction = false;
                triggerList[26].IsClearCollisions = false;
                triggerList[26].IsEnabled = true;
                triggerList[26].IsOverview = false;
                triggerList[26].IsAppRemote = false;
                triggerList[26].IsReserved1 = false;
                triggerList[26].IsReserved2 = false;
                triggerList[26].IsReserved3 = false;
                triggerList[26].IsReserved4 = false;
                triggerList[26].IsReserved5 = false;
                triggerList[26].IsReserved6 = false;
                triggerList[26].IsReserved7 = false;
                triggerList[26].Name =  "Disarm IO 5";
                triggerList[26].Description = "Disarm the IO";       

                triggerList[27].FkDevice = device.DeviceID;        
                triggerList[27].FkTriggerFunction = 30;
                triggerList[27].TriggerInd = 29;
                triggerList[27].IsVisible = false;
                triggerList[27].IsIoFunction = true;
                triggerList[27].IsGateAction = false;
                triggerList[27].IsClearCollisions = false;
                triggerList[27].IsEnabled = true;
                triggerList[27].IsOverview = false;
                triggerList[27].IsAppRemote = false;
                triggerList[27].IsReserved1 = false;
                triggerList[27].IsReserved2 = false;
                triggerList[27].IsReserved3 = false;
                triggerList[27].IsReserved4 = false;
                triggerList[27].IsReserved5 = false;
                triggerList[27].IsReserved6 = false;
                triggerList[27].IsReserved7 = false;
                triggerList[27].Name =  "Disarm IO 6";
                triggerList[27].Description = "Disarm the IO";       

                triggerList[28].FkDevice = device.DeviceID;        
                triggerList[28].FkTriggerFunction = 31;
                triggerList[28].TriggerInd = 30;
                // Positions 28 to 30 are visible IO functions. Positions 28 and 29 also have
                // IsReserved1 true, while 30 leaves it false.
                triggerList[28].IsVisible = true;
                triggerList[28].IsIoFunction = true;
                triggerList[28].IsGateAction = false;
                triggerList[28].IsClearCollisions = false;
                triggerList[28].IsEnabled = true;
                triggerList[28].IsOverview = false;
                triggerList[28].IsAppRemote = false;
                triggerList[28].IsReserved1 = true;
                triggerList[28].IsReserved2 = false;
                triggerList[28].IsReserved3 = false;
                triggerList[28].IsReserved4 = false;
                triggerList[28].IsReserved5 = false;
                triggerList[28].IsReserved6 = false;
                triggerList[28].IsReserved7 = false;
                triggerList[28].Name =  "Disarm Theft Alarm";
                triggerList[28].Description = "Disarm theft alarm";

                triggerList[29].FkDevice = device.DeviceID;        
                triggerList[29].FkTriggerFunction = 32;
                triggerList[29].TriggerInd = 31;
                triggerList[29].IsVisible = true;
                triggerList[29].IsIoFunction = true;
                triggerList[29].IsGateAction = false;
                triggerList[29].IsClearCollisions = false;
                triggerList[29].IsEnabled = true;
                triggerList[29].IsOverview = false;
                triggerList[29].IsAppRemote = false;
                triggerList[29].IsReserved1 = true;
                triggerList[29].IsReserved2 = false;
                triggerList[29].IsReserved3 = false;
                triggerList[29].IsReserved4 = false;
                triggerList[29].IsReserved5 = false;
                triggerList[29].IsReserved6 = false;
                triggerList[29].IsReserved7 = false;
                triggerList[29].Name =  "Clear All Alarms";
                triggerList[29].Description = "Clear all alarms";  

                triggerList[30].FkDevice = device.DeviceID;        
                triggerList[30].FkTriggerFunction = 33;
                triggerList[30].TriggerInd = 32;
                triggerList[30].IsVisible = true;
                triggerList[30].IsIoFunction = true;
                triggerList[30].IsGateAction = false;
                triggerList[30].IsClearCollisions = false;
                triggerList[30].IsEnabled = true;
                triggerList[30].IsOverview = false;
                triggerList[30].IsAppRemote = false;
                triggerList[30].IsReserved1 = false;
                triggerList[30].IsReserved2 = false;
                triggerList[30].IsReserved3 = false;
                triggerList[30].IsReserved4 = false;
                triggerList[30].IsReserved5 = false;
                triggerList[30].IsReserved6 = false;
                triggerList[30].IsReserved7 = false;
                triggerList[30].Name =  "Trigger Alarm";
                triggerList[30].Description = "Trigger the alarm";

                triggerList[31].FkDevice = device.DeviceID;        
                // Position 31, positions 34 to 49, and positions 54 and 55 all carry the
                // description NOT AVAILABLE TO USER. Each of them is hidden, not an IO function,
                // not a gate action and not app remote, yet still enabled.
                triggerList[31].FkTriggerFunction = 34;
                triggerList[31].TriggerInd = 33;
                triggerList[31].IsVisible = false;
                triggerList[31].IsIoFunction = false;
                triggerList[31].IsGateAction = false;
                triggerList[31].IsClearCollisions = false;
                triggerList[31].IsEnabled = true;
                triggerList[31].IsOverview = false;
                triggerList[31].IsAppRemote = false;
                triggerList[31].IsReserved1 = false;
                triggerList[31].IsReserved2 = false;
                triggerList[31].IsReserved3 = false;
                triggerList[31].IsReserved4 = false;
                triggerList[31].IsReserved5 = false;
                triggerList[31].IsReserved6 = false;
                triggerList[31].IsReserved7 = false;
                triggerList[31].Name =  "Trigger XMR Alarm";
                triggerList[31].Description = "NOT AVAILABLE TO USER";     
                
                triggerList[32].FkDevice = device.DeviceID;        
                // Function 9 with index 8 sits at position 32, after the IO entries, rather than
                // next to function 10 at position 1. Any code that finds it by position must use
                // 32.
                triggerList[32].FkTriggerFunction = 9;
                triggerList[32].TriggerInd = 8;
                triggerList[32].IsVisible = false;
                triggerList[32].IsIoFunction = false;
                triggerList[32].IsGateAction = false;
                triggerList[32].IsClearCollisions = true;
                triggerList[32].IsEnabled = true;
                triggerList[32].IsOverview = false;
                triggerList[32].IsAppRemote = false;
                triggerList[32].IsReserved1 = false;
                triggerList[32].IsReserved2 = false;
                triggerList[32].IsReserved3 = false;
                triggerList[32].IsReserved4 = false;
                triggerList[32].IsReserved5 = false;
                triggerList[32].IsReserved6 = false;
                triggerList[32].IsReserved7 = false;
                triggerList[32].Name =  "Loop On";
                triggerList[32].Description = "Turn loop on";

                triggerList[33].FkDevice = device.DeviceID;        
                // The None entry at position 33 is the only one that breaks the minus-one rule.
                // Function 100 maps to index 65535, far outside the 0 to 57 range the other
                // entries use. It is visible with IsReserved1 true, unlike the hidden entries
                // around it.
                triggerList[33].FkTriggerFunction = 100;
                triggerList[33].TriggerInd = 65535;
                triggerList[33].IsVisible = true;
                triggerList[33].IsIoFunction = false;
                triggerList[33].IsGateAction = false;
                triggerList[33].IsClearCollisions = false;
                triggerList[33].IsEnabled = true;
                triggerList[33].IsOverview = false;
                triggerList[33].IsAppRemote = false;
                triggerList[33].IsReserved1 = true;
                triggerList[33].IsReserved2 = false;
                triggerList[33].IsReserved3 = false;
                triggerList[33].IsReserved4 = false;
                triggerList[33].IsReserved5 = false;
                triggerList[33].IsReserved6 = false;
                triggerList[33].IsReserved7 = false;
                triggerList[33].Name =  "None";
                triggerList[33].Description = "NONE";  

                triggerList[34].FkDevice = device.DeviceID;        
                // Positions 34 to 45 use functions 35 to 46. This continues the sequence from
                // function 34 at position 31, skipping the two out-of-order entries at 32 and 33.
                triggerList[34].FkTriggerFunction = 35;
                triggerList[34].TriggerInd = 34;
                triggerList[34].IsVisible = false;
                triggerList[34].IsIoFunction = false;
                triggerList[34].IsGateAction = false;
                triggerList[34].IsClearCollisions = false;
                triggerList[34].IsEnabled = true;
                triggerList[34].IsOverview = false;
                triggerList[34].IsAppRemote = false;
                triggerList[34].IsReserved1 = false;
                triggerList[34].IsReserved2 = false;
                triggerList[34].IsReserved3 = false;
                triggerList[34].IsReserved4 = false;
                triggerList[34].IsReserved5 = false;
                triggerList[34].IsReserved6 = false;
                triggerList[34].IsReserved7 = false;
                triggerList[34].Name =  "Trigger Remote Battery Low Feedback";
                triggerList[34].Description = "NOT AVAILABLE TO USER";

                triggerList[35].FkDevice = device.DeviceID;        
                triggerList[35].FkTriggerFunction = 36;
                triggerList[35].TriggerInd = 35;
                triggerList[35].IsVisible = false;
                triggerList[35].IsIoFunction = false;
                triggerList[35].IsGateAction = false;
                triggerList[35].IsClearCollisions = false;
                triggerList[35].IsEnabled = true;
                triggerList[35].IsOverview = false;
                triggerList[35].IsAppRemote = false;
                triggerList[35].IsReserved1 = false;
                triggerList[35].IsReserved2 = false;
                triggerList[35].IsReserved3 = false;
                triggerList[35].IsReserved4 = false;
                triggerList[35].IsReserved5 = false;
                triggerList[35].IsReserved6 = false;
                triggerList[35].IsReserved7 = false;
                triggerList[35].Name =  "Trigger Gate Safe Override Feedback";
                triggerList[35].Description = "NOT AVAILABLE TO USER"; 

                triggerList[36].FkDevice = device.DeviceID;        
                triggerList[36].FkTriggerFunction = 37;
                triggerList[36].TriggerInd = 36;
                triggerList[36].IsVisible = false;
                triggerList[36].IsIoFunction = false;
                triggerList[36].IsGateAction = false;
                triggerList[36].IsClearCollisions = false;
                triggerList[36].IsEnabled = true;
                triggerList[36].IsOverview = false;
                triggerList[36].IsAppRemote = false;
                triggerList[36].IsReserved1 = false;
                triggerList[36].IsReserved2 = false;
                triggerList[36].IsReserved3 = false;
                triggerList[36].IsReserved4 = false;
                triggerList[36].IsReserved5 = false;
                triggerList[36].IsReserved6 = false;
                triggerList[36].IsReserved7 = false;
                triggerList[36].Name =  "Trigger Gate Safe Invalid Files Feedback";
                triggerList[36].Description = "NOT AVAILABLE TO USER"; 

                triggerList[37].FkDevice = device.DeviceID;        
                triggerList[37].FkTriggerFunction = 38;
                triggerList[37].TriggerInd = 37;
                triggerList[37].IsVisible = false;
                triggerList[37].IsIoFunction = false;
                triggerList[37].IsGateAction = false;
                triggerList[37].IsClearCollisions = false;
                triggerList[37].IsEnabled = true;
                triggerList[37].IsOverview = false;
                triggerList[37].IsAppRemote = false;
                triggerList[37].IsReserved1 = false;
                triggerList[37].IsReserved2 = false;
                triggerList[37].IsReserved3 = false;
                triggerList[37].IsReserved4 = false;
                triggerList[37].IsReserved5 = false;
                triggerList[37].IsReserved6 = false;
                triggerList[37].IsReserved7 = false;
                triggerList[37].Name =  "Trigger Gate Safe Limits Feedback";
                triggerList[37].Description = "NOT AVAILABLE TO USER"; 

                triggerList[38].FkDevice = device.DeviceID;        
                triggerList[38].FkTriggerFunction = 39;
                triggerList[38].TriggerInd = 38;
                triggerList[38].IsVisible = false;
                triggerList[38].IsIoFunction = false;
                triggerList[38].IsGateAction = false;
                triggerList[38].IsClearCollisions = false;
                triggerList[38].IsEnabled = true;
                triggerList[38].IsOverview = false;
                triggerList[38].IsAppRemote = false;
                triggerList[38].IsReserved1 = false;
                triggerList[38].IsReserved2 = false;
                triggerList[38].IsReserved3 = false;
                triggerList[38].IsReserved4 = false;
                triggerList[38].IsReserved5 = false;
                triggerList[38].IsReserved6 = false;
                triggerList[38].IsReserved7 = false;
                triggerList[38].Name =  "Trigger Gate Safe Temp Feedback";
                triggerList[38].Description = "NOT AVAILABLE TO USER"; 

                triggerList[39].FkDevice = device.DeviceID;        
                triggerList[39].FkTriggerFunction = 40;
                triggerList[39].TriggerInd = 39;
                triggerList[39].IsVisible = false;
                triggerList[39].IsIoFunction = false;
                triggerList[39].IsGateAction = false;
                triggerList[39].IsClearCollisions = false;
                triggerList[39].IsEnabled = true;
                triggerList[39].IsOverview = false;
                triggerList[39].IsAppRemote = false;
                triggerList[39].IsReserved1 = false;
                triggerList[39].IsReserved2 = false;
                triggerList[39].IsReserved3 = false;
                triggerList[39].IsReserved4 = false;
                triggerList[39].IsReserved5 = false;
                triggerList[39].IsReserved6 = false;
                triggerList[39].IsReserved7 = false;
                triggerList[39].Name =  "Trigger Gate Safe Hardware Feedback";
                triggerList[39].Description = "NOT AVAILABLE TO USER"; 

                triggerList[40].FkDevice = device.DeviceID;        
                triggerList[40].FkTriggerFunction = 41;
                triggerList[40].TriggerInd = 40;
                triggerList[40].IsVisible = false;
                triggerList[40].IsIoFunction = false;
                triggerList[40].IsGateAction = false;
                triggerList[40].IsClearCollisions = false;
                triggerList[40].IsEnabled = true;
                triggerList[40].IsOverview = false;
                triggerList[40].IsAppRemote = false;
                triggerList[40].IsReserved1 = false;
                triggerList[40].IsReserved2 = false;
                triggerList[40].IsReserved3 = false;
                triggerList[40].IsReserved4 = false;
                triggerList[40].IsReserved5 = false;
                triggerList[40].IsReserved6 = false;
                triggerList[40].IsReserved7 = false;
                triggerList[40].Name =  "Trigger Gate Safe Xmr Tilt Feedback";
                triggerList[40].Description = "NOT AVAILABLE TO USER"; 

                triggerList[41].FkDevice = device.DeviceID;        
                triggerList[41].FkTriggerFunction = 42;
                triggerList[41].TriggerInd = 41;
                triggerList[41].IsVisible = false;
                triggerList[41].IsIoFunction = false;
                triggerList[41].IsGateAction = false;
                triggerList[41].IsClearCollisions = false;
                triggerList[41].IsEnabled = true;
                triggerList[41].IsOverview = false;
                triggerList[41].IsAppRemote = false;
                triggerList[41].IsReserved1 = false;
                triggerList[41].IsReserved2 = false;
                triggerList[41].IsReserved3 = false;
                triggerList[41].IsReserved4 = false;
                triggerList[41].IsReserved5 = false;
                triggerList[41].IsReserved6 = false;
                triggerList[41].IsReserved7 = false;
                triggerList[41].Name =  "Trigger Gate Safe Supply Failure Feedback";
                triggerList[41].Description = "NOT AVAILABLE TO USER";

                triggerList[42].FkDevice = device.DeviceID;        
                triggerList[42].FkTriggerFunction = 43;
                triggerList[42].TriggerInd = 42;
                triggerList[42].IsVisible = false;
                triggerList[42].IsIoFunction = false;
                triggerList[42].IsGateAction = false;
                triggerList[42].IsClearCollisions = false;
                triggerList[42].IsEnabled = true;
                triggerList[42].IsOverview = false;
                triggerList[42].IsAppRemote = false;
                triggerList[42].IsReserved1 = false;
                triggerList[42].IsReserved2 = false;
                triggerList[42].IsReserved3 = false;
                triggerList[42].IsReserved4 = false;
                triggerList[42].IsReserved5 = false;
                triggerList[42].IsReserved6 = false;
                triggerList[42].IsReserved7 = false;
                triggerList[42].Name =  "Trigger Gate Safe Max Collisions Feedback";
                triggerList[42].Description = "NOT AVAILABLE TO USER";  
                
                triggerList[43].FkDevice = device.DeviceID;        
                triggerList[43].FkTriggerFunction = 44;
                triggerList[43].TriggerInd = 43;
                triggerList[43].IsVisible = false;
                triggerList[43].IsIoFunction = false;
                triggerList[43].IsGateAction = false;
                triggerList[43].IsClearCollisions = false;
                triggerList[43].IsEnabled = true;
                triggerList[43].IsOverview = false;
                triggerList[43].IsAppRemote = false;
                triggerList[43].IsReserved1 = false;
                triggerList[43].IsReserved2 = false;
                triggerList[43].IsReserved3 = false;
                triggerList[43].IsReserved4 = false;
                triggerList[43].IsReserved5 = false;
                triggerList[43].IsReserved6 = false;
                triggerList[43].IsReserved7 = false;
                triggerList[43].Name =  "Trigger Gate Safe Start Up Feedback";
                triggerList[43].Description = "NOT AVAILABLE TO USER";

                triggerList[44].FkDevice = device.DeviceID;        
                triggerList[44].FkTriggerFunction = 45;
                triggerList[44].TriggerInd = 44;
                triggerList[44].IsVisible = false;
                triggerList[44].IsIoFunction = false;
                triggerList[44].IsGateAction = false;
                triggerList[44].IsClearCollisions = false;
                triggerList[44].IsEnabled = true;
                triggerList[44].IsOverview = false;
                triggerList[44].IsAppRemote = false;
                triggerList[44].IsReserved1 = false;
                triggerList[44].IsReserved2 = false;
                triggerList[44].IsReserved3 = false;
                triggerList[44].IsReserved4 = false;
                triggerList[44].IsReserved5 = false;
                triggerList[44].IsReserved6 = false;
                triggerList[44].IsReserved7 = false;
                triggerList[44].Name =  "Trigger Gate Safe File Feedback";
                triggerList[44].Description = "NOT AVAILABLE TO USER"; 

                triggerList[45].FkDevice = device.DeviceID;        
                triggerList[45].FkTriggerFunction = 46;
                triggerList[45].TriggerInd = 45;
                triggerList[45].IsVisible = false;
                triggerList[45].IsIoFunction = false;
                triggerList[45].IsGateAction = false;
                triggerList[45].IsClearCollisions = false;
                triggerList[45].IsEnabled = true;
                triggerList[45].IsOverview = false;
                triggerList[45].IsAppRemote = false;
                triggerList[45].IsReserved1 = false;
                triggerList[45].IsReserved2 = false;
                triggerList[45].IsReserved3 = false;
                triggerList[45].IsReserved4 = false;
                triggerList[45].IsReserved5 = false;
                triggerList[45].IsReserved6 = false;
                triggerList[45].IsReserved7 = false;
                triggerList[45].Name =  "Trigger Gate Safe Shutdown Feedback";
                triggerList[45].Description = "NOT AVAILABLE TO USER"; 

                triggerList[46].FkDevice = device.DeviceID;        
                // Positions 46 to 49 are the IRBO and IRBC break and make entries, with functions
                // 47 to 50. Like the other NOT AVAILABLE TO USER rows, they stay hidden.
                triggerList[46].FkTriggerFunction = 47;
                triggerList[46].TriggerInd = 46;
                triggerList[46].IsVisible = false;
                triggerList[46].IsIoFunction = false;
                triggerList[46].IsGateAction = false;
                triggerList[46].IsClearCollisions = false;
                triggerList[46].IsEnabled = true;
                triggerList[46].IsOverview = false;
                triggerList[46].IsAppRemote = false;
                triggerList[46].IsReserved1 = false;
                triggerList[46].IsReserved2 = false;
                triggerList[46].IsReserved3 = false;
                triggerList[46].IsReserved4 = false;
                triggerList[46].IsReserved5 = false;
                triggerList[46].IsReserved6 = false;
                triggerList[46].IsReserved7 = false;
                triggerList[46].Name =  "IRBO Independent Break Trigger";
                triggerList[46].Description = "NOT AVAILABLE TO USER";    

                triggerList[47].FkDevice = device.DeviceID;        
                triggerList[47].FkTriggerFunction = 48;
                triggerList[47].TriggerInd = 47;
                triggerList[47].IsVisible = false;
                triggerList[47].IsIoFunction = false;
                triggerList[47].IsGateAction = false;
                triggerList[47].IsClearCollisions = false;
                triggerList[47].IsEnabled = true;
                triggerList[47].IsOverview = false;
                triggerList[47].IsAppRemote = false;
                triggerList[47].IsReserved1 = false;
                triggerList[47].IsReserved2 = false;
                triggerList[47].IsReserved3 = false;
                triggerList[47].IsReserved4 = false;
                triggerList[47].IsReserved5 = false;
                triggerList[47].IsReserved6 = false;
                triggerList[47].IsReserved7 = false;
                triggerList[47].Name =  "IRBO Independent Make Trigger";
                triggerList[47].Description = "NOT AVAILABLE TO USER";   

                triggerList[48].FkDevice = device.DeviceID;        
                triggerList[48].FkTriggerFunction = 49;
                triggerList[48].TriggerInd = 48;
                triggerList[48].IsVisible = false;
                triggerList[48].IsIoFunction = false;
                triggerList[48].IsGateAction = false;
                triggerList[48].IsClearCollisions = false;
                triggerList[48].IsEnabled = true;
                triggerList[48].IsOverview = false;
                triggerList[48].IsAppRemote = false;
                triggerList[48].IsReserved1 = false;
                triggerList[48].IsReserved2 = false;
                triggerList[48].IsReserved3 = false;
                triggerList[48].IsReserved4 = false;
                triggerList[48].IsReserved5 = false;
                triggerList[48].IsReserved6 = false;
                triggerList[48].IsReserved7 = false;
                triggerList[48].Name =  "IRBC Independent Break Trigger";
                triggerList[48].Description = "NOT AVAILABLE TO USER";            

                triggerList[49].FkDevice = device.DeviceID;        
                triggerList[49].FkTriggerFunction = 50;
                triggerList[49].TriggerInd = 49;
                triggerList[49].IsVisible = false;
                triggerList[49].IsIoFunction = false;
                triggerList[49].IsGateAction = false;
                triggerList[49].IsClearCollisions = false;
                triggerList[49].IsEnabled = true;
                triggerList[49].IsOverview = false;
                triggerList[49].IsAppRemote = false;
                triggerList[49].IsReserved1 = false;
                triggerList[49].IsReserved2 = false;
                triggerList[49].IsReserved3 = false;
                triggerList[49].IsReserved4 = false;
                triggerList[49].IsReserved5 = false;
                triggerList[49].IsReserved6 = false;
                triggerList[49].IsReserved7 = false;
                triggerList[49].Name =  "IRBC Independent Make Trigger";
                triggerList[49].Description = "NOT AVAILABLE TO USER";         
                
                triggerList[50].FkDevice = device.DeviceID;        
                // Positions 50 to 53 return to IO functions, with functions 51 to 54, arming and
                // disarming the IRBO and IRBC alarms. They are hidden, unlike the theft alarm pair
                // at positions 21 and 28.
                triggerList[50].FkTriggerFunction = 51;
                triggerList[50].TriggerInd = 50;
                triggerList[50].IsVisible = false;
                triggerList[50].IsIoFunction = true;
                triggerList[50].IsGateAction = false;
                triggerList[50].IsClearCollisions = false;
                triggerList[50].IsEnabled = true;
                triggerList[50].IsOverview = false;
                triggerList[50].IsAppRemote = false;
                triggerList[50].IsReserved1 = false;
                triggerList[50].IsReserved2 = false;
                triggerList[50].IsReserved3 = false;
                triggerList[50].IsReserved4 = false;
                triggerList[50].IsReserved5 = false;
                triggerList[50].IsReserved6 = false;
                triggerList[50].IsReserved7 = false;
                triggerList[50].Name =  "Arm IRBO Alarm";
                triggerList[50].Description = "Arm the IRBO Alarm";

                triggerList[51].FkDevice = device.DeviceID;        
                triggerList[51].FkTriggerFunction = 52;
                triggerList[51].TriggerInd = 51;
                triggerList[51].IsVisible = false;
                triggerList[51].IsIoFunction = true;
                triggerList[51].IsGateAction = false;
                triggerList[51].IsClearCollisions = false;
                triggerList[51].IsEnabled = true;
                triggerList[51].IsOverview = false;
                triggerList[51].IsAppRemote = false;
                triggerList[51].IsReserved1 = false;
                triggerList[51].IsReserved2 = false;
                triggerList[51].IsReserved3 = false;
                triggerList[51].IsReserved4 = false;
                triggerList[51].IsReserved5 = false;
                triggerList[51].IsReserved6 = false;
                triggerList[51].IsReserved7 = false;
                triggerList[51].Name =  "Arm IRBC Alarm";
                triggerList[51].Description = "Arm the IRBC Alarm";

                triggerList[52].FkDevice = device.DeviceID;        
                triggerList[52].FkTriggerFunction = 53;
                triggerList[52].TriggerInd = 52;
                triggerList[52].IsVisible = false;
                triggerList[52].IsIoFunction = true;
                triggerList[52].IsGateAction = false;
                triggerList[52].IsClearCollisions = false;
                triggerList[52].IsEnabled = true;
                triggerList[52].IsOverview = false;
                triggerList[52].IsAppRemote = false;
                triggerList[52].IsReserved1 = false;
                triggerList[52].IsReserved2 = false;
                triggerList[52].IsReserved3 = false;
                triggerList[52].IsReserved4 = false;
                triggerList[52].IsReserved5 = false;
                triggerList[52].IsReserved6 = false;
                triggerList[52].IsReserved7 = false;
                triggerList[52].Name =  "Disarm IRBO Alarm";
                triggerList[52].Description = "Disarm the IRBO Alarm";

                triggerList[53].FkDevice = device.DeviceID;        
                triggerList[53].FkTriggerFunction = 54;
                triggerList[53].TriggerInd = 53;
                triggerList[53].IsVisible = false;
                triggerList[53].IsIoFunction = true;
                triggerList[53].IsGateAction = false;
                triggerList[53].IsClearCollisions = false;
                triggerList[53].IsEnabled = true;
                triggerList[53].IsOverview = false;
                triggerList[53].IsAppRemote = false;
                triggerList[53].IsReserved1 = false;
                triggerList[53].IsReserved2 = false;
                triggerList[53].IsReserved3 = false;
                triggerList[53].IsReserved4 = false;
                triggerList[53].IsReserved5 = false;
                triggerList[53].IsReserved6 = false;
                triggerList[53].IsReserved7 = false;
                triggerList[53].Name =  "Disarm IRBC Alarm";
                triggerList[53].Description = "Disarm the IRBC Alarm";

                triggerList[54].FkDevice = device.DeviceID;        
                // Position 54 holds function 58 with index 57, while position 55 holds function 56
                // with index 55. The last two entries are therefore not in function order, and
                // neither is visible.
                triggerList[54].FkTriggerFunction = 58;
                triggerList[54].TriggerInd = 57;
                triggerList[54].IsVisible = false;
                triggerList[54].IsIoFunction = false;
                triggerList[54].IsGateAction = false;
                triggerList[54].IsClearCollisions = false;
                triggerList[54].IsEnabled = true;
                triggerList[54].IsOverview = false;
                triggerList[54].IsAppRemote = false;
                triggerList[54].IsReserved1 = false;
                triggerList[54].IsReserved2 = false;
                triggerList[54].IsReserved3 = false;
                triggerList[54].IsReserved4 = false;
                triggerList[54].IsReserved5 = false;
                triggerList[54].IsReserved6 = false;
                triggerList[54].IsReserved7 = false;
                triggerList[54].Name =  "Closed Independent Trigger";
                triggerList[54].Description = "NOT AVAILABLE TO USER";

                triggerList[55].FkDevice = device.DeviceID;        
                triggerList[55].FkTriggerFunction = 56;
                triggerList[55].TriggerInd = 55;
                triggerList[55].IsVisible = false;
                triggerList[55].IsIoFunction = false;
                triggerList[55].IsGateAction = false;
                triggerList[55].IsClearCollisions = false;
                triggerList[55].IsEnabled = true;
                triggerList[55].IsOverview = false;
                triggerList[55].IsAppRemote = false;
                triggerList[55].IsReserved1 = false;
                triggerList[55].IsReserved2 = false;
                triggerList[55].IsReserved3 = false;
                triggerList[55].IsReserved4 = false;
                triggerList[55].IsReserved5 = false;
                triggerList[55].IsReserved6 = false;
                triggerList[55].IsReserved7 = false;
                triggerList[55].Name =  "Opening Independent Trigger";
                triggerList[55].Description = "NOT AVAILABLE TO USER";

                // Triggers are inserted in list order, after every slot is filled. Each object's
                // ID is read later for remote actions, gate summaries and IO terminals, so these
                // inserts must come before any of those rows are built. Reading ID before the
                // insert would not give the stored row's key.
                foreach (var trigger in triggerList)
                {
                    Connection.Insert(trigger);
                }

                // Create Remote button actions
                var remoteActionsList = new List<RemoteButtonActions>();
                // Eight remote button actions are created: four for the TRG template and four for
                // the PED template. The list size must match the eight positions filled below and
                // the eight link rows created later.
                for (var i = 0; i < 8; i++)
                {
                    remoteActionsList.Add(new RemoteButtonActions());
                }
                
                // For TRG Remote
                remoteActionsList[0].FkDevice = device.DeviceID;
                // Buttons IND_0 to IND_3 each get an unshifted short press that fires the TRG
                // trigger. All four buttons on a TRG-templated remote therefore behave alike by
                // default.
                remoteActionsList[0].Button = GlobalFw.APPREMOTE_BUTTON.IND_0;
                remoteActionsList[0].IsShifted = false;
                remoteActionsList[0].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                // triggerList[2].ID is valid here only because the triggers were inserted above.
                // Position 2 is TRG.
                remoteActionsList[0].FkTrigger = triggerList[2].ID;

                remoteActionsList[1].FkDevice = device.DeviceID;
                remoteActionsList[1].Button = GlobalFw.APPREMOTE_BUTTON.IND_1;
                remoteActionsList[1].IsShifted = false;
                remoteActionsList[1].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionsList[1].FkTrigger = triggerList[2].ID;

                remoteActionsList[2].FkDevice = device.DeviceID;
                remoteActionsList[2].Button = GlobalFw.APPREMOTE_BUTTON.IND_2;
                remoteActionsList[2].IsShifted = false;
                remoteActionsList[2].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionsList[2].FkTrigger = triggerList[2].ID;

                remoteActionsList[3].FkDevice = device.DeviceID;
                remoteActionsList[3].Button = GlobalFw.APPREMOTE_BUTTON.IND_3;
                remoteActionsList[3].IsShifted = false;
                remoteActionsList[3].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionsList[3].FkTrigger = triggerList[2].ID;

                // For PED Remote
                remoteActionsList[4].FkDevice = device.DeviceID;
                // The PED set repeats the same four buttons and press type. Only the trigger
                // differs, pointing at position 3. The two sets are told apart by the template
                // link rows, not by any field on the action itself.
                remoteActionsList[4].Button = GlobalFw.APPREMOTE_BUTTON.IND_0;
                remoteActionsList[4].IsShifted = false;
                remoteActionsList[4].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionsList[4].FkTrigger = triggerList[3].ID;

                remoteActionsList[5].FkDevice = device.DeviceID;
                remoteActionsList[5].Button = GlobalFw.APPREMOTE_BUTTON.IND_1;
                remoteActionsList[5].IsShifted = false;
                remoteActionsList[5].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionsList[5].FkTrigger = triggerList[3].ID;

                remoteActionsList[6].FkDevice = device.DeviceID;
                remoteActionsList[6].Button = GlobalFw.APPREMOTE_BUTTON.IND_2;
                remoteActionsList[6].IsShifted = false;
                remoteActionsList[6].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionsList[6].FkTrigger = triggerList[3].ID;

                remoteActionsList[7].FkDevice = device.DeviceID;
                remoteActionsList[7].Button = GlobalFw.APPREMOTE_BUTTON.IND_3;
                remoteActionsList[7].IsShifted = false;
                remoteActionsList[7].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionsList[7].FkTrigger = triggerList[3].ID;

                // Each action is inserted so that its RemoteButtonActionsID can be read when the
                // template links are built further down.
                foreach (var remoteAction in remoteActionsList)
                {
                    Connection.Insert(remoteAction);
                }

                // Create Remote templates
                var remoteTemplatesList = new List<RemoteTemplates>();
                // Two templates are created, position 0 for TRG and position 1 for PED. The link
                // rows below depend on this order.
                for (var i = 0; i < 2; i++)
                {
                    remoteTemplatesList.Add(new RemoteTemplates());
                }

                remoteTemplatesList[0].FkDevice = device.DeviceID;
                remoteTemplatesList[0].Name = "TRG remote template";

                remoteTemplatesList[1].FkDevice = device.DeviceID;
                remoteTemplatesList[1].Name = "PED remote template";

                // Templates are inserted before the links so that RemoteTemplatesID holds the
                // stored key when the links copy it.
                foreach (var remoteTemplate in remoteTemplatesList)
                {
                    Connection.Insert(remoteTemplate);
                }

                // Create the link between the remote templates and the remote actions
                var templatesToButtonActionsList = new List<RemoteTemplatesToButtonActions>();
                // One link row is created per button action. Links 0 to 3 join template 0 to
                // actions 0 to 3, and links 4 to 7 join template 1 to actions 4 to 7, giving each
                // template four buttons. Changing the number of actions requires changing this
                // count and the assignments together.
                for (var i = 0; i < 8; i++)
                {
                    templatesToButtonActionsList.Add(new  RemoteTemplatesToButtonActions());
                }

                // Link k uses action k, and its template index is k divided by four with integer
                // division. For example, link 5 gives 5 / 4 = 1, the PED template, and link 3
                // gives 3 / 4 = 0, the TRG template.
                templatesToButtonActionsList[0].FkTemplate = remoteTemplatesList[0].RemoteTemplatesID;
                templatesToButtonActionsList[0].FkButtonAction = remoteActionsList[0].RemoteButtonActionsID;
                
                templatesToButtonActionsList[1].FkTemplate = remoteTemplatesList[0].RemoteTemplatesID;
                templatesToButtonActionsList[1].FkButtonAction = remoteActionsList[1].RemoteButtonActionsID;
                
                templatesToButtonActionsList[2].FkTemplate = remoteTemplatesList[0].RemoteTemplatesID;
                templatesToButtonActionsList[2].FkButtonAction = remoteActionsList[2].RemoteButtonActionsID;
                
                templatesToButtonActionsList[3].FkTemplate = remoteTemplatesList[0].RemoteTemplatesID;
                templatesToButtonActionsList[3].FkButtonAction = remoteActionsList[3].RemoteButtonActionsID;
                
                templatesToButtonActionsList[4].FkTemplate = remoteTemplatesList[1].RemoteTemplatesID;
                templatesToButtonActionsList[4].FkButtonAction = remoteActionsList[4].RemoteButtonActionsID;
                
                templatesToButtonActionsList[5].FkTemplate = remoteTemplatesList[1].RemoteTemplatesID;
                templatesToButtonActionsList[5].FkButtonAction = remoteActionsList[5].RemoteButtonActionsID;
                
                templatesToButtonActionsList[6].FkTemplate = remoteTemplatesList[1].RemoteTemplatesID;
                templatesToButtonActionsList[6].FkButtonAction = remoteActionsList[6].RemoteButtonActionsID;
                
                templatesToButtonActionsList[7].FkTemplate = remoteTemplatesList[1].RemoteTemplatesID;
                templatesToButtonActionsList[7].FkButtonAction = remoteActionsList[7].RemoteButtonActionsID;

                // The links are the last of the remote rows. Nothing later in the method reads
                // their keys.
                foreach (var templateToButtonAction in templatesToButtonActionsList)
                {
                    Connection.Insert(templateToButtonAction);
                }
                
                // Create 1 new gate config
                var gateConfig = new GateConfig();
                // Exactly one GateConfig row is created per device. Each length field below is
                // paired with a distance unit field set to millimetres, so a value such as
                // CrawlLimitsLength 200 is read together with CrawlLimitsDistanceUnit.
                gateConfig.FkDevice = device.DeviceID;
                // Both end stops start disabled. The UseEndStop over and under lengths set further
                // down are still stored.
                gateConfig.UseOpenEndStop = false;
                gateConfig.UseCloseEndStop = false;
                gateConfig.CalibrateOpenCycle = 255;
                gateConfig.CalibrateCloseCycle = 0;
                gateConfig.SetLimitSensitivity = 30;
                gateConfig.TurboSensitivity = 50;
                gateConfig.LostOpenSensitivity = 50;
                gateConfig.LostCloseSensitivity = 50;
                // Both crawl ramps start on MOST_ECONOMICAL, a different ramp setting from the
                // FAST and NORMAL values used by free exit and the gate summaries.
                gateConfig.CrawlOpenRamp = GlobalFw.APPGATE_RAMP.MOST_ECONOMICAL;
                gateConfig.CrawlCloseRamp = GlobalFw.APPGATE_RAMP.MOST_ECONOMICAL;
                gateConfig.SlipDistLength = 50;
                gateConfig.SlipDistDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateConfig.MagnetIgnoreLength = 50;
                gateConfig.MagnetIgnoreDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateConfig.EndStopZoneLength = 50;
                gateConfig.EndStopZoneDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateConfig.CrawlLimitsLength = 200;
                gateConfig.CrawlLimitsDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateConfig.UseEndStopLengthOver = 50;
                gateConfig.UseEndStopOverDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateConfig.UseEndStopLengthUnder = 15;
                gateConfig.UseEndStopUnderDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                // The Dist values, MinDistGate, MaxDistGate and DistRetract have no unit field
                // assigned in this method, unlike the Length fields above. How they are
                // interpreted is up to whatever reads GateConfig.
                gateConfig.DistConsideredFullyReached = 25;
                gateConfig.DistConsideredFullCycle = 50;
                gateConfig.DistEndStopAcceptableError = 50;
                gateConfig.DistOriginAcceptableError = 10;
                gateConfig.StateDistNormal = 40;
                gateConfig.DistCrawlDontRamp = 50;
                gateConfig.MinDistGate = 50;
                gateConfig.MaxDistGate = 131071;
                gateConfig.DistRetract = 300;
                // TurboSpeed 35 matches the open and close speeds used by free exit and every gate
                // summary. The set limit, lost and crawl speeds all start at 5.
                gateConfig.TurboSpeed = 35;
                gateConfig.SetLimitSpeed = 5;
                gateConfig.LostOpenSpeed = 5;
                gateConfig.LostCloseSpeed = 5;
                gateConfig.CrawlOpenSpeed = 5;
                gateConfig.CrawlCloseSpeed = 5;
                Connection.Insert(gateConfig);

                // Create 1 new gate safety
                var gateSafety = new GateSafety();
                // One GateSafety row is created per device. The user maximum open and close speeds
                // of 35 equal the speeds given to free exit and the gate summaries below, so those
                // defaults sit at the maximum rather than above it. All four sensitivities start
                // at 50 and both torque limits at 20.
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

                // Create 1 new gate power saving
                var gatePowerSaving = new GatePowerSaving();
                // One power saving row is created, with open and close speeds of 15, lower than
                // the 35 used by the free exit and gate summary defaults.
                gatePowerSaving.FkDevice = device.DeviceID;
                gatePowerSaving.OpenSpeed = 15;
                gatePowerSaving.CloseSpeed = 15;
                Connection.Insert(gatePowerSaving);

                // Create 1 new gate profile
                var gateProfile = new GateProfile();
                // One profile row is created. PCM and POM start disabled, but their forces are
                // still set to 5, and both crawl lengths are 100 millimetres.
                gateProfile.FkDevice = device.DeviceID;
                gateProfile.PCMEnabled = false;
                gateProfile.POMEnabled = false;
                gateProfile.PcmForce = 5;
                gateProfile.PomForce = 5;
                gateProfile.CrawlOpenLength = 100;
                gateProfile.CrawlOpenDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateProfile.CrawlCloseLength = 100;
                gateProfile.CrawlCloseDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateProfile.RobustEnabled = false;
                Connection.Insert(gateProfile);

                // Create 1 new gate auto config
                var gateAutoConfig = new GateAutoConfig();
                // GateAutoConfig is the last of the single-row gate tables. Each table in this
                // block receives exactly one row keyed by FkDevice, and LimitsSet starts false.
                gateAutoConfig.FkDevice = device.DeviceID;
                gateAutoConfig.LimitsSet = false;
                Connection.Insert(gateAutoConfig);
                
                // Create Feedback config
                var feedbackList = new List<Feedback>();
                // Thirty-nine feedback objects are created and filled by position 0 to 38.
                // Positions matter beyond this block: free exit uses position 0, and the gate
                // summaries use positions 5 to 10 and 11 to 16. Adding or removing an entry before
                // position 16 shifts those references.
                for (var i = 0; i < 39; i++)
                {
                    feedbackList.Add(new Feedback());
                }
                
                // Position 0 is the PIRAC feedback. Free exit links to it through
                // FkTriggerFeedback once these rows are inserted.
                feedbackList[0].FkDevice = device.DeviceID;
                feedbackList[0].IsEnabled = true;
                feedbackList[0].FkHardCodedFeedback = (int)HardcodedFeedback.PiracCloseAction;
                feedbackList[0].Message = "PIRAC Activated";
                // Each Index comes from the feedback file entry map passed in as config. A missing key
                // throws KeyNotFoundException, which rolls back the entire seed, so config must
                // contain every key named in this block.
                feedbackList[0].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["pirac_close"].ind;
                
                feedbackList[1].FkDevice = device.DeviceID;
                feedbackList[1].IsEnabled = true;
                feedbackList[1].FkHardCodedFeedback = (int)HardcodedFeedback.FrxOn;
                feedbackList[1].Message = "Keep open enabled";
                // Entries that take an Index read the ind field of the named dictionary entry.
                // Entries without a lookup (positions 3, 5 to 16, and 19 to 22) keep the Index
                // value a new Feedback starts with.
                feedbackList[1].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["frx_on"].ind;
                
                feedbackList[2].FkDevice = device.DeviceID;
                feedbackList[2].IsEnabled = false;
                feedbackList[2].FkHardCodedFeedback = (int)HardcodedFeedback.FrxAutoclose;
                feedbackList[2].Message = "Keep open condition preventing autoclose";
                // Positions 2 and 26 both look up the key autoclose, so they end up with the same
                // Index value.
                feedbackList[2].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["autoclose"].ind;

                feedbackList[3].FkDevice = device.DeviceID;
                feedbackList[3].IsEnabled = false;
                // WaitingForBeam is one of the entries with no Index lookup, and it starts
                // disabled.
                feedbackList[3].FkHardCodedFeedback = (int)HardcodedFeedback.WaitingForBeam;
                feedbackList[3].Message = "Waiting for the beam to make before performing action";
                
                feedbackList[4].FkDevice = device.DeviceID;
                feedbackList[4].IsEnabled = true;
                feedbackList[4].FkHardCodedFeedback = (int)HardcodedFeedback.BeamPreventingAction;
                feedbackList[4].Message = "Beams preventing action";
                feedbackList[4].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["beam_prevented_action"].ind;

                feedbackList[5].FkDevice = device.DeviceID;
                feedbackList[5].IsEnabled = false;
                feedbackList[5].FkHardCodedFeedback = (int)HardcodedFeedback.GateTrigger;
                // Positions 5 to 10 are GateTrigger feedback for Gate0 to Gate5. Together with
                // positions 11 to 16, they are the only entries that set FkTriggerFunction. Gate
                // summary k later uses position k + 5; for example, summary 1 (PED) uses position
                // 6.
                feedbackList[5].FkTriggerFunction = TriggerFunctions.Gate0;
                feedbackList[5].Message = "TRG gate trigger summary";
                
                feedbackList[6].FkDevice = device.DeviceID;
                feedbackList[6].IsEnabled = false;
                feedbackList[6].FkHardCodedFeedback = (int)HardcodedFeedback.GateTrigger;
                feedbackList[6].FkTriggerFunction = TriggerFunctions.Gate1;
                feedbackList[6].Message = "PED gate trigger summary";

                feedbackList[7].FkDevice = device.DeviceID;
                feedbackList[7].IsEnabled = false;
                feedbackList[7].FkHardCodedFeedback = (int)HardcodedFeedback.GateTrigger;
                feedbackList[7].FkTriggerFunction = TriggerFunctions.Gate2;
                feedbackList[7].Message = "TRG 1 gate trigger summary";
                
                feedbackList[8].FkDevice = device.DeviceID;
                feedbackList[8].IsEnabled = false;
                feedbackList[8].FkHardCodedFeedback = (int)HardcodedFeedback.GateTrigger;
                feedbackList[8].FkTriggerFunction = TriggerFunctions.Gate3;
                feedbackList[8].Message = "TRG 2 gate trigger summary";

                feedbackList[9].FkDevice = device.DeviceID;
                feedbackList[9].IsEnabled = false;
                feedbackList[9].FkHardCodedFeedback = (int)HardcodedFeedback.GateTrigger;
                feedbackList[9].FkTriggerFunction = TriggerFunctions.Gate4;
                feedbackList[9].Message = "TRG 3 gate trigger summary";
                
                feedbackList[10].FkDevice = device.DeviceID;
                feedbackList[10].IsEnabled = false;
                feedbackList[10].FkHardCodedFeedback = (int)HardcodedFeedback.GateTrigger;
                feedbackList[10].FkTriggerFunction = TriggerFunctions.Gate5;
                feedbackList[10].Message = "TRG 4 gate trigger summary";
                
                feedbackList[11].FkDevice = device.DeviceID;
                feedbackList[11].IsEnabled = false;
                // Positions 11 to 16 repeat the Gate0 to Gate5 sequence as
                // GatePiracOverrideTrigger. Gate summary k takes position k + 11 as its PIRAC-off
                // feedback, so summary 0 uses 11 and summary 5 uses 16.
                feedbackList[11].FkHardCodedFeedback = (int)HardcodedFeedback.GatePiracOverrideTrigger;
                feedbackList[11].FkTriggerFunction = TriggerFunctions.Gate0;
                feedbackList[11].Message = "TRG gate trigger summary - no PIRAC active";
                
                feedbackList[12].FkDevice = device.DeviceID;
                feedbackList[12].IsEnabled = false;
                feedbackList[12].FkHardCodedFeedback = (int)HardcodedFeedback.GatePiracOverrideTrigger;
                feedbackList[12].FkTriggerFunction = TriggerFunctions.Gate1;
                feedbackList[12].Message = "PED gate trigger summary - no PIRAC active";

                feedbackList[13].FkDevice = device.DeviceID;
                feedbackList[13].IsEnabled = false;
                feedbackList[13].FkHardCodedFeedback = (int)HardcodedFeedback.GatePiracOverrideTrigger;
                feedbackList[13].FkTriggerFunction = TriggerFunctions.Gate2;
                feedbackList[13].Message = "TRG 1 gate trigger summary - no PIRAC active";
                
                feedbackList[14].FkDevice = device.DeviceID;
                feedbackList[14].IsEnabled = false;
                feedbackList[14].FkHardCodedFeedback = (int)HardcodedFeedback.GatePiracOverrideTrigger;
                feedbackList[14].FkTriggerFunction = TriggerFunctions.Gate3;
                feedbackList[14].Message = "TRG 2 gate trigger summary - no PIRAC active";

                feedbackList[15].FkDevice = device.DeviceID;
                feedbackList[15].IsEnabled = false;
                feedbackList[15].FkHardCodedFeedback = (int)HardcodedFeedback.GatePiracOverrideTrigger;
                feedbackList[15].FkTriggerFunction = TriggerFunctions.Gate4;
                feedbackList[15].Message = "TRG 3 gate trigger summary - no PIRAC active";
                
                feedbackList[16].FkDevice = device.DeviceID;
                feedbackList[16].IsEnabled = false;
                feedbackList[16].FkHardCodedFeedback = (int)HardcodedFeedback.GatePiracOverrideTrigger;
                feedbackList[16].FkTriggerFunction = TriggerFunctions.Gate5;
                feedbackList[16].Message = "TRG 4 gate trigger summary - no PIRAC active";
                
                feedbackList[17].FkDevice = device.DeviceID;
                feedbackList[17].IsEnabled = true;
                feedbackList[17].FkHardCodedFeedback = (int)HardcodedFeedback.AutocloseOverride;
                feedbackList[17].Message = "Autoclose overridden";
                // The enabled entries are positions 0, 1, 4, 17, 18 and 22 to 26. Every other
                // feedback starts disabled, including every GateTrigger and
                // GatePiracOverrideTrigger entry.
                feedbackList[17].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["autoclose_override"].ind;

                feedbackList[18].FkDevice = device.DeviceID;
                feedbackList[18].IsEnabled = true;
                feedbackList[18].FkHardCodedFeedback = (int)HardcodedFeedback.HolidayLock;
                feedbackList[18].Message = "Holiday lock preventing action";
                feedbackList[18].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["holiday_lock"].ind;
                
                feedbackList[19].FkDevice = device.DeviceID;
                feedbackList[19].IsEnabled = false;
                feedbackList[19].FkHardCodedFeedback = (int)HardcodedFeedback.WarningOpen;
                feedbackList[19].Message = "WARNING! Gate about to open";

                feedbackList[20].FkDevice = device.DeviceID;
                feedbackList[20].IsEnabled = false;
                feedbackList[20].FkHardCodedFeedback = (int)HardcodedFeedback.WarningClose;
                feedbackList[20].Message = "WARNING! Gate about to close";

                feedbackList[21].FkDevice = device.DeviceID;
                feedbackList[21].IsEnabled = false;
                feedbackList[21].FkHardCodedFeedback = (int)HardcodedFeedback.BeamStopAction;
                feedbackList[21].Message = "Action stopped by beam";

                feedbackList[22].FkDevice = device.DeviceID;
                feedbackList[22].IsEnabled = true;
                feedbackList[22].FkHardCodedFeedback = (int)HardcodedFeedback.FrxAction;
                // FrxAction at position 22 is enabled but has no Index lookup. Every other enabled
                // entry from position 4 onward has one.
                feedbackList[22].Message = "Frx action triggering";
                
                feedbackList[23].FkDevice = device.DeviceID;
                feedbackList[23].IsEnabled = true;
                feedbackList[23].FkHardCodedFeedback = (int)HardcodedFeedback.PiracOverride;
                feedbackList[23].Message = "PIRAC overridden";
                feedbackList[23].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["pirac_override"].ind;
                
                feedbackList[24].FkDevice = device.DeviceID;
                feedbackList[24].IsEnabled = true;
                feedbackList[24].FkHardCodedFeedback = (int)HardcodedFeedback.LoopEnabled;
                feedbackList[24].Message = "Loop input active - keep open condition cannot be switched off";
                // The LoopEnabled entry takes its Index from the key frx_off. This lookup is the
                // only place that pairs the two, so a change to either the enum entry or the key
                // has to be matched here.
                feedbackList[24].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["frx_off"].ind;
                
                feedbackList[25].FkDevice = device.DeviceID;
                feedbackList[25].IsEnabled = true;
                feedbackList[25].FkHardCodedFeedback = (int)HardcodedFeedback.Error;
                feedbackList[25].Message = "Possible file corruption!";
                // Error at position 25 is enabled by default, unlike remote battery low and the
                // gate safe entries that follow it.
                feedbackList[25].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["error"].ind;

                feedbackList[26].FkDevice = device.DeviceID;
                feedbackList[26].IsEnabled = true;
                feedbackList[26].FkHardCodedFeedback = (int)HardcodedFeedback.Autoclose;
                feedbackList[26].Message = "Autoclose activated";
                feedbackList[26].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["autoclose"].ind;

                feedbackList[27].FkDevice = device.DeviceID;
                feedbackList[27].IsEnabled = false;
                feedbackList[27].FkHardCodedFeedback = (int)HardcodedFeedback.RemoteBatteryLow;
                feedbackList[27].Message = "Remote battery low!";
                feedbackList[27].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["remote_battery_low"].ind;
                
                feedbackList[28].FkDevice = device.DeviceID;
                feedbackList[28].IsEnabled = false;
                // Positions 28 to 38 are the GateSafe reasons. All start disabled and all are
                // indexed, each under its own key, so config must supply eleven keys for this run
                // alone.
                feedbackList[28].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeOverride;
                feedbackList[28].Message = "Gate action prevented because of override!";
                feedbackList[28].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["gate_override"].ind;
                
                feedbackList[29].FkDevice = device.DeviceID;
                feedbackList[29].IsEnabled = false;
                feedbackList[29].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeInvalidFiles;
                feedbackList[29].Message = "Gate action prevented because invalid files loaded on D5!";
                feedbackList[29].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["invalid_files"].ind;
                
                feedbackList[30].FkDevice = device.DeviceID;
                feedbackList[30].IsEnabled = false;
                feedbackList[30].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeLimits;
                feedbackList[30].Message = "Gate action prevented because limits not set!";
                feedbackList[30].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["limits"].ind;
                
                feedbackList[31].FkDevice = device.DeviceID;
                feedbackList[31].IsEnabled = false;
                feedbackList[31].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeTenp;
                feedbackList[31].Message = "Gate action prevented because temperature too high!";
                feedbackList[31].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["temp"].ind;
                
                feedbackList[32].FkDevice = device.DeviceID;
                feedbackList[32].IsEnabled = false;
                feedbackList[32].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeHardwareError;
                feedbackList[32].Message = "Gate action prevented because of hardware error!";
                feedbackList[32].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["hardware"].ind;
                
                feedbackList[33].FkDevice = device.DeviceID;
                feedbackList[33].IsEnabled = false;
                feedbackList[33].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeXmrTilt;
                feedbackList[33].Message = "Gate action prevented because controller is unclipped!";
                feedbackList[33].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["xmr_tilt"].ind;
                
                feedbackList[34].FkDevice = device.DeviceID;
                feedbackList[34].IsEnabled = false;
                feedbackList[34].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeSupplyFailure;
                feedbackList[34].Message = "Gate action prevented because fuse is blown!";
                feedbackList[34].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["supply_failure"].ind;
                
                feedbackList[35].FkDevice = device.DeviceID;
                feedbackList[35].IsEnabled = false;
                feedbackList[35].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeMaxCollisions;
                feedbackList[35].Message = "Gate action prevented because max collisions reached!";
                feedbackList[35].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["max_collisions"].ind;
                
                feedbackList[36].FkDevice = device.DeviceID;
                feedbackList[36].IsEnabled = false;
                feedbackList[36].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeStartUp;
                feedbackList[36].Message = "Gate action prevented because motor control in start up mode!";
                feedbackList[36].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["start_up"].ind;
                
                feedbackList[37].FkDevice = device.DeviceID;
                feedbackList[37].IsEnabled = false;
                feedbackList[37].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeFile;
                feedbackList[37].Message = "Gate action prevented because file action in progress!";
                feedbackList[37].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["file"].ind;
                
                feedbackList[38].FkDevice = device.DeviceID;
                feedbackList[38].IsEnabled = false;
                feedbackList[38].FkHardCodedFeedback = (int)HardcodedFeedback.GateSafeShutdown;
                feedbackList[38].Message = "Gate action prevented because shutdown in progress!";
                feedbackList[38].Index = config.EntryAssignment[SmartFiles.APPPHONE_FEEDBACK_ACTION].dict["shutdown"].ind;
                
                // All 39 feedback rows are inserted before free exit and the gate summaries. Those
                // rows read FeedbackID from positions 0 and 5 to 16.
                foreach (var feedback in feedbackList)
                {
                    Connection.Insert(feedback);
                }
                
                // Create Free Exit config
                var freeExit = new FreeExit();
                // One FreeExit row is created per device. Its ramp and speed defaults match those
                // given to every gate summary: fast ramp up, normal ramp down, speed 35 in both
                // directions, and a trigger stop distance of 0 mm.
                freeExit.FkDevice = device.DeviceID;
                freeExit.PowerSaverEnabled = true;
                freeExit.Name = "Free Exit";
                freeExit.Description = "All free exit functionality";
                // FeedbackID is read after the feedback inserts, so this points at the stored
                // PIRAC Activated row at position 0.
                freeExit.FkTriggerFeedback = feedbackList[0].FeedbackID;
                // FinalOpenPosition is 65535 in millimetre units here, compared with 10000 for
                // most gate summaries and 1000 for PED.
                freeExit.FinalOpenPosition = 65535;
                freeExit.FinalOpenUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                freeExit.EnumOpenRampUp = GlobalFw.APPGATE_RAMP.FAST;
                freeExit.EnumOpenRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
                freeExit.OpenSpeed = 35;
                freeExit.EnumCloseRampUp = GlobalFw.APPGATE_RAMP.FAST;
                freeExit.EnumCloseRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
                freeExit.CloseSpeed = 35;
                freeExit.EnumTrgStopRampDown = GlobalFw.APPGATE_RAMP.FAST;
                freeExit.TrgStopDist = 0;
                freeExit.TrgStopDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                Connection.Insert(freeExit);
                
                // Create Gate Summary config
                var gateSummaryList = new List<GateSummary>();
                // Six gate summaries are created, one per gate action trigger at positions 2 to 7.
                // Summary k uses trigger k + 2, feedback k + 5 and PIRAC-off feedback k + 11. For
                // example, summary 3 uses trigger 5, feedback 8 and feedback 14.
                for (var i = 0; i < 6; i++)
                {
                    gateSummaryList.Add(new GateSummary());
                }

                // The trigger, feedback and PIRAC-off assignments must keep the same offsets.
                // Shifting one column without the others would tie a summary to another gate's
                // feedback rows.
                gateSummaryList[0].FkTrigger = triggerList[2].ID; //TRG
                gateSummaryList[1].FkTrigger = triggerList[3].ID; //PED
                gateSummaryList[2].FkTrigger = triggerList[4].ID; //FRX
                gateSummaryList[3].FkTrigger = triggerList[5].ID; //CUSTOM 1
                gateSummaryList[4].FkTrigger = triggerList[6].ID; //CUSTOM 2
                gateSummaryList[5].FkTrigger = triggerList[7].ID; //CUSTOM 3
                gateSummaryList[0].FkTriggerFeedback = feedbackList[5].FeedbackID; //TRG
                gateSummaryList[1].FkTriggerFeedback = feedbackList[6].FeedbackID; //PED
                gateSummaryList[2].FkTriggerFeedback = feedbackList[7].FeedbackID; //FRX
                gateSummaryList[3].FkTriggerFeedback = feedbackList[8].FeedbackID; //CUSTOM 1
                gateSummaryList[4].FkTriggerFeedback = feedbackList[9].FeedbackID; //CUSTOM 2
                gateSummaryList[5].FkTriggerFeedback = feedbackList[10].FeedbackID; //CUSTOM 3
                gateSummaryList[0].FkTriggerPiracOffFeedback = feedbackList[11].FeedbackID; //TRG
                gateSummaryList[1].FkTriggerPiracOffFeedback = feedbackList[12].FeedbackID; //PED
                gateSummaryList[2].FkTriggerPiracOffFeedback = feedbackList[13].FeedbackID; //FRX
                gateSummaryList[3].FkTriggerPiracOffFeedback = feedbackList[14].FeedbackID; // CUSTOM 1
                gateSummaryList[4].FkTriggerPiracOffFeedback = feedbackList[15].FeedbackID; //CUSTOM 2
                gateSummaryList[5].FkTriggerPiracOffFeedback = feedbackList[16].FeedbackID; //CUSTOM 3
                // All six summaries start enabled. Only summaries 0 to 2 get descriptions; the
                // last three keep empty strings.
                gateSummaryList[0].IsEnabled = true;
                gateSummaryList[1].IsEnabled = true;
                gateSummaryList[2].IsEnabled = true;
                gateSummaryList[3].IsEnabled = true;
                gateSummaryList[4].IsEnabled = true;
                gateSummaryList[5].IsEnabled = true;
                gateSummaryList[0].Description = "Gate trigger action";
                gateSummaryList[1].Description = "Pedestrian trigger action";
                gateSummaryList[2].Description = "FRX gate trigger";
                gateSummaryList[3].Description = "";
                gateSummaryList[4].Description = "";
                gateSummaryList[5].Description = "";
                // PED is the only summary with a shorter FinalOpenPosition, 1000 against 10000,
                // and the only one with FullLength false.
                gateSummaryList[0].FinalOpenPosition = 10000;
                gateSummaryList[1].FinalOpenPosition = 1000;
                gateSummaryList[2].FinalOpenPosition = 10000;
                gateSummaryList[3].FinalOpenPosition = 10000;
                gateSummaryList[4].FinalOpenPosition = 10000;
                gateSummaryList[5].FinalOpenPosition = 10000;
                gateSummaryList[0].FullLength = true;
                gateSummaryList[1].FullLength = false;
                gateSummaryList[2].FullLength = true;
                gateSummaryList[3].FullLength = true;
                gateSummaryList[4].FullLength = true;
                gateSummaryList[5].FullLength = true;
                
                // Fields shared by every summary are set in one loop, whose bound of 6 must match
                // the list size above. FkDevice is assigned here rather than alongside the
                // per-summary values, so removing this loop would leave every summary without a
                // device key.
                for (var i = 0; i < 6; i++)
                {
                    gateSummaryList[i].FkDevice = device.DeviceID;
                    gateSummaryList[i].SubscribedHolidayLock = true;
                    gateSummaryList[i].SubscribedFrx = true;
                    // PIRAC, PIRAC stop on open, PIRCO and PIRCC all start off on every summary.
                    // Holiday lock subscription, FRX subscription and power saving all start on.
                    gateSummaryList[i].PiracEnabled = false;
                    gateSummaryList[i].PiracStopOnOpenEnabled = false;
                    gateSummaryList[i].PowerSaverEnabled = true;
                    gateSummaryList[i].PircoEnabled = false;
                    gateSummaryList[i].PirccEnabled = false;
                    gateSummaryList[i].FinalOpenUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    gateSummaryList[i].EnumOperatingMode = GlobalFw.APPGATE_OPERATING_MODE.STANDARD;
                    gateSummaryList[i].EnumOpenRampUp = GlobalFw.APPGATE_RAMP.FAST;
                    gateSummaryList[i].EnumOpenRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
                    gateSummaryList[i].OpenSpeed = 35;
                    gateSummaryList[i].EnumCloseRampUp = GlobalFw.APPGATE_RAMP.FAST;
                    gateSummaryList[i].EnumCloseRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
                    gateSummaryList[i].CloseSpeed = 35;
                    gateSummaryList[i].EnumTrgStopRampDown = GlobalFw.APPGATE_RAMP.FAST;
                    gateSummaryList[i].TrgStopDist = 0;
                    gateSummaryList[i].TrgStopDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    // IRBO non-safety stops use a fast ramp, while IRBC non-safety stops use a
                    // normal ramp. Both stop distances are 0 mm.
                    gateSummaryList[i].EnumIrboNonSafetyRampDown = GlobalFw.APPGATE_RAMP.FAST;
                    gateSummaryList[i].IrboNonSafetyDist = 0;
                    gateSummaryList[i].IrboNonSafetyDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    gateSummaryList[i].EnumIrbcNonSafetyRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
                    gateSummaryList[i].IrbcNonSafetyDist = 0;
                    gateSummaryList[i].IrbcNonSafetyDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    // Working through the loop: for i = 2 the comparison is true, and for 0, 1, 3,
                    // 4 and 5 it is false. Autoclose delay is therefore enabled only on the
                    // summary tied to trigger position 4 and feedback positions 7 and 13.
                    gateSummaryList[i].AutocloseDelayIsEnabled = i==2; // Only TRG1 has autoclose enabled on trigger 2, all others are disabled
                    // The remaining autoclose flags are true on all six summaries, including those
                    // where the autoclose delay itself is disabled.
                    gateSummaryList[i].AutocloseRestartOnBeam = true;
                    gateSummaryList[i].AutocloseOnOpenEnabled = true;
                    gateSummaryList[i].AutocloseOnPartlyClosedEnabled = true;
                    gateSummaryList[i].AutocloseOnPartlyOpenEnabled = true;
                    // Retract safety starts on for IRBC and off for IRBO on every summary, which
                    // matches the beam config below, where only IRBC is enabled.
                    gateSummaryList[i].IrbcRetractSafety = true;
                    gateSummaryList[i].IrboRetractSafety = false;
                    gateSummaryList[i].PreOpenDelayIsEnabled = false;
                    gateSummaryList[i].PreCloseDelayIsEnabled = false;
                    gateSummaryList[i].PrePiracDelayIsEnabled = false;
                    gateSummaryList[i].PreReverseOpenDelayIsEnabled = false;
                    gateSummaryList[i].PreReverseCloseDelayIsEnabled = false;
                    // The autoclose delay is 10 seconds. The five pre-action delays are 1 second
                    // each, but all of them start disabled by the flags above.
                    gateSummaryList[i].AutocloseDelayLength = 10;
                    gateSummaryList[i].EnumAutocloseDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PreOpenDelayLength = 1;
                    gateSummaryList[i].EnumPreOpenDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PreCloseDelayLength = 1;
                    gateSummaryList[i].EnumPreCloseDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PrePiracDelayLength = 1;
                    gateSummaryList[i].EnumPrePiracDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PreReverseOpenDelayLength = 1;
                    gateSummaryList[i].EnumPreReverseOpenDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PreReverseCloseDelayLength = 1;
                    gateSummaryList[i].EnumPreReverseCloseDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                }
                
                // Summaries are inserted only after both triggers and feedback exist, because
                // every summary holds keys to both.
                foreach (var gateSummary in gateSummaryList)
                {
                    Connection.Insert(gateSummary);
                }
                
                // Create Input Configs
                var inputConfigList = new List<InputConfig>();
                // Two input configs are created, with all filter and blanking times at 0 ms and
                // the conditional flag off on both edges. IO terminals read their IDs, so these
                // rows are inserted before the terminal rows are built.
                for (var i = 0; i < 2; i++)
                {
                    inputConfigList.Add(new InputConfig());
                }

                inputConfigList[0].FkDevice = device.DeviceID;
                inputConfigList[0].RisingFilterTimeMs = 0;
                inputConfigList[0].RisingBlankingTimeMs = 0;
                inputConfigList[0].RisingConditional = false;
                inputConfigList[0].FallingFilterTimeMs = 0;
                inputConfigList[0].FallingBlankingTimeMs = 0;
                inputConfigList[0].FallingConditional = false;

                inputConfigList[1].FkDevice = device.DeviceID;
                inputConfigList[1].RisingFilterTimeMs = 0;
                inputConfigList[1].RisingBlankingTimeMs = 0;
                inputConfigList[1].RisingConditional = false;
                inputConfigList[1].FallingFilterTimeMs = 0;
                inputConfigList[1].FallingBlankingTimeMs = 0;
                inputConfigList[1].FallingConditional = false;

                foreach (var inputConfig in inputConfigList)
                {
                    Connection.Insert(inputConfig);
                }
                
                // Create IO Configs
                var ioConfigList = new List<IoTerminalFunctions>();
                // Six IO terminal rows are created, one per terminal IO_1 to IO_6. A terminal
                // either points at a trigger through FkFallingTrigger with UseHardCoded false, or
                // uses a hard-coded function with UseHardCoded true.
                for (var i = 0; i < 6; i++)
                {
                    ioConfigList.Add(new IoTerminalFunctions());
                }

                ioConfigList[0].FkDevice = device.DeviceID;
                ioConfigList[0].Terminal = GlobalFw.APPIO_TERMINAL.IO_1;
                ioConfigList[0].UseHardCoded = false;
                // IO_1 fires the TRG trigger on its falling edge and uses input config 0. IO_2
                // below does the same for PED, using input config 1.
                ioConfigList[0].FkFallingTrigger = triggerList[2].ID;
                ioConfigList[0].FkInputConfig = inputConfigList[0].ID;
                ioConfigList[0].pcbName = "TRG";

                ioConfigList[1].FkDevice = device.DeviceID;
                ioConfigList[1].Terminal = GlobalFw.APPIO_TERMINAL.IO_2;
                ioConfigList[1].UseHardCoded = false;
                ioConfigList[1].FkFallingTrigger = triggerList[3].ID;
                ioConfigList[1].FkInputConfig = inputConfigList[1].ID;
                ioConfigList[1].pcbName = "PED";
                
                ioConfigList[2].FkDevice = device.DeviceID;
                ioConfigList[2].Terminal = GlobalFw.APPIO_TERMINAL.IO_3;
                ioConfigList[2].UseHardCoded = true;
                // IO_3 runs the hard-coded Irbc function, which matches IrbcEnabled being set in
                // the beam config further down.
                ioConfigList[2].FkHardCodedFunction = IOFunctions.Irbc;
                // The literal 0 is a plain value, not an ID read from an inserted InputConfig.
                // IO_3, IO_5 and IO_6 all use it, while IO_1, IO_2 and IO_4 refer to inserted
                // rows.
                ioConfigList[2].FkInputConfig = 0;
                ioConfigList[2].pcbName = "";
                
                ioConfigList[3].FkDevice = device.DeviceID;
                ioConfigList[3].Terminal = GlobalFw.APPIO_TERMINAL.IO_4;
                ioConfigList[3].UseHardCoded = true;
                ioConfigList[3].FkHardCodedFunction = IOFunctions.GateStatus;
                // IO_4 shares input config 0 with IO_1, so changing that row's filter times
                // affects both terminals.
                ioConfigList[3].FkInputConfig = inputConfigList[0].ID;
                ioConfigList[3].pcbName = "GS";

                ioConfigList[4].FkDevice = device.DeviceID;
                ioConfigList[4].Terminal = GlobalFw.APPIO_TERMINAL.IO_5;
                ioConfigList[4].UseHardCoded = true;
                // IO_5 and IO_6 are hard-coded to None with an empty pcbName, so both carry no
                // function by default.
                ioConfigList[4].FkHardCodedFunction = IOFunctions.None;
                ioConfigList[4].FkInputConfig = 0;
                ioConfigList[4].pcbName = "";

                ioConfigList[5].FkDevice = device.DeviceID;
                ioConfigList[5].Terminal = GlobalFw.APPIO_TERMINAL.IO_6;
                ioConfigList[5].UseHardCoded = true;
                ioConfigList[5].FkHardCodedFunction = IOFunctions.None;
                ioConfigList[5].FkInputConfig = 0;
                ioConfigList[5].pcbName = "";
                
                // Terminals are the last rows that depend on trigger and input config keys.
                // Everything after this point needs only the device key.
                foreach (var ioConfig in ioConfigList)
                {
                    Connection.Insert(ioConfig);
                }
                
                // Create 1 new irb config
                var irbConfig = new IrbConfig();
                // One beam config row is created. Only IRBC is enabled, consistent with IO_3 being
                // the terminal assigned to Irbc; no terminal in this method is assigned to IRBO.
                // The beam safety stop uses the most aggressive ramp.
                irbConfig.FkDevice = device.DeviceID;
                irbConfig.IrboEnabled = false;
                irbConfig.IrbcEnabled = true;
                irbConfig.BeamSafetyStopRamp = GlobalFw.APPGATE_RAMP.MOST_AGGRESSIVE;
                irbConfig.IrbTestEnabled = false;
                Connection.Insert(irbConfig);
                
                // Create 1 new warning summary
                var warningSummary = new WarningSummary();
                // A single warning summary is created, with warnings off.
                warningSummary.FkDevice = device.DeviceID;
                warningSummary.WarningEnabled = false;
                Connection.Insert(warningSummary);
                
                // Create 1 new alarm summary
                var alarmSummary = new AlarmSummary();
                // One alarm summary is created per device. Each time value is read with its unit
                // field, so the same number means different durations depending on the unit.
                alarmSummary.FkDevice = device.DeviceID;
                alarmSummary.XmrEnabled = false;
                alarmSummary.XmrSensitivity = 95;
                alarmSummary.XmrTimeLengthUnit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
                // With MILLISECOND units, 30000 here is 30 seconds. The IRB alarm times below use
                // SECOND units, so their 60 is 60 seconds, and the alarm IO value of 1 is one
                // second.
                alarmSummary.XmrTimeLengthValue = 30000;
                alarmSummary.XmrTamperCount = 2;
                alarmSummary.TamperEnabled = false;
                alarmSummary.XmrArmedByDefault = true;
                alarmSummary.IrboAlarmEnabled = false;
                alarmSummary.IrbcAlarmEnabled = false;
                // Both ambush flags start true, even though the IRBO and IRBC alarms themselves
                // start disabled.
                alarmSummary.IrboAlarmAmbush = true;
                alarmSummary.IrbcAlarmAmbush = true;
                alarmSummary.AlarmIoTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.AlarmIoTimeLengthValue = 1;
                alarmSummary.IrbcAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.IrboAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.IrbcAlarmTimeLengthValue = 60;
                alarmSummary.IrboAlarmTimeLengthValue = 60;
                alarmSummary.IrbcAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.IrboAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.IrbcAlarmAfterMakeValue = 0;
                alarmSummary.IrboAlarmAfterMakeValue = 0;
                Connection.Insert(alarmSummary);
                
                // Notification defaults are read with raw SQL rather than the table API. Columns
                // of DefaultNotifications are mapped onto DefaultNotifications objects. An empty
                // table seeds no notifications and raises no error.
                var notificationReference = Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();
                var notifications = new List<Notifications>();
                // Only reference rows with Enum below 64 are copied. For example, Enum 63 becomes
                // a notification, while 64 or above is skipped.
                foreach (var notification in notificationReference)
                {
                    // If this is a valid notification normal enum, add it
                    if (notification.Enum < 64)
                    {
                        var newNotification = new Notifications();
                        newNotification.FkDevice = device.DeviceID;
                        // Each copied notification starts enabled and takes its message text from
                        // the reference row's ErrorMessage.
                        newNotification.IsEnabled = true;
                        newNotification.Enum = (GlobalFw.INFRALOG_NOTIF_IND) notification.Enum;
                        newNotification.Message = notification.ErrorMessage;
                        notifications.Add(newNotification);
                    }
                }
                // Notifications are built first and then inserted, in the order the query returned
                // them.
                foreach (var newNotification in notifications)
                {
                    Connection.Insert(newNotification);
                }
                
                // Create Output config
                var outputConfig = new Outputs();
                // One output row is created. The aux and courtesy outputs start disabled and
                // unarmed, with pulses of 1 second and 10 seconds respectively.
                outputConfig.AuxArmedByDefault = false;
                outputConfig.AuxEnabled = false;
                outputConfig.AuxPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                outputConfig.AuxPulseValue = 1;
                outputConfig.CourtesyArmedByDefault = false;
                outputConfig.CourtesyEnabled = false;
                outputConfig.CourtesyPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                outputConfig.CourtesyPulseValue = 10;
                outputConfig.FkDevice = device.DeviceID;
                // Both daylight times are stored as the text of DateTime.MinValue. ToString()
                // without arguments formats with the current culture, so the stored text can
                // differ between machines with different culture settings.
                outputConfig.DaylightStartTime = DateTime.MinValue.ToString();
                outputConfig.DaylightEndTime = DateTime.MinValue.ToString();
                Connection.Insert(outputConfig);
                
                // Commit runs only if every insert above succeeded, and it makes the whole seed
                // visible at once.
                Connection.Commit();
            }
            catch (Exception)
            {
                // Any exception from the try block undoes every row written since
                // BeginTransaction, including the device row. Examples are a missing config key, a
                // missing region row or a failed insert. Afterwards the serial guard finds no
                // device, so the next call attempts the full seed again.
                Connection.Rollback();
                // The exception itself is discarded; callers learn only that seeding failed.
                return false;
            }

            // This line is reached only after a successful commit; the already-seeded case
            // returned earlier.
            return true;
        }
    }
}
