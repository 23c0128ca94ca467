/*
 * Seeds a product configuration database with one default device and every row that references it,
 * inside one SQLite transaction. The class inherits its Connection and _ProductType from the D5
 * ConfigV5_0 DBFunctions base. InsertDeviceDefaultSettings first looks for the all-zero serial and
 * returns early if that device is found. Otherwise it inserts, in this order: the device, 69
 * triggers, remote button actions, templates and their join rows, the gate tables, input configs,
 * IO terminal functions, IRB, warning and alarm settings, notifications copied from
 * DefaultNotifications, outputs and feedback. Each later row takes its foreign keys from IDs that
 * SQLite-net fills in on Insert, so the order of the groups matters. A CountryToRegion row for ZA
 * must exist beforehand, and any exception rolls everything back and yields false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SQLite;
using Nager.Date;
using NodaTime;
using SmartLibrary.DB.Shared;
using SmartLibrary.Firmware;
using SmartLibrary.Enums;
using SmartLibrary.DB.Shared.AppTables;
using Newtonsoft.Json.Linq;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.DB
{
	/// <summary>
	/// Device-specific defaults layer for this product's configuration database, built on the
	/// inherited DBFunctions connection and product type.
	/// </summary>
	public class DBFunctions : SmartLibrary.SmartProducts.D5.ConfigV5_0.DB.DBFunctions
	{
		/// <summary>
		/// The constructor passes the product type, connection string and database name straight to
		/// the base class and adds nothing of its own. The product type it forwards comes back as
		/// _ProductType, which the seeding method turns into the default device name.
		/// </summary>
		public DBFunctions(Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName) { }

        /// <summary>
        /// Seeds one default device and all its dependent rows in a single transaction. Returns
        /// true on success and also when the default device already exists. Returns false after
        /// rolling back if any step throws. The config argument is not read here.
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            // Each insert group below appends one progress line to this builder, from "Inserted
            // Device" through "Inserted Feedback". The text therefore records, in order, how far
            // the seeding got.
            StringBuilder builder = new StringBuilder();

            // The all-zero serial marks the seeded default device, so a second call finds it and
            // returns without inserting duplicates. This literal must stay identical to the
            // SerialNumber assigned below, or the guard never matches.
            if (this.Connection.Table<SmartLibrary.DB.Shared.Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count != 0)
            {
                // No transaction has been opened yet on this path, so returning here leaves
                // nothing to commit or roll back. The existing device and its rows are left
                // exactly as they are.
                return true;
            }

            // Everything from here to Commit is one transaction. The catch block rolls it back, so
            // a failure part-way leaves none of the default rows behind.
            this.Connection.BeginTransaction();

            // BeginTransaction sits before the try. If opening the transaction itself throws, the
            // exception reaches the caller instead of becoming a false result. Only failures from
            // this point on are caught and rolled back.
            try
            {


                // The device must be inserted first. Every later row copies device.DeviceID, which
                // is only filled once SQLite-net's Insert has assigned the auto-increment key.
                SmartLibrary.DB.Shared.Device device = new SmartLibrary.DB.Shared.Device();
                // CountryCode must be assigned before the region lookup below, because that
                // lookup's predicate reads device.CountryCode. If this line moved after the
                // lookup, the search would use the property's initial value instead of ZA.
                device.CountryCode = SmartLibrary.Enums.CountryCode.ZA;
                // The zone name is stored as given, and nothing here derives the minute offset
                // from it. If either field is changed, the two must be kept consistent by hand.
                device.IANATimeZoneName = "SAST";
                // Stored in minutes: -2 * 60 gives -120.
                device.TimeZoneMinuteDifference = -2 * 60;
                // FirstOrDefault returns null when no CountryToRegion row exists for the country.
                // Reading .ID then throws, which lands in the catch, rolls back and returns false.
                // That table must therefore be populated before this runs.
                device.FkCountryToRegion = this.Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == device.CountryCode).ID;
                // Both expander flags start false. Further down, the SIM serial and GSM phone
                // number are also seeded as empty strings.
                device.GsmExpanderConnected = false;
                device.IoExpanderConnected = false;
                device.SerialNumber = "000000000000";
                // BinariesGenerated starts false for the newly seeded device, together with a
                // software version of "0.0.0".
                device.BinariesGenerated = false;
                device.SoftwareVersion = "0.0.0";
                // ComsVersion 1 and ConfigVersion 2 are fixed for every device seeded by this
                // method, whatever product type was passed to the constructor.
                device.ComsVersion = 1;
                device.ConfigVersion = 2;
                // The default name is derived from the product type passed to the constructor,
                // using the enum's description.
                device.Name = HelperUtilities.GetEnumDescription(_ProductType);
                // The address and both GPS coordinates are stored as empty text, and nothing in
                // this method fills them in.
                device.Address = "";
                device.GpsLatitude = "";
                device.GpsLongitude = "";
                // The device starts out of lock-down, with the DEFAULT operating standard and, two
                // lines down, an UNKNOWN charger type.
                device.IsLockDown = false;
                device.OperatingStandard = APPCONFIG_STANDARD.DEFAULT;

                device.ChargerType = APPPOWER_CHARGER_TYPE.UNKNOWN;

                // Every user log category from 0 to 14 is set explicitly in this block, so none of
                // them keeps the Device object's initial value.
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
                // Categories 10 and 12 are the only user log categories left off by default.
                device.LogUserCategory10 = false;
                device.LogUserCategory11 = true;
                device.LogUserCategory12 = false;
                device.LogUserCategory13 = true;
                device.LogUserCategory14 = true;

                // Only engineering categories 4, 5 and 10 to 14 are set here. Categories 0 to 3
                // and 6 to 9 are not touched, so they keep whatever value a new Device object
                // starts with. Of the categories that are set, 5 and 12 are off and the rest are
                // on.
                device.LogEngCategory4 = true;
                device.LogEngCategory5 = false;
                device.LogEngCategory10 = true;
                device.LogEngCategory11 = true;
                device.LogEngCategory12 = false;
                device.LogEngCategory13 = true;
                device.LogEngCategory14 = true;

                // With both expanders marked as not connected, the SIM serial and phone number are
                // still assigned empty strings rather than left unassigned.
                device.SimSerial = "";
                device.GSMPhoneNumber = "";

                // After this call device.DeviceID holds the new key, and every FkDevice below
                // depends on it.
                this.Connection.Insert(device);

                // This line is reached only once the device row exists, so device.DeviceID is
                // available to every group that follows.
                builder.AppendLine("Inserted Device");

                // Sized to 69 entries, indices 0 to 68. Each entry's TriggerInd is set equal to
                // its list position, so inserting or removing an entry means renumbering every
                // later TriggerInd and every hard-coded index used further down.
                List<Triggers> toTriggers = new List<Triggers>();
                // The count of 69 must cover the highest index assigned below, which is 68. If it
                // were lowered, the first out-of-range index would throw
                // ArgumentOutOfRangeException. The catch would then roll back and return false, so
                // no trigger at all would be stored.
                for (int t = 0; t < 69; t++)
                {
                    // Each slot starts as a fresh Triggers object whose fields are then set one by
                    // one below. Its ID stays unset until the insert loop runs.
                    toTriggers.Add(new Triggers());
                }
                // The entries follow a pattern. Toggle-style and user-facing entries set
                // IsReserved1. The explicit on/off variants set IsReserved2 and are hidden
                // (IsVisible false).
                toTriggers[0].FkDevice = device.DeviceID;
                // FkTriggerFunction stores the TriggerFunction member as an int. Entry 0 uses None
                // and is one of eleven visible entries. The other ten are 1, 4, 25 to 27 and 31 to
                // 35.
                toTriggers[0].FkTriggerFunction = (int)TriggerFunction.None;
                toTriggers[0].TriggerInd = 0;
                toTriggers[0].IsVisible = true;
                toTriggers[0].IsIoFunction = false;
                toTriggers[0].IsGateAction = false;
                toTriggers[0].IsClearCollisions = false;
                toTriggers[0].IsEnabled = true;
                toTriggers[0].IsOverview = false;
                toTriggers[0].IsAppRemote = false;
                toTriggers[0].IsReserved1 = true;
                toTriggers[0].IsReserved2 = false;
                toTriggers[0].IsReserved3 = false;
                toTriggers[0].IsReserved4 = false;
                toTriggers[0].IsReserved5 = false;
                toTriggers[0].IsReserved6 = false;
                toTriggers[0].IsReserved7 = false;
                toTriggers[0].Name = "None";
                toTriggers[0].Description = "";
                toTriggers[1].FkDevice = device.DeviceID;
                // Holiday lock is the first of several three-entry groups: a visible toggle here,
                // then hidden explicit on and off entries at 2 and 3. Keep open at 4 to 6 has the
                // same shape, so a new group of this kind would need three consecutive slots.
                toTriggers[1].FkTriggerFunction = (int)TriggerFunction.TOGGLE_HOLIDAY_LOCK;
                toTriggers[1].TriggerInd = 1;
                toTriggers[1].IsVisible = true;
                toTriggers[1].IsIoFunction = false;
                toTriggers[1].IsGateAction = false;
                toTriggers[1].IsClearCollisions = false;
                toTriggers[1].IsEnabled = true;
                toTriggers[1].IsOverview = false;
                toTriggers[1].IsAppRemote = false;
                toTriggers[1].IsReserved1 = true;
                toTriggers[1].IsReserved2 = false;
                toTriggers[1].IsReserved3 = false;
                toTriggers[1].IsReserved4 = false;
                toTriggers[1].IsReserved5 = false;
                toTriggers[1].IsReserved6 = false;
                toTriggers[1].IsReserved7 = false;
                toTriggers[1].Name = "Holiday Lock On/Off";
                toTriggers[1].Description = "Holiday lock on/off";
                toTriggers[2].FkDevice = device.DeviceID;
                // The explicit on variant is hidden and flagged IsReserved2 instead of
                // IsReserved1, which sets it apart from the toggle at index 1.
                toTriggers[2].FkTriggerFunction = (int)TriggerFunction.ENABLE_HOLIDAY_LOCK;
                toTriggers[2].TriggerInd = 2;
                toTriggers[2].IsVisible = false;
                toTriggers[2].IsIoFunction = false;
                toTriggers[2].IsGateAction = false;
                toTriggers[2].IsClearCollisions = false;
                toTriggers[2].IsEnabled = true;
                toTriggers[2].IsOverview = false;
                toTriggers[2].IsAppRemote = false;
                toTriggers[2].IsReserved1 = false;
                toTriggers[2].IsReserved2 = true;
                toTriggers[2].IsReserved3 = false;
                toTriggers[2].IsReserved4 = false;
                toTriggers[2].IsReserved5 = false;
                toTriggers[2].IsReserved6 = false;
                toTriggers[2].IsReserved7 = false;
                toTriggers[2].Name = "Holiday Lock On";
                toTriggers[2].Description = "Holiday lock on";
                toTriggers[3].FkDevice = device.DeviceID;
                // The off variant carries exactly the same flags as the on variant at index 2.
                // Only the trigger function, name and description differ.
                toTriggers[3].FkTriggerFunction = (int)TriggerFunction.DISABLE_HOLIDAY_LOCK;
                toTriggers[3].TriggerInd = 3;
                toTriggers[3].IsVisible = false;
                toTriggers[3].IsIoFunction = false;
                toTriggers[3].IsGateAction = false;
                toTriggers[3].IsClearCollisions = false;
                toTriggers[3].IsEnabled = true;
                toTriggers[3].IsOverview = false;
                toTriggers[3].IsAppRemote = false;
                toTriggers[3].IsReserved1 = false;
                toTriggers[3].IsReserved2 = true;
                toTriggers[3].IsReserved3 = false;
                toTriggers[3].IsReserved4 = false;
                toTriggers[3].IsReserved5 = false;
                toTriggers[3].IsReserved6 = false;
                toTriggers[3].IsReserved7 = false;
                toTriggers[3].Name = "Holiday Lock Off";
                toTriggers[3].Description = "Holiady lock off";
                toTriggers[4].FkDevice = device.DeviceID;
                // TriggerInd again equals the list index, so slot 4 gets TriggerInd 4. A mismatch
                // here would not fail at run time; it would simply be stored.
                toTriggers[4].FkTriggerFunction = (int)TriggerFunction.TOGGLE_KEEP_OPEN_CONDITION;
                toTriggers[4].TriggerInd = 4;
                toTriggers[4].IsVisible = true;
                toTriggers[4].IsIoFunction = false;
                toTriggers[4].IsGateAction = false;
                toTriggers[4].IsClearCollisions = false;
                toTriggers[4].IsEnabled = true;
                toTriggers[4].IsOverview = false;
                toTriggers[4].IsAppRemote = false;
                toTriggers[4].IsReserved1 = true;
                toTriggers[4].IsReserved2 = false;
                toTriggers[4].IsReserved3 = false;
                toTriggers[4].IsReserved4 = false;
                toTriggers[4].IsReserved5 = false;
                toTriggers[4].IsReserved6 = false;
                toTriggers[4].IsReserved7 = false;
                toTriggers[4].Name = "Keep Open On/Off";
                toTriggers[4].Description = "Keep open on/off";
                toTriggers[5].FkDevice = device.DeviceID;
                // As with holiday lock, the explicit keep-open on and off entries at 5 and 6 are
                // hidden and flagged IsReserved2.
                toTriggers[5].FkTriggerFunction = (int)TriggerFunction.ENABLE_KEEP_OPEN_CONDITION;
                toTriggers[5].TriggerInd = 5;
                toTriggers[5].IsVisible = false;
                toTriggers[5].IsIoFunction = false;
                toTriggers[5].IsGateAction = false;
                toTriggers[5].IsClearCollisions = false;
                toTriggers[5].IsEnabled = true;
                toTriggers[5].IsOverview = false;
                toTriggers[5].IsAppRemote = false;
                toTriggers[5].IsReserved1 = false;
                toTriggers[5].IsReserved2 = true;
                toTriggers[5].IsReserved3 = false;
                toTriggers[5].IsReserved4 = false;
                toTriggers[5].IsReserved5 = false;
                toTriggers[5].IsReserved6 = false;
                toTriggers[5].IsReserved7 = false;
                toTriggers[5].Name = "Keep Open On";
                toTriggers[5].Description = "Keep open on";
                toTriggers[6].FkDevice = device.DeviceID;
                toTriggers[6].FkTriggerFunction = (int)TriggerFunction.DISABLE_KEEP_OPEN_CONDITION;
                toTriggers[6].TriggerInd = 6;
                toTriggers[6].IsVisible = false;
                toTriggers[6].IsIoFunction = false;
                toTriggers[6].IsGateAction = false;
                toTriggers[6].IsClearCollisions = false;
                toTriggers[6].IsEnabled = true;
                toTriggers[6].IsOverview = false;
                toTriggers[6].IsAppRemote = false;
                toTriggers[6].IsReserved1 = false;
                toTriggers[6].IsReserved2 = true;
                toTriggers[6].IsReserved3 = false;
                toTriggers[6].IsReserved4 = false;
                toTriggers[6].IsReserved5 = false;
                toTriggers[6].IsReserved6 = false;
                toTriggers[6].IsReserved7 = false;
                toTriggers[6].Name = "Keep Open Off";
                toTriggers[6].Description = "Keep open off";
                toTriggers[7].FkDevice = device.DeviceID;
                // The autoclose toggle differs from the holiday lock and keep open toggles. It is
                // hidden and sets neither IsReserved1 nor IsReserved2. The PIRAC toggle at 10 and
                // the auto activation toggle at 13 follow this same pattern.
                toTriggers[7].FkTriggerFunction = (int)TriggerFunction.TOGGLE_AUTOCLOSE;
                toTriggers[7].TriggerInd = 7;
                toTriggers[7].IsVisible = false;
                toTriggers[7].IsIoFunction = false;
                toTriggers[7].IsGateAction = false;
                toTriggers[7].IsClearCollisions = false;
                toTriggers[7].IsEnabled = true;
                toTriggers[7].IsOverview = false;
                toTriggers[7].IsAppRemote = false;
                toTriggers[7].IsReserved1 = false;
                toTriggers[7].IsReserved2 = false;
                toTriggers[7].IsReserved3 = false;
                toTriggers[7].IsReserved4 = false;
                toTriggers[7].IsReserved5 = false;
                toTriggers[7].IsReserved6 = false;
                toTriggers[7].IsReserved7 = false;
                toTriggers[7].Name = "Autoclose Override On/Off";
                toTriggers[7].Description = "Autoclose override on/off";
                toTriggers[8].FkDevice = device.DeviceID;
                // The explicit autoclose on and off entries at 8 and 9 still set IsReserved2, even
                // though their toggle at 7 sets neither reserved flag.
                toTriggers[8].FkTriggerFunction = (int)TriggerFunction.ENABLE_AUTOCLOSE;
                toTriggers[8].TriggerInd = 8;
                toTriggers[8].IsVisible = false;
                toTriggers[8].IsIoFunction = false;
                toTriggers[8].IsGateAction = false;
                toTriggers[8].IsClearCollisions = false;
                toTriggers[8].IsEnabled = true;
                toTriggers[8].IsOverview = false;
                toTriggers[8].IsAppRemote = false;
                toTriggers[8].IsReserved1 = false;
                toTriggers[8].IsReserved2 = true;
                toTriggers[8].IsReserved3 = false;
                toTriggers[8].IsReserved4 = false;
                toTriggers[8].IsReserved5 = false;
                toTriggers[8].IsReserved6 = false;
                toTriggers[8].IsReserved7 = false;
                toTriggers[8].Name = "Autoclose Override On";
                toTriggers[8].Description = "Autoclose override on";
                toTriggers[9].FkDevice = device.DeviceID;
                toTriggers[9].FkTriggerFunction = (int)TriggerFunction.DISABLE_AUTOCLOSE;
                toTriggers[9].TriggerInd = 9;
                toTriggers[9].IsVisible = false;
                toTriggers[9].IsIoFunction = false;
                toTriggers[9].IsGateAction = false;
                toTriggers[9].IsClearCollisions = false;
                toTriggers[9].IsEnabled = true;
                toTriggers[9].IsOverview = false;
                toTriggers[9].IsAppRemote = false;
                toTriggers[9].IsReserved1 = false;
                toTriggers[9].IsReserved2 = true;
                toTriggers[9].IsReserved3 = false;
                toTriggers[9].IsReserved4 = false;
                toTriggers[9].IsReserved5 = false;
                toTriggers[9].IsReserved6 = false;
                toTriggers[9].IsReserved7 = false;
                toTriggers[9].Name = "Autoclose Override Off";
                toTriggers[9].Description = "Autoclose override off";
                toTriggers[10].FkDevice = device.DeviceID;
                // PIRAC override occupies slots 10 to 12 and uses the same flag layout as
                // autoclose override at 7 to 9.
                toTriggers[10].FkTriggerFunction = (int)TriggerFunction.TOGGLE_PIRAC;
                toTriggers[10].TriggerInd = 10;
                toTriggers[10].IsVisible = false;
                toTriggers[10].IsIoFunction = false;
                toTriggers[10].IsGateAction = false;
                toTriggers[10].IsClearCollisions = false;
                toTriggers[10].IsEnabled = true;
                toTriggers[10].IsOverview = false;
                toTriggers[10].IsAppRemote = false;
                toTriggers[10].IsReserved1 = false;
                toTriggers[10].IsReserved2 = false;
                toTriggers[10].IsReserved3 = false;
                toTriggers[10].IsReserved4 = false;
                toTriggers[10].IsReserved5 = false;
                toTriggers[10].IsReserved6 = false;
                toTriggers[10].IsReserved7 = false;
                toTriggers[10].Name = "PIRAC Override On/Off";
                toTriggers[10].Description = "PIRAC override on/off";
                toTriggers[11].FkDevice = device.DeviceID;
                toTriggers[11].FkTriggerFunction = (int)TriggerFunction.ENABLE_PIRAC;
                toTriggers[11].TriggerInd = 11;
                toTriggers[11].IsVisible = false;
                toTriggers[11].IsIoFunction = false;
                toTriggers[11].IsGateAction = false;
                toTriggers[11].IsClearCollisions = false;
                toTriggers[11].IsEnabled = true;
                toTriggers[11].IsOverview = false;
                toTriggers[11].IsAppRemote = false;
                toTriggers[11].IsReserved1 = false;
                toTriggers[11].IsReserved2 = true;
                toTriggers[11].IsReserved3 = false;
                toTriggers[11].IsReserved4 = false;
                toTriggers[11].IsReserved5 = false;
                toTriggers[11].IsReserved6 = false;
                toTriggers[11].IsReserved7 = false;
                toTriggers[11].Name = "PIRAC Override On";
                toTriggers[11].Description = "PIRAC override on";
                toTriggers[12].FkDevice = device.DeviceID;
                // Entry 12 closes the PIRAC group. The group at 13 to 15 repeats this layout with
                // the PIRAC_ON_PED trigger functions.
                toTriggers[12].FkTriggerFunction = (int)TriggerFunction.DISABLE_PIRAC;
                toTriggers[12].TriggerInd = 12;
                toTriggers[12].IsVisible = false;
                toTriggers[12].IsIoFunction = false;
                toTriggers[12].IsGateAction = false;
                toTriggers[12].IsClearCollisions = false;
                toTriggers[12].IsEnabled = true;
                toTriggers[12].IsOverview = false;
                toTriggers[12].IsAppRemote = false;
                toTriggers[12].IsReserved1 = false;
                toTriggers[12].IsReserved2 = true;
                toTriggers[12].IsReserved3 = false;
                toTriggers[12].IsReserved4 = false;
                toTriggers[12].IsReserved5 = false;
                toTriggers[12].IsReserved6 = false;
                toTriggers[12].IsReserved7 = false;
                toTriggers[12].Name = "PIRAC Override Off";
                toTriggers[12].Description = "PIRAC override off";
                toTriggers[13].FkDevice = device.DeviceID;
                // Although these entries are named "Auto Activation", they are driven by the
                // TOGGLE, ENABLE and DISABLE PIRAC_ON_PED trigger functions. Searching by function
                // name will therefore not find them under "auto activation".
                toTriggers[13].FkTriggerFunction = (int)TriggerFunction.TOGGLE_PIRAC_ON_PED;
                toTriggers[13].TriggerInd = 13;
                toTriggers[13].IsVisible = false;
                toTriggers[13].IsIoFunction = false;
                toTriggers[13].IsGateAction = false;
                toTriggers[13].IsClearCollisions = false;
                toTriggers[13].IsEnabled = true;
                toTriggers[13].IsOverview = false;
                toTriggers[13].IsAppRemote = false;
                toTriggers[13].IsReserved1 = false;
                toTriggers[13].IsReserved2 = false;
                toTriggers[13].IsReserved3 = false;
                toTriggers[13].IsReserved4 = false;
                toTriggers[13].IsReserved5 = false;
                toTriggers[13].IsReserved6 = false;
                toTriggers[13].IsReserved7 = false;
                toTriggers[13].Name = "Auto Activation Override On/Off";
                toTriggers[13].Description = "Auto activation override on/off";
                toTriggers[14].FkDevice = device.DeviceID;
                // This entry is hidden and flagged IsReserved2, matching every other explicit on
                // entry in the groups above.
                toTriggers[14].FkTriggerFunction = (int)TriggerFunction.ENABLE_PIRAC_ON_PED;
                toTriggers[14].TriggerInd = 14;
                toTriggers[14].IsVisible = false;
                toTriggers[14].IsIoFunction = false;
                toTriggers[14].IsGateAction = false;
                toTriggers[14].IsClearCollisions = false;
                toTriggers[14].IsEnabled = true;
                toTriggers[14].IsOverview = false;
                toTriggers[14].IsAppRemote = false;
                toTriggers[14].IsReserved1 = false;
                toTriggers[14].IsReserved2 = true;
                toTriggers[14].IsReserved3 = false;
                toTriggers[14].IsReserved4 = false;
                toTriggers[14].IsReserved5 = false;
                toTriggers[14].IsReserved6 = false;
                toTriggers[14].IsReserved7 = false;
                toTriggers[14].Name = "Auto Activation Override On";
                toTriggers[14].Description = "Auto activation override on";
                toTriggers[15].FkDevice = device.DeviceID;
                toTriggers[15].FkTriggerFunction = (int)TriggerFunction.DISABLE_PIRAC_ON_PED;
                toTriggers[15].TriggerInd = 15;
                toTriggers[15].IsVisible = false;
                toTriggers[15].IsIoFunction = false;
                toTriggers[15].IsGateAction = false;
                toTriggers[15].IsClearCollisions = false;
                toTriggers[15].IsEnabled = true;
                toTriggers[15].IsOverview = false;
                toTriggers[15].IsAppRemote = false;
                toTriggers[15].IsReserved1 = false;
                toTriggers[15].IsReserved2 = true;
                toTriggers[15].IsReserved3 = false;
                toTriggers[15].IsReserved4 = false;
                toTriggers[15].IsReserved5 = false;
                toTriggers[15].IsReserved6 = false;
                toTriggers[15].IsReserved7 = false;
                toTriggers[15].Name = "Auto Activation Override Off";
                toTriggers[15].Description = "Auto activation override off";
                toTriggers[16].FkDevice = device.DeviceID;
                // Entries 16 to 24 are the only ones with IsIoFunction true. Among them, only 16
                // and 17 are also gate actions; 18 to 24 are not.
                toTriggers[16].FkTriggerFunction = (int)TriggerFunction.TOGGLE_COURTESY_LIGHT;
                toTriggers[16].TriggerInd = 16;
                toTriggers[16].IsVisible = false;
                toTriggers[16].IsIoFunction = true;
                toTriggers[16].IsGateAction = true;
                toTriggers[16].IsClearCollisions = false;
                toTriggers[16].IsEnabled = true;
                toTriggers[16].IsOverview = false;
                toTriggers[16].IsAppRemote = false;
                toTriggers[16].IsReserved1 = true;
                toTriggers[16].IsReserved2 = false;
                toTriggers[16].IsReserved3 = false;
                toTriggers[16].IsReserved4 = false;
                toTriggers[16].IsReserved5 = false;
                toTriggers[16].IsReserved6 = false;
                toTriggers[16].IsReserved7 = false;
                toTriggers[16].Name = "Courtesy Light On/Off";
                toTriggers[16].Description = "Courtesy light on/off";
                toTriggers[17].FkDevice = device.DeviceID;
                // The courtesy light timer is flagged IsReserved1 like the toggle before it. It is
                // not flagged IsReserved2 like the explicit on and off entries that follow at 18
                // and 19.
                toTriggers[17].FkTriggerFunction = (int)TriggerFunction.COURTESY_LIGHT_TIMER;
                toTriggers[17].TriggerInd = 17;
                toTriggers[17].IsVisible = false;
                toTriggers[17].IsIoFunction = true;
                toTriggers[17].IsGateAction = true;
                toTriggers[17].IsClearCollisions = false;
                toTriggers[17].IsEnabled = true;
                toTriggers[17].IsOverview = false;
                toTriggers[17].IsAppRemote = false;
                toTriggers[17].IsReserved1 = true;
                toTriggers[17].IsReserved2 = false;
                toTriggers[17].IsReserved3 = false;
                toTriggers[17].IsReserved4 = false;
                toTriggers[17].IsReserved5 = false;
                toTriggers[17].IsReserved6 = false;
                toTriggers[17].IsReserved7 = false;
                toTriggers[17].Name = "Courtesy Light Timer";
                toTriggers[17].Description = "Courtesy light timer";
                toTriggers[18].FkDevice = device.DeviceID;
                // The explicit on entry comes after the timer, so the courtesy group runs toggle,
                // timer, on, off.
                toTriggers[18].FkTriggerFunction = (int)TriggerFunction.COURTESY_LIGHT_ON;
                toTriggers[18].TriggerInd = 18;
                toTriggers[18].IsVisible = false;
                toTriggers[18].IsIoFunction = true;
                toTriggers[18].IsGateAction = false;
                toTriggers[18].IsClearCollisions = false;
                toTriggers[18].IsEnabled = true;
                toTriggers[18].IsOverview = false;
                toTriggers[18].IsAppRemote = false;
                toTriggers[18].IsReserved1 = false;
                toTriggers[18].IsReserved2 = true;
                toTriggers[18].IsReserved3 = false;
                toTriggers[18].IsReserved4 = false;
                toTriggers[18].IsReserved5 = false;
                toTriggers[18].IsReserved6 = false;
                toTriggers[18].IsReserved7 = false;
                toTriggers[18].Name = "Courtesy Light On";
                toTriggers[18].Description = "Courtesy light on";
                toTriggers[19].FkDevice = device.DeviceID;
                toTriggers[19].FkTriggerFunction = (int)TriggerFunction.COURTESY_LIGHT_OFF;
                toTriggers[19].TriggerInd = 19;
                toTriggers[19].IsVisible = false;
                toTriggers[19].IsIoFunction = true;
                toTriggers[19].IsGateAction = false;
                toTriggers[19].IsClearCollisions = false;
                toTriggers[19].IsEnabled = true;
                toTriggers[19].IsOverview = false;
                toTriggers[19].IsAppRemote = false;
                toTriggers[19].IsReserved1 = false;
                toTriggers[19].IsReserved2 = true;
                toTriggers[19].IsReserved3 = false;
                toTriggers[19].IsReserved4 = false;
                toTriggers[19].IsReserved5 = false;
                toTriggers[19].IsReserved6 = false;
                toTriggers[19].IsReserved7 = false;
                toTriggers[19].Name = "Courtesy Light Off";
                toTriggers[19].Description = "Courtesy light off";
                toTriggers[20].FkDevice = device.DeviceID;
                // The gate lock timer stands alone, with no toggle or on/off companions, and is
                // flagged IsReserved1 like the other timers.
                toTriggers[20].FkTriggerFunction = (int)TriggerFunction.GATE_LOCK_TIMER;
                toTriggers[20].TriggerInd = 20;
                toTriggers[20].IsVisible = false;
                toTriggers[20].IsIoFunction = true;
                toTriggers[20].IsGateAction = false;
                toTriggers[20].IsClearCollisions = false;
                toTriggers[20].IsEnabled = true;
                toTriggers[20].IsOverview = false;
                toTriggers[20].IsAppRemote = false;
                toTriggers[20].IsReserved1 = true;
                toTriggers[20].IsReserved2 = false;
                toTriggers[20].IsReserved3 = false;
                toTriggers[20].IsReserved4 = false;
                toTriggers[20].IsReserved5 = false;
                toTriggers[20].IsReserved6 = false;
                toTriggers[20].IsReserved7 = false;
                toTriggers[20].Name = "Gate Lock Timer";
                toTriggers[20].Description = "Gate lock timer";
                toTriggers[21].FkDevice = device.DeviceID;
                // The aux output group runs toggle, on, off, timer. Unlike the courtesy group, its
                // timer comes last, at 24.
                toTriggers[21].FkTriggerFunction = (int)TriggerFunction.TOGGLE_AUX_OUTPUT;
                toTriggers[21].TriggerInd = 21;
                toTriggers[21].IsVisible = false;
                toTriggers[21].IsIoFunction = true;
                toTriggers[21].IsGateAction = false;
                toTriggers[21].IsClearCollisions = false;
                toTriggers[21].IsEnabled = true;
                toTriggers[21].IsOverview = false;
                toTriggers[21].IsAppRemote = false;
                toTriggers[21].IsReserved1 = true;
                toTriggers[21].IsReserved2 = false;
                toTriggers[21].IsReserved3 = false;
                toTriggers[21].IsReserved4 = false;
                toTriggers[21].IsReserved5 = false;
                toTriggers[21].IsReserved6 = false;
                toTriggers[21].IsReserved7 = false;
                toTriggers[21].Name = "Aux Output On/Off";
                toTriggers[21].Description = "Aux output on/off";
                toTriggers[22].FkDevice = device.DeviceID;
                toTriggers[22].FkTriggerFunction = (int)TriggerFunction.AUX_OUTPUT_ON;
                toTriggers[22].TriggerInd = 22;
                toTriggers[22].IsVisible = false;
                toTriggers[22].IsIoFunction = true;
                toTriggers[22].IsGateAction = false;
                toTriggers[22].IsClearCollisions = false;
                toTriggers[22].IsEnabled = true;
                toTriggers[22].IsOverview = false;
                toTriggers[22].IsAppRemote = false;
                toTriggers[22].IsReserved1 = false;
                toTriggers[22].IsReserved2 = true;
                toTriggers[22].IsReserved3 = false;
                toTriggers[22].IsReserved4 = false;
                toTriggers[22].IsReserved5 = false;
                toTriggers[22].IsReserved6 = false;
                toTriggers[22].IsReserved7 = false;
                toTriggers[22].Name = "Aux Output On";
                toTriggers[22].Description = "Aux output on";
                toTriggers[23].FkDevice = device.DeviceID;
                // Aux on and off at 22 and 23 are IO functions but not gate actions, the same as
                // courtesy on and off at 18 and 19.
                toTriggers[23].FkTriggerFunction = (int)TriggerFunction.AUX_OUTPUT_OFF;
                toTriggers[23].TriggerInd = 23;
                toTriggers[23].IsVisible = false;
                toTriggers[23].IsIoFunction = true;
                toTriggers[23].IsGateAction = false;
                toTriggers[23].IsClearCollisions = false;
                toTriggers[23].IsEnabled = true;
                toTriggers[23].IsOverview = false;
                toTriggers[23].IsAppRemote = false;
                toTriggers[23].IsReserved1 = false;
                toTriggers[23].IsReserved2 = true;
                toTriggers[23].IsReserved3 = false;
                toTriggers[23].IsReserved4 = false;
                toTriggers[23].IsReserved5 = false;
                toTriggers[23].IsReserved6 = false;
                toTriggers[23].IsReserved7 = false;
                toTriggers[23].Name = "Aux Output Off";
                toTriggers[23].Description = "Aux output off";
                toTriggers[24].FkDevice = device.DeviceID;
                // Like the courtesy and gate lock timers, the aux timer sets IsReserved1. Entry 24
                // is also the last of the nine IO-function entries.
                toTriggers[24].FkTriggerFunction = (int)TriggerFunction.AUX_OUTPUT_TIMER;
                toTriggers[24].TriggerInd = 24;
                toTriggers[24].IsVisible = false;
                toTriggers[24].IsIoFunction = true;
                toTriggers[24].IsGateAction = false;
                toTriggers[24].IsClearCollisions = false;
                toTriggers[24].IsEnabled = true;
                toTriggers[24].IsOverview = false;
                toTriggers[24].IsAppRemote = false;
                toTriggers[24].IsReserved1 = true;
                toTriggers[24].IsReserved2 = false;
                toTriggers[24].IsReserved3 = false;
                toTriggers[24].IsReserved4 = false;
                toTriggers[24].IsReserved5 = false;
                toTriggers[24].IsReserved6 = false;
                toTriggers[24].IsReserved7 = false;
                toTriggers[24].Name = "Aux Output Timer";
                toTriggers[24].Description = "Aux output timer";
                toTriggers[25].FkDevice = device.DeviceID;
                // Arm, disarm and clear alarm at 25 to 27 are visible and flagged IsReserved1.
                // None of them is an IO function or a gate action.
                toTriggers[25].FkTriggerFunction = (int)TriggerFunction.ARM;
                toTriggers[25].TriggerInd = 25;
                toTriggers[25].IsVisible = true;
                toTriggers[25].IsIoFunction = false;
                toTriggers[25].IsGateAction = false;
                toTriggers[25].IsClearCollisions = false;
                toTriggers[25].IsEnabled = true;
                toTriggers[25].IsOverview = false;
                toTriggers[25].IsAppRemote = false;
                toTriggers[25].IsReserved1 = true;
                toTriggers[25].IsReserved2 = false;
                toTriggers[25].IsReserved3 = false;
                toTriggers[25].IsReserved4 = false;
                toTriggers[25].IsReserved5 = false;
                toTriggers[25].IsReserved6 = false;
                toTriggers[25].IsReserved7 = false;
                toTriggers[25].Name = "Arm Theft Alarm";
                toTriggers[25].Description = "Arm theft alarm";
                toTriggers[26].FkDevice = device.DeviceID;
                toTriggers[26].FkTriggerFunction = (int)TriggerFunction.DISARM;
                toTriggers[26].TriggerInd = 26;
                toTriggers[26].IsVisible = true;
                toTriggers[26].IsIoFunction = false;
                toTriggers[26].IsGateAction = false;
                toTriggers[26].IsClearCollisions = false;
                toTriggers[26].IsEnabled = true;
                toTriggers[26].IsOverview = false;
                toTriggers[26].IsAppRemote = false;
                toTriggers[26].IsReserved1 = true;
                toTriggers[26].IsReserved2 = false;
                toTriggers[26].IsReserved3 = false;
                toTriggers[26].IsReserved4 = false;
                toTriggers[26].IsReserved5 = false;
                toTriggers[26].IsReserved6 = false;
                toTriggers[26].IsReserved7 = false;
                toTriggers[26].Name = "Disarm Theft Alarm";
                toTriggers[26].Description = "Disarm theft alarm";
                toTriggers[27].FkDevice = device.DeviceID;
                // Clear alarm ends the visible alarm group. Beam alarm control starts at 28 with a
                // hidden entry.
                toTriggers[27].FkTriggerFunction = (int)TriggerFunction.CLEAR_ALARM;
                toTriggers[27].TriggerInd = 27;
                toTriggers[27].IsVisible = true;
                toTriggers[27].IsIoFunction = false;
                toTriggers[27].IsGateAction = false;
                toTriggers[27].IsClearCollisions = false;
                toTriggers[27].IsEnabled = true;
                toTriggers[27].IsOverview = false;
                toTriggers[27].IsAppRemote = false;
                toTriggers[27].IsReserved1 = true;
                toTriggers[27].IsReserved2 = false;
                toTriggers[27].IsReserved3 = false;
                toTriggers[27].IsReserved4 = false;
                toTriggers[27].IsReserved5 = false;
                toTriggers[27].IsReserved6 = false;
                toTriggers[27].IsReserved7 = false;
                toTriggers[27].Name = "Clear Alarm";
                toTriggers[27].Description = "Clear alarm";
                toTriggers[28].FkDevice = device.DeviceID;
                // The beam alarm toggle is hidden yet flagged IsReserved1. The other hidden
                // toggles, at 7, 10 and 13, set neither reserved flag.
                toTriggers[28].FkTriggerFunction = (int)TriggerFunction.TOGGLE_BEAM_ALARMS;
                toTriggers[28].TriggerInd = 28;
                toTriggers[28].IsVisible = false;
                toTriggers[28].IsIoFunction = false;
                toTriggers[28].IsGateAction = false;
                toTriggers[28].IsClearCollisions = false;
                toTriggers[28].IsEnabled = true;
                toTriggers[28].IsOverview = false;
                toTriggers[28].IsAppRemote = false;
                toTriggers[28].IsReserved1 = true;
                toTriggers[28].IsReserved2 = false;
                toTriggers[28].IsReserved3 = false;
                toTriggers[28].IsReserved4 = false;
                toTriggers[28].IsReserved5 = false;
                toTriggers[28].IsReserved6 = false;
                toTriggers[28].IsReserved7 = false;
                toTriggers[28].Name = "Beam Alarms Arm/Disarm";
                toTriggers[28].Description = "Beam alarms arm/disarm";
                toTriggers[29].FkDevice = device.DeviceID;
                // The explicit arm and disarm beam entries at 29 and 30 follow the usual hidden,
                // IsReserved2 pattern of explicit variants.
                toTriggers[29].FkTriggerFunction = (int)TriggerFunction.ARM_BEAM_ALARMS;
                toTriggers[29].TriggerInd = 29;
                toTriggers[29].IsVisible = false;
                toTriggers[29].IsIoFunction = false;
                toTriggers[29].IsGateAction = false;
                toTriggers[29].IsClearCollisions = false;
                toTriggers[29].IsEnabled = true;
                toTriggers[29].IsOverview = false;
                toTriggers[29].IsAppRemote = false;
                toTriggers[29].IsReserved1 = false;
                toTriggers[29].IsReserved2 = true;
                toTriggers[29].IsReserved3 = false;
                toTriggers[29].IsReserved4 = false;
                toTriggers[29].IsReserved5 = false;
                toTriggers[29].IsReserved6 = false;
                toTriggers[29].IsReserved7 = false;
                toTriggers[29].Name = "Beam Alarms Arm";
                toTriggers[29].Description = "Beam alarms arm";
                toTriggers[30].FkDevice = device.DeviceID;
                toTriggers[30].FkTriggerFunction = (int)TriggerFunction.DISARM_BEAM_ALARMS;
                toTriggers[30].TriggerInd = 30;
                toTriggers[30].IsVisible = false;
                toTriggers[30].IsIoFunction = false;
                toTriggers[30].IsGateAction = false;
                toTriggers[30].IsClearCollisions = false;
                toTriggers[30].IsEnabled = true;
                toTriggers[30].IsOverview = false;
                toTriggers[30].IsAppRemote = false;
                toTriggers[30].IsReserved1 = false;
                toTriggers[30].IsReserved2 = true;
                toTriggers[30].IsReserved3 = false;
                toTriggers[30].IsReserved4 = false;
                toTriggers[30].IsReserved5 = false;
                toTriggers[30].IsReserved6 = false;
                toTriggers[30].IsReserved7 = false;
                toTriggers[30].Name = "Beam Alarms Disarm";
                toTriggers[30].Description = "Beam alarms disarm";
                toTriggers[31].FkDevice = device.DeviceID;
                // Entries 31 to 33 are the only ones with IsOverview true. All three are also
                // visible and flagged IsReserved1.
                toTriggers[31].FkTriggerFunction = (int)TriggerFunction.CANCEL_AUTOCLOSE;
                toTriggers[31].TriggerInd = 31;
                toTriggers[31].IsVisible = true;
                toTriggers[31].IsIoFunction = false;
                toTriggers[31].IsGateAction = false;
                toTriggers[31].IsClearCollisions = false;
                toTriggers[31].IsEnabled = true;
                toTriggers[31].IsOverview = true;
                toTriggers[31].IsAppRemote = false;
                toTriggers[31].IsReserved1 = true;
                toTriggers[31].IsReserved2 = false;
                toTriggers[31].IsReserved3 = false;
                toTriggers[31].IsReserved4 = false;
                toTriggers[31].IsReserved5 = false;
                toTriggers[31].IsReserved6 = false;
                toTriggers[31].IsReserved7 = false;
                toTriggers[31].Name = "Cancel Autoclose";
                toTriggers[31].Description = "Cancel autoclose";
                toTriggers[32].FkDevice = device.DeviceID;
                // Cancel PIRAC carries exactly the same flags as Cancel Autoclose before it; only
                // the function and text change.
                toTriggers[32].FkTriggerFunction = (int)TriggerFunction.CANCEL_PIRAC;
                toTriggers[32].TriggerInd = 32;
                toTriggers[32].IsVisible = true;
                toTriggers[32].IsIoFunction = false;
                toTriggers[32].IsGateAction = false;
                toTriggers[32].IsClearCollisions = false;
                toTriggers[32].IsEnabled = true;
                toTriggers[32].IsOverview = true;
                toTriggers[32].IsAppRemote = false;
                toTriggers[32].IsReserved1 = true;
                toTriggers[32].IsReserved2 = false;
                toTriggers[32].IsReserved3 = false;
                toTriggers[32].IsReserved4 = false;
                toTriggers[32].IsReserved5 = false;
                toTriggers[32].IsReserved6 = false;
                toTriggers[32].IsReserved7 = false;
                toTriggers[32].Name = "Cancel PIRAC";
                toTriggers[32].Description = "Cancel PIRAC";
                toTriggers[33].FkDevice = device.DeviceID;
                // The combined cancel entry at 33 is the last one before the gate triggers. The
                // gate block starts at 34, which indexTRG relies on.
                toTriggers[33].FkTriggerFunction = (int)TriggerFunction.CANCEL_AUTOCLOSE_AND_PIRAC;
                toTriggers[33].TriggerInd = 33;
                toTriggers[33].IsVisible = true;
                toTriggers[33].IsIoFunction = false;
                toTriggers[33].IsGateAction = false;
                toTriggers[33].IsClearCollisions = false;
                toTriggers[33].IsEnabled = true;
                toTriggers[33].IsOverview = true;
                toTriggers[33].IsAppRemote = false;
                toTriggers[33].IsReserved1 = true;
                toTriggers[33].IsReserved2 = false;
                toTriggers[33].IsReserved3 = false;
                toTriggers[33].IsReserved4 = false;
                toTriggers[33].IsReserved5 = false;
                toTriggers[33].IsReserved6 = false;
                toTriggers[33].IsReserved7 = false;
                toTriggers[33].Name = "Cancel Autoclose and PIRAC";
                toTriggers[33].Description = "Cancel autoclose and PIRAC";
                // indexTRG is reused later for the remote button actions, the TRG gate summary and
                // the IO_1 terminal. It must keep pointing at the GATE_0_TRG entry.
                int indexTRG = 34;
                toTriggers[indexTRG].FkDevice = device.DeviceID;
                toTriggers[indexTRG].FkTriggerFunction = (int)TriggerFunction.GATE_0_TRG;
                // TriggerInd is written as a literal rather than indexTRG. Both must stay 34.
                toTriggers[indexTRG].TriggerInd = 34;
                // Of the six gate trigger entries at 34 to 39, only TRG and PED are visible.
                toTriggers[indexTRG].IsVisible = true;
                toTriggers[indexTRG].IsIoFunction = false;
                toTriggers[indexTRG].IsGateAction = true;
                // Entries 34 to 53 are the only ones with IsClearCollisions true. The run ends
                // with the keep-open exit entry for gate 5.
                toTriggers[indexTRG].IsClearCollisions = true;
                toTriggers[indexTRG].IsEnabled = true;
                toTriggers[indexTRG].IsOverview = false;
                // IsAppRemote is true only for the six gate triggers at 34 to 39, so these are the
                // only entries flagged for the app remote.
                toTriggers[indexTRG].IsAppRemote = true;
                toTriggers[indexTRG].IsReserved1 = true;
                toTriggers[indexTRG].IsReserved2 = false;
                toTriggers[indexTRG].IsReserved3 = false;
                toTriggers[indexTRG].IsReserved4 = false;
                toTriggers[indexTRG].IsReserved5 = false;
                toTriggers[indexTRG].IsReserved6 = false;
                toTriggers[indexTRG].IsReserved7 = false;
                toTriggers[indexTRG].Name = "TRG";
                toTriggers[indexTRG].Description = "Gate Trigger";
                // indexPED is reused later for the remote button actions, the PED gate summary and
                // the IO_2 terminal. It must keep pointing at the GATE_1_PED entry.
                int indexPED = 35;
                toTriggers[indexPED].FkDevice = device.DeviceID;
                toTriggers[indexPED].FkTriggerFunction = (int)TriggerFunction.GATE_1_PED;
                // TriggerInd is written as a literal rather than indexPED. Both must stay 35.
                toTriggers[indexPED].TriggerInd = 35;
                toTriggers[indexPED].IsVisible = true;
                toTriggers[indexPED].IsIoFunction = false;
                toTriggers[indexPED].IsGateAction = true;
                toTriggers[indexPED].IsClearCollisions = true;
                toTriggers[indexPED].IsEnabled = true;
                toTriggers[indexPED].IsOverview = false;
                toTriggers[indexPED].IsAppRemote = true;
                toTriggers[indexPED].IsReserved1 = true;
                toTriggers[indexPED].IsReserved2 = false;
                toTriggers[indexPED].IsReserved3 = false;
                toTriggers[indexPED].IsReserved4 = false;
                toTriggers[indexPED].IsReserved5 = false;
                toTriggers[indexPED].IsReserved6 = false;
                toTriggers[indexPED].IsReserved7 = false;
                toTriggers[indexPED].Name = "PED";
                toTriggers[indexPED].Description = "Pedestrian Trigger";
                // Entries 36 to 39 are gate actions referenced by position from the gate summaries
                // below. Moving them changes which summary each one drives.
                toTriggers[36].FkDevice = device.DeviceID;
                // FRX uses GATE_2_FRX. Unlike TRG and PED it is hidden, but it is still an
                // app-remote gate action that clears collisions.
                toTriggers[36].FkTriggerFunction = (int)TriggerFunction.GATE_2_FRX;
                toTriggers[36].TriggerInd = 36;
                toTriggers[36].IsVisible = false;
                toTriggers[36].IsIoFunction = false;
                toTriggers[36].IsGateAction = true;
                toTriggers[36].IsClearCollisions = true;
                toTriggers[36].IsEnabled = true;
                toTriggers[36].IsOverview = false;
                toTriggers[36].IsAppRemote = true;
                toTriggers[36].IsReserved1 = true;
                toTriggers[36].IsReserved2 = false;
                toTriggers[36].IsReserved3 = false;
                toTriggers[36].IsReserved4 = false;
                toTriggers[36].IsReserved5 = false;
                toTriggers[36].IsReserved6 = false;
                toTriggers[36].IsReserved7 = false;
                toTriggers[36].Name = "FRX";
                toTriggers[36].Description = "FRX Gate Trigger";
                toTriggers[37].FkDevice = device.DeviceID;
                // The three custom gate entries at 37 to 39 share the description "Gate Trigger"
                // and differ only by name and trigger function.
                toTriggers[37].FkTriggerFunction = (int)TriggerFunction.GATE_3_CUSTOM;
                toTriggers[37].TriggerInd = 37;
                toTriggers[37].IsVisible = false;
                toTriggers[37].IsIoFunction = false;
                toTriggers[37].IsGateAction = true;
                toTriggers[37].IsClearCollisions = true;
                toTriggers[37].IsEnabled = true;
                toTriggers[37].IsOverview = false;
                toTriggers[37].IsAppRemote = true;
                toTriggers[37].IsReserved1 = true;
                toTriggers[37].IsReserved2 = false;
                toTriggers[37].IsReserved3 = false;
                toTriggers[37].IsReserved4 = false;
                toTriggers[37].IsReserved5 = false;
                toTriggers[37].IsReserved6 = false;
                toTriggers[37].IsReserved7 = false;
                toTriggers[37].Name = "Custom 1";
                toTriggers[37].Description = "Gate Trigger";
                toTriggers[38].FkDevice = device.DeviceID;
                toTriggers[38].FkTriggerFunction = (int)TriggerFunction.GATE_4_CUSTOM;
                toTriggers[38].TriggerInd = 38;
                toTriggers[38].IsVisible = false;
                toTriggers[38].IsIoFunction = false;
                toTriggers[38].IsGateAction = true;
                toTriggers[38].IsClearCollisions = true;
                toTriggers[38].IsEnabled = true;
                toTriggers[38].IsOverview = false;
                toTriggers[38].IsAppRemote = true;
                toTriggers[38].IsReserved1 = true;
                toTriggers[38].IsReserved2 = false;
                toTriggers[38].IsReserved3 = false;
                toTriggers[38].IsReserved4 = false;
                toTriggers[38].IsReserved5 = false;
                toTriggers[38].IsReserved6 = false;
                toTriggers[38].IsReserved7 = false;
                toTriggers[38].Name = "Custom 2";
                toTriggers[38].Description = "Gate Trigger";
                toTriggers[39].FkDevice = device.DeviceID;
                // GATE_5_CUSTOM at 39 is the last gate action in the list. Every entry from 40
                // onward has IsGateAction false.
                toTriggers[39].FkTriggerFunction = (int)TriggerFunction.GATE_5_CUSTOM;
                toTriggers[39].TriggerInd = 39;
                toTriggers[39].IsVisible = false;
                toTriggers[39].IsIoFunction = false;
                toTriggers[39].IsGateAction = true;
                toTriggers[39].IsClearCollisions = true;
                toTriggers[39].IsEnabled = true;
                toTriggers[39].IsOverview = false;
                toTriggers[39].IsAppRemote = true;
                toTriggers[39].IsReserved1 = true;
                toTriggers[39].IsReserved2 = false;
                toTriggers[39].IsReserved3 = false;
                toTriggers[39].IsReserved4 = false;
                toTriggers[39].IsReserved5 = false;
                toTriggers[39].IsReserved6 = false;
                toTriggers[39].IsReserved7 = false;
                toTriggers[39].Name = "Custom 3";
                toTriggers[39].Description = "Gate Trigger";
                toTriggers[40].FkDevice = device.DeviceID;
                // The loop entries at 40 and 41 clear collisions but are neither gate actions nor
                // app-remote entries, and they set no reserved flag.
                toTriggers[40].FkTriggerFunction = (int)TriggerFunction.GATE_LOOP_ACTIVE;
                toTriggers[40].TriggerInd = 40;
                toTriggers[40].IsVisible = false;
                toTriggers[40].IsIoFunction = false;
                toTriggers[40].IsGateAction = false;
                toTriggers[40].IsClearCollisions = true;
                toTriggers[40].IsEnabled = true;
                toTriggers[40].IsOverview = false;
                toTriggers[40].IsAppRemote = false;
                toTriggers[40].IsReserved1 = false;
                toTriggers[40].IsReserved2 = false;
                toTriggers[40].IsReserved3 = false;
                toTriggers[40].IsReserved4 = false;
                toTriggers[40].IsReserved5 = false;
                toTriggers[40].IsReserved6 = false;
                toTriggers[40].IsReserved7 = false;
                toTriggers[40].Name = "Loop On";
                // Entries whose description reads "NOT AVAILABLE TO USER" are hidden and not
                // app-remote enabled in every case here.
                toTriggers[40].Description = "NOT AVAILABLE TO USER";
                toTriggers[41].FkDevice = device.DeviceID;
                // Loop Off mirrors Loop On at 40 in every flag; only the function and name differ.
                toTriggers[41].FkTriggerFunction = (int)TriggerFunction.GATE_LOOP_INACTIVE;
                toTriggers[41].TriggerInd = 41;
                toTriggers[41].IsVisible = false;
                toTriggers[41].IsIoFunction = false;
                toTriggers[41].IsGateAction = false;
                toTriggers[41].IsClearCollisions = true;
                toTriggers[41].IsEnabled = true;
                toTriggers[41].IsOverview = false;
                toTriggers[41].IsAppRemote = false;
                toTriggers[41].IsReserved1 = false;
                toTriggers[41].IsReserved2 = false;
                toTriggers[41].IsReserved3 = false;
                toTriggers[41].IsReserved4 = false;
                toTriggers[41].IsReserved5 = false;
                toTriggers[41].IsReserved6 = false;
                toTriggers[41].IsReserved7 = false;
                toTriggers[41].Name = "Loop Off";
                toTriggers[41].Description = "NOT AVAILABLE TO USER";
                toTriggers[42].FkDevice = device.DeviceID;
                // Entries 42 to 53 give each of gates 0 to 5 a keep-open enter and exit pair. Gate
                // N's enter sits at 42 + 2N and its exit at 42 + 2N + 1, so gate 3, for example,
                // uses 48 and 49.
                toTriggers[42].FkTriggerFunction = (int)TriggerFunction.GATE_0_OPEN_ENTER;
                toTriggers[42].TriggerInd = 42;
                toTriggers[42].IsVisible = false;
                toTriggers[42].IsIoFunction = false;
                toTriggers[42].IsGateAction = false;
                toTriggers[42].IsClearCollisions = true;
                toTriggers[42].IsEnabled = true;
                toTriggers[42].IsOverview = false;
                toTriggers[42].IsAppRemote = false;
                toTriggers[42].IsReserved1 = false;
                toTriggers[42].IsReserved2 = true;
                toTriggers[42].IsReserved3 = false;
                toTriggers[42].IsReserved4 = false;
                toTriggers[42].IsReserved5 = false;
                toTriggers[42].IsReserved6 = false;
                toTriggers[42].IsReserved7 = false;
                toTriggers[42].Name = "Gate 0 Keep Open Enter";
                toTriggers[42].Description = "NOT AVAILABLE TO USER";
                toTriggers[43].FkDevice = device.DeviceID;
                // The exit entry uses the OPEN_LEAVE function while its name says "Exit". Searches
                // should therefore cover both words.
                toTriggers[43].FkTriggerFunction = (int)TriggerFunction.GATE_0_OPEN_LEAVE;
                toTriggers[43].TriggerInd = 43;
                toTriggers[43].IsVisible = false;
                toTriggers[43].IsIoFunction = false;
                toTriggers[43].IsGateAction = false;
                toTriggers[43].IsClearCollisions = true;
                toTriggers[43].IsEnabled = true;
                toTriggers[43].IsOverview = false;
                toTriggers[43].IsAppRemote = false;
                toTriggers[43].IsReserved1 = false;
                toTriggers[43].IsReserved2 = true;
                toTriggers[43].IsReserved3 = false;
                toTriggers[43].IsReserved4 = false;
                toTriggers[43].IsReserved5 = false;
                toTriggers[43].IsReserved6 = false;
                toTriggers[43].IsReserved7 = false;
                toTriggers[43].Name = "Gate 0 Keep Open Exit";
                toTriggers[43].Description = "NOT AVAILABLE TO USER";
                toTriggers[44].FkDevice = device.DeviceID;
                toTriggers[44].FkTriggerFunction = (int)TriggerFunction.GATE_1_OPEN_ENTER;
                toTriggers[44].TriggerInd = 44;
                toTriggers[44].IsVisible = false;
                toTriggers[44].IsIoFunction = false;
                toTriggers[44].IsGateAction = false;
                toTriggers[44].IsClearCollisions = true;
                toTriggers[44].IsEnabled = true;
                toTriggers[44].IsOverview = false;
                toTriggers[44].IsAppRemote = false;
                toTriggers[44].IsReserved1 = false;
                toTriggers[44].IsReserved2 = true;
                toTriggers[44].IsReserved3 = false;
                toTriggers[44].IsReserved4 = false;
                toTriggers[44].IsReserved5 = false;
                toTriggers[44].IsReserved6 = false;
                toTriggers[44].IsReserved7 = false;
                toTriggers[44].Name = "Gate 1 Keep Open Enter";
                toTriggers[44].Description = "NOT AVAILABLE TO USER";
                toTriggers[45].FkDevice = device.DeviceID;
                toTriggers[45].FkTriggerFunction = (int)TriggerFunction.GATE_1_OPEN_LEAVE;
                toTriggers[45].TriggerInd = 45;
                toTriggers[45].IsVisible = false;
                toTriggers[45].IsIoFunction = false;
                toTriggers[45].IsGateAction = false;
                toTriggers[45].IsClearCollisions = true;
                toTriggers[45].IsEnabled = true;
                toTriggers[45].IsOverview = false;
                toTriggers[45].IsAppRemote = false;
                toTriggers[45].IsReserved1 = false;
                toTriggers[45].IsReserved2 = true;
                toTriggers[45].IsReserved3 = false;
                toTriggers[45].IsReserved4 = false;
                toTriggers[45].IsReserved5 = false;
                toTriggers[45].IsReserved6 = false;
                toTriggers[45].IsReserved7 = false;
                toTriggers[45].Name = "Gate 1 Keep Open Exit";
                toTriggers[45].Description = "NOT AVAILABLE TO USER";
                toTriggers[46].FkDevice = device.DeviceID;
                // Gate 2's pair follows the same formula: 42 + 2 × 2 = 46 for enter and 47 for
                // exit.
                toTriggers[46].FkTriggerFunction = (int)TriggerFunction.GATE_2_OPEN_ENTER;
                toTriggers[46].TriggerInd = 46;
                toTriggers[46].IsVisible = false;
                toTriggers[46].IsIoFunction = false;
                toTriggers[46].IsGateAction = false;
                toTriggers[46].IsClearCollisions = true;
                toTriggers[46].IsEnabled = true;
                toTriggers[46].IsOverview = false;
                toTriggers[46].IsAppRemote = false;
                toTriggers[46].IsReserved1 = false;
                toTriggers[46].IsReserved2 = true;
                toTriggers[46].IsReserved3 = false;
                toTriggers[46].IsReserved4 = false;
                toTriggers[46].IsReserved5 = false;
                toTriggers[46].IsReserved6 = false;
                toTriggers[46].IsReserved7 = false;
                toTriggers[46].Name = "Gate 2 Keep Open Enter";
                toTriggers[46].Description = "NOT AVAILABLE TO USER";
                toTriggers[47].FkDevice = device.DeviceID;
                toTriggers[47].FkTriggerFunction = (int)TriggerFunction.GATE_2_OPEN_LEAVE;
                toTriggers[47].TriggerInd = 47;
                toTriggers[47].IsVisible = false;
                toTriggers[47].IsIoFunction = false;
                toTriggers[47].IsGateAction = false;
                toTriggers[47].IsClearCollisions = true;
                toTriggers[47].IsEnabled = true;
                toTriggers[47].IsOverview = false;
                toTriggers[47].IsAppRemote = false;
                toTriggers[47].IsReserved1 = false;
                toTriggers[47].IsReserved2 = true;
                toTriggers[47].IsReserved3 = false;
                toTriggers[47].IsReserved4 = false;
                toTriggers[47].IsReserved5 = false;
                toTriggers[47].IsReserved6 = false;
                toTriggers[47].IsReserved7 = false;
                toTriggers[47].Name = "Gate 2 Keep Open Exit";
                toTriggers[47].Description = "NOT AVAILABLE TO USER";
                toTriggers[48].FkDevice = device.DeviceID;
                toTriggers[48].FkTriggerFunction = (int)TriggerFunction.GATE_3_OPEN_ENTER;
                toTriggers[48].TriggerInd = 48;
                toTriggers[48].IsVisible = false;
                toTriggers[48].IsIoFunction = false;
                toTriggers[48].IsGateAction = false;
                toTriggers[48].IsClearCollisions = true;
                toTriggers[48].IsEnabled = true;
                toTriggers[48].IsOverview = false;
                toTriggers[48].IsAppRemote = false;
                toTriggers[48].IsReserved1 = false;
                toTriggers[48].IsReserved2 = true;
                toTriggers[48].IsReserved3 = false;
                toTriggers[48].IsReserved4 = false;
                toTriggers[48].IsReserved5 = false;
                toTriggers[48].IsReserved6 = false;
                toTriggers[48].IsReserved7 = false;
                toTriggers[48].Name = "Gate 3 Keep Open Enter";
                toTriggers[48].Description = "NOT AVAILABLE TO USER";
                toTriggers[49].FkDevice = device.DeviceID;
                toTriggers[49].FkTriggerFunction = (int)TriggerFunction.GATE_3_OPEN_LEAVE;
                toTriggers[49].TriggerInd = 49;
                toTriggers[49].IsVisible = false;
                toTriggers[49].IsIoFunction = false;
                toTriggers[49].IsGateAction = false;
                toTriggers[49].IsClearCollisions = true;
                toTriggers[49].IsEnabled = true;
                toTriggers[49].IsOverview = false;
                toTriggers[49].IsAppRemote = false;
                toTriggers[49].IsReserved1 = false;
                toTriggers[49].IsReserved2 = true;
                toTriggers[49].IsReserved3 = false;
                toTriggers[49].IsReserved4 = false;
                toTriggers[49].IsReserved5 = false;
                toTriggers[49].IsReserved6 = false;
                toTriggers[49].IsReserved7 = false;
                toTriggers[49].Name = "Gate 3 Keep Open Exit";
                toTriggers[49].Description = "NOT AVAILABLE TO USER";
                toTriggers[50].FkDevice = device.DeviceID;
                // For gate 4 the formula gives 42 + 2 × 4 = 50 for enter and 51 for exit.
                toTriggers[50].FkTriggerFunction = (int)TriggerFunction.GATE_4_OPEN_ENTER;
                toTriggers[50].TriggerInd = 50;
                toTriggers[50].IsVisible = false;
                toTriggers[50].IsIoFunction = false;
                toTriggers[50].IsGateAction = false;
                toTriggers[50].IsClearCollisions = true;
                toTriggers[50].IsEnabled = true;
                toTriggers[50].IsOverview = false;
                toTriggers[50].IsAppRemote = false;
                toTriggers[50].IsReserved1 = false;
                toTriggers[50].IsReserved2 = true;
                toTriggers[50].IsReserved3 = false;
                toTriggers[50].IsReserved4 = false;
                toTriggers[50].IsReserved5 = false;
                toTriggers[50].IsReserved6 = false;
                toTriggers[50].IsReserved7 = false;
                toTriggers[50].Name = "Gate 4 Keep Open Enter";
                toTriggers[50].Description = "NOT AVAILABLE TO USER";
                toTriggers[51].FkDevice = device.DeviceID;
                toTriggers[51].FkTriggerFunction = (int)TriggerFunction.GATE_4_OPEN_LEAVE;
                toTriggers[51].TriggerInd = 51;
                toTriggers[51].IsVisible = false;
                toTriggers[51].IsIoFunction = false;
                toTriggers[51].IsGateAction = false;
                toTriggers[51].IsClearCollisions = true;
                toTriggers[51].IsEnabled = true;
                toTriggers[51].IsOverview = false;
                toTriggers[51].IsAppRemote = false;
                toTriggers[51].IsReserved1 = false;
                toTriggers[51].IsReserved2 = true;
                toTriggers[51].IsReserved3 = false;
                toTriggers[51].IsReserved4 = false;
                toTriggers[51].IsReserved5 = false;
                toTriggers[51].IsReserved6 = false;
                toTriggers[51].IsReserved7 = false;
                toTriggers[51].Name = "Gate 4 Keep Open Exit";
                toTriggers[51].Description = "NOT AVAILABLE TO USER";
                toTriggers[52].FkDevice = device.DeviceID;
                toTriggers[52].FkTriggerFunction = (int)TriggerFunction.GATE_5_OPEN_ENTER;
                toTriggers[52].TriggerInd = 52;
                toTriggers[52].IsVisible = false;
                toTriggers[52].IsIoFunction = false;
                toTriggers[52].IsGateAction = false;
                toTriggers[52].IsClearCollisions = true;
                toTriggers[52].IsEnabled = true;
                toTriggers[52].IsOverview = false;
                toTriggers[52].IsAppRemote = false;
                toTriggers[52].IsReserved1 = false;
                toTriggers[52].IsReserved2 = true;
                toTriggers[52].IsReserved3 = false;
                toTriggers[52].IsReserved4 = false;
                toTriggers[52].IsReserved5 = false;
                toTriggers[52].IsReserved6 = false;
                toTriggers[52].IsReserved7 = false;
                toTriggers[52].Name = "Gate 5 Keep Open Enter";
                toTriggers[52].Description = "NOT AVAILABLE TO USER";
                toTriggers[53].FkDevice = device.DeviceID;
                // Entry 53 ends both the keep-open block and the run of IsClearCollisions entries
                // that began at 34.
                toTriggers[53].FkTriggerFunction = (int)TriggerFunction.GATE_5_OPEN_LEAVE;
                toTriggers[53].TriggerInd = 53;
                toTriggers[53].IsVisible = false;
                toTriggers[53].IsIoFunction = false;
                toTriggers[53].IsGateAction = false;
                toTriggers[53].IsClearCollisions = true;
                toTriggers[53].IsEnabled = true;
                toTriggers[53].IsOverview = false;
                toTriggers[53].IsAppRemote = false;
                toTriggers[53].IsReserved1 = false;
                toTriggers[53].IsReserved2 = true;
                toTriggers[53].IsReserved3 = false;
                toTriggers[53].IsReserved4 = false;
                toTriggers[53].IsReserved5 = false;
                toTriggers[53].IsReserved6 = false;
                toTriggers[53].IsReserved7 = false;
                toTriggers[53].Name = "Gate 5 Keep Open Exit";
                toTriggers[53].Description = "NOT AVAILABLE TO USER";
                toTriggers[54].FkDevice = device.DeviceID;
                // From 54 to 68, every entry has all flags false except IsEnabled. None of them is
                // visible, an IO function, a gate action, an overview entry, app-remote or
                // reserved.
                toTriggers[54].FkTriggerFunction = (int)TriggerFunction.INDICATE_MAINS_ON;
                toTriggers[54].TriggerInd = 54;
                toTriggers[54].IsVisible = false;
                toTriggers[54].IsIoFunction = false;
                toTriggers[54].IsGateAction = false;
                toTriggers[54].IsClearCollisions = false;
                toTriggers[54].IsEnabled = true;
                toTriggers[54].IsOverview = false;
                toTriggers[54].IsAppRemote = false;
                toTriggers[54].IsReserved1 = false;
                toTriggers[54].IsReserved2 = false;
                toTriggers[54].IsReserved3 = false;
                toTriggers[54].IsReserved4 = false;
                toTriggers[54].IsReserved5 = false;
                toTriggers[54].IsReserved6 = false;
                toTriggers[54].IsReserved7 = false;
                toTriggers[54].Name = "Indicate Mains On";
                toTriggers[54].Description = "NOT AVAILABLE TO USER";
                toTriggers[55].FkDevice = device.DeviceID;
                // Mains on and off at 54 and 55 form a pair with no toggle entry.
                toTriggers[55].FkTriggerFunction = (int)TriggerFunction.INDICATE_MAINS_OFF;
                toTriggers[55].TriggerInd = 55;
                toTriggers[55].IsVisible = false;
                toTriggers[55].IsIoFunction = false;
                toTriggers[55].IsGateAction = false;
                toTriggers[55].IsClearCollisions = false;
                toTriggers[55].IsEnabled = true;
                toTriggers[55].IsOverview = false;
                toTriggers[55].IsAppRemote = false;
                toTriggers[55].IsReserved1 = false;
                toTriggers[55].IsReserved2 = false;
                toTriggers[55].IsReserved3 = false;
                toTriggers[55].IsReserved4 = false;
                toTriggers[55].IsReserved5 = false;
                toTriggers[55].IsReserved6 = false;
                toTriggers[55].IsReserved7 = false;
                toTriggers[55].Name = "Indicate Mains Off";
                toTriggers[55].Description = "NOT AVAILABLE TO USER";
                toTriggers[56].FkDevice = device.DeviceID;
                // The trigger-alarm entry at 56 is separate from the visible arm, disarm and clear
                // entries at 25 to 27.
                toTriggers[56].FkTriggerFunction = (int)TriggerFunction.TRIGGER_ALARM;
                toTriggers[56].TriggerInd = 56;
                toTriggers[56].IsVisible = false;
                toTriggers[56].IsIoFunction = false;
                toTriggers[56].IsGateAction = false;
                toTriggers[56].IsClearCollisions = false;
                toTriggers[56].IsEnabled = true;
                toTriggers[56].IsOverview = false;
                toTriggers[56].IsAppRemote = false;
                toTriggers[56].IsReserved1 = false;
                toTriggers[56].IsReserved2 = false;
                toTriggers[56].IsReserved3 = false;
                toTriggers[56].IsReserved4 = false;
                toTriggers[56].IsReserved5 = false;
                toTriggers[56].IsReserved6 = false;
                toTriggers[56].IsReserved7 = false;
                toTriggers[56].Name = "Trigger Theft Alarm";
                toTriggers[56].Description = "NOT AVAILABLE TO USER";
                toTriggers[57].FkDevice = device.DeviceID;
                // Entries 57 to 60 cover the break and make edges of the IRBC and IRBO beams, one
                // entry per edge.
                toTriggers[57].FkTriggerFunction = (int)TriggerFunction.IRBC_BREAK_ONLY;
                toTriggers[57].TriggerInd = 57;
                toTriggers[57].IsVisible = false;
                toTriggers[57].IsIoFunction = false;
                toTriggers[57].IsGateAction = false;
                toTriggers[57].IsClearCollisions = false;
                toTriggers[57].IsEnabled = true;
                toTriggers[57].IsOverview = false;
                toTriggers[57].IsAppRemote = false;
                toTriggers[57].IsReserved1 = false;
                toTriggers[57].IsReserved2 = false;
                toTriggers[57].IsReserved3 = false;
                toTriggers[57].IsReserved4 = false;
                toTriggers[57].IsReserved5 = false;
                toTriggers[57].IsReserved6 = false;
                toTriggers[57].IsReserved7 = false;
                toTriggers[57].Name = "IRBC Break Independent Trigger";
                toTriggers[57].Description = "NOT AVAILABLE TO USER";
                toTriggers[58].FkDevice = device.DeviceID;
                toTriggers[58].FkTriggerFunction = (int)TriggerFunction.IRBO_MAKE_ONLY;
                toTriggers[58].TriggerInd = 58;
                toTriggers[58].IsVisible = false;
                toTriggers[58].IsIoFunction = false;
                toTriggers[58].IsGateAction = false;
                toTriggers[58].IsClearCollisions = false;
                toTriggers[58].IsEnabled = true;
                toTriggers[58].IsOverview = false;
                toTriggers[58].IsAppRemote = false;
                toTriggers[58].IsReserved1 = false;
                toTriggers[58].IsReserved2 = false;
                toTriggers[58].IsReserved3 = false;
                toTriggers[58].IsReserved4 = false;
                toTriggers[58].IsReserved5 = false;
                toTriggers[58].IsReserved6 = false;
                toTriggers[58].IsReserved7 = false;
                toTriggers[58].Name = "IRBO Make Independent Trigger";
                toTriggers[58].Description = "NOT AVAILABLE TO USER";
                toTriggers[59].FkDevice = device.DeviceID;
                toTriggers[59].FkTriggerFunction = (int)TriggerFunction.IRBO_BREAK_ONLY;
                toTriggers[59].TriggerInd = 59;
                toTriggers[59].IsVisible = false;
                toTriggers[59].IsIoFunction = false;
                toTriggers[59].IsGateAction = false;
                toTriggers[59].IsClearCollisions = false;
                toTriggers[59].IsEnabled = true;
                toTriggers[59].IsOverview = false;
                toTriggers[59].IsAppRemote = false;
                toTriggers[59].IsReserved1 = false;
                toTriggers[59].IsReserved2 = false;
                toTriggers[59].IsReserved3 = false;
                toTriggers[59].IsReserved4 = false;
                toTriggers[59].IsReserved5 = false;
                toTriggers[59].IsReserved6 = false;
                toTriggers[59].IsReserved7 = false;
                toTriggers[59].Name = "IRBC Break Independent Trigger";
                toTriggers[59].Description = "NOT AVAILABLE TO USER";
                toTriggers[60].FkDevice = device.DeviceID;
                // Entry 60 completes the beam edge group. Its function order is IRBC break, IRBO
                // make, IRBO break, IRBC make.
                toTriggers[60].FkTriggerFunction = (int)TriggerFunction.IRBC_MAKE_ONLY;
                toTriggers[60].TriggerInd = 60;
                toTriggers[60].IsVisible = false;
                toTriggers[60].IsIoFunction = false;
                toTriggers[60].IsGateAction = false;
                toTriggers[60].IsClearCollisions = false;
                toTriggers[60].IsEnabled = true;
                toTriggers[60].IsOverview = false;
                toTriggers[60].IsAppRemote = false;
                toTriggers[60].IsReserved1 = false;
                toTriggers[60].IsReserved2 = false;
                toTriggers[60].IsReserved3 = false;
                toTriggers[60].IsReserved4 = false;
                toTriggers[60].IsReserved5 = false;
                toTriggers[60].IsReserved6 = false;
                toTriggers[60].IsReserved7 = false;
                toTriggers[60].Name = "IRBC Make Independent Trigger";
                toTriggers[60].Description = "NOT AVAILABLE TO USER";
                toTriggers[61].FkDevice = device.DeviceID;
                // Entries 61 to 66 cover gate positions and movements: open, closed, partly open,
                // partly closed, opening and closing.
                toTriggers[61].FkTriggerFunction = (int)TriggerFunction.GATE_OPEN_ONLY;
                toTriggers[61].TriggerInd = 61;
                toTriggers[61].IsVisible = false;
                toTriggers[61].IsIoFunction = false;
                toTriggers[61].IsGateAction = false;
                toTriggers[61].IsClearCollisions = false;
                toTriggers[61].IsEnabled = true;
                toTriggers[61].IsOverview = false;
                toTriggers[61].IsAppRemote = false;
                toTriggers[61].IsReserved1 = false;
                toTriggers[61].IsReserved2 = false;
                toTriggers[61].IsReserved3 = false;
                toTriggers[61].IsReserved4 = false;
                toTriggers[61].IsReserved5 = false;
                toTriggers[61].IsReserved6 = false;
                toTriggers[61].IsReserved7 = false;
                toTriggers[61].Name = "Gate Open Independent Trigger";
                toTriggers[61].Description = "NOT AVAILABLE TO USER";
                toTriggers[62].FkDevice = device.DeviceID;
                toTriggers[62].FkTriggerFunction = (int)TriggerFunction.GATE_CLOSED_ONLY;
                toTriggers[62].TriggerInd = 62;
                toTriggers[62].IsVisible = false;
                toTriggers[62].IsIoFunction = false;
                toTriggers[62].IsGateAction = false;
                toTriggers[62].IsClearCollisions = false;
                toTriggers[62].IsEnabled = true;
                toTriggers[62].IsOverview = false;
                toTriggers[62].IsAppRemote = false;
                toTriggers[62].IsReserved1 = false;
                toTriggers[62].IsReserved2 = false;
                toTriggers[62].IsReserved3 = false;
                toTriggers[62].IsReserved4 = false;
                toTriggers[62].IsReserved5 = false;
                toTriggers[62].IsReserved6 = false;
                toTriggers[62].IsReserved7 = false;
                toTriggers[62].Name = "Gate Closed Independent Trigger";
                toTriggers[62].Description = "NOT AVAILABLE TO USER";
                toTriggers[63].FkDevice = device.DeviceID;
                // The partly open and partly closed entries sit between the end states at 61 and
                // 62 and the moving states at 65 and 66.
                toTriggers[63].FkTriggerFunction = (int)TriggerFunction.GATE_PART_OPEN_ONLY;
                toTriggers[63].TriggerInd = 63;
                toTriggers[63].IsVisible = false;
                toTriggers[63].IsIoFunction = false;
                toTriggers[63].IsGateAction = false;
                toTriggers[63].IsClearCollisions = false;
                toTriggers[63].IsEnabled = true;
                toTriggers[63].IsOverview = false;
                toTriggers[63].IsAppRemote = false;
                toTriggers[63].IsReserved1 = false;
                toTriggers[63].IsReserved2 = false;
                toTriggers[63].IsReserved3 = false;
                toTriggers[63].IsReserved4 = false;
                toTriggers[63].IsReserved5 = false;
                toTriggers[63].IsReserved6 = false;
                toTriggers[63].IsReserved7 = false;
                toTriggers[63].Name = "Gate Partly Open Independent Trigger";
                toTriggers[63].Description = "NOT AVAILABLE TO USER";
                toTriggers[64].FkDevice = device.DeviceID;
                toTriggers[64].FkTriggerFunction = (int)TriggerFunction.GATE_PART_CLOSED_ONLY;
                toTriggers[64].TriggerInd = 64;
                toTriggers[64].IsVisible = false;
                toTriggers[64].IsIoFunction = false;
                toTriggers[64].IsGateAction = false;
                toTriggers[64].IsClearCollisions = false;
                toTriggers[64].IsEnabled = true;
                toTriggers[64].IsOverview = false;
                toTriggers[64].IsAppRemote = false;
                toTriggers[64].IsReserved1 = false;
                toTriggers[64].IsReserved2 = false;
                toTriggers[64].IsReserved3 = false;
                toTriggers[64].IsReserved4 = false;
                toTriggers[64].IsReserved5 = false;
                toTriggers[64].IsReserved6 = false;
                toTriggers[64].IsReserved7 = false;
                toTriggers[64].Name = "Gate Partly Closed Independent Trigger";
                toTriggers[64].Description = "NOT AVAILABLE TO USER";
                toTriggers[65].FkDevice = device.DeviceID;
                toTriggers[65].FkTriggerFunction = (int)TriggerFunction.GATE_OPENING_ONLY;
                toTriggers[65].TriggerInd = 65;
                toTriggers[65].IsVisible = false;
                toTriggers[65].IsIoFunction = false;
                toTriggers[65].IsGateAction = false;
                toTriggers[65].IsClearCollisions = false;
                toTriggers[65].IsEnabled = true;
                toTriggers[65].IsOverview = false;
                toTriggers[65].IsAppRemote = false;
                toTriggers[65].IsReserved1 = false;
                toTriggers[65].IsReserved2 = false;
                toTriggers[65].IsReserved3 = false;
                toTriggers[65].IsReserved4 = false;
                toTriggers[65].IsReserved5 = false;
                toTriggers[65].IsReserved6 = false;
                toTriggers[65].IsReserved7 = false;
                toTriggers[65].Name = "Gate Opening Independent Trigger";
                toTriggers[65].Description = "NOT AVAILABLE TO USER";
                toTriggers[66].FkDevice = device.DeviceID;
                toTriggers[66].FkTriggerFunction = (int)TriggerFunction.GATE_CLOSING_ONLY;
                toTriggers[66].TriggerInd = 66;
                toTriggers[66].IsVisible = false;
                toTriggers[66].IsIoFunction = false;
                toTriggers[66].IsGateAction = false;
                toTriggers[66].IsClearCollisions = false;
                toTriggers[66].IsEnabled = true;
                toTriggers[66].IsOverview = false;
                toTriggers[66].IsAppRemote = false;
                toTriggers[66].IsReserved1 = false;
                toTriggers[66].IsReserved2 = false;
                toTriggers[66].IsReserved3 = false;
                toTriggers[66].IsReserved4 = false;
                toTriggers[66].IsReserved5 = false;
                toTriggers[66].IsReserved6 = false;
                toTriggers[66].IsReserved7 = false;
                toTriggers[66].Name = "Gate Closing Independent Trigger";
                toTriggers[66].Description = "NOT AVAILABLE TO USER";
                toTriggers[67].FkDevice = device.DeviceID;
                // The enter-lost and exit-lost entries at 67 and 68 are the last two. Their top
                // index, 68, is what the list size of 69 must cover.
                toTriggers[67].FkTriggerFunction = (int)TriggerFunction.ENTER_LOST_ONLY;
                toTriggers[67].TriggerInd = 67;
                toTriggers[67].IsVisible = false;
                toTriggers[67].IsIoFunction = false;
                toTriggers[67].IsGateAction = false;
                toTriggers[67].IsClearCollisions = false;
                toTriggers[67].IsEnabled = true;
                toTriggers[67].IsOverview = false;
                toTriggers[67].IsAppRemote = false;
                toTriggers[67].IsReserved1 = false;
                toTriggers[67].IsReserved2 = false;
                toTriggers[67].IsReserved3 = false;
                toTriggers[67].IsReserved4 = false;
                toTriggers[67].IsReserved5 = false;
                toTriggers[67].IsReserved6 = false;
                toTriggers[67].IsReserved7 = false;
                toTriggers[67].Name = "Enter Lost Trigger";
                toTriggers[67].Description = "NOT AVAILABLE TO USER";
                toTriggers[68].FkDevice = device.DeviceID;
                toTriggers[68].FkTriggerFunction = (int)TriggerFunction.EXIT_LOST_ONLY;
                toTriggers[68].TriggerInd = 68;
                toTriggers[68].IsVisible = false;
                toTriggers[68].IsIoFunction = false;
                toTriggers[68].IsGateAction = false;
                toTriggers[68].IsClearCollisions = false;
                toTriggers[68].IsEnabled = true;
                toTriggers[68].IsOverview = false;
                toTriggers[68].IsAppRemote = false;
                toTriggers[68].IsReserved1 = false;
                toTriggers[68].IsReserved2 = false;
                toTriggers[68].IsReserved3 = false;
                toTriggers[68].IsReserved4 = false;
                toTriggers[68].IsReserved5 = false;
                toTriggers[68].IsReserved6 = false;
                toTriggers[68].IsReserved7 = false;
                toTriggers[68].Name = "Exit Lost Trigger";
                toTriggers[68].Description = "NOT AVAILABLE TO USER";

                // Triggers must be inserted before any row below reads toTriggers[...].ID, because
                // the IDs are only assigned by Insert.
                foreach (Triggers trigger in toTriggers)
                {
                    // Insert runs through the inherited Connection inside the open transaction,
                    // one row per call. It fills each Triggers object's ID in place, which is what
                    // lets later code read toTriggers[n].ID.
                    this.Connection.Insert(trigger);
                }
                // From here on, every trigger in the list holds its database ID.
                builder.AppendLine("Inserted Triggers");

                // Eight actions are built: four for the TRG trigger and four for the PED trigger.
                // Both groups use the same buttons IND_0 to IND_3 with a short, unshifted press.
                // The two groups are told apart only by the template each is linked to below.
                List<RemoteButtonActions> remoteButtonActions = new List<RemoteButtonActions>();
                // TRG actions
                for (int t = 0; t < 8; t++)
                {
                    // These are fresh RemoteButtonActions objects. Their RemoteButtonActionsID
                    // values stay unset until the insert loop further down.
                    remoteButtonActions.Add(new RemoteButtonActions());
                }
                remoteButtonActions[0].FkDevice = device.DeviceID;
                // Button IND_n goes to slot n in the TRG group and to slot n + 4 in the PED group.
                // IND_2, for example, appears at slots 2 and 6.
                remoteButtonActions[0].Button = APPREMOTE_BUTTON.IND_0;
                remoteButtonActions[0].IsShifted = false;
                remoteButtonActions[0].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                // This reads the trigger's database ID, not its list index. It is valid only
                // because the triggers were inserted above.
                remoteButtonActions[0].FkTrigger = toTriggers[indexTRG].ID;
                remoteButtonActions[1].FkDevice = device.DeviceID;
                remoteButtonActions[1].Button = APPREMOTE_BUTTON.IND_1;
                remoteButtonActions[1].IsShifted = false;
                remoteButtonActions[1].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                // All four TRG actions point at the same trigger ID, so within this group the
                // actions differ only in their IND button.
                remoteButtonActions[1].FkTrigger = toTriggers[indexTRG].ID;
                remoteButtonActions[2].FkDevice = device.DeviceID;
                remoteButtonActions[2].Button = APPREMOTE_BUTTON.IND_2;
                remoteButtonActions[2].IsShifted = false;
                remoteButtonActions[2].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[2].FkTrigger = toTriggers[indexTRG].ID;
                remoteButtonActions[3].FkDevice = device.DeviceID;
                remoteButtonActions[3].Button = APPREMOTE_BUTTON.IND_3;
                remoteButtonActions[3].IsShifted = false;
                remoteButtonActions[3].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[3].FkTrigger = toTriggers[indexTRG].ID;
                // Ped actions
                remoteButtonActions[4].FkDevice = device.DeviceID;
                // The PED group restarts at IND_0, reusing the same four buttons as the TRG group
                // with a different trigger.
                remoteButtonActions[4].Button = APPREMOTE_BUTTON.IND_0;
                remoteButtonActions[4].IsShifted = false;
                remoteButtonActions[4].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                // FkTrigger takes the PED entry's database ID. Like the TRG reads, this is valid
                // only after the trigger inserts.
                remoteButtonActions[4].FkTrigger = toTriggers[indexPED].ID;
                remoteButtonActions[5].FkDevice = device.DeviceID;
                remoteButtonActions[5].Button = APPREMOTE_BUTTON.IND_1;
                remoteButtonActions[5].IsShifted = false;
                remoteButtonActions[5].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[5].FkTrigger = toTriggers[indexPED].ID;
                remoteButtonActions[6].FkDevice = device.DeviceID;
                remoteButtonActions[6].Button = APPREMOTE_BUTTON.IND_2;
                remoteButtonActions[6].IsShifted = false;
                remoteButtonActions[6].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActions[6].FkTrigger = toTriggers[indexPED].ID;
                remoteButtonActions[7].FkDevice = device.DeviceID;
                remoteButtonActions[7].Button = APPREMOTE_BUTTON.IND_3;
                remoteButtonActions[7].IsShifted = false;
                remoteButtonActions[7].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                // Slot 7 pairs IND_3 with PED and is the last action. The join rows later index
                // positions 0 to 7, so exactly eight must exist.
                remoteButtonActions[7].FkTrigger = toTriggers[indexPED].ID;

                // These inserts assign RemoteButtonActionsID, which the template link rows read
                // below.
                foreach (RemoteButtonActions action in remoteButtonActions)
                {
                    // Each action is inserted on its own inside the transaction. If any insert
                    // fails, the catch also rolls back the triggers and the device.
                    this.Connection.Insert(action);
                }
                builder.AppendLine("Inserted remoteButtonActions");

                // Template 0 takes button actions 0 to 3 (TRG) and template 1 takes actions 4 to 7
                // (PED). The list order here must match that pairing.
                List<RemoteTemplates> remoteTemplates = new List<RemoteTemplates>();
                for (int t = 0; t < 2; t++)
                {
                    // These are two empty templates; only FkDevice and Name are set before insert.
                    remoteTemplates.Add(new RemoteTemplates());
                }
                // The names are descriptive text only. Template 0 is tied to TRG by the join rows
                // built further down, not by its name.
                remoteTemplates[0].FkDevice = device.DeviceID;
                remoteTemplates[0].Name = "TRG remote template";
                remoteTemplates[1].FkDevice = device.DeviceID;
                remoteTemplates[1].Name = "PED remote template";
                // These inserts assign RemoteTemplatesID, which the link rows read next.
                foreach (RemoteTemplates template in remoteTemplates)
                {
                    // After this loop each template's RemoteTemplatesID is set and can be copied
                    // into the join rows.
                    this.Connection.Insert(template);
                }
                builder.AppendLine("Inserted Remote Templates");

                // This is a many-to-many join. Each of the eight rows pairs one template ID with
                // one button action ID, and both IDs exist only because their rows were inserted
                // first.
                List<RemoteTemplatesToButtonActions> remoteTemplatesToButtonActions = new List<RemoteTemplatesToButtonActions>();
                for (int t = 0; t < 8; t++)
                {
                    remoteTemplatesToButtonActions.Add(new RemoteTemplatesToButtonActions());
                }
                // Join row n takes action n's ID. Rows 0 to 3 carry template 0's ID and rows 4 to
                // 7 carry template 1's ID, so row 5, for example, links the PED template to the
                // IND_1 PED action.
                remoteTemplatesToButtonActions[0].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[0].FkButtonAction = remoteButtonActions[0].RemoteButtonActionsID;
                remoteTemplatesToButtonActions[1].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[1].FkButtonAction = remoteButtonActions[1].RemoteButtonActionsID;
                remoteTemplatesToButtonActions[2].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[2].FkButtonAction = remoteButtonActions[2].RemoteButtonActionsID;
                remoteTemplatesToButtonActions[3].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                remoteTemplatesToButtonActions[3].FkButtonAction = remoteButtonActions[3].RemoteButtonActionsID;

                // From row 4 on, the template switches to remoteTemplates[1], the PED template,
                // while the action index keeps counting.
                remoteTemplatesToButtonActions[4].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[4].FkButtonAction = remoteButtonActions[4].RemoteButtonActionsID;
                remoteTemplatesToButtonActions[5].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[5].FkButtonAction = remoteButtonActions[5].RemoteButtonActionsID;
                remoteTemplatesToButtonActions[6].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[6].FkButtonAction = remoteButtonActions[6].RemoteButtonActionsID;
                remoteTemplatesToButtonActions[7].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                remoteTemplatesToButtonActions[7].FkButtonAction = remoteButtonActions[7].RemoteButtonActionsID;

                foreach (RemoteTemplatesToButtonActions trba in remoteTemplatesToButtonActions)
                {
                    // These join rows are the last remote-related inserts, and nothing later in
                    // the method reads their IDs.
                    this.Connection.Insert(trba);
                }
                builder.AppendLine("Inserted Remote Templates to Button Actions");

                //Insert Gate Config
                GateConfig gateConfig = new SmartLibrary.DB.Shared.GateConfig();
                // This method inserts a single gate configuration row. It depends only on the
                // device ID, not on the trigger or remote rows above.
                gateConfig.FkDevice = device.DeviceID;
                // Neither end stop is used by default. OriginReferenceEndStop below still names
                // the close end stop as the reference.
                gateConfig.UseOpenEndStop = false;
                gateConfig.UseCloseEndStop = false;
                // Open calibration takes 255 and close takes 0, so the two directions get opposite
                // default values.
                gateConfig.CalibrateOpenCycle = 255;
                gateConfig.CalibrateCloseCycle = 0;
                // The set-limit sensitivity is 30, lower than the 50 used here for turbo and for
                // the lost open and lost close sensitivities.
                gateConfig.SetLimitSensitivity = 30;
                gateConfig.TurboSensitivity = 50;
                gateConfig.LostOpenSensitivity = 50;
                gateConfig.LostCloseSensitivity = 50;
                // Crawl ramps in both directions use MOST_ECONOMICAL. This is the only place the
                // method uses that ramp value.
                gateConfig.CrawlOpenRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                gateConfig.CrawlCloseRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                // Each length in this row is paired with its own unit field, and every such unit
                // is MM. A length of 50 therefore means 50 mm.
                gateConfig.SlipDistLength = 50;
                gateConfig.SlipDistDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.MagnetIgnoreLength = 50;
                gateConfig.MagnetIgnoreDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.EndStopZoneLength = 50;
                gateConfig.EndStopZoneDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                // Crawl limits default to 200 mm, four times the 50 mm used for most other zone
                // lengths here.
                gateConfig.CrawlLimitsLength = 200;
                gateConfig.CrawlLimitsDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.UseEndStopLengthOver = 50;
                gateConfig.UseEndStopOverDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                // The under-length is 15 mm, against 50 mm for the over-length.
                gateConfig.UseEndStopLengthUnder = 15;
                gateConfig.UseEndStopUnderDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.OriginReferenceEndStop = APPGATE_CALIBRATE_END_STOP.CloseEndStop;
                // The Dist* fields from DistConsideredFullyReached down to DistRetract have no
                // unit field of their own, unlike the length and unit pairs above.
                // DistConsideredFullyReached is 25, half the 50 used for a full cycle.
                gateConfig.DistConsideredFullyReached = 25;
                gateConfig.DistConsideredFullCycle = 50;
                gateConfig.DistEndStopAcceptableError = 50;
                gateConfig.DistOriginAcceptableError = 50;
                gateConfig.StateDistNormal = 40;
                gateConfig.DistCrawlDontRamp = 50;
                gateConfig.MinDistGate = 50;
                // 131071 is 2^17 - 1, the largest value that fits in 17 unsigned bits.
                gateConfig.MaxDistGate = 131071;
                // DistRetract is 300, the largest distance default in this row after MaxDistGate.
                gateConfig.DistRetract = 300;
                // The turbo speed of 35.0 matches the user maximum speeds and the per-gate open
                // and close speeds below. Slow motions use 5.0.
                gateConfig.TurboSpeed = 35.0;
                gateConfig.SetLimitSpeed = 5.0;
                gateConfig.LostOpenSpeed = 5.0;
                gateConfig.LostCloseSpeed = 5.0;
                gateConfig.CrawlOpenSpeed = 5.0;
                gateConfig.CrawlCloseSpeed = 5.0;

                this.Connection.Insert(gateConfig);

                builder.AppendLine("Inserted Gate Config");

                //Insert Gate Safety
                GateSafety gateSafety = new SmartLibrary.DB.Shared.GateSafety();
                gateSafety.FkDevice = device.DeviceID;
                // After three collisions the limit is reached.
                gateSafety.MaxCollisions = 3;
                gateSafety.UserMaxOpenSpeed = 35.0;
                gateSafety.UserMaxCloseSpeed = 35.0;
                // Open and close torque limits are both 20, and all four sensitivities here are
                // 50, so both directions start with the same safety settings.
                gateSafety.OpenTorqueLimit = 20;
                gateSafety.CloseTorqueLimit = 20;
                gateSafety.CrawlOpenSensitivity = 50;
                gateSafety.CrawlCloseSensitivity = 50;
                gateSafety.OpenSensitivity = 50;
                gateSafety.CloseSensitivity = 50;

                this.Connection.Insert(gateSafety);

                builder.AppendLine("Inserted Gate Safety");

                //Insert Gate Power Saving
                GatePowerSaving gatePowerSaving = new SmartLibrary.DB.Shared.GatePowerSaving();
                gatePowerSaving.FkDevice = device.DeviceID;
                // Power-saving speeds are 15.0 in both directions, below the 35.0 used by the gate
                // summaries and by free exit.
                gatePowerSaving.OpenSpeed = 15.0;
                gatePowerSaving.CloseSpeed = 15.0;

                this.Connection.Insert(gatePowerSaving);

                builder.AppendLine("Inserted Gate Power Saving");

                //Insert Gate Profile
                GateProfile gateProfile = new SmartLibrary.DB.Shared.GateProfile();
                gateProfile.FkDevice = device.DeviceID;
                // PCM and POM are both disabled, yet each is given a force of 5. The force is
                // stored even though no flag enables it.
                gateProfile.PCMEnabled = false;
                gateProfile.POMEnabled = false;
                gateProfile.PcmForce = 5;
                gateProfile.PomForce = 5;
                // The profile's crawl lengths of 100 mm in each direction are half the 200 mm
                // crawl limit set in the gate config.
                gateProfile.CrawlOpenLength = 100;
                gateProfile.CrawlOpenDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateProfile.CrawlCloseLength = 100;
                gateProfile.CrawlCloseDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateProfile.RobustEnabled = false;

                this.Connection.Insert(gateProfile);

                builder.AppendLine("Inserted Gate Profile");

                //Insert Auto Config
                GateAutoConfig gateAutoConfig = new SmartLibrary.DB.Shared.GateAutoConfig();
                gateAutoConfig.FkDevice = device.DeviceID;
                // LimitsSet starts false, and nothing in this method changes it.
                gateAutoConfig.LimitsSet = false;

                this.Connection.Insert(gateAutoConfig);

                builder.AppendLine("Inserted Auto Config");

                //Insert Free Exit
                FreeExit freeExit = new SmartLibrary.DB.Shared.FreeExit();
                freeExit.FkDevice = device.DeviceID;
                // Power saving is on for free exit, as it is for every gate summary below.
                freeExit.PowerSaverEnabled = true;
                freeExit.Name = "Free Exit";
                freeExit.Description = "All free exit functionality";
                // 65535 is 2^16 - 1, the largest unsigned 16-bit value. The gate summaries below
                // use 10000 instead.
                freeExit.FinalOpenPosition = 65535;
                freeExit.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                // Free exit uses the same ramp and speed defaults as the shared gate summary
                // fields: FAST up, NORMAL down, 35.0 in both directions, and a FAST trigger-stop
                // ramp.
                freeExit.EnumOpenRampUp = APPGATE_RAMP.FAST;
                freeExit.EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                freeExit.OpenSpeed = 35.0;
                freeExit.EnumCloseRampUp = APPGATE_RAMP.FAST;
                freeExit.EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                freeExit.CloseSpeed = 35.0;
                freeExit.EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                // TrgStopDist is 0 mm, the same as for all six gate summaries.
                freeExit.TrgStopDist = 0;
                freeExit.TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;

                this.Connection.Insert(freeExit);

                builder.AppendLine("Inserted Free Exit");

                // Six summaries are indexed by casting APPGATE_TABLE members. TRG, PED, FRX,
                // FULL_OPEN, SERVICE and CUSTOM_2 must therefore map to 0 through 5, or an index
                // falls outside the list.
                List<GateSummary> gateSummaries = new List<GateSummary>();
                for (int i = 0; i < 6; i++)
                {
                    // The six slots are filled by enum value rather than by loop position. The
                    // per-table assignments below therefore depend on the APPGATE_TABLE values,
                    // while the shared loop further down walks positions 0 to 5 directly.
                    gateSummaries.Add(new GateSummary());
                }
                // Each FkTrigger is a trigger's database ID, valid only because every trigger was
                // inserted above. Using indexTRG and indexPED keeps these links on entries 34 and
                // 35.
                gateSummaries[(int)APPGATE_TABLE.TRG].FkTrigger = toTriggers[indexTRG].ID;
                gateSummaries[(int)APPGATE_TABLE.PED].FkTrigger = toTriggers[indexPED].ID;
                // Trigger entries 36 to 39 are linked by position to the FRX, FULL_OPEN, SERVICE
                // and CUSTOM_2 summaries, in that order.
                gateSummaries[(int)APPGATE_TABLE.FRX].FkTrigger = toTriggers[36].ID;
                gateSummaries[(int)APPGATE_TABLE.FULL_OPEN].FkTrigger = toTriggers[37].ID;
                gateSummaries[(int)APPGATE_TABLE.SERVICE].FkTrigger = toTriggers[38].ID;
                gateSummaries[(int)APPGATE_TABLE.CUSTOM_2].FkTrigger = toTriggers[39].ID;
                // All six gate summaries start enabled.
                gateSummaries[(int)APPGATE_TABLE.TRG].IsEnabled = true;
                gateSummaries[(int)APPGATE_TABLE.PED].IsEnabled = true;
                gateSummaries[(int)APPGATE_TABLE.FRX].IsEnabled = true;
                gateSummaries[(int)APPGATE_TABLE.FULL_OPEN].IsEnabled = true;
                gateSummaries[(int)APPGATE_TABLE.SERVICE].IsEnabled = true;
                gateSummaries[(int)APPGATE_TABLE.CUSTOM_2].IsEnabled = true;
                // Only TRG, PED and FRX get descriptions; the other three are stored as empty
                // text.
                gateSummaries[(int)APPGATE_TABLE.TRG].Description = "Gate trigger action";
                gateSummaries[(int)APPGATE_TABLE.PED].Description = "Pedestrian trigger action";
                gateSummaries[(int)APPGATE_TABLE.FRX].Description = "FRX gate trigger";
                gateSummaries[(int)APPGATE_TABLE.FULL_OPEN].Description = "";
                gateSummaries[(int)APPGATE_TABLE.SERVICE].Description = "";
                gateSummaries[(int)APPGATE_TABLE.CUSTOM_2].Description = "";
                // FinalOpenUnit is set to MM for every summary in the loop below. So 10000 here
                // means 10000 mm, and PED's 1000 means 1000 mm.
                gateSummaries[(int)APPGATE_TABLE.TRG].FinalOpenPosition = 10000;
                // Only PED gets a shorter final position (1000 against 10000), and it is the only
                // summary with FullLength false.
                gateSummaries[(int)APPGATE_TABLE.PED].FinalOpenPosition = 1000;
                gateSummaries[(int)APPGATE_TABLE.FRX].FinalOpenPosition = 10000;
                gateSummaries[(int)APPGATE_TABLE.FULL_OPEN].FinalOpenPosition = 10000;
                gateSummaries[(int)APPGATE_TABLE.SERVICE].FinalOpenPosition = 10000;
                gateSummaries[(int)APPGATE_TABLE.CUSTOM_2].FinalOpenPosition = 10000;
                gateSummaries[(int)APPGATE_TABLE.TRG].FullLength = true;
                gateSummaries[(int)APPGATE_TABLE.PED].FullLength = false;
                gateSummaries[(int)APPGATE_TABLE.FRX].FullLength = true;
                gateSummaries[(int)APPGATE_TABLE.FULL_OPEN].FullLength = true;
                gateSummaries[(int)APPGATE_TABLE.SERVICE].FullLength = true;
                gateSummaries[(int)APPGATE_TABLE.CUSTOM_2].FullLength = true;
                // This loop sets the fields shared by all six summaries after the per-table fields
                // above. It overwrites nothing set there.
                for (int t = 0; t < 6; t++)
                {
                    // Unlike the other tables, the summaries get their FkDevice inside this loop,
                    // after the per-table fields have been set.
                    gateSummaries[t].FkDevice = device.DeviceID;
                    // Every summary subscribes to holiday lock and FRX and has power saving on.
                    // PIRAC, PIRAC stop-on-open, PIRCO and PIRCC all start disabled.
                    gateSummaries[t].SubscribedHolidayLock = true;
                    gateSummaries[t].SubscribedFrx = true;
                    gateSummaries[t].PiracEnabled = false;
                    gateSummaries[t].PiracStopOnOpenEnabled = false;
                    gateSummaries[t].PowerSaverEnabled = true;
                    gateSummaries[t].PircoEnabled = false;
                    gateSummaries[t].PirccEnabled = false;
                    // The MM unit set here applies to the FinalOpenPosition values assigned before
                    // the loop.
                    gateSummaries[t].FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                    // All six summaries use the STANDARD operating mode with the same open and
                    // close ramps and speeds.
                    gateSummaries[t].EnumOperatingMode = APPGATE_OPERATING_MODE.STANDARD;
                    gateSummaries[t].EnumOpenRampUp = APPGATE_RAMP.FAST;
                    gateSummaries[t].EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[t].OpenSpeed = 35.0;
                    gateSummaries[t].EnumCloseRampUp = APPGATE_RAMP.FAST;
                    gateSummaries[t].EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[t].CloseSpeed = 35.0;
                    gateSummaries[t].EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                    // The trigger-stop distance and both non-safety stop distances are 0 mm. The
                    // IRBC non-safety ramp is NORMAL, while the trigger-stop and IRBO ramps are
                    // FAST.
                    gateSummaries[t].TrgStopDist = 0;
                    gateSummaries[t].TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    gateSummaries[t].EnumIrboNonSafetyRampDown = APPGATE_RAMP.FAST;
                    gateSummaries[t].IrboNonSafetyDist = 0;
                    gateSummaries[t].IrboNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    gateSummaries[t].EnumIrbcNonSafetyRampDown = APPGATE_RAMP.NORMAL;
                    gateSummaries[t].IrbcNonSafetyDist = 0;
                    gateSummaries[t].IrbcNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // Autoclose delay is enabled only for the summary at list position 2. The enum
                    // value that maps to 2 decides which gate table that is.
                    gateSummaries[t].AutocloseDelayIsEnabled = t == 2;
                    // The autoclose restart-on-beam flag and the on-open, partly-closed and
                    // partly-open flags are true for every summary, including those whose
                    // autoclose delay is disabled.
                    gateSummaries[t].AutocloseRestartOnBeam = true;
                    gateSummaries[t].AutocloseOnOpenEnabled = true;
                    gateSummaries[t].AutocloseOnPartlyClosedEnabled = true;
                    gateSummaries[t].AutocloseOnPartlyOpenEnabled = true;
                    // IRBC retract safety is on and IRBO retract safety is off. This matches the
                    // IRB config further down, where IRBC is enabled and IRBO is not.
                    gateSummaries[t].IrbcRetractSafety = true;
                    gateSummaries[t].IrboRetractSafety = false;
                    // This chained assignment sets all five pre-delay flags to false. Each delay
                    // still gets a length of 1 second below, which is stored but disabled.
                    gateSummaries[t].PreOpenDelayIsEnabled =
                    gateSummaries[t].PreCloseDelayIsEnabled =
                    gateSummaries[t].PrePiracDelayIsEnabled =
                    gateSummaries[t].PreReverseOpenDelayIsEnabled =
                    gateSummaries[t].PreReverseCloseDelayIsEnabled = false;
                    // A 10-second autoclose delay is stored for all six summaries, although the
                    // enable flag is true for only one of them.
                    gateSummaries[t].AutocloseDelayLength = 10;
                    gateSummaries[t].EnumAutocloseDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[t].PreOpenDelayLength = 1;
                    gateSummaries[t].EnumPreOpenDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[t].PreCloseDelayLength = 1;
                    gateSummaries[t].EnumPreCloseDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[t].PrePiracDelayLength = 1;
                    gateSummaries[t].EnumPrePiracDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[t].PreReverseOpenDelayLength = 1;
                    gateSummaries[t].EnumPreReverseOpenDelayUnit = GALTELIO_UNIT.SECOND;
                    gateSummaries[t].PreReverseCloseDelayLength = 1;
                    gateSummaries[t].EnumPreReverseCloseDelayUnit = GALTELIO_UNIT.SECOND;
                }

                // Gate summaries only reference trigger IDs, so nothing else depends on inserting
                // them at this point.
                foreach (GateSummary gateSummary in gateSummaries)
                {
                    // The summaries are inserted inside the same transaction as the triggers they
                    // point to. A failure here therefore rolls back those triggers too, and no
                    // summary survives with a trigger reference that was undone.
                    this.Connection.Insert(gateSummary);
                }

                builder.AppendLine("Inserted Gate Summaries");

                // Only two input configs exist, indexed by APPIO_TERMINAL.IO_1 and IO_2 less one
                // (the terminals count from 1).
                List<InputConfig> inputConfigs = new List<InputConfig>();
                for (int t = 0; t < 2; t++)
                {
                    // These are fresh input config objects. Their ID values stay unset until the
                    // insert loop below.
                    inputConfigs.Add(new InputConfig());
                }
                // Filter and blanking times of 0 ms apply no filtering or blanking on either edge
                // by default.
                inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].FkDevice = device.DeviceID;
                // The rising-edge settings for IO_1 apply no filtering, no blanking and no
                // condition. Because IO_1 counts from 1, IO_1 - 1 selects slot 0.
                inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].RisingFilterTimeMs = 0;
                inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].RisingBlankingTimeMs = 0;
                inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].RisingConditional = false;
                inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].FallingFilterTimeMs = 0;
                inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].FallingBlankingTimeMs = 0;
                inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].FallingConditional = false;
                // IO_2 - 1 selects slot 1, the second and last input config. Its settings match
                // IO_1's exactly.
                inputConfigs[(int)APPIO_TERMINAL.IO_2 - 1].FkDevice = device.DeviceID;
                inputConfigs[(int)APPIO_TERMINAL.IO_2 - 1].RisingFilterTimeMs = 0;
                inputConfigs[(int)APPIO_TERMINAL.IO_2 - 1].RisingBlankingTimeMs = 0;
                inputConfigs[(int)APPIO_TERMINAL.IO_2 - 1].RisingConditional = false;
                inputConfigs[(int)APPIO_TERMINAL.IO_2 - 1].FallingFilterTimeMs = 0;
                inputConfigs[(int)APPIO_TERMINAL.IO_2 - 1].FallingBlankingTimeMs = 0;
                inputConfigs[(int)APPIO_TERMINAL.IO_2 - 1].FallingConditional = false;

                // These inserts assign the input config IDs that the terminal rows reference next.
                foreach (InputConfig inputConfig in inputConfigs)
                {
                    // Each Insert sets the config's ID, which the terminal functions below read
                    // through inputConfigs[...].ID.
                    this.Connection.Insert(inputConfig);
                }

                builder.AppendLine("Inserted Input Configs");

                // Six terminal rows are indexed by APPIO_TERMINAL.IO_1 through IO_6 less one, 0
                // through 5.
                List<IoTerminalFunctions> ioTerminalFunctions = new List<IoTerminalFunctions>();
                for (int t = 0; t < 6; t++)
                {
                    ioTerminalFunctions.Add(new IoTerminalFunctions());
                }
                // Slot IO_n - 1 holds terminal IO_n. For example, IO_4 lands in slot 3 and stores
                // APPIO_TERMINAL.IO_4 in its Terminal field.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_1 - 1].FkDevice = device.DeviceID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_1 - 1].Terminal = APPIO_TERMINAL.IO_1;
                // UseHardCoded is true for all six terminals, and each of them also names a
                // hard-coded function.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_1 - 1].UseHardCoded = true;
                // A falling edge on IO_1 fires the TRG trigger and IO_2 fires PED. These match the
                // "TRG" and "PED" PCB names.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_1 - 1].FkFallingTrigger = toTriggers[indexTRG].ID;
                // IO_1 links to the first input config, using the ID filled in by that config's
                // insert above.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_1 - 1].FkInputConfig = inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].ID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_1 - 1].pcbName = "TRG";
                // IO_1 is the only terminal given IOFunctions.Gate0, alongside its falling-edge
                // TRG trigger.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_1 - 1].FkHardCodedFunction = IOFunctions.Gate0;

                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_2 - 1].FkDevice = device.DeviceID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_2 - 1].Terminal = APPIO_TERMINAL.IO_2;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_2 - 1].UseHardCoded = true;
                // IO_2's falling edge uses the PED trigger ID through indexPED. This is the same
                // entry that the PED remote actions and the PED gate summary reference.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_2 - 1].FkFallingTrigger = toTriggers[indexPED].ID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_2 - 1].FkInputConfig = inputConfigs[(int)APPIO_TERMINAL.IO_2 - 1].ID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_2 - 1].pcbName = "PED";
                // Gate1 goes with the PED terminal, just as Gate0 goes with the TRG terminal.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_2 - 1].FkHardCodedFunction = IOFunctions.Gate1;

                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_3 - 1].FkDevice = device.DeviceID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_3 - 1].Terminal = APPIO_TERMINAL.IO_3;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_3 - 1].UseHardCoded = true;
                // IO_3 has the Irbc hard-coded function, but no falling trigger is assigned, so
                // its FkFallingTrigger keeps its initial value.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_3 - 1].FkHardCodedFunction = IOFunctions.Irbc;
                // 0 is used instead of a row ID. SQLite auto-increment keys start at 1, so 0
                // matches no input config row.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_3 - 1].FkInputConfig = 0;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_3 - 1].pcbName = "";

                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_4 - 1].FkDevice = device.DeviceID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_4 - 1].Terminal = APPIO_TERMINAL.IO_4;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_4 - 1].UseHardCoded = true;
                // IO_4 carries the GateStatus hard-coded function, with the PCB name "GS".
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_4 - 1].FkHardCodedFunction = IOFunctions.GateStatus;
                // IO_4 reuses IO_1's input config row instead of having its own, so editing that
                // row changes both terminals.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_4 - 1].FkInputConfig = inputConfigs[(int)APPIO_TERMINAL.IO_1 - 1].ID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_4 - 1].pcbName = "GS";

                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_5 - 1].FkDevice = device.DeviceID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_5 - 1].Terminal = APPIO_TERMINAL.IO_5;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_5 - 1].UseHardCoded = true;
                // IO_5 and IO_6 have no hard-coded function, an input config key of 0 and an empty
                // PCB name.
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_5 - 1].FkHardCodedFunction = IOFunctions.None;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_5 - 1].FkInputConfig = 0;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_5 - 1].pcbName = "";

                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_6 - 1].FkDevice = device.DeviceID;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_6 - 1].Terminal = APPIO_TERMINAL.IO_6;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_6 - 1].UseHardCoded = true;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_6 - 1].FkHardCodedFunction = IOFunctions.None;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_6 - 1].FkInputConfig = 0;
                ioTerminalFunctions[(int)APPIO_TERMINAL.IO_6 - 1].pcbName = "";

                foreach (IoTerminalFunctions terminalFunc in ioTerminalFunctions)
                {
                    // The six terminal rows are inserted in slot order, IO_1 first.
                    this.Connection.Insert(terminalFunc);
                }

                builder.AppendLine("Inserted IO Terminal Functions");

                //Insert IRB Config
                IrbConfig irbConfig = new SmartLibrary.DB.Shared.IrbConfig();
                irbConfig.FkDevice = device.DeviceID;
                // The IRBO beam is disabled and the IRBC beam enabled. Beam safety stops use
                // MOST_AGGRESSIVE, the only use of that ramp in this method, and beam testing is
                // off.
                irbConfig.IrboEnabled = false;
                irbConfig.IrbcEnabled = true;
                irbConfig.BeamSafetyStopRamp = APPGATE_RAMP.MOST_AGGRESSIVE;
                irbConfig.IrbTestEnabled = false;

                this.Connection.Insert(irbConfig);

                builder.AppendLine("Inserted IRB Config");

                WarningSummary warningSummary = new SmartLibrary.DB.Shared.WarningSummary();
                warningSummary.FkDevice = device.DeviceID;
                // Warnings start disabled; only FkDevice and this flag are set before insert.
                warningSummary.WarningEnabled = false;

                this.Connection.Insert(warningSummary);

                builder.AppendLine("Inserted Warning Summary");

                AlarmSummary alarmSummary = new SmartLibrary.DB.Shared.AlarmSummary();
                alarmSummary.FkDevice = device.DeviceID;
                // XMR is disabled, yet its sensitivity of 95, tamper count of 2 and 30000 ms
                // window are still stored, and it is armed by default.
                alarmSummary.XmrEnabled = false;
                alarmSummary.XmrSensitivity = 95;
                alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                // With the unit in milliseconds, 30000 is 30 seconds.
                alarmSummary.XmrTimeLengthValue = 30000;
                alarmSummary.XmrTamperCount = 2;
                alarmSummary.TamperEnabled = false;
                alarmSummary.XmrArmedByDefault = true;
                // Both beam alarms start off with ambush on. Each has a 60-second alarm time and a
                // 0-second after-make delay.
                alarmSummary.IrboAlarmEnabled = false;
                alarmSummary.IrbcAlarmEnabled = false;
                alarmSummary.IrboAlarmAmbush = true;
                alarmSummary.IrbcAlarmAmbush = true;
                // The alarm IO time is 1 second, in contrast to the 60 seconds used for the beam
                // alarms.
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

                this.Connection.Insert(alarmSummary);

                builder.AppendLine("Inserted Alarm Summary");

                // The per-device notifications are copied from the shared DefaultNotifications
                // table, so that table must be seeded first. If it is empty, no notifications are
                // inserted and no error is raised.
                List<DefaultNotifications> defaultNotifications = this.Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();
                List<Notifications> notifications = new List<Notifications>();
                foreach (DefaultNotifications notification in defaultNotifications)
                {
                    // Only entries below TOTAL_NUMBER are copied. Defaults at or above that value get
                    // no per-device row.
                    if (notification.Enum < (int)INFRALOG_NOTIF_IND.TOTAL_NUMBER)
                    {
                        Notifications newNotification = new Notifications();
                        newNotification.FkDevice = device.DeviceID;
                        // Every copied notification starts enabled.
                        newNotification.IsEnabled = true;
                        // The default's int Enum is cast back to INFRALOG_NOTIF_IND. Only values
                        // that passed the TOTAL_NUMBER check above reach this cast.
                        newNotification.Enum = (INFRALOG_NOTIF_IND)notification.Enum;
                        // The device notification's Message takes the default's ErrorMessage text
                        // unchanged.
                        newNotification.Message = notification.ErrorMessage;
                        notifications.Add(newNotification);
                    }
                }

                foreach (Notifications notification in notifications)
                {
                    // Notifications are inserted in the order the DefaultNotifications query
                    // returned them.
                    this.Connection.Insert(notification);
                }

                builder.AppendLine("Inserted Notifications");

                Outputs outputs = new SmartLibrary.DB.Shared.Outputs();
                // The aux and courtesy outputs both start disabled and are not armed by default.
                outputs.AuxArmedByDefault = false;
                outputs.AuxEnabled = false;
                outputs.AuxPulseUnit = GALTELIO_UNIT.SECOND;
                outputs.AuxPulseValue = 1;
                outputs.CourtesyArmedByDefault = false;
                outputs.CourtesyEnabled = false;
                outputs.CourtesyPulseUnit = GALTELIO_UNIT.SECOND;
                // The courtesy pulse is 120 seconds, against 1 second for the aux pulse.
                outputs.CourtesyPulseValue = 120;
                // FkDevice is set among the other fields here rather than first. Only setting it
                // before Insert matters.
                outputs.FkDevice = device.DeviceID;
                // DateTime.MinValue is stored as text through ToString(), so the stored string
                // follows the current culture's date format.
                outputs.DaylightStartTime = DateTime.MinValue.ToString();
                outputs.DaylightEndTime = DateTime.MinValue.ToString();

                this.Connection.Insert(outputs);

                builder.AppendLine("Inserted Outputs");

                // Ten feedback rows are created. In each one, FkHardCodedFeedback and Index hold
                // the same number, and the list position is unrelated to that number.
                List<Feedback> feedbacks = new List<Feedback>();
                for (int t = 0; t < 10; t++)
                {
                    feedbacks.Add(new Feedback());
                }
                //PIRAC
                feedbacks[0].FkDevice = device.DeviceID;
                // The hard-coded feedback numbers are not contiguous. This list uses 1, 17, 5, 8,
                // 2, 3, 30, 31, 32 and 33, in that order of position.
                feedbacks[0].FkHardCodedFeedback = 1;
                feedbacks[0].Index = 1;
                // All ten feedback rows start enabled.
                feedbacks[0].IsEnabled = true;
                feedbacks[0].Message = "PIRAC Activated";
                //Autoclose
                feedbacks[1].FkDevice = device.DeviceID;
                // Slot 1 holds feedback 17, an example of list position and Index differing.
                feedbacks[1].FkHardCodedFeedback = 17;
                feedbacks[1].Index = 17;
                feedbacks[1].IsEnabled = true;
                feedbacks[1].Message = "Autoclose Activated";
                //Beam prevented
                feedbacks[2].FkDevice = device.DeviceID;
                feedbacks[2].FkHardCodedFeedback = 5;
                feedbacks[2].Index = 5;
                feedbacks[2].IsEnabled = true;
                feedbacks[2].Message = "Beam Preventing Action";
                //Holiday prevented
                feedbacks[3].FkDevice = device.DeviceID;
                feedbacks[3].FkHardCodedFeedback = 8;
                feedbacks[3].Index = 8;
                feedbacks[3].IsEnabled = true;
                feedbacks[3].Message = "Holiday Lock Preventing Action";
                //Keep open enable
                feedbacks[4].FkDevice = device.DeviceID;
                feedbacks[4].FkHardCodedFeedback = 2;
                feedbacks[4].Index = 2;
                feedbacks[4].IsEnabled = true;
                feedbacks[4].Message = "Keep open enabled";
                //Keep open prevented autoclose
                feedbacks[5].FkDevice = device.DeviceID;
                feedbacks[5].FkHardCodedFeedback = 3;
                feedbacks[5].Index = 3;
                feedbacks[5].IsEnabled = true;
                feedbacks[5].Message = "Keep open condition preventing autoclose";
                //Keep open prevented PIRAC
                feedbacks[6].FkDevice = device.DeviceID;
                // The last four slots hold feedback 30 to 33: the keep-open PIRAC message and the
                // three loop messages.
                feedbacks[6].FkHardCodedFeedback = 30;
                feedbacks[6].Index = 30;
                feedbacks[6].IsEnabled = true;
                feedbacks[6].Message = "PIRAC prevented by keep open condition";
                //Loop
                feedbacks[7].FkDevice = device.DeviceID;
                feedbacks[7].FkHardCodedFeedback = 31;
                feedbacks[7].Index = 31;
                feedbacks[7].IsEnabled = true;
                feedbacks[7].Message = "Loop active";
                //Loop to autoclose
                feedbacks[8].FkDevice = device.DeviceID;
                feedbacks[8].FkHardCodedFeedback = 32;
                feedbacks[8].Index = 32;
                feedbacks[8].IsEnabled = true;
                feedbacks[8].Message = "Loop preventing autoclose";
                //Loop to PIRAC
                feedbacks[9].FkDevice = device.DeviceID;
                feedbacks[9].FkHardCodedFeedback = 33;
                feedbacks[9].Index = 33;
                feedbacks[9].IsEnabled = true;
                feedbacks[9].Message = "PIRAC prevented by loop";

                foreach (SmartLibrary.DB.Shared.Feedback feedback in feedbacks)
                {
                    // Rows are inserted in list order, not Index order, so feedback 17 is inserted
                    // second.
                    this.Connection.Insert(feedback);
                }

                // After this line, the commit is the only remaining step.
                builder.AppendLine("Inserted Feedback");

                // The commit is reached only if every insert above succeeded.
                this.Connection.Commit();
            }
            catch (Exception ex)
            {
                // Any exception, including the null region lookup, undoes every insert made since
                // BeginTransaction.
                this.Connection.Rollback();
                // Returning false after the rollback is the only sign of failure the caller
                // receives from this method.
                return false;
            }
            // This true is returned both after a successful seed and, through the early return,
            // when the default device was already present.
            return true;
        }
    }
}
