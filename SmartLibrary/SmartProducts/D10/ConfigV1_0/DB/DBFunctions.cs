/*
 * Seeds the database with a full default configuration for one device. It writes a device row, 69
 * triggers, remote button actions with the two templates that group them, and gate tuning, safety,
 * power-saving, profile and free-exit rows. It then adds six gate summaries, input and terminal
 * wiring, beam, warning, alarm, notification, output and feedback rows. All of it runs in one
 * override inside a single transaction, so either every row is committed or, on any exception, the
 * work is rolled back. The device row goes in first because every later row copies its DeviceID.
 * Later tables also copy the IDs of triggers, button actions, templates and input configs inserted
 * before them, so the insert order forms a chain of dependencies. If a device with the same fixed
 * serial already exists, the call changes nothing and still reports success.
 */
using SmartLibrary;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SmartLibrary.SmartProducts.D10.ConfigV1_0.DB
{
	/// <summary>
	/// Derives from the D5 ConfigV5_0 database layer and replaces only the default-seeding step.
	/// Connection, which every query and insert here goes through, is inherited from that base
	/// class.
	/// </summary>
	public class DBFunctions : SmartProducts.D5.ConfigV5_0.DB.DBFunctions
	{
		/// <summary>
		/// Adds no state of its own. The product type, connection string and database name go
		/// straight to the base constructor, so whatever setup the base does with them is finished
		/// before any member here runs.
		/// </summary>
		public DBFunctions(Enums.Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName)
		{

		}

		/// <summary>
		/// Returns true in two cases: the default device already exists, or every default row was
		/// inserted and committed. Returns false when any step inside the transaction throws, after
		/// rolling back everything this call wrote. Repeated calls are therefore harmless. The
		/// first successful call seeds the data, and later calls stop at the guard and return true
		/// without touching any table.
		/// </summary>
		public override bool InsertDeviceDefaultSettings(Files config)
		{
			// sb gathers one line per completed step, in insert order, so its contents show how
			// far the seeding got.
			StringBuilder sb = new StringBuilder();
			// This is the guard that makes the method repeatable. The serial compared here must
			// stay identical to the literal later given to dev.SerialNumber; otherwise a second
			// call would miss the first device and seed a duplicate set. The check runs before the
			// transaction and outside the try, so an exception from this query reaches the caller
			// rather than becoming a false return.
			if (Connection.Table<Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count != 0)
				return true;

			// Every insert that follows shares this transaction. It ends either at Commit after
			// the last feedback row or at Rollback in the catch, so a partial set of rows is never
			// left behind by this method.
			Connection.BeginTransaction();
			try
			{
				Device dev = new Device();
				// The country code must be set before the region lookup below, because that lookup
				// filters on dev.CountryCode; swapping the two lines would search for the
				// property's default value instead.
				dev.CountryCode = Enums.CountryCode.ZA;
				dev.IANATimeZoneName = "SAST";  //Address the issue with time zone false data, "Africa/Johannesburg" cannot be used.
				// The value is in minutes, so -120 is two hours. It is a separate literal from the
				// time zone name above, so changing one does not update the other.
				dev.TimeZoneMinuteDifference = -120;
				// FirstOrDefault returns null when no CountryToRegion row has this country code.
				// Reading ID from null then throws, the catch rolls back, and the method returns
				// false. The region table must therefore already hold a matching row before
				// seeding can succeed.
				dev.FkCountryToRegion = Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == dev.CountryCode).ID;
				// Neither expander is recorded as connected on the seeded device, and the lockdown
				// flag set further down also starts false.
				dev.GsmExpanderConnected = false;
				dev.IoExpanderConnected = false;
				// Must match the literal in the guard at the top of the method, because this value
				// is what later calls test to decide that the defaults are already present.
				dev.SerialNumber = "000000000000";
				dev.BinariesGenerated = false;
				// The software version is stored as text, while the coms and config versions below
				// are plain integers starting at 1.
				dev.SoftwareVersion = "0.0.0";
				dev.ComsVersion = 1; // Is not additative
				dev.ConfigVersion = 1; // Is not additative
				dev.Name = "D10 SMART";
				dev.Address = "";
				dev.GpsLatitude = "";
				dev.GpsLongitude = "";
				dev.IsLockDown = false;
				// Operating standard and charger type start at the DEFAULT and UNKNOWN members of
				// their firmware enums, rather than at values tied to any particular installation.
				dev.OperatingStandard = GlobalFw.APPCONFIG_STANDARD.DEFAULT;
				dev.ChargerType = GlobalFw.APPPOWER_CHARGER_TYPE.UNKNOWN;
				// All fifteen user log categories, 0 to 14, are set explicitly, and only 10 and 12
				// are off. Engineering flags are set only for categories 4, 5 and 10 to 14; the
				// remaining engineering categories keep whatever initial value the Device type
				// gives them.
				dev.LogUserCategory0 = true;			// Hard-wired Radio Events USER
				dev.LogUserCategory1 = true;			// Soft-wired Radio Events USER
				dev.LogUserCategory2 = true;			// Mains Status USER
				dev.LogUserCategory3 = true;			// Low Battery Status USER
				dev.LogUserCategory4 = true;			// GSM Connection Status USER
				dev.LogUserCategory5 = true;            // GSM Signal Strength USER
				dev.LogUserCategory6 = true;			// GSM USSD USER
				dev.LogUserCategory7 = true;			// GSM Network Time Protocol USER
				dev.LogUserCategory8 = true;			// Holiday Lock USER
				dev.LogUserCategory9 = true;            // Days Before Maintenance USER
				dev.LogUserCategory10 = false;          // MV8/MV9 Connectivity USER
				dev.LogUserCategory11 = true;			// System Log History USER
				dev.LogUserCategory12 = false;			// Motor - Relocation - XP50 USER
				dev.LogUserCategory13 = true;			// Calibration USER
				dev.LogUserCategory14 = true;			// Memory Reset USER
				// The engineering flags disagree with the user flags in two places. Category 5 is
				// on for the user and off for engineering, and category 10 is off for the user and
				// on for engineering; category 12 is off in both.
				dev.LogEngCategory4 = true;				// GSM Connection Status ENGINEERING
				dev.LogEngCategory5 = false;            // GSM Signal Strength ENGINEERING
				dev.LogEngCategory10 = true;            // MV8/MV9 Connectivity ENGINEERING
				dev.LogEngCategory11 = true;			// System Log History ENGINEERING
				dev.LogEngCategory12 = false;           // Motor - Relocation - XP50 ENGINEERING
				dev.LogEngCategory13 = true;			// Calibration ENGINEERING
				dev.LogEngCategory14 = true;			// Memory Reset ENGINEERING
				dev.SimSerial = "";
				dev.GSMPhoneNumber = "";
				// The code reads dev.DeviceID only after this insert and copies it into every row
				// below. It therefore relies on this call filling in the stored row's key, so
				// nothing that copies the ID may be built before this line.
				Connection.Insert(dev);
				sb.AppendLine("Inserted Device");

				// Creates exactly 69 blank rows, indices 0 to 68, one more than the highest index
				// assigned below. To add a trigger, raise this count and give the new entry the
				// next index. Assigning past the count throws ArgumentOutOfRangeException, which
				// the catch turns into a rollback and a false return.
				List<Triggers> triggers = new List<Triggers>();
				for (int i = 0; i < 69; i++)
					triggers.Add(new Triggers());

				// Most functions are irrelivant to both at this point
				triggers[0].FkDevice = dev.DeviceID;
				// Every entry stores dev.DeviceID and sets TriggerInd equal to its list index.
				// GateTrigger, PedTrigger and the terminal wiring later look triggers up by that
				// index, so entries must not be reordered without updating those references.
				// FkTriggerFunction has no fixed relation to the index: entry 0 carries 100.
				// Across all 69 entries each function number appears exactly once.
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
				// Start: Defaults
				triggers[1].FkDevice = dev.DeviceID;
				// Entries 1, 4, 7, 10 and 13 are combined toggles, each followed by its separate
				// on and off entries. Entry 1 is one of the few visible entries and carries
				// IsReserved1. IsVisible is true only for entries 0, 1, 4, 25, 26, 27 and 31 to
				// 35.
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

				triggers[2].FkDevice = dev.DeviceID;
				// The separate on and off entries that follow a combined one are hidden and set
				// IsReserved2 instead of IsReserved1. The same shape recurs for keep open,
				// autoclose override, PIRAC override, auto activation override, courtesy light,
				// aux output and beam alarms, and for the keep open enter and exit entries 42 to
				// 53.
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

				triggers[3].FkDevice = dev.DeviceID;
				// The function numbers of this on/off pair, 67 and 68, are consecutive. So are 69
				// and 70, 71 and 72, 73 and 74, 76 and 77, and 78 and 79 for the later pairs, but
				// none of them follows the TriggerInd sequence.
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

				triggers[4].FkDevice = dev.DeviceID;
				// The keep open toggle is visible and carries IsReserved1 like entry 1, and its
				// function number 14 sits just below entry 1's 15 even though its index is higher.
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

				triggers[5].FkDevice = dev.DeviceID;
				// Entries 5 and 6 are the separate keep open forms of entry 4 and copy the hidden,
				// IsReserved2 shape of entries 2 and 3.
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

				triggers[6].FkDevice = dev.DeviceID;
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

				triggers[7].FkDevice = dev.DeviceID;
				// Unlike entries 1 and 4, the combined autoclose override is hidden and sets none
				// of the seven reserved flags. Entries 10 and 13 have the same shape, so only
				// Name, index and function number tell these three apart.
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

				triggers[8].FkDevice = dev.DeviceID;
				// These are the separate on and off forms of the autoclose override. They are
				// hidden like their combined entry, but unlike it they carry IsReserved2.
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

				triggers[9].FkDevice = dev.DeviceID;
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

				triggers[10].FkDevice = dev.DeviceID;
				// Same flag set as entry 7: hidden, enabled and with no reserved flag. Its
				// separate on and off entries follow at 11 and 12 with function numbers 73 and 74.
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

				triggers[11].FkDevice = dev.DeviceID;
				// The PIRAC override on and off entries follow the same hidden, IsReserved2 shape
				// as the autoclose override pair at 8 and 9.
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

				triggers[12].FkDevice = dev.DeviceID;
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

				triggers[13].FkDevice = dev.DeviceID;
				// Function number 75 falls between the PIRAC pair's 73 and 74 and this entry's own
				// on and off forms at 76 and 77. The numbering stays ordered here, even though
				// elsewhere it does not follow the index.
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

				triggers[14].FkDevice = dev.DeviceID;
				// The separate auto activation on and off forms are hidden and carry IsReserved2,
				// matching every other on/off pair.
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

				triggers[15].FkDevice = dev.DeviceID;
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

				triggers[16].FkDevice = dev.DeviceID;
				// Entries 16 to 24 are the only ones with IsIoFunction set. Of these, only 16 and
				// 17 are also gate actions, and both carry IsReserved1 like the other combined and
				// timer entries.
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

				triggers[17].FkDevice = dev.DeviceID;
				// Timer entries 17, 20 and 24 carry IsReserved1 and not IsReserved2, so in their
				// flags they match the combined toggles rather than the on/off pairs.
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

				triggers[18].FkDevice = dev.DeviceID;
				// The courtesy light function numbers do not follow index order. Entry 16 uses 65,
				// 17 uses 61, 18 and 19 use 62 and 63, and the gate lock timer at 20 uses 66.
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

				triggers[19].FkDevice = dev.DeviceID;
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

				triggers[20].FkDevice = dev.DeviceID;
				// The gate lock timer is an IO function but not a gate action, unlike the courtesy
				// light entries 16 and 17 just before it.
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

				triggers[21].FkDevice = dev.DeviceID;
				// The aux output block runs 94 for the combined toggle, 92 and 93 for on and off,
				// and 95 for the timer. These function numbers again do not follow index order.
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

				triggers[22].FkDevice = dev.DeviceID;
				// The aux on and off entries are IO functions that keep the hidden, IsReserved2
				// shape of the other on/off pairs.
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

				triggers[23].FkDevice = dev.DeviceID;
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

				triggers[24].FkDevice = dev.DeviceID;
				// The aux timer mirrors the courtesy light timer at 17: hidden, an IO function
				// with IsReserved1, but unlike 17 not a gate action.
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

				triggers[25].FkDevice = dev.DeviceID;
				// Entries 25 to 27 are visible and carry IsReserved1, but they are neither IO
				// functions nor gate actions, and none of them has a separate on/off pair.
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

				triggers[26].FkDevice = dev.DeviceID;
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

				triggers[27].FkDevice = dev.DeviceID;
				// Clear alarm uses function number 32 and disarm uses 31, so these two keep index
				// order while arm, at 24, does not.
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

				triggers[28].FkDevice = dev.DeviceID;
				// The combined beam alarm entry is hidden yet carries IsReserved1. This sets it
				// apart from the hidden combined entries 7, 10 and 13, which carry no reserved
				// flag.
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

				triggers[29].FkDevice = dev.DeviceID;
				// The separate beam alarm arm and disarm forms take function numbers 78 and 79 and
				// the usual hidden, IsReserved2 shape.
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

				triggers[30].FkDevice = dev.DeviceID;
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

				triggers[31].FkDevice = dev.DeviceID;
				// Entries 31, 32 and 33 are the only ones with IsOverview set. All three are
				// visible, carry IsReserved1 and use function numbers 11, 12 and 13 in index
				// order.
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

				triggers[32].FkDevice = dev.DeviceID;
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

				triggers[33].FkDevice = dev.DeviceID;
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

				// GateTrigger names index 34 for later lookups. The remote button actions and gate
				// summaries use it, but the terminal wiring further down writes triggers[34]
				// directly, so moving this entry means changing both places.
				int GateTrigger = 34;
				triggers[34].FkDevice = dev.DeviceID;
				// Entries 34 to 39 are the only ones with IsAppRemote set, and together with 16
				// and 17 the only gate actions. They also begin the run of entries 34 to 53 that
				// have IsClearCollisions set.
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

				// PedTrigger equals GateTrigger + 1, and the gate summaries rely on that by
				// reading triggers[GateTrigger + 1] for the pedestrian row. These two entries must
				// therefore stay adjacent.
				int PedTrigger = 35;
				triggers[35].FkDevice = dev.DeviceID;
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

				triggers[36].FkDevice = dev.DeviceID;
				// Entries 36 to 39 are hidden but otherwise share every flag with 34 and 35. They
				// fill the last four of the six gate summary slots that start at GateTrigger.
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

				triggers[37].FkDevice = dev.DeviceID;
				// The custom entries 37 to 39 reuse entry 34's Description text and differ only in
				// Name, index and function number. Their function numbers 6, 7 and 8 continue the
				// 3 to 5 of the entries before them.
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

				triggers[38].FkDevice = dev.DeviceID;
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

				triggers[39].FkDevice = dev.DeviceID;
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

				triggers[40].FkDevice = dev.DeviceID;
				// Entries 40 to 53 clear collisions but are neither gate actions nor app remote
				// triggers. They all share the same fixed Description, while each Name is
				// different.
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

				triggers[41].FkDevice = dev.DeviceID;
				// Loop on and off take function numbers 9 and 10, directly after the 3 to 8 used
				// by the gate trigger entries 34 to 39.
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

				triggers[42].FkDevice = dev.DeviceID;
				// The keep open enter entries use function numbers 80 to 85 for gates 0 to 5, and
				// the exit entries use 86 to 91. So entry 42 + 2k maps to 80 + k and entry 43 + 2k
				// to 86 + k. For gate 3, k = 3 gives entries 48 and 49 with 83 and 89.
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

				triggers[43].FkDevice = dev.DeviceID;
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

				triggers[44].FkDevice = dev.DeviceID;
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

				triggers[45].FkDevice = dev.DeviceID;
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

				triggers[46].FkDevice = dev.DeviceID;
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

				triggers[47].FkDevice = dev.DeviceID;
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

				triggers[48].FkDevice = dev.DeviceID;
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

				triggers[49].FkDevice = dev.DeviceID;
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

				triggers[50].FkDevice = dev.DeviceID;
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

				triggers[51].FkDevice = dev.DeviceID;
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

				triggers[52].FkDevice = dev.DeviceID;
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

				triggers[53].FkDevice = dev.DeviceID;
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

				triggers[54].FkDevice = dev.DeviceID;
				// From entry 54 onward, every flag except IsEnabled is false, so these rows differ
				// only in index, function number and Name.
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

				triggers[55].FkDevice = dev.DeviceID;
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

				triggers[56].FkDevice = dev.DeviceID;
				// Function number 34 here has no link to list index 34. Only TriggerInd acts as
				// the list position that GateTrigger refers to.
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

				triggers[57].FkDevice = dev.DeviceID;
				// Entries 57 to 60 take function numbers 47 to 50 in index order, one apart each.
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

				triggers[58].FkDevice = dev.DeviceID;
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

				triggers[59].FkDevice = dev.DeviceID;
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

				triggers[60].FkDevice = dev.DeviceID;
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

				triggers[61].FkDevice = dev.DeviceID;
				// Entries 61 to 64 take function numbers 57 to 60 in index order. The two entries
				// after them step back down to 56 and 55, so the opening and closing entries are
				// numbered in reverse of their index.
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

				triggers[62].FkDevice = dev.DeviceID;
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

				triggers[63].FkDevice = dev.DeviceID;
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

				triggers[64].FkDevice = dev.DeviceID;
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

				triggers[65].FkDevice = dev.DeviceID;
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

				triggers[66].FkDevice = dev.DeviceID;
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

				triggers[67].FkDevice = dev.DeviceID;
				// The last two entries use 99 and 101. Number 100 belongs to entry 0, which
				// completes the rule that no function number repeats across the 69 entries.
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

				triggers[68].FkDevice = dev.DeviceID;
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
				// End: Defaults

				foreach (var item in triggers)
					Connection.Insert(item);
				// All 69 triggers are inserted only after each has been filled in. Every reader of
				// triggers[...].ID below comes after this loop and so sees the inserted rows.
				sb.AppendLine("Inserted Triggers");

				// Eight button actions: buttons IND_0 to IND_3 with a short, unshifted press,
				// bound first to the gate trigger and then again to the pedestrian trigger. Each
				// button and press pair appears twice, so the two copies are told apart only by
				// which template links them below.
				List<RemoteButtonActions> rbas = new List<RemoteButtonActions>();
				for (int i = 0; i < 8; i++)
					rbas.Add(new RemoteButtonActions());
				rbas[0].FkDevice = dev.DeviceID;
				rbas[0].Button = GlobalFw.APPREMOTE_BUTTON.IND_0;
				rbas[0].IsShifted = false;
				rbas[0].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
				// triggers[GateTrigger].ID is read after the trigger inserts, and rows 0 to 3 all
				// point at the entry at index 34.
				rbas[0].FkTrigger = triggers[GateTrigger].ID;
				rbas[1].FkDevice = dev.DeviceID;
				rbas[1].Button = GlobalFw.APPREMOTE_BUTTON.IND_1;
				rbas[1].IsShifted = false;
				rbas[1].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
				rbas[1].FkTrigger = triggers[GateTrigger].ID;
				rbas[2].FkDevice = dev.DeviceID;
				rbas[2].Button = GlobalFw.APPREMOTE_BUTTON.IND_2;
				rbas[2].IsShifted = false;
				rbas[2].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
				rbas[2].FkTrigger = triggers[GateTrigger].ID;
				rbas[3].FkDevice = dev.DeviceID;
				rbas[3].Button = GlobalFw.APPREMOTE_BUTTON.IND_3;
				rbas[3].IsShifted = false;
				rbas[3].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
				rbas[3].FkTrigger = triggers[GateTrigger].ID;

				rbas[4].FkDevice = dev.DeviceID;
				rbas[4].Button = GlobalFw.APPREMOTE_BUTTON.IND_0;
				rbas[4].IsShifted = false;
				rbas[4].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
				// Rows 4 to 7 repeat the same four buttons for the pedestrian trigger at index 35,
				// by way of PedTrigger.
				rbas[4].FkTrigger = triggers[PedTrigger].ID;
				rbas[5].FkDevice = dev.DeviceID;
				rbas[5].Button = GlobalFw.APPREMOTE_BUTTON.IND_1;
				rbas[5].IsShifted = false;
				rbas[5].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
				rbas[5].FkTrigger = triggers[PedTrigger].ID;
				rbas[6].FkDevice = dev.DeviceID;
				rbas[6].Button = GlobalFw.APPREMOTE_BUTTON.IND_2;
				rbas[6].IsShifted = false;
				rbas[6].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
				rbas[6].FkTrigger = triggers[PedTrigger].ID;
				rbas[7].FkDevice = dev.DeviceID;
				rbas[7].Button = GlobalFw.APPREMOTE_BUTTON.IND_3;
				rbas[7].IsShifted = false;
				rbas[7].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
				rbas[7].FkTrigger = triggers[PedTrigger].ID;

				// Inserted before the link table is built, because each link copies
				// RemoteButtonActionsID from these rows.
				foreach (var item in rbas)
					Connection.Insert(item);
				sb.AppendLine("Inserted remoteButtonActions");

				// Two templates: index 0 collects the gate trigger buttons and index 1 the
				// pedestrian buttons. The link table below depends on that order.
				List<RemoteTemplates> rts = new List<RemoteTemplates>();
				for (int i = 0; i < 2; i++)
					rts.Add(new RemoteTemplates());

				rts[0].FkDevice = dev.DeviceID;
				rts[0].Name = "TRG remote template";
				rts[1].FkDevice = dev.DeviceID;
				rts[1].Name = "PED remote template";
				foreach (var item in rts)
					Connection.Insert(item);
				sb.AppendLine("Inserted Remote Templates");

				// Eight links, one per button action. Link k joins action k to template 0 when k
				// is 0 to 3, and to template 1 when k is 4 to 7, so each template ends up with
				// four buttons. For example, link 5 pairs rts[1] with rbas[5], a pedestrian
				// button.
				List<RemoteTemplatesToButtonActions> rtbas = new List<RemoteTemplatesToButtonActions>();
				for (int i = 0; i < 8; i++)
					rtbas.Add(new RemoteTemplatesToButtonActions());
				rtbas[0].FkTemplate = rts[0].RemoteTemplatesID;
				rtbas[0].FkButtonAction = rbas[0].RemoteButtonActionsID;
				rtbas[1].FkTemplate = rts[0].RemoteTemplatesID;
				rtbas[1].FkButtonAction = rbas[1].RemoteButtonActionsID;
				rtbas[2].FkTemplate = rts[0].RemoteTemplatesID;
				rtbas[2].FkButtonAction = rbas[2].RemoteButtonActionsID;
				rtbas[3].FkTemplate = rts[0].RemoteTemplatesID;
				rtbas[3].FkButtonAction = rbas[3].RemoteButtonActionsID;
				rtbas[4].FkTemplate = rts[1].RemoteTemplatesID;
				rtbas[4].FkButtonAction = rbas[4].RemoteButtonActionsID;
				rtbas[5].FkTemplate = rts[1].RemoteTemplatesID;
				rtbas[5].FkButtonAction = rbas[5].RemoteButtonActionsID;
				rtbas[6].FkTemplate = rts[1].RemoteTemplatesID;
				rtbas[6].FkButtonAction = rbas[6].RemoteButtonActionsID;
				rtbas[7].FkTemplate = rts[1].RemoteTemplatesID;
				rtbas[7].FkButtonAction = rbas[7].RemoteButtonActionsID;
				foreach (var item in rtbas)
					Connection.Insert(item);
				sb.AppendLine("Inserted Remote Templates to Button Actions");

				// One gate configuration row per device. Each length with a matching DistanceUnit
				// field is in millimetres here, while the Dist values and the speeds have no unit
				// field in this row.
				GateConfig gc = new GateConfig();
				gc.FkDevice = dev.DeviceID;
				gc.UseOpenEndStop = false;
				gc.UseCloseEndStop = false;
				gc.CalibrateOpenCycle = 255;
				gc.CalibrateCloseCycle = 0;
				gc.SetLimitSensitivity = 30;
				gc.TurboSensitivity = 50;
				gc.LostOpenSensitivity = 50;
				gc.LostCloseSensitivity = 50;
				gc.CrawlOpenRamp = GlobalFw.APPGATE_RAMP.MOST_ECONOMICAL;
				gc.CrawlCloseRamp = GlobalFw.APPGATE_RAMP.MOST_ECONOMICAL;
				// Several lengths share the literal 74, CrawlLimitsLength is 296 (four times that)
				// and DistConsideredFullyReached is 37 (half of it). Each is its own literal, so
				// changing one leaves the others unchanged.
				gc.SlipDistLength = 74;
				gc.SlipDistDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				gc.MagnetIgnoreLength = 74;
				gc.MagnetIgnoreDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				gc.EndStopZoneLength = 74;
				gc.EndStopZoneDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				gc.CrawlLimitsLength = 296;
				gc.CrawlLimitsDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				gc.UseEndStopLengthOver = 74;
				gc.UseEndStopOverDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				gc.UseEndStopLengthUnder = 22;
				gc.UseEndStopUnderDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				gc.OriginReferenceEndStop = GlobalFw.APPGATE_CALIBRATE_END_STOP.CloseEndStop;
				gc.DistConsideredFullyReached = 37;
				gc.DistConsideredFullCycle = 74;
				gc.DistEndStopAcceptableError = 74;
				gc.DistOriginAcceptableError = 74;
				gc.StateDistNormal = 59;
				gc.DistCrawlDontRamp = 74;
				gc.MinDistGate = 74;
				gc.MaxDistGate = 131071;
				gc.DistRetract = 443;
				// TurboSpeed of 30 equals the user speed limits in GateSafety below, but the two
				// are written as separate literals, so they agree only by value.
				gc.TurboSpeed = 30f;
				gc.SetLimitSpeed = 5f;
				gc.LostOpenSpeed = 5f;
				gc.LostCloseSpeed = 5f;
				gc.CrawlOpenSpeed = 5f;
				gc.CrawlCloseSpeed = 5f;
				Connection.Insert(gc);
				sb.AppendLine("Inserted Gate Config");

				// One safety row with a collision limit of 3, open and close speed limits of 30,
				// torque limits of 20, and every sensitivity at 50, the same value the crawl and
				// lost sensitivities in GateConfig use.
				GateSafety gs = new GateSafety();
				gs.FkDevice = dev.DeviceID;
				gs.MaxCollisions = 3;
				gs.UserMaxOpenSpeed = 30f;
				gs.UserMaxCloseSpeed = 30f;
				gs.OpenTorqueLimit = 20f;
				gs.CloseTorqueLimit = 20f;
				gs.CrawlOpenSensitivity = 50;
				gs.CrawlCloseSensitivity = 50;
				gs.OpenSensitivity = 50;
				gs.CloseSensitivity = 50;
				Connection.Insert(gs);
				sb.AppendLine("Inserted Gate Safety");

				// The power-saving open and close speeds of 15 sit below the 25 used by the gate
				// summaries and the 26 used by free exit.
				GatePowerSaving gps = new GatePowerSaving();
				gps.FkDevice = dev.DeviceID;
				gps.OpenSpeed = 15f;
				gps.CloseSpeed = 15f;
				Connection.Insert(gps);
				sb.AppendLine("Inserted Gate Power Saving");

				// Both profile forces start at 5 with the PCM and POM features switched off. The
				// crawl lengths here are 100 mm, separate from GateConfig's 296 mm crawl limit.
				GateProfile gp = new GateProfile();
				gp.FkDevice = dev.DeviceID;
				gp.PCMEnabled = false;
				gp.POMEnabled = false;
				gp.PcmForce = 5f;
				gp.PomForce = 5f;
				gp.CrawlOpenLength = 100;
				gp.CrawlOpenDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				gp.CrawlCloseLength = 100;
				gp.CrawlCloseDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				gp.RobustEnabled = false;
				Connection.Insert(gp);
				sb.AppendLine("Inserted Gate Profile");

				// LimitsSet starts false on a newly seeded device.
				GateAutoConfig gac = new GateAutoConfig();
				gac.FkDevice = dev.DeviceID;
				gac.LimitsSet = false;
				Connection.Insert(gac);
				sb.AppendLine("Inserted Auto Config");

				// One free exit row for the device. Its speeds of 26 and its ramps match the gate
				// summaries' ramps but not their speed of 25, and its FinalOpenPosition is a
				// different literal from theirs.
				FreeExit fe = new FreeExit();
				fe.FkDevice = dev.DeviceID;
				fe.PowerSaverEnabled = true;
				fe.Name = "Free Exit";
				fe.Description = "All free exit functionality";
				fe.FinalOpenPosition = 65535;
				fe.FinalOpenUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				fe.EnumOpenRampUp = GlobalFw.APPGATE_RAMP.FAST;
				fe.EnumOpenRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
				fe.OpenSpeed = 26f;
				fe.EnumCloseRampUp = GlobalFw.APPGATE_RAMP.FAST;
				fe.EnumCloseRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
				fe.CloseSpeed = 26f;
				fe.EnumTrgStopRampDown = GlobalFw.APPGATE_RAMP.FAST;
				fe.TrgStopDist = 0;
				fe.TrgStopDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
				Connection.Insert(fe);
				sb.AppendLine("Inserted Free Exit");

				// Six summaries, one for each trigger from GateTrigger to GateTrigger + 5, that is
				// indices 34 to 39. The offset form lets these rows follow GateTrigger if it
				// moves, provided the six entries stay next to each other.
				List<GateSummary> gsummaries = new List<GateSummary>();
				for (int i = 0; i < 6; i++)
					gsummaries.Add(new GateSummary());
				gsummaries[0].FkTrigger = triggers[GateTrigger].ID;
				gsummaries[1].FkTrigger = triggers[GateTrigger + 1].ID;
				gsummaries[2].FkTrigger = triggers[GateTrigger + 2].ID;
				gsummaries[3].FkTrigger = triggers[GateTrigger + 3].ID;
				gsummaries[4].FkTrigger = triggers[GateTrigger + 4].ID;
				gsummaries[5].FkTrigger = triggers[GateTrigger + 5].ID;

				gsummaries[0].IsEnabled = true;
				gsummaries[1].IsEnabled = true;
				gsummaries[2].IsEnabled = true;
				gsummaries[3].IsEnabled = true;
				gsummaries[4].IsEnabled = true;
				gsummaries[5].IsEnabled = true;

				gsummaries[0].Description = "Gate trigger action";
				gsummaries[1].Description = "Pedestrian trigger action";
				gsummaries[2].Description = "FRX gate trigger";
				gsummaries[3].Description = "";
				gsummaries[4].Description = "";
				gsummaries[5].Description = "";

				// The pedestrian summary is the only one with FinalOpenPosition 1000 and
				// FullLength false. The other five use 10000 with FullLength true.
				gsummaries[0].FinalOpenPosition = 10000;
				gsummaries[1].FinalOpenPosition = 1000;
				gsummaries[2].FinalOpenPosition = 10000;
				gsummaries[3].FinalOpenPosition = 10000;
				gsummaries[4].FinalOpenPosition = 10000;
				gsummaries[5].FinalOpenPosition = 10000;

				gsummaries[0].FullLength = true;
				gsummaries[1].FullLength = false;
				gsummaries[2].FullLength = true;
				gsummaries[3].FullLength = true;
				gsummaries[4].FullLength = true;
				gsummaries[5].FullLength = true;

				// Fields common to all six summaries are set in one loop. The loop writes none of
				// the fields set per row above, so the two parts do not overwrite each other and
				// their order does not matter.
				for (int index = 0; index < 6; index++)
				{
					gsummaries[index].FkDevice = dev.DeviceID;
					gsummaries[index].SubscribedHolidayLock = true;
					gsummaries[index].SubscribedFrx = true;
					gsummaries[index].PiracEnabled = false;
					gsummaries[index].PiracStopOnOpenEnabled = false;
					gsummaries[index].PowerSaverEnabled = true;
					gsummaries[index].PircoEnabled = false;
					gsummaries[index].PirccEnabled = false;
					gsummaries[index].FinalOpenUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
					gsummaries[index].EnumOperatingMode = GlobalFw.APPGATE_OPERATING_MODE.STANDARD;
					gsummaries[index].EnumOpenRampUp = GlobalFw.APPGATE_RAMP.FAST;
					gsummaries[index].EnumOpenRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
					gsummaries[index].OpenSpeed = 25f;
					gsummaries[index].EnumCloseRampUp = GlobalFw.APPGATE_RAMP.FAST;
					gsummaries[index].EnumCloseRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
					gsummaries[index].CloseSpeed = 25f;
					gsummaries[index].EnumTrgStopRampDown = GlobalFw.APPGATE_RAMP.FAST;
					gsummaries[index].TrgStopDist = 0;
					gsummaries[index].TrgStopDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;

					gsummaries[index].EnumIrboNonSafetyRampDown = GlobalFw.APPGATE_RAMP.FAST;
					gsummaries[index].IrboNonSafetyDist = 0;
					gsummaries[index].IrboNonSafetyDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
					gsummaries[index].EnumIrbcNonSafetyRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
					gsummaries[index].IrbcNonSafetyDist = 0;
					gsummaries[index].IrbcNonSafetyDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;

					// Only the summary at index 2, which links to triggers[36], gets its autoclose
					// delay enabled: index 2 yields true and every other index false. The
					// 10-second delay length set below is stored on all six regardless.
					gsummaries[index].AutocloseDelayIsEnabled = (index == 2 ? true : false);
					gsummaries[index].AutocloseRestartOnBeam = true;
					gsummaries[index].AutocloseOnOpenEnabled = true;
					gsummaries[index].AutocloseOnPartlyClosedEnabled = true;
					gsummaries[index].AutocloseOnPartlyOpenEnabled = true;
					gsummaries[index].IrbcRetractSafety = true;
					gsummaries[index].IrboRetractSafety = false;
					gsummaries[index].PreOpenDelayIsEnabled = false;
					gsummaries[index].PreCloseDelayIsEnabled = false;
					gsummaries[index].PrePiracDelayIsEnabled = false;
					gsummaries[index].PreReverseOpenDelayIsEnabled = false;
					gsummaries[index].PreReverseCloseDelayIsEnabled = false;
					gsummaries[index].AutocloseDelayLength = 10;
					gsummaries[index].EnumAutocloseDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
					gsummaries[index].PreOpenDelayLength = 1;
					gsummaries[index].EnumPreOpenDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
					gsummaries[index].PreCloseDelayLength = 1;
					gsummaries[index].EnumPreCloseDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
					gsummaries[index].PrePiracDelayLength = 1;
					gsummaries[index].EnumPrePiracDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
					gsummaries[index].PreReverseOpenDelayLength = 1;
					gsummaries[index].EnumPreReverseOpenDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
					gsummaries[index].PreReverseCloseDelayLength = 1;
					gsummaries[index].EnumPreReverseCloseDelayUnit = GlobalFw.GALTELIO_UNIT.SECOND;
				}
				// Each summary stores FkDevice from inside the loop, so the insert has to follow
				// the loop rather than the per-row assignments.
				foreach (var item in gsummaries)
					Connection.Insert(item);
				sb.AppendLine("Inserted Gate Summaries");

				// Two input configs with every filter and blanking time at zero and no conditions.
				// Terminal rows below copy their IDs, so both must be inserted before those rows
				// are built.
				List<InputConfig> inputConfigs = new List<InputConfig>();
				for (int i = 0; i < 2; i++)
					inputConfigs.Add(new InputConfig());
				inputConfigs[0].FkDevice = dev.DeviceID;
				inputConfigs[0].RisingFilterTimeMs = 0;
				inputConfigs[0].RisingBlankingTimeMs = 0;
				inputConfigs[0].RisingConditional = false;
				inputConfigs[0].FallingFilterTimeMs = 0;
				inputConfigs[0].FallingBlankingTimeMs = 0;
				inputConfigs[0].FallingConditional = false;

				inputConfigs[1].FkDevice = dev.DeviceID;
				inputConfigs[1].RisingFilterTimeMs = 0;
				inputConfigs[1].RisingBlankingTimeMs = 0;
				inputConfigs[1].RisingConditional = false;
				inputConfigs[1].FallingFilterTimeMs = 0;
				inputConfigs[1].FallingBlankingTimeMs = 0;
				inputConfigs[1].FallingConditional = false;
				foreach (var item in inputConfigs)
					Connection.Insert(item);
				sb.AppendLine("Inserted Input Configs");

				// Six terminal rows, IO_1 to IO_6, all with UseHardCoded set. IO_1 and IO_2 take
				// the gate and pedestrian triggers as their falling triggers. IO_1 and IO_4 share
				// inputConfigs[0], while IO_2 alone uses inputConfigs[1].
				List<IoTerminalFunctions> itfs = new List<IoTerminalFunctions>();
				for (int i = 0; i < 6; i++)
					itfs.Add(new IoTerminalFunctions());

				itfs[0].FkDevice = dev.DeviceID;
				itfs[0].Terminal = GlobalFw.APPIO_TERMINAL.IO_1;
				itfs[0].UseHardCoded = true;
				// Index 34 is the same entry GateTrigger names, but it is written out here as a
				// literal, so moving the gate trigger means updating this line too.
				itfs[0].FkFallingTrigger = triggers[34].ID;
				itfs[0].FkInputConfig = inputConfigs[0].ID;
				itfs[0].pcbName = "TRG";
				itfs[0].FkHardCodedFunction = Enums.IOFunctions.Gate0;

				itfs[1].FkDevice = dev.DeviceID;
				itfs[1].Terminal = GlobalFw.APPIO_TERMINAL.IO_2;
				itfs[1].UseHardCoded = true;
				// Index 35 is PedTrigger's entry, again written as a literal instead of through
				// the variable.
				itfs[1].FkFallingTrigger = triggers[35].ID;
				itfs[1].FkInputConfig = inputConfigs[1].ID;
				itfs[1].pcbName = "PED";
				itfs[1].FkHardCodedFunction = Enums.IOFunctions.Gate1;

				itfs[2].FkDevice = dev.DeviceID;
				itfs[2].Terminal = GlobalFw.APPIO_TERMINAL.IO_3;
				itfs[2].UseHardCoded = true;
				itfs[2].FkHardCodedFunction = Enums.IOFunctions.Irbc;
				itfs[2].FkInputConfig = 0;
				itfs[2].pcbName = "";

				itfs[3].FkDevice = dev.DeviceID;
				itfs[3].Terminal = GlobalFw.APPIO_TERMINAL.IO_4;
				itfs[3].UseHardCoded = true;
				itfs[3].FkHardCodedFunction = Enums.IOFunctions.GateStatus;
				itfs[3].FkInputConfig = inputConfigs[0].ID;
				itfs[3].pcbName = "GS";

				itfs[4].FkDevice = dev.DeviceID;
				itfs[4].Terminal = GlobalFw.APPIO_TERMINAL.IO_5;
				itfs[4].UseHardCoded = true;
				itfs[4].FkHardCodedFunction = Enums.IOFunctions.None;
				itfs[4].FkInputConfig = 0;
				itfs[4].pcbName = "";

				itfs[5].FkDevice = dev.DeviceID;
				itfs[5].Terminal = GlobalFw.APPIO_TERMINAL.IO_6;
				itfs[5].UseHardCoded = true;
				itfs[5].FkHardCodedFunction = Enums.IOFunctions.None;
				itfs[5].FkInputConfig = 0;
				itfs[5].pcbName = "";

				foreach (var item in itfs)
					Connection.Insert(item);
				sb.AppendLine("Inserted IO Terminal Functions");

				// Only the closing beam starts enabled, a beam safety stop uses the
				// MOST_AGGRESSIVE ramp, and beam testing starts off.
				IrbConfig irb = new IrbConfig();
				irb.FkDevice = dev.DeviceID;
				irb.IrboEnabled = false;
				irb.IrbcEnabled = true;
				irb.BeamSafetyStopRamp = GlobalFw.APPGATE_RAMP.MOST_AGGRESSIVE;
				irb.IrbTestEnabled = false;
				Connection.Insert(irb);
				sb.AppendLine("Inserted IRB Config");

				// A single warning summary row with warnings switched off.
				WarningSummary w = new WarningSummary();
				w.FkDevice = dev.DeviceID;
				w.WarningEnabled = false;
				Connection.Insert(w);
				sb.AppendLine("Inserted Warning Summary");

				// Alarm defaults. The XMR time length of 30000 is paired with the MILLISECOND
				// unit, while every other time unit in this row is SECOND. Both beam alarms start
				// off but still carry ambush flags and 60-second lengths.
				AlarmSummary a = new AlarmSummary();
				a.FkDevice = dev.DeviceID;
				a.XmrEnabled = false;
				a.XmrSensitivity = 95;
				a.XmrTimeLengthUnit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
				a.XmrTimeLengthValue = 30000;
				a.XmrTamperCount = 2;
				a.TamperEnabled = false;
				a.XmrArmedByDefault = true;
				a.IrboAlarmEnabled = false;
				a.IrbcAlarmEnabled = false;
				a.IrboAlarmAmbush = true;
				a.IrbcAlarmAmbush = true;
				a.AlarmIoTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
				a.AlarmIoTimeLengthValue = 1;
				a.IrbcAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
				a.IrboAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
				a.IrbcAlarmTimeLengthValue = 60;
				a.IrboAlarmTimeLengthValue = 60;
				a.IrbcAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
				a.IrboAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
				a.IrbcAlarmAfterMakeValue = 0;
				a.IrboAlarmAfterMakeValue = 0;
				Connection.Insert(a);
				sb.AppendLine("Inserted Alarm Summary");

				// Reads every DefaultNotifications row inside the same transaction. If the table
				// is empty, no notification rows are produced and the method still commits.
				var dn = Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();

				List<Notifications> ns = new List<Notifications>();
				foreach (var item in dn)
				{
					// Only rows whose Enum is below 64 become notifications: a row with Enum 12 is
					// copied, while Enum 64 or above is skipped. The kept value is cast straight
					// to INFRALOG_NOTIF_IND, and a C# enum cast does not check that the value is a
					// defined member.
					if (item.Enum < 64)
					{
						Notifications n = new Notifications();
						n.FkDevice = dev.DeviceID;
						n.IsEnabled = true;
						n.Enum = (GlobalFw.INFRALOG_NOTIF_IND)item.Enum;
						n.Message = item.ErrorMessage;
						ns.Add(n);
					}
				}

				// Notifications are inserted only after the whole default list has been read and
				// filtered, each enabled and carrying its default message.
				foreach (var item in ns)
					Connection.Insert(item);
				sb.AppendLine("Inserted Notifications");

				// One outputs row with the aux and courtesy outputs both disabled and not armed by
				// default. Their pulse lengths are 1 and 120 seconds.
				Outputs op = new Outputs();
				op.AuxArmedByDefault = false;
				op.AuxEnabled = false;
				op.AuxPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND;
				op.AuxPulseValue = 1;
				op.CourtesyArmedByDefault = false;
				op.CourtesyEnabled = false;
				op.CourtesyPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND;
				op.CourtesyPulseValue = 120;
				op.FkDevice = dev.DeviceID;
				// DateTime.MinValue.ToString() formats using the current culture, so the text
				// stored for both times depends on the culture settings in effect when seeding
				// runs.
				op.DaylightStartTime = DateTime.MinValue.ToString();
				op.DaylightEndTime = DateTime.MinValue.ToString();
				Connection.Insert(op);
				sb.AppendLine("Inserted Outputs");

				// Ten feedback rows. In each, FkHardCodedFeedback and Index carry the same number
				// (17 for the autoclose message, for example), and the rows are listed out of
				// numeric order as 1, 17, 5, 8, 2, 3, 30, 31, 32, 33.
				List<Feedback> fs = new List<Feedback>();
				for (int i = 0; i < 10; i++)
					fs.Add(new Feedback());

				fs[0].FkDevice = dev.DeviceID;
				fs[0].FkHardCodedFeedback = 1;
				fs[0].Index = 1;
				fs[0].IsEnabled = true;
				fs[0].Message = "PIRAC Activated";

				fs[1].FkDevice = dev.DeviceID;
				fs[1].FkHardCodedFeedback = 17;
				fs[1].Index = 17;
				fs[1].IsEnabled = true;
				fs[1].Message = "Autoclose Activated";

				fs[2].FkDevice = dev.DeviceID;
				fs[2].FkHardCodedFeedback = 5;
				fs[2].Index = 5;
				fs[2].IsEnabled = true;
				fs[2].Message = "Beam Preventing Action";

				fs[3].FkDevice = dev.DeviceID;
				fs[3].FkHardCodedFeedback = 8;
				fs[3].Index = 8;
				fs[3].IsEnabled = true;
				fs[3].Message = "Holiday Lock Preventing Action";

				fs[4].FkDevice = dev.DeviceID;
				fs[4].FkHardCodedFeedback = 2;
				fs[4].Index = 2;
				fs[4].IsEnabled = true;
				fs[4].Message = "Keep open enabled";

				fs[5].FkDevice = dev.DeviceID;
				fs[5].FkHardCodedFeedback = 3;
				fs[5].Index = 3;
				fs[5].IsEnabled = true;
				fs[5].Message = "Keep open condition preventing autoclose";

				fs[6].FkDevice = dev.DeviceID;
				fs[6].FkHardCodedFeedback = 30;
				fs[6].Index = 30;
				fs[6].IsEnabled = true;
				fs[6].Message = "PIRAC prevented by keep open condition";

				fs[7].FkDevice = dev.DeviceID;
				fs[7].FkHardCodedFeedback = 31;
				fs[7].Index = 31;
				fs[7].IsEnabled = true;
				fs[7].Message = "Loop active";

				fs[8].FkDevice = dev.DeviceID;
				fs[8].FkHardCodedFeedback = 32;
				fs[8].Index = 32;
				fs[8].IsEnabled = true;
				fs[8].Message = "Loop preventing autoclose";

				fs[9].FkDevice = dev.DeviceID;
				fs[9].FkHardCodedFeedback = 33;
				fs[9].Index = 33;
				fs[9].IsEnabled = true;
				fs[9].Message = "PIRAC prevented by loop";

				foreach (var item in fs)
					Connection.Insert(item);
				sb.AppendLine("Inserted Feedback");
				// Commit is the last step, so every row above becomes permanent together, and only
				// here.
				Connection.Commit();
			}
			catch (Exception e)
			{
				// Any exception lands here, whether from the region lookup, an index past a list's
				// size, or a failing insert. Rolling back also removes the device row, so the
				// guard will not match on the next call and seeding starts again from the
				// beginning.
				Connection.Rollback();
				// Returns false instead of rethrowing, so the caller learns only that seeding did
				// not complete.
				return false;
			}
			// Reached only after a successful commit; the early return at the guard is the other
			// way this method returns true.
			return true;
		}
	}
}
