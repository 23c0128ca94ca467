/*
 * Seeds a factory-default D20 configuration into the database: a sentinel Device row and, keyed to
 * it, a 72-entry trigger catalogue, remote templates, gate motion and safety settings, six gate
 * summary slots, IO terminal mappings, beam, edge and alarm settings, notifications copied from a
 * defaults table, outputs and feedback messages. The one override first looks for the sentinel
 * serial and stops early if it finds it. Otherwise it writes every table inside one transaction on
 * the inherited Connection. Any row that refers to another row's key is built only after that row
 * has been inserted and its key filled in. Success commits and returns true, and any exception
 * rolls back and returns false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.DB
{
    /// <summary>
    /// Adds nothing to its D5 ConfigV6_0 base except a replacement for the default-settings seed.
    /// Every other operation, along with Connection and _ProductType, comes from the base class. A
    /// database set up through this class therefore differs from a D5 one only in the rows this
    /// override writes and in the values it gives them.
    /// </summary>
    public class DBFunctions : D5.ConfigV6_0.DB.DBFunctions
    {
        /// <summary>
        /// Passes all three arguments on unchanged and sets no state of its own. The connection and
        /// product type that the seed below relies on are set up entirely by the base constructor.
        /// </summary>
        public DBFunctions(Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName)
        {
        }

        /// <summary>
        /// Returns true in two cases: a sentinel device already exists, or every default row was
        /// inserted and committed. Returns false only when an exception is raised after the
        /// transaction starts, and then nothing from this call remains in the database. The method
        /// only inserts and never updates, so the sentinel check is the only thing that stops a
        /// second full set of defaults from being written for the same database.
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            // Gets one line appended after each table group is written, in the same order as the
            // inserts. Its contents therefore show how far the seed had got at any point.
            var sbLogEntry = new StringBuilder();
            // The sentinel serial marks the factory-default device, so finding any row with it
            // means seeding already ran; the method then returns true without writing anything,
            // which makes repeated calls harmless.
            var configDevices = Connection.Table<Device>().Where(d => d.SerialNumber == "000000000000").ToList();
            // ToList loads every matching row only so that they can be counted. One match and
            // several duplicate matches both count as already seeded. The query runs before
            // BeginTransaction, so this early return leaves no transaction open, and it also means
            // the check and the inserts below do not share one transaction.
            if (configDevices.Count != 0)      //No need to create config for this device as this device has already been details entered
            {
                return true;
            }

            #region Create Device
            // Every insert below shares this one transaction, so a failure at any step leaves no
            // partial configuration behind. BeginTransaction sits outside the try, so a failure to
            // open the transaction is not caught here.
            Connection.BeginTransaction();
            // The try covers every insert up to and including Commit. Because the catch takes
            // Exception, any failure takes the rollback path: a null region lookup, an index past
            // the end of one of the fixed-size lists, or an error raised by an Insert.
            try
            {
                // The device is built fully in memory first. Its DeviceID keeps the type's initial
                // value until the Insert further down assigns the generated key. Nothing may copy
                // DeviceID into a child row before that insert, or the child would point at the
                // initial value and not at this device.
                var device = new Device();

                // CountryCode must be set before FkCountryToRegion, because the region lookup
                // reads device.CountryCode. If this assignment moved below the lookup, the lookup
                // would search for the property's initial value instead of ZA and would most
                // likely find no row, which sends the whole seed to the rollback path.
                device.CountryCode = CountryCode.ZA;
                device.IANATimeZoneName = "SAST";
                // The offset is two hours given in minutes, 2 × 60 = 120, and it is stored
                // negative next to the SAST zone name.
                device.TimeZoneMinuteDifference = -120;
                // FirstOrDefault yields null when no CountryToRegion row exists for ZA, and
                // reading .ID then throws. That exception is caught below, so a missing region row
                // rolls back the whole seed and the method returns false.
                device.FkCountryToRegion = (Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == device.CountryCode)).ID;

                // Both expansion modules start as not connected. The GSM-related text fields set
                // further down, SimSerial and GSMPhoneNumber, also start empty.
                device.GsmExpanderConnected = false;
                device.IoExpanderConnected = false;
                // This literal must be identical to the one in the sentinel query at the top of
                // the method. If the two ever differ, the early-exit check never finds this row,
                // and every call inserts another complete default configuration with its own 72
                // triggers, remotes, gate settings and terminals.
                device.SerialNumber = "000000000000";
                device.BinariesGenerated = false;
                // The software version starts at 0.0.0 and the communications version at 1. Unlike
                // the device name, neither value depends on the product type passed to the
                // constructor.
                device.SoftwareVersion = "0.0.0";
                device.ComsVersion = 1;
                // Matches this class's ConfigV2_0 namespace.
                device.ConfigVersion = 2;
                // Names the device from the description text of the product enum held in the
                // inherited _ProductType. Seeds run for different product types therefore produce
                // differently named sentinel devices, even though they all share the same sentinel
                // serial.
                device.Name = HelperUtilities.GetEnumDescription(_ProductType);
                // Address and both GPS coordinates are stored as empty strings, not null, so code
                // that reads these columns gets text of length zero and not a missing value.
                device.Address = "";
                device.GpsLatitude = "";
                device.GpsLongitude = "";
                // Lock-down starts off. The operating standard and the charger type start at their
                // DEFAULT and UNKNOWN enum members, so no standard-specific or charger-specific
                // behaviour is chosen by the seed.
                device.IsLockDown = false;
                device.OperatingStandard = APPCONFIG_STANDARD.DEFAULT;
                device.ChargerType = APPPOWER_CHARGER_TYPE.UNKNOWN;

                // User log categories 0 to 14 are all assigned here. Every one starts on except
                // categories 10 and 12, which start off.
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

                // Only engineering categories 4, 5 and 10 to 14 are assigned, and 5 and 12 are set
                // off among them. Any other engineering category keeps whatever initial value the
                // Device type gives it.
                device.LogEngCategory4 = true;
                device.LogEngCategory5 = false;
                device.LogEngCategory10 = true;
                device.LogEngCategory11 = true;
                device.LogEngCategory12 = false;
                device.LogEngCategory13 = true;
                device.LogEngCategory14 = true;

                // The SIM serial and phone number start empty, in step with GsmExpanderConnected
                // being false above.
                device.SimSerial = "";
                device.GSMPhoneNumber = "";

                // SQLite-net writes the auto-increment key back into the object on Insert. Every
                // child row below reads device.DeviceID, so this insert must stay ahead of all of
                // them.
                Connection.Insert(device);
                // Each log line is appended only after its matching insert has returned, so a line
                // in sbLogEntry means that step has finished.
                sbLogEntry.AppendLine("Inserted Device");
                #endregion

                #region DefaultTriggers
                // 72 entries, one per TriggerInd 0..71. The list position, TriggerInd and the
                // index used in each block must stay equal, because later code finds triggers by
                // list position (TRG0Ind, TRG1Ind and offsets from them).
                var defaultTriggers = new List<Triggers> {
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(),
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(),
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(),
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(),
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(),
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(),
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(),
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(),
                    new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers(), new Triggers() };
                // TriggerInd is the trigger's position in the catalogue, while FkTriggerFunction
                // picks its function and follows no order. For example, index 0 ("None") uses
                // function 100.
                defaultTriggers[0].FkDevice = device.DeviceID;
                // No two of the 72 entries share a FkTriggerFunction value. The values used are 3
                // to 17, 24, 31, 32, 34, 47 to 50, 55 to 63 and 65 to 104. Before giving a new
                // entry a function number, check it against this set.
                defaultTriggers[0].FkTriggerFunction = 100;
                defaultTriggers[0].TriggerInd = 0;
                defaultTriggers[0].IsVisible = true;
                defaultTriggers[0].IsIoFunction = false;
                defaultTriggers[0].IsGateAction = false;
                defaultTriggers[0].IsClearCollisions = false;
                // IsEnabled is true on all 72 entries, including those described as not available
                // to the user. Whether an entry is shown is a separate setting, IsVisible, so
                // enabled and hidden is the normal state for most of the catalogue.
                defaultTriggers[0].IsEnabled = true;
                defaultTriggers[0].IsOverview = false;
                defaultTriggers[0].IsAppRemote = false;
                // IsReserved1 and IsReserved2 are never both true on the same entry, and
                // IsReserved3 to IsReserved7 are false on every entry. IsReserved1 is set on
                // entries 0, 1, 4, 16, 17, 20, 21, 24 to 28 and 31 to 39, and on no others.
                defaultTriggers[0].IsReserved1 = true;
                defaultTriggers[0].IsReserved2 = false;
                defaultTriggers[0].IsReserved3 = false;
                defaultTriggers[0].IsReserved4 = false;
                defaultTriggers[0].IsReserved5 = false;
                defaultTriggers[0].IsReserved6 = false;
                defaultTriggers[0].IsReserved7 = false;
                defaultTriggers[0].Name = "None";
                defaultTriggers[0].Description = "";

                // Entries 1 to 3 form a group: a combined On/Off entry followed by separate On and
                // Off entries. The same three-entry shape repeats for keep open (4 to 6),
                // autoclose override (7 to 9), PIRAC override (10 to 12) and auto activation
                // override (13 to 15). Within each group only the combined entry is ever visible.
                defaultTriggers[1].FkDevice = device.DeviceID;
                defaultTriggers[1].FkTriggerFunction = 15;
                defaultTriggers[1].TriggerInd = 1;
                // Only entries 0, 1, 4, 25 to 27 and 31 to 35 are visible. Every other entry is
                // created with IsVisible false, including the separate On and Off variants in each
                // group and the FRX and custom gate triggers.
                defaultTriggers[1].IsVisible = true;
                defaultTriggers[1].IsIoFunction = false;
                defaultTriggers[1].IsGateAction = false;
                defaultTriggers[1].IsClearCollisions = false;
                defaultTriggers[1].IsEnabled = true;
                defaultTriggers[1].IsOverview = false;
                defaultTriggers[1].IsAppRemote = false;
                defaultTriggers[1].IsReserved1 = true;
                defaultTriggers[1].IsReserved2 = false;
                defaultTriggers[1].IsReserved3 = false;
                defaultTriggers[1].IsReserved4 = false;
                defaultTriggers[1].IsReserved5 = false;
                defaultTriggers[1].IsReserved6 = false;
                defaultTriggers[1].IsReserved7 = false;
                defaultTriggers[1].Name = "Holiday Lock On/Off";
                defaultTriggers[1].Description = "Holiday lock on/off";

                defaultTriggers[2].FkDevice = device.DeviceID;
                defaultTriggers[2].FkTriggerFunction = 67;
                defaultTriggers[2].TriggerInd = 2;
                defaultTriggers[2].IsVisible = false;
                defaultTriggers[2].IsIoFunction = false;
                defaultTriggers[2].IsGateAction = false;
                defaultTriggers[2].IsClearCollisions = false;
                defaultTriggers[2].IsEnabled = true;
                defaultTriggers[2].IsOverview = false;
                defaultTriggers[2].IsAppRemote = false;
                defaultTriggers[2].IsReserved1 = false;
                // IsReserved2 is set only on the split variants: entries 2, 3, 5, 6, 8, 9, 11, 12,
                // 14, 15, 18, 19, 22, 23, 29, 30 and 42 to 53. The combined entries that head each
                // group never carry it.
                defaultTriggers[2].IsReserved2 = true;
                defaultTriggers[2].IsReserved3 = false;
                defaultTriggers[2].IsReserved4 = false;
                defaultTriggers[2].IsReserved5 = false;
                defaultTriggers[2].IsReserved6 = false;
                defaultTriggers[2].IsReserved7 = false;
                defaultTriggers[2].Name = "Holiday Lock On";
                defaultTriggers[2].Description = "Holiday lock on";

                defaultTriggers[3].FkDevice = device.DeviceID;
                defaultTriggers[3].FkTriggerFunction = 68;
                defaultTriggers[3].TriggerInd = 3;
                defaultTriggers[3].IsVisible = false;
                defaultTriggers[3].IsIoFunction = false;
                defaultTriggers[3].IsGateAction = false;
                defaultTriggers[3].IsClearCollisions = false;
                defaultTriggers[3].IsEnabled = true;
                defaultTriggers[3].IsOverview = false;
                defaultTriggers[3].IsAppRemote = false;
                defaultTriggers[3].IsReserved1 = false;
                defaultTriggers[3].IsReserved2 = true;
                defaultTriggers[3].IsReserved3 = false;
                defaultTriggers[3].IsReserved4 = false;
                defaultTriggers[3].IsReserved5 = false;
                defaultTriggers[3].IsReserved6 = false;
                defaultTriggers[3].IsReserved7 = false;
                defaultTriggers[3].Name = "Holiday Lock Off";
                defaultTriggers[3].Description = "Holiady lock off";

                defaultTriggers[4].FkDevice = device.DeviceID;
                // Function numbers within a group are not consecutive. This combined keep-open
                // entry uses 14, while its On and Off variants use 69 and 70. A variant's function
                // cannot be worked out from the combined entry's value, so each one has to be set
                // explicitly.
                defaultTriggers[4].FkTriggerFunction = 14;
                defaultTriggers[4].TriggerInd = 4;
                defaultTriggers[4].IsVisible = true;
                defaultTriggers[4].IsIoFunction = false;
                defaultTriggers[4].IsGateAction = false;
                defaultTriggers[4].IsClearCollisions = false;
                defaultTriggers[4].IsEnabled = true;
                defaultTriggers[4].IsOverview = false;
                defaultTriggers[4].IsAppRemote = false;
                defaultTriggers[4].IsReserved1 = true;
                defaultTriggers[4].IsReserved2 = false;
                defaultTriggers[4].IsReserved3 = false;
                defaultTriggers[4].IsReserved4 = false;
                defaultTriggers[4].IsReserved5 = false;
                defaultTriggers[4].IsReserved6 = false;
                defaultTriggers[4].IsReserved7 = false;
                defaultTriggers[4].Name = "Keep Open On/Off";
                defaultTriggers[4].Description = "Keep open on/off";

                defaultTriggers[5].FkDevice = device.DeviceID;
                defaultTriggers[5].FkTriggerFunction = 69;
                defaultTriggers[5].TriggerInd = 5;
                defaultTriggers[5].IsVisible = false;
                defaultTriggers[5].IsIoFunction = false;
                defaultTriggers[5].IsGateAction = false;
                defaultTriggers[5].IsClearCollisions = false;
                defaultTriggers[5].IsEnabled = true;
                defaultTriggers[5].IsOverview = false;
                defaultTriggers[5].IsAppRemote = false;
                defaultTriggers[5].IsReserved1 = false;
                defaultTriggers[5].IsReserved2 = true;
                defaultTriggers[5].IsReserved3 = false;
                defaultTriggers[5].IsReserved4 = false;
                defaultTriggers[5].IsReserved5 = false;
                defaultTriggers[5].IsReserved6 = false;
                defaultTriggers[5].IsReserved7 = false;
                defaultTriggers[5].Name = "Keep Open On";
                defaultTriggers[5].Description = "Keep open on";

                defaultTriggers[6].FkDevice = device.DeviceID;
                defaultTriggers[6].FkTriggerFunction = 70;
                defaultTriggers[6].TriggerInd = 6;
                defaultTriggers[6].IsVisible = false;
                defaultTriggers[6].IsIoFunction = false;
                defaultTriggers[6].IsGateAction = false;
                defaultTriggers[6].IsClearCollisions = false;
                defaultTriggers[6].IsEnabled = true;
                defaultTriggers[6].IsOverview = false;
                defaultTriggers[6].IsAppRemote = false;
                defaultTriggers[6].IsReserved1 = false;
                defaultTriggers[6].IsReserved2 = true;
                defaultTriggers[6].IsReserved3 = false;
                defaultTriggers[6].IsReserved4 = false;
                defaultTriggers[6].IsReserved5 = false;
                defaultTriggers[6].IsReserved6 = false;
                defaultTriggers[6].IsReserved7 = false;
                defaultTriggers[6].Name = "Keep Open Off";
                defaultTriggers[6].Description = "Keep open off";

                defaultTriggers[7].FkDevice = device.DeviceID;
                // The autoclose override group uses 16 for the combined entry and 71 and 72 for
                // its variants. PIRAC override follows the same pattern with 17, 73 and 74. Auto
                // activation override instead uses 75 for its combined entry and 76 and 77 for its
                // variants.
                defaultTriggers[7].FkTriggerFunction = 16;
                defaultTriggers[7].TriggerInd = 7;
                defaultTriggers[7].IsVisible = false;
                defaultTriggers[7].IsIoFunction = false;
                defaultTriggers[7].IsGateAction = false;
                defaultTriggers[7].IsClearCollisions = false;
                defaultTriggers[7].IsEnabled = true;
                defaultTriggers[7].IsOverview = false;
                defaultTriggers[7].IsAppRemote = false;
                defaultTriggers[7].IsReserved1 = false;
                defaultTriggers[7].IsReserved2 = false;
                defaultTriggers[7].IsReserved3 = false;
                defaultTriggers[7].IsReserved4 = false;
                defaultTriggers[7].IsReserved5 = false;
                defaultTriggers[7].IsReserved6 = false;
                defaultTriggers[7].IsReserved7 = false;
                defaultTriggers[7].Name = "Autoclose Override On/Off";
                defaultTriggers[7].Description = "Autoclose override on/off";

                defaultTriggers[8].FkDevice = device.DeviceID;
                defaultTriggers[8].FkTriggerFunction = 71;
                defaultTriggers[8].TriggerInd = 8;
                defaultTriggers[8].IsVisible = false;
                defaultTriggers[8].IsIoFunction = false;
                defaultTriggers[8].IsGateAction = false;
                defaultTriggers[8].IsClearCollisions = false;
                defaultTriggers[8].IsEnabled = true;
                defaultTriggers[8].IsOverview = false;
                defaultTriggers[8].IsAppRemote = false;
                defaultTriggers[8].IsReserved1 = false;
                defaultTriggers[8].IsReserved2 = true;
                defaultTriggers[8].IsReserved3 = false;
                defaultTriggers[8].IsReserved4 = false;
                defaultTriggers[8].IsReserved5 = false;
                defaultTriggers[8].IsReserved6 = false;
                defaultTriggers[8].IsReserved7 = false;
                defaultTriggers[8].Name = "Autoclose Override On";
                defaultTriggers[8].Description = "Autoclose override on";

                defaultTriggers[9].FkDevice = device.DeviceID;
                defaultTriggers[9].FkTriggerFunction = 72;
                defaultTriggers[9].TriggerInd = 9;
                defaultTriggers[9].IsVisible = false;
                defaultTriggers[9].IsIoFunction = false;
                defaultTriggers[9].IsGateAction = false;
                defaultTriggers[9].IsClearCollisions = false;
                defaultTriggers[9].IsEnabled = true;
                defaultTriggers[9].IsOverview = false;
                defaultTriggers[9].IsAppRemote = false;
                defaultTriggers[9].IsReserved1 = false;
                defaultTriggers[9].IsReserved2 = true;
                defaultTriggers[9].IsReserved3 = false;
                defaultTriggers[9].IsReserved4 = false;
                defaultTriggers[9].IsReserved5 = false;
                defaultTriggers[9].IsReserved6 = false;
                defaultTriggers[9].IsReserved7 = false;
                defaultTriggers[9].Name = "Autoclose Override Off";
                defaultTriggers[9].Description = "Autoclose override off";

                defaultTriggers[10].FkDevice = device.DeviceID;
                defaultTriggers[10].FkTriggerFunction = 17;
                defaultTriggers[10].TriggerInd = 10;
                defaultTriggers[10].IsVisible = false;
                defaultTriggers[10].IsIoFunction = false;
                defaultTriggers[10].IsGateAction = false;
                defaultTriggers[10].IsClearCollisions = false;
                defaultTriggers[10].IsEnabled = true;
                defaultTriggers[10].IsOverview = false;
                defaultTriggers[10].IsAppRemote = false;
                defaultTriggers[10].IsReserved1 = false;
                defaultTriggers[10].IsReserved2 = false;
                defaultTriggers[10].IsReserved3 = false;
                defaultTriggers[10].IsReserved4 = false;
                defaultTriggers[10].IsReserved5 = false;
                defaultTriggers[10].IsReserved6 = false;
                defaultTriggers[10].IsReserved7 = false;
                defaultTriggers[10].Name = "PIRAC Override On/Off";
                defaultTriggers[10].Description = "PIRAC override on/off";

                defaultTriggers[11].FkDevice = device.DeviceID;
                defaultTriggers[11].FkTriggerFunction = 73;
                defaultTriggers[11].TriggerInd = 11;
                defaultTriggers[11].IsVisible = false;
                defaultTriggers[11].IsIoFunction = false;
                defaultTriggers[11].IsGateAction = false;
                defaultTriggers[11].IsClearCollisions = false;
                defaultTriggers[11].IsEnabled = true;
                defaultTriggers[11].IsOverview = false;
                defaultTriggers[11].IsAppRemote = false;
                defaultTriggers[11].IsReserved1 = false;
                defaultTriggers[11].IsReserved2 = true;
                defaultTriggers[11].IsReserved3 = false;
                defaultTriggers[11].IsReserved4 = false;
                defaultTriggers[11].IsReserved5 = false;
                defaultTriggers[11].IsReserved6 = false;
                defaultTriggers[11].IsReserved7 = false;
                defaultTriggers[11].Name = "PIRAC Override On";
                defaultTriggers[11].Description = "PIRAC override on";

                defaultTriggers[12].FkDevice = device.DeviceID;
                defaultTriggers[12].FkTriggerFunction = 74;
                defaultTriggers[12].TriggerInd = 12;
                defaultTriggers[12].IsVisible = false;
                defaultTriggers[12].IsIoFunction = false;
                defaultTriggers[12].IsGateAction = false;
                defaultTriggers[12].IsClearCollisions = false;
                defaultTriggers[12].IsEnabled = true;
                defaultTriggers[12].IsOverview = false;
                defaultTriggers[12].IsAppRemote = false;
                defaultTriggers[12].IsReserved1 = false;
                defaultTriggers[12].IsReserved2 = true;
                defaultTriggers[12].IsReserved3 = false;
                defaultTriggers[12].IsReserved4 = false;
                defaultTriggers[12].IsReserved5 = false;
                defaultTriggers[12].IsReserved6 = false;
                defaultTriggers[12].IsReserved7 = false;
                defaultTriggers[12].Name = "PIRAC Override Off";
                defaultTriggers[12].Description = "PIRAC override off";

                defaultTriggers[13].FkDevice = device.DeviceID;
                defaultTriggers[13].FkTriggerFunction = 75;
                defaultTriggers[13].TriggerInd = 13;
                defaultTriggers[13].IsVisible = false;
                defaultTriggers[13].IsIoFunction = false;
                defaultTriggers[13].IsGateAction = false;
                defaultTriggers[13].IsClearCollisions = false;
                defaultTriggers[13].IsEnabled = true;
                defaultTriggers[13].IsOverview = false;
                defaultTriggers[13].IsAppRemote = false;
                defaultTriggers[13].IsReserved1 = false;
                defaultTriggers[13].IsReserved2 = false;
                defaultTriggers[13].IsReserved3 = false;
                defaultTriggers[13].IsReserved4 = false;
                defaultTriggers[13].IsReserved5 = false;
                defaultTriggers[13].IsReserved6 = false;
                defaultTriggers[13].IsReserved7 = false;
                defaultTriggers[13].Name = "Auto Activation Override On/Off";
                defaultTriggers[13].Description = "Auto activation override on/off";

                defaultTriggers[14].FkDevice = device.DeviceID;
                defaultTriggers[14].FkTriggerFunction = 76;
                defaultTriggers[14].TriggerInd = 14;
                defaultTriggers[14].IsVisible = false;
                defaultTriggers[14].IsIoFunction = false;
                defaultTriggers[14].IsGateAction = false;
                defaultTriggers[14].IsClearCollisions = false;
                defaultTriggers[14].IsEnabled = true;
                defaultTriggers[14].IsOverview = false;
                defaultTriggers[14].IsAppRemote = false;
                defaultTriggers[14].IsReserved1 = false;
                defaultTriggers[14].IsReserved2 = true;
                defaultTriggers[14].IsReserved3 = false;
                defaultTriggers[14].IsReserved4 = false;
                defaultTriggers[14].IsReserved5 = false;
                defaultTriggers[14].IsReserved6 = false;
                defaultTriggers[14].IsReserved7 = false;
                defaultTriggers[14].Name = "Auto Activation Override On";
                defaultTriggers[14].Description = "Auto activation override on";

                defaultTriggers[15].FkDevice = device.DeviceID;
                defaultTriggers[15].FkTriggerFunction = 77;
                defaultTriggers[15].TriggerInd = 15;
                defaultTriggers[15].IsVisible = false;
                defaultTriggers[15].IsIoFunction = false;
                defaultTriggers[15].IsGateAction = false;
                defaultTriggers[15].IsClearCollisions = false;
                defaultTriggers[15].IsEnabled = true;
                defaultTriggers[15].IsOverview = false;
                defaultTriggers[15].IsAppRemote = false;
                defaultTriggers[15].IsReserved1 = false;
                defaultTriggers[15].IsReserved2 = true;
                defaultTriggers[15].IsReserved3 = false;
                defaultTriggers[15].IsReserved4 = false;
                defaultTriggers[15].IsReserved5 = false;
                defaultTriggers[15].IsReserved6 = false;
                defaultTriggers[15].IsReserved7 = false;
                defaultTriggers[15].Name = "Auto Activation Override Off";
                defaultTriggers[15].Description = "Auto activation override off";

                // Entries 16 to 24 are the only ones with IsIoFunction true: courtesy light (16 to
                // 19), the gate lock timer (20) and aux output (21 to 24). Within that range, only
                // 16 and 17 are also marked as gate actions.
                defaultTriggers[16].FkDevice = device.DeviceID;
                defaultTriggers[16].FkTriggerFunction = 65;
                defaultTriggers[16].TriggerInd = 16;
                defaultTriggers[16].IsVisible = false;
                defaultTriggers[16].IsIoFunction = true;
                defaultTriggers[16].IsGateAction = true;
                defaultTriggers[16].IsClearCollisions = false;
                defaultTriggers[16].IsEnabled = true;
                defaultTriggers[16].IsOverview = false;
                defaultTriggers[16].IsAppRemote = false;
                defaultTriggers[16].IsReserved1 = true;
                defaultTriggers[16].IsReserved2 = false;
                defaultTriggers[16].IsReserved3 = false;
                defaultTriggers[16].IsReserved4 = false;
                defaultTriggers[16].IsReserved5 = false;
                defaultTriggers[16].IsReserved6 = false;
                defaultTriggers[16].IsReserved7 = false;
                defaultTriggers[16].Name = "Courtesy Light On/Off";
                defaultTriggers[16].Description = "Courtesy light on/off";

                defaultTriggers[17].FkDevice = device.DeviceID;
                defaultTriggers[17].FkTriggerFunction = 61;
                defaultTriggers[17].TriggerInd = 17;
                defaultTriggers[17].IsVisible = false;
                defaultTriggers[17].IsIoFunction = true;
                defaultTriggers[17].IsGateAction = true;
                defaultTriggers[17].IsClearCollisions = false;
                defaultTriggers[17].IsEnabled = true;
                defaultTriggers[17].IsOverview = false;
                defaultTriggers[17].IsAppRemote = false;
                defaultTriggers[17].IsReserved1 = true;
                defaultTriggers[17].IsReserved2 = false;
                defaultTriggers[17].IsReserved3 = false;
                defaultTriggers[17].IsReserved4 = false;
                defaultTriggers[17].IsReserved5 = false;
                defaultTriggers[17].IsReserved6 = false;
                defaultTriggers[17].IsReserved7 = false;
                defaultTriggers[17].Name = "Courtesy Light Timer";
                defaultTriggers[17].Description = "Courtesy light timer";

                defaultTriggers[18].FkDevice = device.DeviceID;
                // Courtesy light functions run 65 for the combined entry, 61 for the timer, 62 for
                // On and 63 for Off. The gate lock timer after them uses 66, and the aux output
                // group uses 94, 92, 93 and 95 in list order.
                defaultTriggers[18].FkTriggerFunction = 62;
                defaultTriggers[18].TriggerInd = 18;
                defaultTriggers[18].IsVisible = false;
                defaultTriggers[18].IsIoFunction = true;
                defaultTriggers[18].IsGateAction = false;
                defaultTriggers[18].IsClearCollisions = false;
                defaultTriggers[18].IsEnabled = true;
                defaultTriggers[18].IsOverview = false;
                defaultTriggers[18].IsAppRemote = false;
                defaultTriggers[18].IsReserved1 = false;
                defaultTriggers[18].IsReserved2 = true;
                defaultTriggers[18].IsReserved3 = false;
                defaultTriggers[18].IsReserved4 = false;
                defaultTriggers[18].IsReserved5 = false;
                defaultTriggers[18].IsReserved6 = false;
                defaultTriggers[18].IsReserved7 = false;
                defaultTriggers[18].Name = "Courtesy Light On";
                defaultTriggers[18].Description = "Courtesy light on";

                defaultTriggers[19].FkDevice = device.DeviceID;
                defaultTriggers[19].FkTriggerFunction = 63;
                defaultTriggers[19].TriggerInd = 19;
                defaultTriggers[19].IsVisible = false;
                defaultTriggers[19].IsIoFunction = true;
                defaultTriggers[19].IsGateAction = false;
                defaultTriggers[19].IsClearCollisions = false;
                defaultTriggers[19].IsEnabled = true;
                defaultTriggers[19].IsOverview = false;
                defaultTriggers[19].IsAppRemote = false;
                defaultTriggers[19].IsReserved1 = false;
                defaultTriggers[19].IsReserved2 = true;
                defaultTriggers[19].IsReserved3 = false;
                defaultTriggers[19].IsReserved4 = false;
                defaultTriggers[19].IsReserved5 = false;
                defaultTriggers[19].IsReserved6 = false;
                defaultTriggers[19].IsReserved7 = false;
                defaultTriggers[19].Name = "Courtesy Light Off";
                defaultTriggers[19].Description = "Courtesy light off";

                defaultTriggers[20].FkDevice = device.DeviceID;
                defaultTriggers[20].FkTriggerFunction = 66;
                defaultTriggers[20].TriggerInd = 20;
                defaultTriggers[20].IsVisible = false;
                defaultTriggers[20].IsIoFunction = true;
                defaultTriggers[20].IsGateAction = false;
                defaultTriggers[20].IsClearCollisions = false;
                defaultTriggers[20].IsEnabled = true;
                defaultTriggers[20].IsOverview = false;
                defaultTriggers[20].IsAppRemote = false;
                defaultTriggers[20].IsReserved1 = true;
                defaultTriggers[20].IsReserved2 = false;
                defaultTriggers[20].IsReserved3 = false;
                defaultTriggers[20].IsReserved4 = false;
                defaultTriggers[20].IsReserved5 = false;
                defaultTriggers[20].IsReserved6 = false;
                defaultTriggers[20].IsReserved7 = false;
                defaultTriggers[20].Name = "Gate Lock Timer";
                defaultTriggers[20].Description = "Gate lock timer";

                defaultTriggers[21].FkDevice = device.DeviceID;
                defaultTriggers[21].FkTriggerFunction = 94;
                defaultTriggers[21].TriggerInd = 21;
                defaultTriggers[21].IsVisible = false;
                defaultTriggers[21].IsIoFunction = true;
                defaultTriggers[21].IsGateAction = false;
                defaultTriggers[21].IsClearCollisions = false;
                defaultTriggers[21].IsEnabled = true;
                defaultTriggers[21].IsOverview = false;
                defaultTriggers[21].IsAppRemote = false;
                defaultTriggers[21].IsReserved1 = true;
                defaultTriggers[21].IsReserved2 = false;
                defaultTriggers[21].IsReserved3 = false;
                defaultTriggers[21].IsReserved4 = false;
                defaultTriggers[21].IsReserved5 = false;
                defaultTriggers[21].IsReserved6 = false;
                defaultTriggers[21].IsReserved7 = false;
                defaultTriggers[21].Name = "Aux Output On/Off";
                defaultTriggers[21].Description = "Aux output on/off";

                defaultTriggers[22].FkDevice = device.DeviceID;
                defaultTriggers[22].FkTriggerFunction = 92;
                defaultTriggers[22].TriggerInd = 22;
                defaultTriggers[22].IsVisible = false;
                defaultTriggers[22].IsIoFunction = true;
                defaultTriggers[22].IsGateAction = false;
                defaultTriggers[22].IsClearCollisions = false;
                defaultTriggers[22].IsEnabled = true;
                defaultTriggers[22].IsOverview = false;
                defaultTriggers[22].IsAppRemote = false;
                defaultTriggers[22].IsReserved1 = false;
                defaultTriggers[22].IsReserved2 = true;
                defaultTriggers[22].IsReserved3 = false;
                defaultTriggers[22].IsReserved4 = false;
                defaultTriggers[22].IsReserved5 = false;
                defaultTriggers[22].IsReserved6 = false;
                defaultTriggers[22].IsReserved7 = false;
                defaultTriggers[22].Name = "Aux Output On";
                defaultTriggers[22].Description = "Aux output on";

                defaultTriggers[23].FkDevice = device.DeviceID;
                defaultTriggers[23].FkTriggerFunction = 93;
                defaultTriggers[23].TriggerInd = 23;
                defaultTriggers[23].IsVisible = false;
                defaultTriggers[23].IsIoFunction = true;
                defaultTriggers[23].IsGateAction = false;
                defaultTriggers[23].IsClearCollisions = false;
                defaultTriggers[23].IsEnabled = true;
                defaultTriggers[23].IsOverview = false;
                defaultTriggers[23].IsAppRemote = false;
                defaultTriggers[23].IsReserved1 = false;
                defaultTriggers[23].IsReserved2 = true;
                defaultTriggers[23].IsReserved3 = false;
                defaultTriggers[23].IsReserved4 = false;
                defaultTriggers[23].IsReserved5 = false;
                defaultTriggers[23].IsReserved6 = false;
                defaultTriggers[23].IsReserved7 = false;
                defaultTriggers[23].Name = "Aux Output Off";
                defaultTriggers[23].Description = "Aux output off";

                defaultTriggers[24].FkDevice = device.DeviceID;
                defaultTriggers[24].FkTriggerFunction = 95;
                defaultTriggers[24].TriggerInd = 24;
                defaultTriggers[24].IsVisible = false;
                defaultTriggers[24].IsIoFunction = true;
                defaultTriggers[24].IsGateAction = false;
                defaultTriggers[24].IsClearCollisions = false;
                defaultTriggers[24].IsEnabled = true;
                defaultTriggers[24].IsOverview = false;
                defaultTriggers[24].IsAppRemote = false;
                defaultTriggers[24].IsReserved1 = true;
                defaultTriggers[24].IsReserved2 = false;
                defaultTriggers[24].IsReserved3 = false;
                defaultTriggers[24].IsReserved4 = false;
                defaultTriggers[24].IsReserved5 = false;
                defaultTriggers[24].IsReserved6 = false;
                defaultTriggers[24].IsReserved7 = false;
                defaultTriggers[24].Name = "Aux Output Timer";
                defaultTriggers[24].Description = "Aux output timer";

                // Entries 25 to 27 arm, disarm and clear the theft alarm, using functions 24, 31
                // and 32. They are visible and carry IsReserved1. Unlike the beam alarm group that
                // follows, they have no separate On and Off variants.
                defaultTriggers[25].FkDevice = device.DeviceID;
                defaultTriggers[25].FkTriggerFunction = 24;
                defaultTriggers[25].TriggerInd = 25;
                defaultTriggers[25].IsVisible = true;
                defaultTriggers[25].IsIoFunction = false;
                defaultTriggers[25].IsGateAction = false;
                defaultTriggers[25].IsClearCollisions = false;
                defaultTriggers[25].IsEnabled = true;
                defaultTriggers[25].IsOverview = false;
                defaultTriggers[25].IsAppRemote = false;
                defaultTriggers[25].IsReserved1 = true;
                defaultTriggers[25].IsReserved2 = false;
                defaultTriggers[25].IsReserved3 = false;
                defaultTriggers[25].IsReserved4 = false;
                defaultTriggers[25].IsReserved5 = false;
                defaultTriggers[25].IsReserved6 = false;
                defaultTriggers[25].IsReserved7 = false;
                defaultTriggers[25].Name = "Arm Theft Alarm";
                defaultTriggers[25].Description = "Arm theft alarm";

                defaultTriggers[26].FkDevice = device.DeviceID;
                defaultTriggers[26].FkTriggerFunction = 31;
                defaultTriggers[26].TriggerInd = 26;
                defaultTriggers[26].IsVisible = true;
                defaultTriggers[26].IsIoFunction = false;
                defaultTriggers[26].IsGateAction = false;
                defaultTriggers[26].IsClearCollisions = false;
                defaultTriggers[26].IsEnabled = true;
                defaultTriggers[26].IsOverview = false;
                defaultTriggers[26].IsAppRemote = false;
                defaultTriggers[26].IsReserved1 = true;
                defaultTriggers[26].IsReserved2 = false;
                defaultTriggers[26].IsReserved3 = false;
                defaultTriggers[26].IsReserved4 = false;
                defaultTriggers[26].IsReserved5 = false;
                defaultTriggers[26].IsReserved6 = false;
                defaultTriggers[26].IsReserved7 = false;
                defaultTriggers[26].Name = "Disarm Theft Alarm";
                defaultTriggers[26].Description = "Disarm theft alarm";

                defaultTriggers[27].FkDevice = device.DeviceID;
                defaultTriggers[27].FkTriggerFunction = 32;
                defaultTriggers[27].TriggerInd = 27;
                defaultTriggers[27].IsVisible = true;
                defaultTriggers[27].IsIoFunction = false;
                defaultTriggers[27].IsGateAction = false;
                defaultTriggers[27].IsClearCollisions = false;
                defaultTriggers[27].IsEnabled = true;
                defaultTriggers[27].IsOverview = false;
                defaultTriggers[27].IsAppRemote = false;
                defaultTriggers[27].IsReserved1 = true;
                defaultTriggers[27].IsReserved2 = false;
                defaultTriggers[27].IsReserved3 = false;
                defaultTriggers[27].IsReserved4 = false;
                defaultTriggers[27].IsReserved5 = false;
                defaultTriggers[27].IsReserved6 = false;
                defaultTriggers[27].IsReserved7 = false;
                defaultTriggers[27].Name = "Clear Alarm";
                defaultTriggers[27].Description = "Clear alarm";

                defaultTriggers[28].FkDevice = device.DeviceID;
                // The beam alarm group follows the combined-then-variants shape: entry 28 is the
                // combined entry with function 98, then 29 Arm uses 78 and 30 Disarm uses 79.
                // Unlike the theft alarm entries just before it, the combined entry here is
                // hidden.
                defaultTriggers[28].FkTriggerFunction = 98;
                defaultTriggers[28].TriggerInd = 28;
                defaultTriggers[28].IsVisible = false;
                defaultTriggers[28].IsIoFunction = false;
                defaultTriggers[28].IsGateAction = false;
                defaultTriggers[28].IsClearCollisions = false;
                defaultTriggers[28].IsEnabled = true;
                defaultTriggers[28].IsOverview = false;
                defaultTriggers[28].IsAppRemote = false;
                defaultTriggers[28].IsReserved1 = true;
                defaultTriggers[28].IsReserved2 = false;
                defaultTriggers[28].IsReserved3 = false;
                defaultTriggers[28].IsReserved4 = false;
                defaultTriggers[28].IsReserved5 = false;
                defaultTriggers[28].IsReserved6 = false;
                defaultTriggers[28].IsReserved7 = false;
                defaultTriggers[28].Name = "Beam Alarms Arm/Disarm";
                defaultTriggers[28].Description = "Beam alarms arm/disarm";

                defaultTriggers[29].FkDevice = device.DeviceID;
                defaultTriggers[29].FkTriggerFunction = 78;
                defaultTriggers[29].TriggerInd = 29;
                defaultTriggers[29].IsVisible = false;
                defaultTriggers[29].IsIoFunction = false;
                defaultTriggers[29].IsGateAction = false;
                defaultTriggers[29].IsClearCollisions = false;
                defaultTriggers[29].IsEnabled = true;
                defaultTriggers[29].IsOverview = false;
                defaultTriggers[29].IsAppRemote = false;
                defaultTriggers[29].IsReserved1 = false;
                defaultTriggers[29].IsReserved2 = true;
                defaultTriggers[29].IsReserved3 = false;
                defaultTriggers[29].IsReserved4 = false;
                defaultTriggers[29].IsReserved5 = false;
                defaultTriggers[29].IsReserved6 = false;
                defaultTriggers[29].IsReserved7 = false;
                defaultTriggers[29].Name = "Beam Alarms Arm";
                defaultTriggers[29].Description = "Beam alarms arm";

                defaultTriggers[30].FkDevice = device.DeviceID;
                defaultTriggers[30].FkTriggerFunction = 79;
                defaultTriggers[30].TriggerInd = 30;
                defaultTriggers[30].IsVisible = false;
                defaultTriggers[30].IsIoFunction = false;
                defaultTriggers[30].IsGateAction = false;
                defaultTriggers[30].IsClearCollisions = false;
                defaultTriggers[30].IsEnabled = true;
                defaultTriggers[30].IsOverview = false;
                defaultTriggers[30].IsAppRemote = false;
                defaultTriggers[30].IsReserved1 = false;
                defaultTriggers[30].IsReserved2 = true;
                defaultTriggers[30].IsReserved3 = false;
                defaultTriggers[30].IsReserved4 = false;
                defaultTriggers[30].IsReserved5 = false;
                defaultTriggers[30].IsReserved6 = false;
                defaultTriggers[30].IsReserved7 = false;
                defaultTriggers[30].Name = "Beam Alarms Disarm";
                defaultTriggers[30].Description = "Beam alarms disarm";

                defaultTriggers[31].FkDevice = device.DeviceID;
                defaultTriggers[31].FkTriggerFunction = 11;
                defaultTriggers[31].TriggerInd = 31;
                defaultTriggers[31].IsVisible = true;
                defaultTriggers[31].IsIoFunction = false;
                defaultTriggers[31].IsGateAction = false;
                defaultTriggers[31].IsClearCollisions = false;
                defaultTriggers[31].IsEnabled = true;
                // Entries 31 to 33 are the only ones with IsOverview true. They use three
                // consecutive function numbers, 11, 12 and 13, for cancelling autoclose, PIRAC or
                // both.
                defaultTriggers[31].IsOverview = true;
                defaultTriggers[31].IsAppRemote = false;
                defaultTriggers[31].IsReserved1 = true;
                defaultTriggers[31].IsReserved2 = false;
                defaultTriggers[31].IsReserved3 = false;
                defaultTriggers[31].IsReserved4 = false;
                defaultTriggers[31].IsReserved5 = false;
                defaultTriggers[31].IsReserved6 = false;
                defaultTriggers[31].IsReserved7 = false;
                defaultTriggers[31].Name = "Cancel Autoclose";
                defaultTriggers[31].Description = "Cancel autoclose";

                defaultTriggers[32].FkDevice = device.DeviceID;
                defaultTriggers[32].FkTriggerFunction = 12;
                defaultTriggers[32].TriggerInd = 32;
                defaultTriggers[32].IsVisible = true;
                defaultTriggers[32].IsIoFunction = false;
                defaultTriggers[32].IsGateAction = false;
                defaultTriggers[32].IsClearCollisions = false;
                defaultTriggers[32].IsEnabled = true;
                defaultTriggers[32].IsOverview = true;
                defaultTriggers[32].IsAppRemote = false;
                defaultTriggers[32].IsReserved1 = true;
                defaultTriggers[32].IsReserved2 = false;
                defaultTriggers[32].IsReserved3 = false;
                defaultTriggers[32].IsReserved4 = false;
                defaultTriggers[32].IsReserved5 = false;
                defaultTriggers[32].IsReserved6 = false;
                defaultTriggers[32].IsReserved7 = false;
                defaultTriggers[32].Name = "Cancel PIRAC";
                defaultTriggers[32].Description = "Cancel PIRAC";

                defaultTriggers[33].FkDevice = device.DeviceID;
                defaultTriggers[33].FkTriggerFunction = 13;
                defaultTriggers[33].TriggerInd = 33;
                defaultTriggers[33].IsVisible = true;
                defaultTriggers[33].IsIoFunction = false;
                defaultTriggers[33].IsGateAction = false;
                defaultTriggers[33].IsClearCollisions = false;
                defaultTriggers[33].IsEnabled = true;
                defaultTriggers[33].IsOverview = true;
                defaultTriggers[33].IsAppRemote = false;
                defaultTriggers[33].IsReserved1 = true;
                defaultTriggers[33].IsReserved2 = false;
                defaultTriggers[33].IsReserved3 = false;
                defaultTriggers[33].IsReserved4 = false;
                defaultTriggers[33].IsReserved5 = false;
                defaultTriggers[33].IsReserved6 = false;
                defaultTriggers[33].IsReserved7 = false;
                defaultTriggers[33].Name = "Cancel Autoclose and PIRAC";
                defaultTriggers[33].Description = "Cancel autoclose and PIRAC";

                // Kept in a variable because remote button actions, gate summaries and IO
                // terminals all point at this trigger by its list position. If the entry moves,
                // update this value too.
                int TRG0Ind = 34;
                defaultTriggers[34].FkDevice = device.DeviceID;
                defaultTriggers[34].FkTriggerFunction = 3;
                defaultTriggers[34].TriggerInd = 34;
                defaultTriggers[34].IsVisible = true;
                defaultTriggers[34].IsIoFunction = false;
                defaultTriggers[34].IsGateAction = true;
                // IsClearCollisions is true on entries 34 to 53 and on no others. That range is
                // the six gate triggers 34 to 39, the two loop entries 40 and 41 and the twelve
                // per-gate keep-open entries 42 to 53.
                defaultTriggers[34].IsClearCollisions = true;
                defaultTriggers[34].IsEnabled = true;
                defaultTriggers[34].IsOverview = false;
                // IsAppRemote is set only on entries 34 to 39. These are the same six triggers
                // that back the six gate summary slots further down, so each slot's trigger is
                // also marked as an app remote action.
                defaultTriggers[34].IsAppRemote = true;
                defaultTriggers[34].IsReserved1 = true;
                defaultTriggers[34].IsReserved2 = false;
                defaultTriggers[34].IsReserved3 = false;
                defaultTriggers[34].IsReserved4 = false;
                defaultTriggers[34].IsReserved5 = false;
                defaultTriggers[34].IsReserved6 = false;
                defaultTriggers[34].IsReserved7 = false;
                defaultTriggers[34].Name = "TRG";
                defaultTriggers[34].Description = "Gate Trigger";

                // Position of the PED trigger. Like TRG0Ind, it must match the list position.
                int TRG1Ind = 35;
                defaultTriggers[35].FkDevice = device.DeviceID;
                // TRG and PED use functions 3 and 4, and the four gate triggers after them carry
                // on without a gap: FRX uses 5, Custom 1 uses 6, Custom 2 uses 7 and Custom 3 uses
                // 8.
                defaultTriggers[35].FkTriggerFunction = 4;
                defaultTriggers[35].TriggerInd = 35;
                defaultTriggers[35].IsVisible = true;
                defaultTriggers[35].IsIoFunction = false;
                defaultTriggers[35].IsGateAction = true;
                defaultTriggers[35].IsClearCollisions = true;
                defaultTriggers[35].IsEnabled = true;
                defaultTriggers[35].IsOverview = false;
                defaultTriggers[35].IsAppRemote = true;
                defaultTriggers[35].IsReserved1 = true;
                defaultTriggers[35].IsReserved2 = false;
                defaultTriggers[35].IsReserved3 = false;
                defaultTriggers[35].IsReserved4 = false;
                defaultTriggers[35].IsReserved5 = false;
                defaultTriggers[35].IsReserved6 = false;
                defaultTriggers[35].IsReserved7 = false;
                defaultTriggers[35].Name = "PED";
                defaultTriggers[35].Description = "Pedestrian Trigger";

                defaultTriggers[36].FkDevice = device.DeviceID;
                defaultTriggers[36].FkTriggerFunction = 5;
                defaultTriggers[36].TriggerInd = 36;
                // FRX and the three custom triggers are hidden, unlike TRG and PED. They are still
                // gate actions, still clear collisions and still app remote actions, and they back
                // gate summary slots 2 to 5.
                defaultTriggers[36].IsVisible = false;
                defaultTriggers[36].IsIoFunction = false;
                defaultTriggers[36].IsGateAction = true;
                defaultTriggers[36].IsClearCollisions = true;
                defaultTriggers[36].IsEnabled = true;
                defaultTriggers[36].IsOverview = false;
                defaultTriggers[36].IsAppRemote = true;
                defaultTriggers[36].IsReserved1 = true;
                defaultTriggers[36].IsReserved2 = false;
                defaultTriggers[36].IsReserved3 = false;
                defaultTriggers[36].IsReserved4 = false;
                defaultTriggers[36].IsReserved5 = false;
                defaultTriggers[36].IsReserved6 = false;
                defaultTriggers[36].IsReserved7 = false;
                defaultTriggers[36].Name = "FRX";
                defaultTriggers[36].Description = "FRX Gate Trigger";

                defaultTriggers[37].FkDevice = device.DeviceID;
                defaultTriggers[37].FkTriggerFunction = 6;
                defaultTriggers[37].TriggerInd = 37;
                defaultTriggers[37].IsVisible = false;
                defaultTriggers[37].IsIoFunction = false;
                defaultTriggers[37].IsGateAction = true;
                defaultTriggers[37].IsClearCollisions = true;
                defaultTriggers[37].IsEnabled = true;
                defaultTriggers[37].IsOverview = false;
                defaultTriggers[37].IsAppRemote = true;
                defaultTriggers[37].IsReserved1 = true;
                defaultTriggers[37].IsReserved2 = false;
                defaultTriggers[37].IsReserved3 = false;
                defaultTriggers[37].IsReserved4 = false;
                defaultTriggers[37].IsReserved5 = false;
                defaultTriggers[37].IsReserved6 = false;
                defaultTriggers[37].IsReserved7 = false;
                defaultTriggers[37].Name = "Custom 1";
                // Custom 1 to 3 share the description "Gate Trigger" with the TRG entry, so only
                // Name or TriggerInd tells these four entries apart. Any lookup by description
                // would match all four.
                defaultTriggers[37].Description = "Gate Trigger";

                defaultTriggers[38].FkDevice = device.DeviceID;
                defaultTriggers[38].FkTriggerFunction = 7;
                defaultTriggers[38].TriggerInd = 38;
                defaultTriggers[38].IsVisible = false;
                defaultTriggers[38].IsIoFunction = false;
                defaultTriggers[38].IsGateAction = true;
                defaultTriggers[38].IsClearCollisions = true;
                defaultTriggers[38].IsEnabled = true;
                defaultTriggers[38].IsOverview = false;
                defaultTriggers[38].IsAppRemote = true;
                defaultTriggers[38].IsReserved1 = true;
                defaultTriggers[38].IsReserved2 = false;
                defaultTriggers[38].IsReserved3 = false;
                defaultTriggers[38].IsReserved4 = false;
                defaultTriggers[38].IsReserved5 = false;
                defaultTriggers[38].IsReserved6 = false;
                defaultTriggers[38].IsReserved7 = false;
                defaultTriggers[38].Name = "Custom 2";
                defaultTriggers[38].Description = "Gate Trigger";

                defaultTriggers[39].FkDevice = device.DeviceID;
                defaultTriggers[39].FkTriggerFunction = 8;
                defaultTriggers[39].TriggerInd = 39;
                defaultTriggers[39].IsVisible = false;
                defaultTriggers[39].IsIoFunction = false;
                defaultTriggers[39].IsGateAction = true;
                defaultTriggers[39].IsClearCollisions = true;
                defaultTriggers[39].IsEnabled = true;
                defaultTriggers[39].IsOverview = false;
                defaultTriggers[39].IsAppRemote = true;
                defaultTriggers[39].IsReserved1 = true;
                defaultTriggers[39].IsReserved2 = false;
                defaultTriggers[39].IsReserved3 = false;
                defaultTriggers[39].IsReserved4 = false;
                defaultTriggers[39].IsReserved5 = false;
                defaultTriggers[39].IsReserved6 = false;
                defaultTriggers[39].IsReserved7 = false;
                defaultTriggers[39].Name = "Custom 3";
                defaultTriggers[39].Description = "Gate Trigger";

                defaultTriggers[40].FkDevice = device.DeviceID;
                defaultTriggers[40].FkTriggerFunction = 9;
                defaultTriggers[40].TriggerInd = 40;
                defaultTriggers[40].IsVisible = false;
                defaultTriggers[40].IsIoFunction = false;
                // The loop entries clear collisions but are not gate actions, IO functions or app
                // remote actions. Their functions, 9 and 10, follow directly after the 3 to 8 used
                // by the gate triggers.
                defaultTriggers[40].IsGateAction = false;
                defaultTriggers[40].IsClearCollisions = true;
                defaultTriggers[40].IsEnabled = true;
                defaultTriggers[40].IsOverview = false;
                defaultTriggers[40].IsAppRemote = false;
                defaultTriggers[40].IsReserved1 = false;
                defaultTriggers[40].IsReserved2 = false;
                defaultTriggers[40].IsReserved3 = false;
                defaultTriggers[40].IsReserved4 = false;
                defaultTriggers[40].IsReserved5 = false;
                defaultTriggers[40].IsReserved6 = false;
                defaultTriggers[40].IsReserved7 = false;
                defaultTriggers[40].Name = "Loop On";
                defaultTriggers[40].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[41].FkDevice = device.DeviceID;
                defaultTriggers[41].FkTriggerFunction = 10;
                defaultTriggers[41].TriggerInd = 41;
                defaultTriggers[41].IsVisible = false;
                defaultTriggers[41].IsIoFunction = false;
                defaultTriggers[41].IsGateAction = false;
                defaultTriggers[41].IsClearCollisions = true;
                defaultTriggers[41].IsEnabled = true;
                defaultTriggers[41].IsOverview = false;
                defaultTriggers[41].IsAppRemote = false;
                defaultTriggers[41].IsReserved1 = false;
                defaultTriggers[41].IsReserved2 = false;
                defaultTriggers[41].IsReserved3 = false;
                defaultTriggers[41].IsReserved4 = false;
                defaultTriggers[41].IsReserved5 = false;
                defaultTriggers[41].IsReserved6 = false;
                defaultTriggers[41].IsReserved7 = false;
                defaultTriggers[41].Name = "Loop Off";
                defaultTriggers[41].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[42].FkDevice = device.DeviceID;
                // Entries 42 to 53 alternate Enter and Exit for gates 0 to 5, six gates to match
                // the six gate summary slots. Enter functions run 80 to 85 and Exit functions 86
                // to 91, so each gate's Exit function is its Enter function plus 6. For gate 2,
                // entry 46 uses 82 and entry 47 uses 88.
                defaultTriggers[42].FkTriggerFunction = 80;
                defaultTriggers[42].TriggerInd = 42;
                defaultTriggers[42].IsVisible = false;
                defaultTriggers[42].IsIoFunction = false;
                defaultTriggers[42].IsGateAction = false;
                defaultTriggers[42].IsClearCollisions = true;
                defaultTriggers[42].IsEnabled = true;
                defaultTriggers[42].IsOverview = false;
                defaultTriggers[42].IsAppRemote = false;
                defaultTriggers[42].IsReserved1 = false;
                defaultTriggers[42].IsReserved2 = true;
                defaultTriggers[42].IsReserved3 = false;
                defaultTriggers[42].IsReserved4 = false;
                defaultTriggers[42].IsReserved5 = false;
                defaultTriggers[42].IsReserved6 = false;
                defaultTriggers[42].IsReserved7 = false;
                defaultTriggers[42].Name = "Gate 0 Keep Open Enter";
                defaultTriggers[42].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[43].FkDevice = device.DeviceID;
                defaultTriggers[43].FkTriggerFunction = 86;
                defaultTriggers[43].TriggerInd = 43;
                defaultTriggers[43].IsVisible = false;
                defaultTriggers[43].IsIoFunction = false;
                defaultTriggers[43].IsGateAction = false;
                defaultTriggers[43].IsClearCollisions = true;
                defaultTriggers[43].IsEnabled = true;
                defaultTriggers[43].IsOverview = false;
                defaultTriggers[43].IsAppRemote = false;
                defaultTriggers[43].IsReserved1 = false;
                defaultTriggers[43].IsReserved2 = true;
                defaultTriggers[43].IsReserved3 = false;
                defaultTriggers[43].IsReserved4 = false;
                defaultTriggers[43].IsReserved5 = false;
                defaultTriggers[43].IsReserved6 = false;
                defaultTriggers[43].IsReserved7 = false;
                defaultTriggers[43].Name = "Gate 0 Keep Open Exit";
                defaultTriggers[43].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[44].FkDevice = device.DeviceID;
                defaultTriggers[44].FkTriggerFunction = 81;
                defaultTriggers[44].TriggerInd = 44;
                defaultTriggers[44].IsVisible = false;
                defaultTriggers[44].IsIoFunction = false;
                defaultTriggers[44].IsGateAction = false;
                defaultTriggers[44].IsClearCollisions = true;
                defaultTriggers[44].IsEnabled = true;
                defaultTriggers[44].IsOverview = false;
                defaultTriggers[44].IsAppRemote = false;
                defaultTriggers[44].IsReserved1 = false;
                defaultTriggers[44].IsReserved2 = true;
                defaultTriggers[44].IsReserved3 = false;
                defaultTriggers[44].IsReserved4 = false;
                defaultTriggers[44].IsReserved5 = false;
                defaultTriggers[44].IsReserved6 = false;
                defaultTriggers[44].IsReserved7 = false;
                defaultTriggers[44].Name = "Gate 1 Keep Open Enter";
                defaultTriggers[44].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[45].FkDevice = device.DeviceID;
                defaultTriggers[45].FkTriggerFunction = 87;
                defaultTriggers[45].TriggerInd = 45;
                defaultTriggers[45].IsVisible = false;
                defaultTriggers[45].IsIoFunction = false;
                defaultTriggers[45].IsGateAction = false;
                defaultTriggers[45].IsClearCollisions = true;
                defaultTriggers[45].IsEnabled = true;
                defaultTriggers[45].IsOverview = false;
                defaultTriggers[45].IsAppRemote = false;
                defaultTriggers[45].IsReserved1 = false;
                defaultTriggers[45].IsReserved2 = true;
                defaultTriggers[45].IsReserved3 = false;
                defaultTriggers[45].IsReserved4 = false;
                defaultTriggers[45].IsReserved5 = false;
                defaultTriggers[45].IsReserved6 = false;
                defaultTriggers[45].IsReserved7 = false;
                defaultTriggers[45].Name = "Gate 1 Keep Open Exit";
                defaultTriggers[45].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[46].FkDevice = device.DeviceID;
                defaultTriggers[46].FkTriggerFunction = 82;
                defaultTriggers[46].TriggerInd = 46;
                defaultTriggers[46].IsVisible = false;
                defaultTriggers[46].IsIoFunction = false;
                defaultTriggers[46].IsGateAction = false;
                defaultTriggers[46].IsClearCollisions = true;
                defaultTriggers[46].IsEnabled = true;
                defaultTriggers[46].IsOverview = false;
                defaultTriggers[46].IsAppRemote = false;
                defaultTriggers[46].IsReserved1 = false;
                defaultTriggers[46].IsReserved2 = true;
                defaultTriggers[46].IsReserved3 = false;
                defaultTriggers[46].IsReserved4 = false;
                defaultTriggers[46].IsReserved5 = false;
                defaultTriggers[46].IsReserved6 = false;
                defaultTriggers[46].IsReserved7 = false;
                defaultTriggers[46].Name = "Gate 2 Keep Open Enter";
                defaultTriggers[46].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[47].FkDevice = device.DeviceID;
                defaultTriggers[47].FkTriggerFunction = 88;
                defaultTriggers[47].TriggerInd = 47;
                defaultTriggers[47].IsVisible = false;
                defaultTriggers[47].IsIoFunction = false;
                defaultTriggers[47].IsGateAction = false;
                defaultTriggers[47].IsClearCollisions = true;
                defaultTriggers[47].IsEnabled = true;
                defaultTriggers[47].IsOverview = false;
                defaultTriggers[47].IsAppRemote = false;
                defaultTriggers[47].IsReserved1 = false;
                defaultTriggers[47].IsReserved2 = true;
                defaultTriggers[47].IsReserved3 = false;
                defaultTriggers[47].IsReserved4 = false;
                defaultTriggers[47].IsReserved5 = false;
                defaultTriggers[47].IsReserved6 = false;
                defaultTriggers[47].IsReserved7 = false;
                defaultTriggers[47].Name = "Gate 2 Keep Open Exit";
                defaultTriggers[47].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[48].FkDevice = device.DeviceID;
                defaultTriggers[48].FkTriggerFunction = 83;
                defaultTriggers[48].TriggerInd = 48;
                defaultTriggers[48].IsVisible = false;
                defaultTriggers[48].IsIoFunction = false;
                defaultTriggers[48].IsGateAction = false;
                defaultTriggers[48].IsClearCollisions = true;
                defaultTriggers[48].IsEnabled = true;
                defaultTriggers[48].IsOverview = false;
                defaultTriggers[48].IsAppRemote = false;
                defaultTriggers[48].IsReserved1 = false;
                defaultTriggers[48].IsReserved2 = true;
                defaultTriggers[48].IsReserved3 = false;
                defaultTriggers[48].IsReserved4 = false;
                defaultTriggers[48].IsReserved5 = false;
                defaultTriggers[48].IsReserved6 = false;
                defaultTriggers[48].IsReserved7 = false;
                defaultTriggers[48].Name = "Gate 3 Keep Open Enter";
                defaultTriggers[48].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[49].FkDevice = device.DeviceID;
                defaultTriggers[49].FkTriggerFunction = 89;
                defaultTriggers[49].TriggerInd = 49;
                defaultTriggers[49].IsVisible = false;
                defaultTriggers[49].IsIoFunction = false;
                defaultTriggers[49].IsGateAction = false;
                defaultTriggers[49].IsClearCollisions = true;
                defaultTriggers[49].IsEnabled = true;
                defaultTriggers[49].IsOverview = false;
                defaultTriggers[49].IsAppRemote = false;
                defaultTriggers[49].IsReserved1 = false;
                defaultTriggers[49].IsReserved2 = true;
                defaultTriggers[49].IsReserved3 = false;
                defaultTriggers[49].IsReserved4 = false;
                defaultTriggers[49].IsReserved5 = false;
                defaultTriggers[49].IsReserved6 = false;
                defaultTriggers[49].IsReserved7 = false;
                defaultTriggers[49].Name = "Gate 3 Keep Open Exit";
                defaultTriggers[49].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[50].FkDevice = device.DeviceID;
                defaultTriggers[50].FkTriggerFunction = 84;
                defaultTriggers[50].TriggerInd = 50;
                defaultTriggers[50].IsVisible = false;
                defaultTriggers[50].IsIoFunction = false;
                defaultTriggers[50].IsGateAction = false;
                defaultTriggers[50].IsClearCollisions = true;
                defaultTriggers[50].IsEnabled = true;
                defaultTriggers[50].IsOverview = false;
                defaultTriggers[50].IsAppRemote = false;
                defaultTriggers[50].IsReserved1 = false;
                defaultTriggers[50].IsReserved2 = true;
                defaultTriggers[50].IsReserved3 = false;
                defaultTriggers[50].IsReserved4 = false;
                defaultTriggers[50].IsReserved5 = false;
                defaultTriggers[50].IsReserved6 = false;
                defaultTriggers[50].IsReserved7 = false;
                defaultTriggers[50].Name = "Gate 4 Keep Open Enter";
                defaultTriggers[50].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[51].FkDevice = device.DeviceID;
                defaultTriggers[51].FkTriggerFunction = 90;
                defaultTriggers[51].TriggerInd = 51;
                defaultTriggers[51].IsVisible = false;
                defaultTriggers[51].IsIoFunction = false;
                defaultTriggers[51].IsGateAction = false;
                defaultTriggers[51].IsClearCollisions = true;
                defaultTriggers[51].IsEnabled = true;
                defaultTriggers[51].IsOverview = false;
                defaultTriggers[51].IsAppRemote = false;
                defaultTriggers[51].IsReserved1 = false;
                defaultTriggers[51].IsReserved2 = true;
                defaultTriggers[51].IsReserved3 = false;
                defaultTriggers[51].IsReserved4 = false;
                defaultTriggers[51].IsReserved5 = false;
                defaultTriggers[51].IsReserved6 = false;
                defaultTriggers[51].IsReserved7 = false;
                defaultTriggers[51].Name = "Gate 4 Keep Open Exit";
                defaultTriggers[51].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[52].FkDevice = device.DeviceID;
                defaultTriggers[52].FkTriggerFunction = 85;
                defaultTriggers[52].TriggerInd = 52;
                defaultTriggers[52].IsVisible = false;
                defaultTriggers[52].IsIoFunction = false;
                defaultTriggers[52].IsGateAction = false;
                defaultTriggers[52].IsClearCollisions = true;
                defaultTriggers[52].IsEnabled = true;
                defaultTriggers[52].IsOverview = false;
                defaultTriggers[52].IsAppRemote = false;
                defaultTriggers[52].IsReserved1 = false;
                defaultTriggers[52].IsReserved2 = true;
                defaultTriggers[52].IsReserved3 = false;
                defaultTriggers[52].IsReserved4 = false;
                defaultTriggers[52].IsReserved5 = false;
                defaultTriggers[52].IsReserved6 = false;
                defaultTriggers[52].IsReserved7 = false;
                defaultTriggers[52].Name = "Gate 5 Keep Open Enter";
                defaultTriggers[52].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[53].FkDevice = device.DeviceID;
                defaultTriggers[53].FkTriggerFunction = 91;
                defaultTriggers[53].TriggerInd = 53;
                defaultTriggers[53].IsVisible = false;
                defaultTriggers[53].IsIoFunction = false;
                defaultTriggers[53].IsGateAction = false;
                defaultTriggers[53].IsClearCollisions = true;
                defaultTriggers[53].IsEnabled = true;
                defaultTriggers[53].IsOverview = false;
                defaultTriggers[53].IsAppRemote = false;
                defaultTriggers[53].IsReserved1 = false;
                defaultTriggers[53].IsReserved2 = true;
                defaultTriggers[53].IsReserved3 = false;
                defaultTriggers[53].IsReserved4 = false;
                defaultTriggers[53].IsReserved5 = false;
                defaultTriggers[53].IsReserved6 = false;
                defaultTriggers[53].IsReserved7 = false;
                defaultTriggers[53].Name = "Gate 5 Keep Open Exit";
                defaultTriggers[53].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[54].FkDevice = device.DeviceID;
                // From entry 54 onward every entry is hidden, has no reserved flags, and is not a
                // gate action, IO function, app remote action or collision-clearing trigger. Each
                // is described as not available to the user. The mains pair uses the consecutive
                // functions 96 and 97.
                defaultTriggers[54].FkTriggerFunction = 96;
                defaultTriggers[54].TriggerInd = 54;
                defaultTriggers[54].IsVisible = false;
                defaultTriggers[54].IsIoFunction = false;
                defaultTriggers[54].IsGateAction = false;
                defaultTriggers[54].IsClearCollisions = false;
                defaultTriggers[54].IsEnabled = true;
                defaultTriggers[54].IsOverview = false;
                defaultTriggers[54].IsAppRemote = false;
                defaultTriggers[54].IsReserved1 = false;
                defaultTriggers[54].IsReserved2 = false;
                defaultTriggers[54].IsReserved3 = false;
                defaultTriggers[54].IsReserved4 = false;
                defaultTriggers[54].IsReserved5 = false;
                defaultTriggers[54].IsReserved6 = false;
                defaultTriggers[54].IsReserved7 = false;
                defaultTriggers[54].Name = "Indicate Mains On";
                defaultTriggers[54].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[55].FkDevice = device.DeviceID;
                defaultTriggers[55].FkTriggerFunction = 97;
                defaultTriggers[55].TriggerInd = 55;
                defaultTriggers[55].IsVisible = false;
                defaultTriggers[55].IsIoFunction = false;
                defaultTriggers[55].IsGateAction = false;
                defaultTriggers[55].IsClearCollisions = false;
                defaultTriggers[55].IsEnabled = true;
                defaultTriggers[55].IsOverview = false;
                defaultTriggers[55].IsAppRemote = false;
                defaultTriggers[55].IsReserved1 = false;
                defaultTriggers[55].IsReserved2 = false;
                defaultTriggers[55].IsReserved3 = false;
                defaultTriggers[55].IsReserved4 = false;
                defaultTriggers[55].IsReserved5 = false;
                defaultTriggers[55].IsReserved6 = false;
                defaultTriggers[55].IsReserved7 = false;
                defaultTriggers[55].Name = "Indicate Mains Off";
                defaultTriggers[55].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[56].FkDevice = device.DeviceID;
                // Trigger Theft Alarm uses function 34, which is separate from the arm, disarm and
                // clear functions 24, 31 and 32 used by entries 25 to 27.
                defaultTriggers[56].FkTriggerFunction = 34;
                defaultTriggers[56].TriggerInd = 56;
                defaultTriggers[56].IsVisible = false;
                defaultTriggers[56].IsIoFunction = false;
                defaultTriggers[56].IsGateAction = false;
                defaultTriggers[56].IsClearCollisions = false;
                defaultTriggers[56].IsEnabled = true;
                defaultTriggers[56].IsOverview = false;
                defaultTriggers[56].IsAppRemote = false;
                defaultTriggers[56].IsReserved1 = false;
                defaultTriggers[56].IsReserved2 = false;
                defaultTriggers[56].IsReserved3 = false;
                defaultTriggers[56].IsReserved4 = false;
                defaultTriggers[56].IsReserved5 = false;
                defaultTriggers[56].IsReserved6 = false;
                defaultTriggers[56].IsReserved7 = false;
                defaultTriggers[56].Name = "Trigger Theft Alarm";
                defaultTriggers[56].Description = "NOT AVAILABLE TO USER";

                defaultTriggers[57].FkDevice = device.DeviceID;
                // Entries 57 to 60 use the four consecutive functions 47 to 50, in list order.
                defaultTriggers[57].FkTriggerFunction = 47;
				defaultTriggers[57].TriggerInd = 57;
				defaultTriggers[57].IsVisible = false;
				defaultTriggers[57].IsIoFunction = false;
				defaultTriggers[57].IsGateAction = false;
				defaultTriggers[57].IsClearCollisions = false;
				defaultTriggers[57].IsEnabled = true;
				defaultTriggers[57].IsOverview = false;
				defaultTriggers[57].IsAppRemote = false;
				defaultTriggers[57].IsReserved1 = false;
				defaultTriggers[57].IsReserved2 = false;
				defaultTriggers[57].IsReserved3 = false;
				defaultTriggers[57].IsReserved4 = false;
				defaultTriggers[57].IsReserved5 = false;
				defaultTriggers[57].IsReserved6 = false;
				defaultTriggers[57].IsReserved7 = false;
				defaultTriggers[57].Name = "IRBC Break Independent Trigger";
				defaultTriggers[57].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[58].FkDevice = device.DeviceID;
                defaultTriggers[58].FkTriggerFunction = 48;
				defaultTriggers[58].TriggerInd = 58;
				defaultTriggers[58].IsVisible = false;
				defaultTriggers[58].IsIoFunction = false;
				defaultTriggers[58].IsGateAction = false;
				defaultTriggers[58].IsClearCollisions = false;
				defaultTriggers[58].IsEnabled = true;
				defaultTriggers[58].IsOverview = false;
				defaultTriggers[58].IsAppRemote = false;
				defaultTriggers[58].IsReserved1 = false;
				defaultTriggers[58].IsReserved2 = false;
				defaultTriggers[58].IsReserved3 = false;
				defaultTriggers[58].IsReserved4 = false;
				defaultTriggers[58].IsReserved5 = false;
				defaultTriggers[58].IsReserved6 = false;
				defaultTriggers[58].IsReserved7 = false;
				defaultTriggers[58].Name = "IRBO Make Independent Trigger";
				defaultTriggers[58].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[59].FkDevice = device.DeviceID;
                defaultTriggers[59].FkTriggerFunction = 49;
				defaultTriggers[59].TriggerInd = 59;
				defaultTriggers[59].IsVisible = false;
				defaultTriggers[59].IsIoFunction = false;
				defaultTriggers[59].IsGateAction = false;
				defaultTriggers[59].IsClearCollisions = false;
				defaultTriggers[59].IsEnabled = true;
				defaultTriggers[59].IsOverview = false;
				defaultTriggers[59].IsAppRemote = false;
				defaultTriggers[59].IsReserved1 = false;
				defaultTriggers[59].IsReserved2 = false;
				defaultTriggers[59].IsReserved3 = false;
				defaultTriggers[59].IsReserved4 = false;
				defaultTriggers[59].IsReserved5 = false;
				defaultTriggers[59].IsReserved6 = false;
				defaultTriggers[59].IsReserved7 = false;
				defaultTriggers[59].Name = "IRBC Break Independent Trigger";
				defaultTriggers[59].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[60].FkDevice = device.DeviceID;
                defaultTriggers[60].FkTriggerFunction = 50;
				defaultTriggers[60].TriggerInd = 60;
				defaultTriggers[60].IsVisible = false;
				defaultTriggers[60].IsIoFunction = false;
				defaultTriggers[60].IsGateAction = false;
				defaultTriggers[60].IsClearCollisions = false;
				defaultTriggers[60].IsEnabled = true;
				defaultTriggers[60].IsOverview = false;
				defaultTriggers[60].IsAppRemote = false;
				defaultTriggers[60].IsReserved1 = false;
				defaultTriggers[60].IsReserved2 = false;
				defaultTriggers[60].IsReserved3 = false;
				defaultTriggers[60].IsReserved4 = false;
				defaultTriggers[60].IsReserved5 = false;
				defaultTriggers[60].IsReserved6 = false;
				defaultTriggers[60].IsReserved7 = false;
				defaultTriggers[60].Name = "IRBC Make Independent Trigger";
				defaultTriggers[60].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[61].FkDevice = device.DeviceID;
                // Entries 61 to 64 use functions 57 to 60 in order, but the two entries after them
                // count down: opening uses 56 and closing uses 55. Function values therefore
                // cannot be inferred from neighbouring entries.
                defaultTriggers[61].FkTriggerFunction = 57;
				defaultTriggers[61].TriggerInd = 61;
				defaultTriggers[61].IsVisible = false;
				defaultTriggers[61].IsIoFunction = false;
				defaultTriggers[61].IsGateAction = false;
				defaultTriggers[61].IsClearCollisions = false;
				defaultTriggers[61].IsEnabled = true;
				defaultTriggers[61].IsOverview = false;
				defaultTriggers[61].IsAppRemote = false;
				defaultTriggers[61].IsReserved1 = false;
				defaultTriggers[61].IsReserved2 = false;
				defaultTriggers[61].IsReserved3 = false;
				defaultTriggers[61].IsReserved4 = false;
				defaultTriggers[61].IsReserved5 = false;
				defaultTriggers[61].IsReserved6 = false;
				defaultTriggers[61].IsReserved7 = false;
				defaultTriggers[61].Name = "Gate Open Independent Trigger";
				defaultTriggers[61].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[62].FkDevice = device.DeviceID;
                defaultTriggers[62].FkTriggerFunction = 58;
				defaultTriggers[62].TriggerInd = 62;
				defaultTriggers[62].IsVisible = false;
				defaultTriggers[62].IsIoFunction = false;
				defaultTriggers[62].IsGateAction = false;
				defaultTriggers[62].IsClearCollisions = false;
				defaultTriggers[62].IsEnabled = true;
				defaultTriggers[62].IsOverview = false;
				defaultTriggers[62].IsAppRemote = false;
				defaultTriggers[62].IsReserved1 = false;
				defaultTriggers[62].IsReserved2 = false;
				defaultTriggers[62].IsReserved3 = false;
				defaultTriggers[62].IsReserved4 = false;
				defaultTriggers[62].IsReserved5 = false;
				defaultTriggers[62].IsReserved6 = false;
				defaultTriggers[62].IsReserved7 = false;
				defaultTriggers[62].Name = "Gate Closed Independent Trigger";
				defaultTriggers[62].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[63].FkDevice = device.DeviceID;
                defaultTriggers[63].FkTriggerFunction = 59;
				defaultTriggers[63].TriggerInd = 63;
				defaultTriggers[63].IsVisible = false;
				defaultTriggers[63].IsIoFunction = false;
				defaultTriggers[63].IsGateAction = false;
				defaultTriggers[63].IsClearCollisions = false;
				defaultTriggers[63].IsEnabled = true;
				defaultTriggers[63].IsOverview = false;
				defaultTriggers[63].IsAppRemote = false;
				defaultTriggers[63].IsReserved1 = false;
				defaultTriggers[63].IsReserved2 = false;
				defaultTriggers[63].IsReserved3 = false;
				defaultTriggers[63].IsReserved4 = false;
				defaultTriggers[63].IsReserved5 = false;
				defaultTriggers[63].IsReserved6 = false;
				defaultTriggers[63].IsReserved7 = false;
				defaultTriggers[63].Name = "Gate Partly Open Independent Trigger";
				defaultTriggers[63].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[64].FkDevice = device.DeviceID;
                defaultTriggers[64].FkTriggerFunction = 60;
				defaultTriggers[64].TriggerInd = 64;
				defaultTriggers[64].IsVisible = false;
				defaultTriggers[64].IsIoFunction = false;
				defaultTriggers[64].IsGateAction = false;
				defaultTriggers[64].IsClearCollisions = false;
				defaultTriggers[64].IsEnabled = true;
				defaultTriggers[64].IsOverview = false;
				defaultTriggers[64].IsAppRemote = false;
				defaultTriggers[64].IsReserved1 = false;
				defaultTriggers[64].IsReserved2 = false;
				defaultTriggers[64].IsReserved3 = false;
				defaultTriggers[64].IsReserved4 = false;
				defaultTriggers[64].IsReserved5 = false;
				defaultTriggers[64].IsReserved6 = false;
				defaultTriggers[64].IsReserved7 = false;
				defaultTriggers[64].Name = "Gate Partly Closed Independent Trigger";
				defaultTriggers[64].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[65].FkDevice = device.DeviceID;
                defaultTriggers[65].FkTriggerFunction = 56;
				defaultTriggers[65].TriggerInd = 65;
				defaultTriggers[65].IsVisible = false;
				defaultTriggers[65].IsIoFunction = false;
				defaultTriggers[65].IsGateAction = false;
				defaultTriggers[65].IsClearCollisions = false;
				defaultTriggers[65].IsEnabled = true;
				defaultTriggers[65].IsOverview = false;
				defaultTriggers[65].IsAppRemote = false;
				defaultTriggers[65].IsReserved1 = false;
				defaultTriggers[65].IsReserved2 = false;
				defaultTriggers[65].IsReserved3 = false;
				defaultTriggers[65].IsReserved4 = false;
				defaultTriggers[65].IsReserved5 = false;
				defaultTriggers[65].IsReserved6 = false;
				defaultTriggers[65].IsReserved7 = false;
				defaultTriggers[65].Name = "Gate Opening Independent Trigger";
				defaultTriggers[65].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[66].FkDevice = device.DeviceID;
                defaultTriggers[66].FkTriggerFunction = 55;
				defaultTriggers[66].TriggerInd = 66;
				defaultTriggers[66].IsVisible = false;
				defaultTriggers[66].IsIoFunction = false;
				defaultTriggers[66].IsGateAction = false;
				defaultTriggers[66].IsClearCollisions = false;
				defaultTriggers[66].IsEnabled = true;
				defaultTriggers[66].IsOverview = false;
				defaultTriggers[66].IsAppRemote = false;
				defaultTriggers[66].IsReserved1 = false;
				defaultTriggers[66].IsReserved2 = false;
				defaultTriggers[66].IsReserved3 = false;
				defaultTriggers[66].IsReserved4 = false;
				defaultTriggers[66].IsReserved5 = false;
				defaultTriggers[66].IsReserved6 = false;
				defaultTriggers[66].IsReserved7 = false;
				defaultTriggers[66].Name = "Gate Closing Independent Trigger";
				defaultTriggers[66].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[67].FkDevice = device.DeviceID;
                // The final five entries use functions 99 and 101 to 104. Entry 0 holds 100, so
                // each value from 99 to 104 is used exactly once in the catalogue.
                defaultTriggers[67].FkTriggerFunction = 99;
				defaultTriggers[67].TriggerInd = 67;
				defaultTriggers[67].IsVisible = false;
				defaultTriggers[67].IsIoFunction = false;
				defaultTriggers[67].IsGateAction = false;
				defaultTriggers[67].IsClearCollisions = false;
				defaultTriggers[67].IsEnabled = true;
				defaultTriggers[67].IsOverview = false;
				defaultTriggers[67].IsAppRemote = false;
				defaultTriggers[67].IsReserved1 = false;
				defaultTriggers[67].IsReserved2 = false;
				defaultTriggers[67].IsReserved3 = false;
				defaultTriggers[67].IsReserved4 = false;
				defaultTriggers[67].IsReserved5 = false;
				defaultTriggers[67].IsReserved6 = false;
				defaultTriggers[67].IsReserved7 = false;
				defaultTriggers[67].Name = "Enter Lost Trigger";
				defaultTriggers[67].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[68].FkDevice = device.DeviceID;
                defaultTriggers[68].FkTriggerFunction = 101;
				defaultTriggers[68].TriggerInd = 68;
				defaultTriggers[68].IsVisible = false;
				defaultTriggers[68].IsIoFunction = false;
				defaultTriggers[68].IsGateAction = false;
				defaultTriggers[68].IsClearCollisions = false;
				defaultTriggers[68].IsEnabled = true;
				defaultTriggers[68].IsOverview = false;
				defaultTriggers[68].IsAppRemote = false;
				defaultTriggers[68].IsReserved1 = false;
				defaultTriggers[68].IsReserved2 = false;
				defaultTriggers[68].IsReserved3 = false;
				defaultTriggers[68].IsReserved4 = false;
				defaultTriggers[68].IsReserved5 = false;
				defaultTriggers[68].IsReserved6 = false;
				defaultTriggers[68].IsReserved7 = false;
				defaultTriggers[68].Name = "Exit Lost Trigger";
				defaultTriggers[68].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[69].FkDevice = device.DeviceID;
                defaultTriggers[69].FkTriggerFunction = 102;
				defaultTriggers[69].TriggerInd = 69;
				defaultTriggers[69].IsVisible = false;
				defaultTriggers[69].IsIoFunction = false;
				defaultTriggers[69].IsGateAction = false;
				defaultTriggers[69].IsClearCollisions = false;
				defaultTriggers[69].IsEnabled = true;
				defaultTriggers[69].IsOverview = false;
				defaultTriggers[69].IsAppRemote = false;
				defaultTriggers[69].IsReserved1 = false;
				defaultTriggers[69].IsReserved2 = false;
				defaultTriggers[69].IsReserved3 = false;
				defaultTriggers[69].IsReserved4 = false;
				defaultTriggers[69].IsReserved5 = false;
				defaultTriggers[69].IsReserved6 = false;
				defaultTriggers[69].IsReserved7 = false;
				defaultTriggers[69].Name = "Hold To Run Open";
				defaultTriggers[69].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[70].FkDevice = device.DeviceID;
                defaultTriggers[70].FkTriggerFunction = 103;
				defaultTriggers[70].TriggerInd = 70;
				defaultTriggers[70].IsVisible = false;
				defaultTriggers[70].IsIoFunction = false;
				defaultTriggers[70].IsGateAction = false;
				defaultTriggers[70].IsClearCollisions = false;
				defaultTriggers[70].IsEnabled = true;
				defaultTriggers[70].IsOverview = false;
				defaultTriggers[70].IsAppRemote = false;
				defaultTriggers[70].IsReserved1 = false;
				defaultTriggers[70].IsReserved2 = false;
				defaultTriggers[70].IsReserved3 = false;
				defaultTriggers[70].IsReserved4 = false;
				defaultTriggers[70].IsReserved5 = false;
				defaultTriggers[70].IsReserved6 = false;
				defaultTriggers[70].IsReserved7 = false;
				defaultTriggers[70].Name = "Hold To Run Open";
				defaultTriggers[70].Description = "NOT AVAILABLE TO USER";

				defaultTriggers[71].FkDevice = device.DeviceID;
                // Entry 71 fills the last slot of the 72-element list. Adding a trigger needs
                // another constructor in the list initialiser as well as a new block. Assigning
                // index 72 without one throws ArgumentOutOfRangeException, which the catch turns
                // into a rollback and a false result.
                defaultTriggers[71].FkTriggerFunction = 104;
				defaultTriggers[71].TriggerInd = 71;
				defaultTriggers[71].IsVisible = false;
				defaultTriggers[71].IsIoFunction = false;
				defaultTriggers[71].IsGateAction = false;
				defaultTriggers[71].IsClearCollisions = false;
				defaultTriggers[71].IsEnabled = true;
				defaultTriggers[71].IsOverview = false;
				defaultTriggers[71].IsAppRemote = false;
				defaultTriggers[71].IsReserved1 = false;
				defaultTriggers[71].IsReserved2 = false;
				defaultTriggers[71].IsReserved3 = false;
				defaultTriggers[71].IsReserved4 = false;
				defaultTriggers[71].IsReserved5 = false;
				defaultTriggers[71].IsReserved6 = false;
				defaultTriggers[71].IsReserved7 = false;
				defaultTriggers[71].Name = "Emergency Stop";
				defaultTriggers[71].Description = "NOT AVAILABLE TO USER";

                // Each Insert fills in trigger.ID. The remote, gate-summary and terminal rows
                // below read those IDs, so the triggers must be inserted before any of those rows
                // are built.
                foreach (var trigger in defaultTriggers)
                {
                    // Each trigger is inserted in list order, one Insert per row, inside the open
                    // transaction. None of the 72 rows stays in the database unless the final
                    // Commit runs.
                    Connection.Insert(trigger);
                }
                sbLogEntry.AppendLine("Inserted Triggers");
                #endregion

                #region Remotes
                // Eight actions form two groups of four. Indices 0-3 map buttons IND_0..IND_3 to
                // TRG, and indices 4-7 map the same buttons to PED, all as unshifted short
                // presses. The two groups are linked to separate templates further down.
                var remoteButtonActions = new List<RemoteButtonActions> {
                    new RemoteButtonActions(), new RemoteButtonActions(),
                    new RemoteButtonActions(), new RemoteButtonActions(),
                    new RemoteButtonActions(), new RemoteButtonActions(),
                    new RemoteButtonActions(), new RemoteButtonActions() };
                // FkDevice ties each action to the sentinel device. Buttons are identified by the
                // APPREMOTE_BUTTON value and not by list position, so IND_0 appears twice in this
                // list, once in each group.
                remoteButtonActions[0].FkDevice = device.DeviceID;
                remoteButtonActions[0].Button = APPREMOTE_BUTTON.IND_0;
                remoteButtonActions[0].IsShifted = false;
                remoteButtonActions[0].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                // Reads the ID assigned when the triggers were inserted. Building this list before
                // that insert would store 0 here.
                remoteButtonActions[0].FkTrigger = defaultTriggers[TRG0Ind].ID;

                // Every button in the first group reads the same defaultTriggers[TRG0Ind].ID.
                // Changing TRG0Ind therefore points all four buttons of that group at a different
                // trigger at once.
                remoteButtonActions[1].FkDevice = device.DeviceID;
                remoteButtonActions[1].Button = APPREMOTE_BUTTON.IND_1;
                remoteButtonActions[1].IsShifted = false;
                remoteButtonActions[1].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[1].FkTrigger = defaultTriggers[TRG0Ind].ID;

                remoteButtonActions[2].FkDevice = device.DeviceID;
                remoteButtonActions[2].Button = APPREMOTE_BUTTON.IND_2;
                remoteButtonActions[2].IsShifted = false;
                remoteButtonActions[2].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[2].FkTrigger = defaultTriggers[TRG0Ind].ID;

                remoteButtonActions[3].FkDevice = device.DeviceID;
                remoteButtonActions[3].Button = APPREMOTE_BUTTON.IND_3;
                remoteButtonActions[3].IsShifted = false;
                remoteButtonActions[3].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[3].FkTrigger = defaultTriggers[TRG0Ind].ID;

                // The second group starts again at IND_0, so the same button value appears with a
                // different trigger. The two groups can be told apart only by the template each
                // action is linked to.
                remoteButtonActions[4].FkDevice = device.DeviceID;
                remoteButtonActions[4].Button = APPREMOTE_BUTTON.IND_0;
                remoteButtonActions[4].IsShifted = false;
                remoteButtonActions[4].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[4].FkTrigger = defaultTriggers[TRG1Ind].ID;

                remoteButtonActions[5].FkDevice = device.DeviceID;
                remoteButtonActions[5].Button = APPREMOTE_BUTTON.IND_1;
                remoteButtonActions[5].IsShifted = false;
                remoteButtonActions[5].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[5].FkTrigger = defaultTriggers[TRG1Ind].ID;

                remoteButtonActions[6].FkDevice = device.DeviceID;
                remoteButtonActions[6].Button = APPREMOTE_BUTTON.IND_2;
                remoteButtonActions[6].IsShifted = false;
                remoteButtonActions[6].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[6].FkTrigger = defaultTriggers[TRG1Ind].ID;

                remoteButtonActions[7].FkDevice = device.DeviceID;
                remoteButtonActions[7].Button = APPREMOTE_BUTTON.IND_3;
                remoteButtonActions[7].IsShifted = false;
                remoteButtonActions[7].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[7].FkTrigger = defaultTriggers[TRG1Ind].ID;

                // Inserting fills in RemoteButtonActionsID, which the template link rows read.
                // This insert must therefore come before those rows are built.
                foreach (var buttonAction in remoteButtonActions)
                {
                    // After this loop, each element holds its generated RemoteButtonActionsID. The
                    // join rows further down read those keys at the same list index as the action
                    // they link.
                    Connection.Insert(buttonAction);
                }
                sbLogEntry.AppendLine("Inserted remoteButtonActions");

                // There are exactly two templates, index 0 for TRG and index 1 for PED. Their
                // names are the only thing that tells them apart, and the join rows depend on this
                // index order, not on the names.
                var remoteTemplates = new List<RemoteTemplates> { new RemoteTemplates(), new RemoteTemplates() };
                remoteTemplates[0].FkDevice = device.DeviceID;
                remoteTemplates[0].Name = "TRG remote template";

                remoteTemplates[1].FkDevice = device.DeviceID;
                remoteTemplates[1].Name = "PED remote template";

                // Inserting fills in RemoteTemplatesID. The link rows below depend on it.
                foreach (var template in remoteTemplates)
                {
                    Connection.Insert(template);
                }
                sbLogEntry.AppendLine("Inserted Remote Templates");

                // A join table. Links 0-3 tie template 0 ("TRG") to button actions 0-3, and links
                // 4-7 tie template 1 ("PED") to button actions 4-7. The pairing relies on the
                // index layout of both lists.
                var remoteTemplates2ButtonActions = new List<RemoteTemplatesToButtonActions> {
                    new RemoteTemplatesToButtonActions(), new RemoteTemplatesToButtonActions(),
                    new RemoteTemplatesToButtonActions(), new RemoteTemplatesToButtonActions(),
                    new RemoteTemplatesToButtonActions(), new RemoteTemplatesToButtonActions(),
                    new RemoteTemplatesToButtonActions(), new RemoteTemplatesToButtonActions() };
                // Both key sets are filled in by this point. Each link k, for k from 0 to 7, pairs
                // template k / 4 (integer division) with button action k. For example, link 5
                // pairs template 1, the PED template, with action 5, which maps IND_1 to PED.
                remoteTemplates2ButtonActions[0].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplates2ButtonActions[0].FkButtonAction = remoteButtonActions[0].RemoteButtonActionsID;

                remoteTemplates2ButtonActions[1].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplates2ButtonActions[1].FkButtonAction = remoteButtonActions[1].RemoteButtonActionsID;

                remoteTemplates2ButtonActions[2].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplates2ButtonActions[2].FkButtonAction = remoteButtonActions[2].RemoteButtonActionsID;

                remoteTemplates2ButtonActions[3].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplates2ButtonActions[3].FkButtonAction = remoteButtonActions[3].RemoteButtonActionsID;

                remoteTemplates2ButtonActions[4].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplates2ButtonActions[4].FkButtonAction = remoteButtonActions[4].RemoteButtonActionsID;

                remoteTemplates2ButtonActions[5].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplates2ButtonActions[5].FkButtonAction = remoteButtonActions[5].RemoteButtonActionsID;

                remoteTemplates2ButtonActions[6].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplates2ButtonActions[6].FkButtonAction = remoteButtonActions[6].RemoteButtonActionsID;

                remoteTemplates2ButtonActions[7].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplates2ButtonActions[7].FkButtonAction = remoteButtonActions[7].RemoteButtonActionsID;


                // The join rows are the last remote rows written, and no later step reads their
                // keys. A failure here still rolls back the actions and templates inserted just
                // before.
                foreach (var template2Action in remoteTemplates2ButtonActions)
                {
                    Connection.Insert(template2Action);
                }
                sbLogEntry.AppendLine("Inserted Remote Templates to Button Actions");

                #endregion Remotes

                #region GateGateDefaults

                #region GateConfig
                // Gate Config
                var gateConfig = new GateConfig();
                // Each gate settings row from here to the free-exit row links only to the device
                // through FkDevice and refers to no trigger. Their order among themselves can
                // change without breaking any key, as long as they stay after the device insert.
                gateConfig.FkDevice = device.DeviceID;

                gateConfig.UseOpenEndStop = false;
                gateConfig.UseCloseEndStop = false;

                // The open and close calibration cycles start at opposite ends of the byte range,
                // 255 and 0.
                gateConfig.CalibrateOpenCycle = 255;
                gateConfig.CalibrateCloseCycle = 0;

                // These sensitivities have no unit field: 30 for setting limits, and 50 for turbo
                // and for both lost-position modes.
                gateConfig.SetLimitSensitivity = 30;
                gateConfig.TurboSensitivity = 50;
                gateConfig.LostOpenSensitivity = 50;
                gateConfig.LostCloseSensitivity = 50;
                // Both crawl ramps start at MOST_ECONOMICAL, while the free-exit and summary ramps
                // set later use FAST and NORMAL.
                gateConfig.CrawlOpenRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                gateConfig.CrawlCloseRamp = APPGATE_RAMP.MOST_ECONOMICAL;

                // Each length is paired with its own unit field, and all of them are MM here. For
                // example, the slip distance is stored as 50 with unit MM, so code that reads
                // these values has to apply the unit field and not assume millimetres.
                gateConfig.SlipDistLength = 50;
                gateConfig.SlipDistDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                gateConfig.MagnetIgnoreLength = 50;
                gateConfig.MagnetIgnoreDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                gateConfig.EndStopZoneLength = 50;
                gateConfig.EndStopZoneDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                // The crawl limit length, 200 mm, is four times the 50 mm used for the slip,
                // magnet-ignore and end-stop-zone lengths.
                gateConfig.CrawlLimitsLength = 200;
                gateConfig.CrawlLimitsDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                // The end-stop lengths differ by side: 50 mm over and 15 mm under.
                gateConfig.UseEndStopLengthOver = 50;
                gateConfig.UseEndStopOverDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.UseEndStopLengthUnder = 15;
                gateConfig.UseEndStopUnderDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                // Positions are measured from the close end stop, so the closed gate is the
                // origin.
                gateConfig.OriginReferenceEndStop = APPGATE_CALIBRATE_END_STOP.CloseEndStop;

                // Unlike the lengths above, these distances have no unit field. They are 25 for
                // fully reached, 50 for a full cycle and for both acceptable-error limits, 40 for
                // the normal state distance and 50 for the crawl no-ramp distance.
                gateConfig.DistConsideredFullyReached = 25;
                gateConfig.DistConsideredFullCycle = 50;
                gateConfig.DistEndStopAcceptableError = 50;
                gateConfig.DistOriginAcceptableError = 50;
                gateConfig.StateDistNormal = 40;
                gateConfig.DistCrawlDontRamp = 50;

                // Together with MaxDistGate just below, this gives a default range of 50 to
                // 131071. DistRetract, 300, is stored separately.
                gateConfig.MinDistGate = 50;
                // 131071 is 2^17 - 1, the largest value that fits in 17 bits.
                gateConfig.MaxDistGate = 131071;
                gateConfig.DistRetract = 300;

                // Turbo speed is 35, the same value used below for the user maximum open and close
                // speeds and for both hold-to-run speeds. The set-limit, lost and crawl speeds are
                // all 5.
                gateConfig.TurboSpeed = 35;
                gateConfig.SetLimitSpeed = 5;
                gateConfig.LostOpenSpeed = 5;
                gateConfig.LostCloseSpeed = 5;
                gateConfig.CrawlOpenSpeed = 5;
                gateConfig.CrawlCloseSpeed = 5;
                Connection.Insert(gateConfig);
                sbLogEntry.AppendLine("Inserted Gate Config");
                #endregion GateConfig

                #region GateSafety
                // Gate Safety
                var gateSafety = new GateSafety();
                gateSafety.FkDevice = device.DeviceID;

                gateSafety.MaxCollisions = 3;
                // The user maximum speeds are 35 in both directions, the same as TurboSpeed. Both
                // torque limits are 20, and all four sensitivities below are 50.
                gateSafety.UserMaxOpenSpeed = 35;
                gateSafety.UserMaxCloseSpeed = 35;
                gateSafety.OpenTorqueLimit = 20;
                gateSafety.CloseTorqueLimit = 20;

                gateSafety.CrawlOpenSensitivity = 50;
                gateSafety.CrawlCloseSensitivity = 50;
                gateSafety.OpenSensitivity = 50;
                gateSafety.CloseSensitivity = 50;
                Connection.Insert(gateSafety);
                sbLogEntry.AppendLine("Inserted Gate Safety");
                #endregion GateSafety

                #region PowerSaving
                // Power Saving
                var GSPowerSaving = new GatePowerSaving();
                GSPowerSaving.FkDevice = device.DeviceID;
                // The power-saving speeds, 15 each way, sit between the crawl speed of 5 and the
                // free-exit and summary speeds of 20.
                GSPowerSaving.OpenSpeed = 15;
                GSPowerSaving.CloseSpeed = 15;
                Connection.Insert(GSPowerSaving);
                sbLogEntry.AppendLine("Inserted Gate Power Saving");
                #endregion PowerSaving

                #region GateProfile

                // Gate Profile
                var gateProfile = new GateProfile();
                gateProfile.FkDevice = device.DeviceID;

                // PCM and POM start off, with a force of 5 each. Both crawl lengths in the profile
                // are 100 mm, half of GateConfig's 200 mm CrawlLimitsLength and a fifth of the 500
                // mm crawl distances in OperationSafety.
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
                sbLogEntry.AppendLine("Inserted Gate Profile");

                var gateAutoConfig = new GateAutoConfig();
                gateAutoConfig.FkDevice = device.DeviceID;
                // A separate auto-config row stores LimitsSet as false for the new device.
                gateAutoConfig.LimitsSet = false;

                Connection.Insert(gateAutoConfig);
                sbLogEntry.AppendLine("Inserted Auto Config");
                #endregion GateProfile

                #region GateFreeExit
                // Free Exit
                var GSFreeExit = new FreeExit();
                GSFreeExit.FkDevice = device.DeviceID;
                // Power saving is on for free exit, as it is for all six gate summary slots set
                // further down.
                GSFreeExit.PowerSaverEnabled = true;
                GSFreeExit.Name = "Free Exit";
                GSFreeExit.Description = "All free exit functionality";

                // 65535 is 2^16 - 1, the largest unsigned 16-bit value.
                GSFreeExit.FinalOpenPosition = 65535;
                GSFreeExit.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                // Free exit uses the same motion defaults as each gate summary slot: FAST ramp up,
                // NORMAL ramp down, speed 20 each way, a FAST trigger-stop ramp and a stop
                // distance of 0 mm. FinalOpenPosition is the exception, at 65535 here against
                // 10000 or 1000 for the summaries.
                GSFreeExit.EnumOpenRampUp = APPGATE_RAMP.FAST;
                GSFreeExit.EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                GSFreeExit.OpenSpeed = 20;
                GSFreeExit.EnumCloseRampUp = APPGATE_RAMP.FAST;
                GSFreeExit.EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                GSFreeExit.CloseSpeed = 20;
                GSFreeExit.EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                GSFreeExit.TrgStopDist = 0;
                GSFreeExit.TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;
                Connection.Insert(GSFreeExit);
                sbLogEntry.AppendLine("Inserted Free Exit");
                #endregion GateFreeExit

                #region GateSummary
                // Six summaries, one per gate slot. Slots 0 and 1 use TRG and PED. Slots 2-5 use
                // the triggers that follow TRG0Ind: 34+2=36 (FRX), 37 (Custom 1), 38 (Custom 2)
                // and 39 (Custom 3). This only holds while those catalogue positions stay
                // contiguous.
                var gateSummaries = new List<GateSummary> { new GateSummary(), new GateSummary(), new GateSummary(), new GateSummary(), new GateSummary(), new GateSummary() };
                gateSummaries[0].FkTrigger = defaultTriggers[TRG0Ind].ID; //Gate 0 Trigger IO
                gateSummaries[1].FkTrigger = defaultTriggers[TRG1Ind].ID; //Gate 1 Trigger IO
                gateSummaries[2].FkTrigger = defaultTriggers[TRG0Ind + 2].ID;
                gateSummaries[3].FkTrigger = defaultTriggers[TRG0Ind + 3].ID;
                gateSummaries[4].FkTrigger = defaultTriggers[TRG0Ind + 4].ID;
                gateSummaries[5].FkTrigger = defaultTriggers[TRG0Ind + 5].ID;
                gateSummaries[0].IsEnabled = true; //Gate 0 Trigger IO is enabled
                gateSummaries[1].IsEnabled = true; //Gate 1 Trigger IO is enabled
                gateSummaries[2].IsEnabled = true;
                gateSummaries[3].IsEnabled = true;
                gateSummaries[4].IsEnabled = true;
                gateSummaries[5].IsEnabled = true;
                gateSummaries[0].Description = "Gate trigger action";
                gateSummaries[1].Description = "Pedestrian trigger action";
                gateSummaries[2].Description = "FRX gate trigger";
                // Slots 3 to 5 get empty descriptions, not null, in line with the empty strings
                // used for unset text fields elsewhere in the seed.
                gateSummaries[3].Description = "";
                gateSummaries[4].Description = "";
                gateSummaries[5].Description = "";
                // FinalOpenPosition uses the unit set in the loop below, which is MM for every
                // slot. The full-length slots therefore open to 10000 mm and the PED slot to 1000
                // mm.
                gateSummaries[0].FinalOpenPosition = 10000;
                // Only the PED slot gets a short opening, 1000 against 10000 for the others. It is
                // also the only slot with FullLength false.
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

                // Applies the settings shared by all six slots. The loop bound must stay equal to
                // the number of summaries created above.
                for (int i = 0; i < 6; i++)
                {
                    // FkDevice is set inside the loop rather than next to FkTrigger, so every slot
                    // gets it even though the per-slot assignments above leave it out.
                    gateSummaries[i].FkDevice = device.DeviceID;
                    // Every slot subscribes to holiday lock and to FRX, including slot 2, whose
                    // own trigger is the FRX entry.
                    gateSummaries[i].SubscribedHolidayLock = true;
                    gateSummaries[i].SubscribedFrx = true;

                    // PiracEnabled, PircoEnabled and PirccEnabled start false for every slot, and
                    // so does stop-on-open. PowerSaverEnabled starts true, as it does for free
                    // exit.
                    gateSummaries[i].PiracEnabled = false;
                    gateSummaries[i].PiracStopOnOpenEnabled = false;
                    gateSummaries[i].PowerSaverEnabled = true;

                    gateSummaries[i].PircoEnabled = false;
                    gateSummaries[i].PirccEnabled = false;

                    gateSummaries[i].FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                    gateSummaries[i].EnumOperatingMode = APPGATE_OPERATING_MODE.STANDARD;
                    gateSummaries[i].EnumOpenRampUp = APPGATE_RAMP.FAST;
                    gateSummaries[i].EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[i].OpenSpeed = 20;
                    gateSummaries[i].EnumCloseRampUp = APPGATE_RAMP.FAST;
                    gateSummaries[i].EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[i].CloseSpeed = 20;
                    gateSummaries[i].EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                    gateSummaries[i].TrgStopDist = 0;
                    gateSummaries[i].TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // The beam non-safety stops differ by direction: the IRBO stop uses a FAST
                    // ramp and the IRBC stop uses NORMAL. Both have a distance of 0 in MM.
                    gateSummaries[i].EnumIrboNonSafetyRampDown = APPGATE_RAMP.FAST;
                    gateSummaries[i].IrboNonSafetyDist = 0;
                    gateSummaries[i].IrboNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    gateSummaries[i].EnumIrbcNonSafetyRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[i].IrbcNonSafetyDist = 0;
                    gateSummaries[i].IrbcNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // i == 2 is the FRX slot (trigger 36), so the slot order must match the
                    // trigger offsets chosen above.
                    gateSummaries[i].AutocloseDelayIsEnabled = (i == 2);        // Disable autoclose delay for all gates except for the FRX gate
                    // Restart on beam and autoclose in the open, partly closed and partly open
                    // states are on for all six slots, even though only slot 2 has its autoclose
                    // delay enabled.
                    gateSummaries[i].AutocloseRestartOnBeam = true;
                    gateSummaries[i].AutocloseOnOpenEnabled = true;
                    gateSummaries[i].AutocloseOnPartlyClosedEnabled = true;
                    gateSummaries[i].AutocloseOnPartlyOpenEnabled = true;
                    // Retract safety is on for IRBC and off for IRBO. This agrees with IrbConfig
                    // further down, where only IRBC is enabled.
                    gateSummaries[i].IrbcRetractSafety = true;
                    gateSummaries[i].IrboRetractSafety = false;

                    // All five pre-action delays start disabled. Their lengths are still filled in
                    // below, so each one holds 1 second ready for when its flag is turned on.
                    gateSummaries[i].PreOpenDelayIsEnabled = false;
                    gateSummaries[i].PreCloseDelayIsEnabled = false;
                    gateSummaries[i].PrePiracDelayIsEnabled = false;
                    gateSummaries[i].PreReverseOpenDelayIsEnabled = false;
                    gateSummaries[i].PreReverseCloseDelayIsEnabled = false;

                    // The autoclose delay is 10 seconds in every slot, but only slot 2 has it
                    // enabled. The pre-action delays are 1 second each.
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

                // Inserting gives each summary its key. No later step in this method reads those
                // keys.
                foreach (var gateSummary in gateSummaries)
                {
                    Connection.Insert(gateSummary);
                }
                sbLogEntry.AppendLine("Inserted Gate Summaries");
                #endregion GateSummary

                #region InputConfig
                // Input Config: to store Edges
                var inputConfig = new List<InputConfig> { new InputConfig(), new InputConfig() };
                // For IO Trigger 0 - rising
                inputConfig[0].FkDevice = device.DeviceID;
                // All filter and blanking times are 0 ms and neither edge is conditional. The two
                // input-config rows therefore hold identical settings and differ only in their
                // keys.
                inputConfig[0].RisingFilterTimeMs = 0;
                inputConfig[0].RisingBlankingTimeMs = 0;
                inputConfig[0].RisingConditional = false;
                inputConfig[0].FallingFilterTimeMs = 0;
                inputConfig[0].FallingBlankingTimeMs = 0;
                inputConfig[0].FallingConditional = false;

                // For IO Trigger 1 - rising
                inputConfig[1].FkDevice = device.DeviceID;
                inputConfig[1].RisingFilterTimeMs = 0;
                inputConfig[1].RisingBlankingTimeMs = 0;
                inputConfig[1].RisingConditional = false;
                inputConfig[1].FallingFilterTimeMs = 0;
                inputConfig[1].FallingBlankingTimeMs = 0;
                inputConfig[1].FallingConditional = false;

                // Inserting fills in inputConfig[n].ID, which the IO terminal rows read. This
                // insert must therefore come before those rows are built.
                foreach (var input in inputConfig)
                {
                    Connection.Insert(input);
                }
                sbLogEntry.AppendLine("Inserted Input Configs");
                #endregion

                #region InputsOutputs
                // IO Terminal functions Settings
                var IOTerminalFunction = new List<IoTerminalFunctions> {
                    new IoTerminalFunctions(), new IoTerminalFunctions(), new IoTerminalFunctions(), new IoTerminalFunctions(), new IoTerminalFunctions(), new IoTerminalFunctions() };
                // IO_1
                IOTerminalFunction[0].FkDevice = device.DeviceID;
                // There are six rows, one per terminal from IO_1 to IO_6. Each has UseHardCoded
                // true and an IOFunctions value in FkHardCodedFunction. Only IO_1 and IO_2 also
                // get a falling-edge trigger.
                IOTerminalFunction[0].Terminal = APPIO_TERMINAL.IO_1;
                IOTerminalFunction[0].UseHardCoded = true;

                // IO_1 fires the TRG trigger and uses input config 0.
                IOTerminalFunction[0].FkFallingTrigger = defaultTriggers[TRG0Ind].ID; // Gate 0
                IOTerminalFunction[0].FkInputConfig = inputConfig[0].ID;
                // The pcbName labels match the names of the triggers the terminals fire: TRG here
                // and PED on IO_2. IO_4 is labelled GS, and the remaining terminals get empty
                // labels.
                IOTerminalFunction[0].pcbName = "TRG";
                IOTerminalFunction[0].FkHardCodedFunction = IOFunctions.Gate0;

                // IO_2
                IOTerminalFunction[1].FkDevice = device.DeviceID;
                IOTerminalFunction[1].Terminal = APPIO_TERMINAL.IO_2;
                IOTerminalFunction[1].UseHardCoded = true;

                IOTerminalFunction[1].FkFallingTrigger = defaultTriggers[TRG1Ind].ID; // Gate 1
                // IO_2 takes the second input config, so the TRG and PED inputs each have their
                // own edge-filter row.
                IOTerminalFunction[1].FkInputConfig = inputConfig[1].ID;
                IOTerminalFunction[1].pcbName = "PED";
                IOTerminalFunction[1].FkHardCodedFunction = IOFunctions.Gate1;

                // IO_3
                IOTerminalFunction[2].FkDevice = device.DeviceID;
                IOTerminalFunction[2].Terminal = APPIO_TERMINAL.IO_3;
                IOTerminalFunction[2].UseHardCoded = true;

                // IO_3 and IO_4 are hard-coded to Irbc and GateStatus. FkFallingTrigger is not
                // assigned for IO_3 to IO_6, so those rows keep the property's initial value.
                IOTerminalFunction[2].FkHardCodedFunction = IOFunctions.Irbc;
                // 0 is stored here as the input config for terminals that have none. Generated
                // keys are not 0, so 0 matches no row.
                IOTerminalFunction[2].FkInputConfig = 0;
                IOTerminalFunction[2].pcbName = "";

                // IO_4
                IOTerminalFunction[3].FkDevice = device.DeviceID;
                IOTerminalFunction[3].Terminal = APPIO_TERMINAL.IO_4;
                IOTerminalFunction[3].UseHardCoded = true;

                IOTerminalFunction[3].FkHardCodedFunction = IOFunctions.GateStatus;
                // IO_4 reuses input config 0, which IO_1 also points at, so the two terminals
                // share one edge-filter row.
                IOTerminalFunction[3].FkInputConfig = inputConfig[0].ID;
                IOTerminalFunction[3].pcbName = "GS";

                // IO_5
                IOTerminalFunction[4].FkDevice = device.DeviceID;
                IOTerminalFunction[4].Terminal = APPIO_TERMINAL.IO_5;
                IOTerminalFunction[4].UseHardCoded = true;

                // IO_5 and IO_6 use function None, input config 0 and an empty label.
                IOTerminalFunction[4].FkHardCodedFunction = IOFunctions.None;
                IOTerminalFunction[4].FkInputConfig = 0;
                IOTerminalFunction[4].pcbName = "";

                // IO_6
                IOTerminalFunction[5].FkDevice = device.DeviceID;
                IOTerminalFunction[5].Terminal = APPIO_TERMINAL.IO_6;
                IOTerminalFunction[5].UseHardCoded = true;

                IOTerminalFunction[5].FkHardCodedFunction = IOFunctions.None;
                IOTerminalFunction[5].FkInputConfig = 0;
                IOTerminalFunction[5].pcbName = "";

                foreach (var terminal in IOTerminalFunction)
                {
                    // No later step reads the terminal keys. This insert only has to come after
                    // the trigger and input-config inserts whose keys it stores.
                    Connection.Insert(terminal);
                }
                sbLogEntry.AppendLine("Inserted IO Terminal Functions");

                // IRB settings
                var IRBCConfig = new IrbConfig();
                IRBCConfig.FkDevice = device.DeviceID;
                IRBCConfig.IrboEnabled = false;
                // Only the IRBC beam starts enabled. Neither beam uses the 8K2 option, and the
                // beam test starts off.
                IRBCConfig.IrbcEnabled = true;
                IRBCConfig.Irbo8K2 = false;
                IRBCConfig.Irbc8K2 = false;
                // A beam safety stop uses the MOST_AGGRESSIVE ramp, unlike the MOST_ECONOMICAL
                // crawl ramps in GateConfig.
                IRBCConfig.BeamSafetyStopRamp = APPGATE_RAMP.MOST_AGGRESSIVE;
                IRBCConfig.IrbTestEnabled = false;

                Connection.Insert(IRBCConfig);
                sbLogEntry.AppendLine("Inserted IRB Config");

                // Sensitive Edges
                var sensitiveEdges = new SensitiveEdges();
                sensitiveEdges.FkDevice = device.DeviceID;

                sensitiveEdges.OpenEdgeEnabled = false;
                sensitiveEdges.OpenEdge8K2 = false;
                sensitiveEdges.CloseEdgeEnabled = false;
                sensitiveEdges.CloseEdge8K2 = false;
                sensitiveEdges.EdgeSafeCommonEnabled = false;

                Connection.Insert(sensitiveEdges);
                sbLogEntry.AppendLine("Inserted SensitiveEdges");

                // Operation Safety
                var operationSafety = new OperationSafety();
                operationSafety.FkDevice = device.DeviceID;

                // Fail-safe input, emergency stop and hold-to-run all start disabled, although the
                // trigger catalogue already holds Hold To Run and Emergency Stop entries. The
                // hold-to-run speeds of 35 and the crawl values below are stored either way.
                operationSafety.FailSafeInputEnabled = false;
                operationSafety.EmergencyStopEnabled = false;
                operationSafety.HoldToRunEnabled = false;
                operationSafety.HoldToRunOpenSpeed = 35;
                operationSafety.HoldToRunCloseSpeed = 35;
                // These crawl distances, 500 mm each way, are separate from GateProfile's 100 mm
                // crawl lengths. The crawl speeds of 5 match the ones in GateConfig.
                operationSafety.CrawlOpenDist = 500;
                operationSafety.CrawlOpenDistUnit = APPGATE_DISTANCE_UNIT.MM;
                operationSafety.CrawlCloseDist = 500;
                operationSafety.CrawlCloseDistUnit = APPGATE_DISTANCE_UNIT.MM;
                operationSafety.CrawlOpenSpeed = 5;
                operationSafety.CrawlCloseSpeed = 5;
                Connection.Insert(operationSafety);

                var warningSummary = new WarningSummary();
                warningSummary.FkDevice = device.DeviceID;
                // One warning summary row is written, with warnings off.
                warningSummary.WarningEnabled = false;
                Connection.Insert(warningSummary);
                sbLogEntry.AppendLine("Inserted Warning Summary");

                var alarmSummary = new AlarmSummary();
                alarmSummary.FkDevice = device.DeviceID;
                alarmSummary.XmrEnabled = false;
                // The XMR sensitivity of 95 and the tamper count of 2 are stored although XMR and
                // tamper both start disabled. The XMR time length is 30000 in MILLISECOND units,
                // which is 30 seconds.
                alarmSummary.XmrSensitivity = 95;
                alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                alarmSummary.XmrTimeLengthValue = 30000;
                alarmSummary.XmrTamperCount = 2;
                alarmSummary.TamperEnabled = false;
                alarmSummary.XmrArmedByDefault = true;
                alarmSummary.IrboAlarmEnabled = false;
                alarmSummary.IrbcAlarmEnabled = false;
                // Both beam alarms are off but set to ambush, with an alarm length of 60 seconds
                // and an after-make delay of 0 seconds. The alarm IO time is 1 second.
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
                sbLogEntry.AppendLine("Inserted Alarm Summary");

                // Notifications are copied from the DefaultNotifications table that is already in
                // the database. If that table is empty, no notifications are created, and the seed
                // still succeeds.
                var defaultNotifications = Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();
                // The list is built first and inserted afterwards. Any failure while reading or
                // converting the default rows therefore happens before any notification row is
                // written.
                var notifications = new List<Notifications>();
                foreach (var defaultNotification in defaultNotifications)
                {
                    // Only Enum values 0..63 are copied and cast to INFRALOG_NOTIF_IND. For
                    // example, a default row with Enum 70 is skipped.
                    if (defaultNotification.Enum < 64)
                    {
                        // Every copied notification starts enabled and takes its text from the
                        // default row's ErrorMessage. The default row's Enum value is carried over
                        // unchanged apart from the cast.
                        Notifications notification = new Notifications();
                        notification.FkDevice = device.DeviceID;
                        notification.IsEnabled = true;
                        // The cast keeps the numeric value. Default Enum 5 becomes
                        // INFRALOG_NOTIF_IND value 5, whether or not that enum defines a member
                        // for 5.
                        notification.Enum = (INFRALOG_NOTIF_IND)defaultNotification.Enum;
                        notification.Message = defaultNotification.ErrorMessage;

                        notifications.Add(notification);
                    }
                }

                // Rows are inserted in the order the query returned the defaults. The SELECT has
                // no ORDER BY, so that order is whatever the database produces.
                foreach (var notification in notifications)
                {
                    Connection.Insert(notification);
                }
                sbLogEntry.AppendLine("Inserted Notifications");

                var outputs = new Outputs();
                // The aux and courtesy outputs both start disabled and not armed. The aux pulse is
                // 1 second and the courtesy pulse is 120 seconds, which is two minutes.
                outputs.AuxArmedByDefault = false;
                outputs.AuxEnabled = false;
                outputs.AuxPulseUnit = GALTELIO_UNIT.SECOND;
                outputs.AuxPulseValue = 1;
                outputs.CourtesyArmedByDefault = false;
                outputs.CourtesyEnabled = false;
                outputs.CourtesyPulseUnit = GALTELIO_UNIT.SECOND;
                outputs.CourtesyPulseValue = 120;
                // Here FkDevice is assigned after the pulse settings. The order of assignments on
                // the object does not matter, because nothing is written until Insert.
                outputs.FkDevice = device.DeviceID;
                // ToString() uses the current culture, so the stored text depends on the machine's
                // culture settings.
                outputs.DaylightStartTime = DateTime.MinValue.ToString();
                outputs.DaylightEndTime = DateTime.MinValue.ToString();

                Connection.Insert(outputs);
                sbLogEntry.AppendLine("Inserted Outputs");

                // Ten feedback rows. On each row, Index is set equal to FkHardCodedFeedback; for
                // example, row 1 uses 17 for both.
                var defaultFeedback = new List<Feedback> { new Feedback(), new Feedback(), new Feedback(),
                new Feedback(), new Feedback(), new Feedback(),
                new Feedback(), new Feedback(), new Feedback(),
                new Feedback()};
                // The rows are not in Index order. The list runs 1, 17, 5, 8, 2, 3, 30, 31, 32,
                // 33, so a row's position in the list says nothing about its Index. All ten
                // messages start enabled.
                defaultFeedback[0].FkDevice = device.DeviceID;
                defaultFeedback[0].FkHardCodedFeedback = 1;
                defaultFeedback[0].Index = 1;
                defaultFeedback[0].IsEnabled = true;
                defaultFeedback[0].Message = "PIRAC Activated";

                defaultFeedback[1].FkDevice = device.DeviceID;
                defaultFeedback[1].FkHardCodedFeedback = 17;
                defaultFeedback[1].Index = 17;
                defaultFeedback[1].IsEnabled = true;
                defaultFeedback[1].Message = "Autoclose Activated";

                defaultFeedback[2].FkDevice = device.DeviceID;
                defaultFeedback[2].FkHardCodedFeedback = 5;
                defaultFeedback[2].Index = 5;
                defaultFeedback[2].IsEnabled = true;
                defaultFeedback[2].Message = "Beam Preventing Action";

                defaultFeedback[3].FkDevice = device.DeviceID;
                defaultFeedback[3].FkHardCodedFeedback = 8;
                defaultFeedback[3].Index = 8;
                defaultFeedback[3].IsEnabled = true;
                defaultFeedback[3].Message = "Holiday Lock Preventing Action";

                defaultFeedback[4].FkDevice = device.DeviceID;
                defaultFeedback[4].FkHardCodedFeedback = 2;
                defaultFeedback[4].Index = 2;
                defaultFeedback[4].IsEnabled = true;
                defaultFeedback[4].Message = "Keep open enabled";

                defaultFeedback[5].FkDevice = device.DeviceID;
                defaultFeedback[5].FkHardCodedFeedback = 3;
                defaultFeedback[5].Index = 3;
                defaultFeedback[5].IsEnabled = true;
                defaultFeedback[5].Message = "Keep open condition preventing autoclose";

                defaultFeedback[6].FkDevice = device.DeviceID;
                defaultFeedback[6].FkHardCodedFeedback = 30;
                defaultFeedback[6].Index = 30;
                defaultFeedback[6].IsEnabled = true;
                defaultFeedback[6].Message = "PIRAC prevented by keep open condition";

                defaultFeedback[7].FkDevice = device.DeviceID;
                defaultFeedback[7].FkHardCodedFeedback = 31;
                defaultFeedback[7].Index = 31;
                defaultFeedback[7].IsEnabled = true;
                defaultFeedback[7].Message = "Loop active";

                defaultFeedback[8].FkDevice = device.DeviceID;
                defaultFeedback[8].FkHardCodedFeedback = 32;
                defaultFeedback[8].Index = 32;
                defaultFeedback[8].IsEnabled = true;
                defaultFeedback[8].Message = "Loop preventing autoclose";

                defaultFeedback[9].FkDevice = device.DeviceID;
                defaultFeedback[9].FkHardCodedFeedback = 33;
                defaultFeedback[9].Index = 33;
                defaultFeedback[9].IsEnabled = true;
                defaultFeedback[9].Message = "PIRAC prevented by loop";

                // Feedback rows are the last group written before Commit. A failure here still
                // rolls back the device and every earlier group.
                foreach (var feedback in defaultFeedback)
                {
                    Connection.Insert(feedback);
                }
                sbLogEntry.AppendLine("Inserted Feedback");
                #endregion
                #endregion

                // Commit happens only after every insert above has succeeded.
                Connection.Commit();
            }
            catch (Exception)
            {
                // Any exception undoes every row written since BeginTransaction, including the
                // device row. The next call therefore finds no sentinel row and seeds from
                // scratch. The exception itself is not rethrown; the caller sees only false.
                Connection.Rollback();
                return false;
            }

            // This is reached only after Commit returns, so true here means the full default set
            // is now stored. The other true result comes from the early sentinel exit.
            return true;
        }
    }
}
