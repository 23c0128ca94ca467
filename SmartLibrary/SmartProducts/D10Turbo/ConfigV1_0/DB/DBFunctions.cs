/*
 * Seeds a new database with one default device and the settings rows that hang off it. It does
 * this by overriding one method of the D5 ConfigV5_0 DBFunctions base. The method first looks for
 * a device with the default serial and returns early if one exists, so repeat calls add nothing.
 * Otherwise it opens a transaction on the inherited Connection and inserts tables in dependency
 * order. The order is the device, triggers, remote actions and templates, gate settings, inputs
 * and IO terminals, alarms, notifications, outputs and feedback. Any exception rolls the batch
 * back and yields false, and a clean run commits and yields true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SmartLibrary.DB;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.DB;
using SmartLibrary.Enums;
using SmartLibrary.DB.Shared.AppTables;

namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV1_0.DB
{
    /// <summary>
    /// Only the default-data seeding is replaced here, so any other call on an instance of this
    /// class runs the D5 base code. The base name has to be fully qualified: inside this namespace
    /// the simple name DBFunctions resolves to this class itself, not to the imported D5 type.
    /// </summary>
    public class DBFunctions : SmartLibrary.SmartProducts.D5.ConfigV5_0.DB.DBFunctions
    {
        #region Constructors

        /// <summary>
        /// All three arguments go straight to the D5 base constructor, and nothing else is set up
        /// here. The Connection and _ProductType members used by the seeding method below are
        /// inherited, not declared in this class.
        /// </summary>
        public DBFunctions(Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName) { }
        #endregion
        #region Config
        /// <summary>
        /// Inserts default data into tables
        /// </summary>
        /// <param name="config"> holds info about the type of controller this is assigned for</param> 
        public override Boolean InsertDeviceDefaultSettings(Files config)
        {
            // Gains one line at the end of each table section, after that section's inserts have
            // run. The method's own outcome is reported only through its Boolean result, so
            // nothing from this builder reaches the caller.
            StringBuilder sb = new StringBuilder();
            // This guard makes the method idempotent. It looks for a device carrying the exact
            // serial that the new device is given further down, so the two literals must stay
            // identical. Otherwise every call would insert another full set of defaults. The query
            // runs before the try block, so an exception thrown here propagates to the caller
            // instead of becoming a false result.
            List<SmartLibrary.DB.Shared.Device> _Devices = Connection.Table<SmartLibrary.DB.Shared.Device>().Where(d => d.SerialNumber == "000000000000").ToList();
            // A non-zero count means a default device is already stored. Only the device row is
            // checked: its triggers, gate settings and other child rows are not inspected, so an
            // existing device is left exactly as it is.
            if (_Devices.Count != 0)
            {
                // Returning true here treats an already-seeded database as success. Because this
                // happens before BeginTransaction, no transaction is left open on this path.
                return true;
            }

            // Every insert below shares this one transaction, so the seed lands all or nothing.
            // The try block ends in Commit, and the catch runs Rollback. From this line on, each
            // path through the method reaches exactly one of the two.
            Connection.BeginTransaction();

            // Each region builds its objects in memory and then inserts them. Later regions read
            // keys such as DeviceID, the trigger IDs, RemoteButtonActionsID, RemoteTemplatesID and
            // the InputConfig IDs from objects inserted earlier. That is why the regions must keep
            // this order.
            try
            {
                #region Device
                // Create a device object
                SmartLibrary.DB.Shared.Device _device = new SmartLibrary.DB.Shared.Device();

                // Country code, time-zone name and minute offset are set together as one group.
                // The region lookup just below reads _device.CountryCode, so the country has to be
                // assigned before that line runs.
                _device.CountryCode = CountryCode.ZA;
                _device.IANATimeZoneName = "SAST";
                _device.TimeZoneMinuteDifference = -120;
                // Resolves the foreign key to the region row for the country just set, which means
                // a CountryToRegion row for ZA must already exist. For a row class, FirstOrDefault
                // returns null when nothing matches, and reading ID from null throws inside the
                // try. The whole seed then rolls back and the method returns false.
                _device.FkCountryToRegion = Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == _device.CountryCode).ID;

                _device.GsmExpanderConnected = false;
                _device.IoExpanderConnected = false;

                // Must equal the literal searched for by the guard query at the top of the method.
                // That match is the only thing that makes a second call return early instead of
                // inserting a duplicate device.
                _device.SerialNumber = "000000000000";
                _device.BinariesGenerated = false; // tell system that its never been programmed

                // SoftwareVersion, ComsVersion and ConfigVersion are plain starting values written
                // once at seed time. Nothing later in this method reads them back or derives
                // anything from them.
                _device.SoftwareVersion = "0.0.0";

                _device.ComsVersion = 1;
                _device.ConfigVersion = 1;
                _device.Name = HelperUtilities.GetEnumDescription(_ProductType); // Default special device name // required by app upload
                // Address and the two GPS fields get empty strings rather than being left
                // unassigned, so the row is written with text values in these columns.
                _device.Address = "";
                _device.GpsLatitude = "";
                _device.GpsLongitude = "";
                _device.IsLockDown = false;


                // Both values come from the firmware enum types in SmartLibrary.Firmware.GlobalFw,
                // so the stored values line up with the members of those enums: DEFAULT for the
                // standard and UNKNOWN for the charger.
                _device.OperatingStandard = SmartLibrary.Firmware.GlobalFw.APPCONFIG_STANDARD.DEFAULT;
                _device.ChargerType = SmartLibrary.Firmware.GlobalFw.APPPOWER_CHARGER_TYPE.UNKNOWN;

                // Defaults for log user categories

                _device.LogUserCategory0 = true;
                // User log categories 0 to 14 are each assigned explicitly. Only categories 10 and
                // 12 start disabled, and the other thirteen are enabled.
                _device.LogUserCategory1 = true;
                _device.LogUserCategory2 = true;
                _device.LogUserCategory3 = true;
                _device.LogUserCategory4 = true; // user flanks
                _device.LogUserCategory5 = true; // warnings
                _device.LogUserCategory6 = true;
                _device.LogUserCategory7 = true;
                _device.LogUserCategory8 = true; // alarms
                _device.LogUserCategory9 = true;
                _device.LogUserCategory10 = false;
                _device.LogUserCategory11 = true;
                _device.LogUserCategory12 = false;
                _device.LogUserCategory13 = true;
                _device.LogUserCategory14 = true;

                // Defaults for eng category

                _device.LogEngCategory4 = true;
                // Only engineering categories 4, 5 and 10 to 14 are assigned here, and of those
                // only 5 and 12 are off. Any other engineering-category property on Device is not
                // touched, so it keeps the value the Device constructor gives it.
                _device.LogEngCategory5 = false;
                _device.LogEngCategory10 = true;
                _device.LogEngCategory11 = true;
                _device.LogEngCategory12 = false;
                _device.LogEngCategory13 = true;
                _device.LogEngCategory14 = true;


                // The SIM serial and GSM phone number start as empty strings, alongside the GSM
                // expander flag that was set false above.
                _device.SimSerial = "";
                _device.GSMPhoneNumber = "";

                // The device must be inserted before anything else. Every child row below copies
                // _device.DeviceID, and those reads all happen after this Insert, so they see
                // whatever key the insert leaves on the object.
                Connection.Insert(_device);
                sb.AppendLine("Inserted Device");
                #endregion
                #region Triggers
                List<SmartLibrary.DB.Shared.Triggers> _Triggers = new List<SmartLibrary.DB.Shared.Triggers>();
                // Creates 69 empty trigger rows, slots 0 to 68, and each slot is filled in below.
                // Each row's TriggerInd is set to its own list position. A new trigger therefore
                // needs this count raised and the new slot filled in; otherwise the extra row is
                // inserted with only its constructor defaults.
                for (int i = 0; i < 69; i++)
                {
                    _Triggers.Add(new SmartLibrary.DB.Shared.Triggers());
                }

                // Slot 0 is the entry named None. Every one of the 69 triggers is enabled and has
                // IsReserved3 to IsReserved7 false. What changes from slot to slot is the function
                // key, visibility, the IO, gate-action, clear-collision, overview and app-remote
                // flags, and IsReserved1 and IsReserved2.
                _Triggers[0].FkDevice = _device.DeviceID;
                // FkTriggerFunction is a separate key from TriggerInd. Here slot 0 points at
                // function 100, so a slot's position says nothing about its function number, and
                // the two must be set independently.
                _Triggers[0].FkTriggerFunction = 100;
                _Triggers[0].TriggerInd = 0;
                _Triggers[0].IsVisible = true;
                _Triggers[0].IsIoFunction = false;
                _Triggers[0].IsGateAction = false;
                _Triggers[0].IsClearCollisions = false;
                _Triggers[0].IsEnabled = true;
                _Triggers[0].IsOverview = false;
                _Triggers[0].IsAppRemote = false;
                _Triggers[0].IsReserved1 = true;
                _Triggers[0].IsReserved2 = false;
                _Triggers[0].IsReserved3 = false;
                _Triggers[0].IsReserved4 = false;
                _Triggers[0].IsReserved5 = false;
                _Triggers[0].IsReserved6 = false;
                _Triggers[0].IsReserved7 = false;
                _Triggers[0].Name = "None";
                _Triggers[0].Description = "";

                // Holiday lock is the first on/off group. The combined toggle in slot 1 is visible
                // with IsReserved1 set, while the separate On and Off entries in slots 2 and 3 are
                // hidden with IsReserved2 set. The keep open group in slots 4 to 6 repeats the
                // same split.
                _Triggers[1].FkDevice = _device.DeviceID;
                _Triggers[1].FkTriggerFunction = 15;
                _Triggers[1].TriggerInd = 1;
                _Triggers[1].IsVisible = true;
                _Triggers[1].IsIoFunction = false;
                _Triggers[1].IsGateAction = false;
                _Triggers[1].IsClearCollisions = false;
                _Triggers[1].IsEnabled = true;
                _Triggers[1].IsOverview = false;
                _Triggers[1].IsAppRemote = false;
                _Triggers[1].IsReserved1 = true;
                _Triggers[1].IsReserved2 = false;
                _Triggers[1].IsReserved3 = false;
                _Triggers[1].IsReserved4 = false;
                _Triggers[1].IsReserved5 = false;
                _Triggers[1].IsReserved6 = false;
                _Triggers[1].IsReserved7 = false;
                _Triggers[1].Name = "Holiday Lock On/Off";
                _Triggers[1].Description = "Holiday lock on/off";

                // Slots 2 and 3 carry functions 67 and 68, while slot 1 uses 15. Each slot's
                // function key is written explicitly and is not derived from its neighbours, so
                // reordering slots leaves the function keys where they are.
                _Triggers[2].FkDevice = _device.DeviceID;
                _Triggers[2].FkTriggerFunction = 67;
                _Triggers[2].TriggerInd = 2;
                _Triggers[2].IsVisible = false;
                _Triggers[2].IsIoFunction = false;
                _Triggers[2].IsGateAction = false;
                _Triggers[2].IsClearCollisions = false;
                _Triggers[2].IsEnabled = true;
                _Triggers[2].IsOverview = false;
                _Triggers[2].IsAppRemote = false;
                _Triggers[2].IsReserved1 = false;
                _Triggers[2].IsReserved2 = true;
                _Triggers[2].IsReserved3 = false;
                _Triggers[2].IsReserved4 = false;
                _Triggers[2].IsReserved5 = false;
                _Triggers[2].IsReserved6 = false;
                _Triggers[2].IsReserved7 = false;
                _Triggers[2].Name = "Holiday Lock On";
                _Triggers[2].Description = "Holiday lock on";

                _Triggers[3].FkDevice = _device.DeviceID;
                _Triggers[3].FkTriggerFunction = 68;
                _Triggers[3].TriggerInd = 3;
                _Triggers[3].IsVisible = false;
                _Triggers[3].IsIoFunction = false;
                _Triggers[3].IsGateAction = false;
                _Triggers[3].IsClearCollisions = false;
                _Triggers[3].IsEnabled = true;
                _Triggers[3].IsOverview = false;
                _Triggers[3].IsAppRemote = false;
                _Triggers[3].IsReserved1 = false;
                _Triggers[3].IsReserved2 = true;
                _Triggers[3].IsReserved3 = false;
                _Triggers[3].IsReserved4 = false;
                _Triggers[3].IsReserved5 = false;
                _Triggers[3].IsReserved6 = false;
                _Triggers[3].IsReserved7 = false;
                _Triggers[3].Name = "Holiday Lock Off";
                _Triggers[3].Description = "Holiady lock off";

                // Keep open on/off in slot 4 is visible with IsReserved1, like the holiday lock
                // toggle. Its On and Off partners in slots 5 and 6 use functions 69 and 70 and are
                // hidden with IsReserved2.
                _Triggers[4].FkDevice = _device.DeviceID;
                _Triggers[4].FkTriggerFunction = 14;
                _Triggers[4].TriggerInd = 4;
                _Triggers[4].IsVisible = true;
                _Triggers[4].IsIoFunction = false;
                _Triggers[4].IsGateAction = false;
                _Triggers[4].IsClearCollisions = false;
                _Triggers[4].IsEnabled = true;
                _Triggers[4].IsOverview = false;
                _Triggers[4].IsAppRemote = false;
                _Triggers[4].IsReserved1 = true;
                _Triggers[4].IsReserved2 = false;
                _Triggers[4].IsReserved3 = false;
                _Triggers[4].IsReserved4 = false;
                _Triggers[4].IsReserved5 = false;
                _Triggers[4].IsReserved6 = false;
                _Triggers[4].IsReserved7 = false;
                _Triggers[4].Name = "Keep Open On/Off";
                _Triggers[4].Description = "Keep open on/off";

                _Triggers[5].FkDevice = _device.DeviceID;
                _Triggers[5].FkTriggerFunction = 69;
                _Triggers[5].TriggerInd = 5;
                _Triggers[5].IsVisible = false;
                _Triggers[5].IsIoFunction = false;
                _Triggers[5].IsGateAction = false;
                _Triggers[5].IsClearCollisions = false;
                _Triggers[5].IsEnabled = true;
                _Triggers[5].IsOverview = false;
                _Triggers[5].IsAppRemote = false;
                _Triggers[5].IsReserved1 = false;
                _Triggers[5].IsReserved2 = true;
                _Triggers[5].IsReserved3 = false;
                _Triggers[5].IsReserved4 = false;
                _Triggers[5].IsReserved5 = false;
                _Triggers[5].IsReserved6 = false;
                _Triggers[5].IsReserved7 = false;
                _Triggers[5].Name = "Keep Open On";
                _Triggers[5].Description = "Keep open on";

                _Triggers[6].FkDevice = _device.DeviceID;
                _Triggers[6].FkTriggerFunction = 70;
                _Triggers[6].TriggerInd = 6;
                _Triggers[6].IsVisible = false;
                _Triggers[6].IsIoFunction = false;
                _Triggers[6].IsGateAction = false;
                _Triggers[6].IsClearCollisions = false;
                _Triggers[6].IsEnabled = true;
                _Triggers[6].IsOverview = false;
                _Triggers[6].IsAppRemote = false;
                _Triggers[6].IsReserved1 = false;
                _Triggers[6].IsReserved2 = true;
                _Triggers[6].IsReserved3 = false;
                _Triggers[6].IsReserved4 = false;
                _Triggers[6].IsReserved5 = false;
                _Triggers[6].IsReserved6 = false;
                _Triggers[6].IsReserved7 = false;
                _Triggers[6].Name = "Keep Open Off";
                _Triggers[6].Description = "Keep open off";

                // The autoclose, PIRAC and auto activation override toggles sit in slots 7, 10 and
                // 13. Unlike the other on/off toggles, they set neither IsReserved1 nor
                // IsReserved2, and they are hidden. Their separate On and Off slots still carry
                // IsReserved2.
                _Triggers[7].FkDevice = _device.DeviceID;
                _Triggers[7].FkTriggerFunction = 16;
                _Triggers[7].TriggerInd = 7;
                _Triggers[7].IsVisible = false;
                _Triggers[7].IsIoFunction = false;
                _Triggers[7].IsGateAction = false;
                _Triggers[7].IsClearCollisions = false;
                _Triggers[7].IsEnabled = true;
                _Triggers[7].IsOverview = false;
                _Triggers[7].IsAppRemote = false;
                _Triggers[7].IsReserved1 = false;
                _Triggers[7].IsReserved2 = false;
                _Triggers[7].IsReserved3 = false;
                _Triggers[7].IsReserved4 = false;
                _Triggers[7].IsReserved5 = false;
                _Triggers[7].IsReserved6 = false;
                _Triggers[7].IsReserved7 = false;
                _Triggers[7].Name = "Autoclose Override On/Off";
                _Triggers[7].Description = "Autoclose override on/off";

                // Slots 8 and 9 are the single-direction autoclose override entries, using
                // functions 71 and 72. The PIRAC override pair in slots 11 and 12 continues with
                // 73 and 74.
                _Triggers[8].FkDevice = _device.DeviceID;
                _Triggers[8].FkTriggerFunction = 71;
                _Triggers[8].TriggerInd = 8;
                _Triggers[8].IsVisible = false;
                _Triggers[8].IsIoFunction = false;
                _Triggers[8].IsGateAction = false;
                _Triggers[8].IsClearCollisions = false;
                _Triggers[8].IsEnabled = true;
                _Triggers[8].IsOverview = false;
                _Triggers[8].IsAppRemote = false;
                _Triggers[8].IsReserved1 = false;
                _Triggers[8].IsReserved2 = true;
                _Triggers[8].IsReserved3 = false;
                _Triggers[8].IsReserved4 = false;
                _Triggers[8].IsReserved5 = false;
                _Triggers[8].IsReserved6 = false;
                _Triggers[8].IsReserved7 = false;
                _Triggers[8].Name = "Autoclose Override On";
                _Triggers[8].Description = "Autoclose override on";

                _Triggers[9].FkDevice = _device.DeviceID;
                _Triggers[9].FkTriggerFunction = 72;
                _Triggers[9].TriggerInd = 9;
                _Triggers[9].IsVisible = false;
                _Triggers[9].IsIoFunction = false;
                _Triggers[9].IsGateAction = false;
                _Triggers[9].IsClearCollisions = false;
                _Triggers[9].IsEnabled = true;
                _Triggers[9].IsOverview = false;
                _Triggers[9].IsAppRemote = false;
                _Triggers[9].IsReserved1 = false;
                _Triggers[9].IsReserved2 = true;
                _Triggers[9].IsReserved3 = false;
                _Triggers[9].IsReserved4 = false;
                _Triggers[9].IsReserved5 = false;
                _Triggers[9].IsReserved6 = false;
                _Triggers[9].IsReserved7 = false;
                _Triggers[9].Name = "Autoclose Override Off";
                _Triggers[9].Description = "Autoclose override off";

                // The PIRAC override toggle uses function 17. That sits next to the autoclose
                // toggle's 16 in slot 7 and apart from its own On and Off functions 73 and 74.
                _Triggers[10].FkDevice = _device.DeviceID;
                _Triggers[10].FkTriggerFunction = 17;
                _Triggers[10].TriggerInd = 10;
                _Triggers[10].IsVisible = false;
                _Triggers[10].IsIoFunction = false;
                _Triggers[10].IsGateAction = false;
                _Triggers[10].IsClearCollisions = false;
                _Triggers[10].IsEnabled = true;
                _Triggers[10].IsOverview = false;
                _Triggers[10].IsAppRemote = false;
                _Triggers[10].IsReserved1 = false;
                _Triggers[10].IsReserved2 = false;
                _Triggers[10].IsReserved3 = false;
                _Triggers[10].IsReserved4 = false;
                _Triggers[10].IsReserved5 = false;
                _Triggers[10].IsReserved6 = false;
                _Triggers[10].IsReserved7 = false;
                _Triggers[10].Name = "PIRAC Override On/Off";
                _Triggers[10].Description = "PIRAC override on/off";

                _Triggers[11].FkDevice = _device.DeviceID;
                _Triggers[11].FkTriggerFunction = 73;
                _Triggers[11].TriggerInd = 11;
                _Triggers[11].IsVisible = false;
                _Triggers[11].IsIoFunction = false;
                _Triggers[11].IsGateAction = false;
                _Triggers[11].IsClearCollisions = false;
                _Triggers[11].IsEnabled = true;
                _Triggers[11].IsOverview = false;
                _Triggers[11].IsAppRemote = false;
                _Triggers[11].IsReserved1 = false;
                _Triggers[11].IsReserved2 = true;
                _Triggers[11].IsReserved3 = false;
                _Triggers[11].IsReserved4 = false;
                _Triggers[11].IsReserved5 = false;
                _Triggers[11].IsReserved6 = false;
                _Triggers[11].IsReserved7 = false;
                _Triggers[11].Name = "PIRAC Override On";
                _Triggers[11].Description = "PIRAC override on";

                _Triggers[12].FkDevice = _device.DeviceID;
                _Triggers[12].FkTriggerFunction = 74;
                _Triggers[12].TriggerInd = 12;
                _Triggers[12].IsVisible = false;
                _Triggers[12].IsIoFunction = false;
                _Triggers[12].IsGateAction = false;
                _Triggers[12].IsClearCollisions = false;
                _Triggers[12].IsEnabled = true;
                _Triggers[12].IsOverview = false;
                _Triggers[12].IsAppRemote = false;
                _Triggers[12].IsReserved1 = false;
                _Triggers[12].IsReserved2 = true;
                _Triggers[12].IsReserved3 = false;
                _Triggers[12].IsReserved4 = false;
                _Triggers[12].IsReserved5 = false;
                _Triggers[12].IsReserved6 = false;
                _Triggers[12].IsReserved7 = false;
                _Triggers[12].Name = "PIRAC Override Off";
                _Triggers[12].Description = "PIRAC override off";

                // Auto activation override uses functions 75, 76 and 77 across slots 13 to 15.
                // Here the toggle and its two directions do run consecutively, which is not the
                // case for the earlier groups.
                _Triggers[13].FkDevice = _device.DeviceID;
                _Triggers[13].FkTriggerFunction = 75;
                _Triggers[13].TriggerInd = 13;
                _Triggers[13].IsVisible = false;
                _Triggers[13].IsIoFunction = false;
                _Triggers[13].IsGateAction = false;
                _Triggers[13].IsClearCollisions = false;
                _Triggers[13].IsEnabled = true;
                _Triggers[13].IsOverview = false;
                _Triggers[13].IsAppRemote = false;
                _Triggers[13].IsReserved1 = false;
                _Triggers[13].IsReserved2 = false;
                _Triggers[13].IsReserved3 = false;
                _Triggers[13].IsReserved4 = false;
                _Triggers[13].IsReserved5 = false;
                _Triggers[13].IsReserved6 = false;
                _Triggers[13].IsReserved7 = false;
                _Triggers[13].Name = "Auto Activation Override On/Off";
                _Triggers[13].Description = "Auto activation override on/off";

                _Triggers[14].FkDevice = _device.DeviceID;
                _Triggers[14].FkTriggerFunction = 76;
                _Triggers[14].TriggerInd = 14;
                _Triggers[14].IsVisible = false;
                _Triggers[14].IsIoFunction = false;
                _Triggers[14].IsGateAction = false;
                _Triggers[14].IsClearCollisions = false;
                _Triggers[14].IsEnabled = true;
                _Triggers[14].IsOverview = false;
                _Triggers[14].IsAppRemote = false;
                _Triggers[14].IsReserved1 = false;
                _Triggers[14].IsReserved2 = true;
                _Triggers[14].IsReserved3 = false;
                _Triggers[14].IsReserved4 = false;
                _Triggers[14].IsReserved5 = false;
                _Triggers[14].IsReserved6 = false;
                _Triggers[14].IsReserved7 = false;
                _Triggers[14].Name = "Auto Activation Override On";
                _Triggers[14].Description = "Auto activation override on";

                _Triggers[15].FkDevice = _device.DeviceID;
                _Triggers[15].FkTriggerFunction = 77;
                _Triggers[15].TriggerInd = 15;
                _Triggers[15].IsVisible = false;
                _Triggers[15].IsIoFunction = false;
                _Triggers[15].IsGateAction = false;
                _Triggers[15].IsClearCollisions = false;
                _Triggers[15].IsEnabled = true;
                _Triggers[15].IsOverview = false;
                _Triggers[15].IsAppRemote = false;
                _Triggers[15].IsReserved1 = false;
                _Triggers[15].IsReserved2 = true;
                _Triggers[15].IsReserved3 = false;
                _Triggers[15].IsReserved4 = false;
                _Triggers[15].IsReserved5 = false;
                _Triggers[15].IsReserved6 = false;
                _Triggers[15].IsReserved7 = false;
                _Triggers[15].Name = "Auto Activation Override Off";
                _Triggers[15].Description = "Auto activation override off";

                // Slots 16 to 24 are the only triggers with IsIoFunction set. Of these, only slots
                // 16 and 17 also set IsGateAction. The courtesy light toggle here carries
                // IsReserved1 but, unlike the holiday lock and keep open toggles, is hidden.
                _Triggers[16].FkDevice = _device.DeviceID;
                _Triggers[16].FkTriggerFunction = 65;
                _Triggers[16].TriggerInd = 16;
                _Triggers[16].IsVisible = false;
                _Triggers[16].IsIoFunction = true;
                _Triggers[16].IsGateAction = true;
                _Triggers[16].IsClearCollisions = false;
                _Triggers[16].IsEnabled = true;
                _Triggers[16].IsOverview = false;
                _Triggers[16].IsAppRemote = false;
                _Triggers[16].IsReserved1 = true;
                _Triggers[16].IsReserved2 = false;
                _Triggers[16].IsReserved3 = false;
                _Triggers[16].IsReserved4 = false;
                _Triggers[16].IsReserved5 = false;
                _Triggers[16].IsReserved6 = false;
                _Triggers[16].IsReserved7 = false;
                _Triggers[16].Name = "Courtesy Light On/Off";
                _Triggers[16].Description = "Courtesy light on/off";

                // The courtesy light timer in slot 17 uses function 61. Its On and Off entries in
                // slots 18 and 19 use 62 and 63, while the toggle in slot 16 uses 65.
                _Triggers[17].FkDevice = _device.DeviceID;
                _Triggers[17].FkTriggerFunction = 61;
                _Triggers[17].TriggerInd = 17;
                _Triggers[17].IsVisible = false;
                _Triggers[17].IsIoFunction = true;
                _Triggers[17].IsGateAction = true;
                _Triggers[17].IsClearCollisions = false;
                _Triggers[17].IsEnabled = true;
                _Triggers[17].IsOverview = false;
                _Triggers[17].IsAppRemote = false;
                _Triggers[17].IsReserved1 = true;
                _Triggers[17].IsReserved2 = false;
                _Triggers[17].IsReserved3 = false;
                _Triggers[17].IsReserved4 = false;
                _Triggers[17].IsReserved5 = false;
                _Triggers[17].IsReserved6 = false;
                _Triggers[17].IsReserved7 = false;
                _Triggers[17].Name = "Courtesy Light Timer";
                _Triggers[17].Description = "Courtesy light timer";

                _Triggers[18].FkDevice = _device.DeviceID;
                _Triggers[18].FkTriggerFunction = 62;
                _Triggers[18].TriggerInd = 18;
                _Triggers[18].IsVisible = false;
                _Triggers[18].IsIoFunction = true;
                _Triggers[18].IsGateAction = false;
                _Triggers[18].IsClearCollisions = false;
                _Triggers[18].IsEnabled = true;
                _Triggers[18].IsOverview = false;
                _Triggers[18].IsAppRemote = false;
                _Triggers[18].IsReserved1 = false;
                _Triggers[18].IsReserved2 = true;
                _Triggers[18].IsReserved3 = false;
                _Triggers[18].IsReserved4 = false;
                _Triggers[18].IsReserved5 = false;
                _Triggers[18].IsReserved6 = false;
                _Triggers[18].IsReserved7 = false;
                _Triggers[18].Name = "Courtesy Light On";
                _Triggers[18].Description = "Courtesy light on";

                _Triggers[19].FkDevice = _device.DeviceID;
                _Triggers[19].FkTriggerFunction = 63;
                _Triggers[19].TriggerInd = 19;
                _Triggers[19].IsVisible = false;
                _Triggers[19].IsIoFunction = true;
                _Triggers[19].IsGateAction = false;
                _Triggers[19].IsClearCollisions = false;
                _Triggers[19].IsEnabled = true;
                _Triggers[19].IsOverview = false;
                _Triggers[19].IsAppRemote = false;
                _Triggers[19].IsReserved1 = false;
                _Triggers[19].IsReserved2 = true;
                _Triggers[19].IsReserved3 = false;
                _Triggers[19].IsReserved4 = false;
                _Triggers[19].IsReserved5 = false;
                _Triggers[19].IsReserved6 = false;
                _Triggers[19].IsReserved7 = false;
                _Triggers[19].Name = "Courtesy Light Off";
                _Triggers[19].Description = "Courtesy light off";

                // The gate lock timer is an IO entry with IsReserved1 set and no On or Off
                // partners. It uses function 66, which falls between the courtesy light toggle's
                // 65 and the later aux output numbers.
                _Triggers[20].FkDevice = _device.DeviceID;
                _Triggers[20].FkTriggerFunction = 66;
                _Triggers[20].TriggerInd = 20;
                _Triggers[20].IsVisible = false;
                _Triggers[20].IsIoFunction = true;
                _Triggers[20].IsGateAction = false;
                _Triggers[20].IsClearCollisions = false;
                _Triggers[20].IsEnabled = true;
                _Triggers[20].IsOverview = false;
                _Triggers[20].IsAppRemote = false;
                _Triggers[20].IsReserved1 = true;
                _Triggers[20].IsReserved2 = false;
                _Triggers[20].IsReserved3 = false;
                _Triggers[20].IsReserved4 = false;
                _Triggers[20].IsReserved5 = false;
                _Triggers[20].IsReserved6 = false;
                _Triggers[20].IsReserved7 = false;
                _Triggers[20].Name = "Gate Lock Timer";
                _Triggers[20].Description = "Gate lock timer";

                // The aux output group fills slots 21 to 24. The toggle in slot 21 (function 94)
                // and the timer in slot 24 (function 95) carry IsReserved1. On (92) and Off (93)
                // in slots 22 and 23 carry IsReserved2, and all four are hidden.
                _Triggers[21].FkDevice = _device.DeviceID;
                _Triggers[21].FkTriggerFunction = 94;
                _Triggers[21].TriggerInd = 21;
                _Triggers[21].IsVisible = false;
                _Triggers[21].IsIoFunction = true;
                _Triggers[21].IsGateAction = false;
                _Triggers[21].IsClearCollisions = false;
                _Triggers[21].IsEnabled = true;
                _Triggers[21].IsOverview = false;
                _Triggers[21].IsAppRemote = false;
                _Triggers[21].IsReserved1 = true;
                _Triggers[21].IsReserved2 = false;
                _Triggers[21].IsReserved3 = false;
                _Triggers[21].IsReserved4 = false;
                _Triggers[21].IsReserved5 = false;
                _Triggers[21].IsReserved6 = false;
                _Triggers[21].IsReserved7 = false;
                _Triggers[21].Name = "Aux Output On/Off";
                _Triggers[21].Description = "Aux output on/off";

                _Triggers[22].FkDevice = _device.DeviceID;
                _Triggers[22].FkTriggerFunction = 92;
                _Triggers[22].TriggerInd = 22;
                _Triggers[22].IsVisible = false;
                _Triggers[22].IsIoFunction = true;
                _Triggers[22].IsGateAction = false;
                _Triggers[22].IsClearCollisions = false;
                _Triggers[22].IsEnabled = true;
                _Triggers[22].IsOverview = false;
                _Triggers[22].IsAppRemote = false;
                _Triggers[22].IsReserved1 = false;
                _Triggers[22].IsReserved2 = true;
                _Triggers[22].IsReserved3 = false;
                _Triggers[22].IsReserved4 = false;
                _Triggers[22].IsReserved5 = false;
                _Triggers[22].IsReserved6 = false;
                _Triggers[22].IsReserved7 = false;
                _Triggers[22].Name = "Aux Output On";
                _Triggers[22].Description = "Aux output on";

                _Triggers[23].FkDevice = _device.DeviceID;
                _Triggers[23].FkTriggerFunction = 93;
                _Triggers[23].TriggerInd = 23;
                _Triggers[23].IsVisible = false;
                _Triggers[23].IsIoFunction = true;
                _Triggers[23].IsGateAction = false;
                _Triggers[23].IsClearCollisions = false;
                _Triggers[23].IsEnabled = true;
                _Triggers[23].IsOverview = false;
                _Triggers[23].IsAppRemote = false;
                _Triggers[23].IsReserved1 = false;
                _Triggers[23].IsReserved2 = true;
                _Triggers[23].IsReserved3 = false;
                _Triggers[23].IsReserved4 = false;
                _Triggers[23].IsReserved5 = false;
                _Triggers[23].IsReserved6 = false;
                _Triggers[23].IsReserved7 = false;
                _Triggers[23].Name = "Aux Output Off";
                _Triggers[23].Description = "Aux output off";

                _Triggers[24].FkDevice = _device.DeviceID;
                _Triggers[24].FkTriggerFunction = 95;
                _Triggers[24].TriggerInd = 24;
                _Triggers[24].IsVisible = false;
                _Triggers[24].IsIoFunction = true;
                _Triggers[24].IsGateAction = false;
                _Triggers[24].IsClearCollisions = false;
                _Triggers[24].IsEnabled = true;
                _Triggers[24].IsOverview = false;
                _Triggers[24].IsAppRemote = false;
                _Triggers[24].IsReserved1 = true;
                _Triggers[24].IsReserved2 = false;
                _Triggers[24].IsReserved3 = false;
                _Triggers[24].IsReserved4 = false;
                _Triggers[24].IsReserved5 = false;
                _Triggers[24].IsReserved6 = false;
                _Triggers[24].IsReserved7 = false;
                _Triggers[24].Name = "Aux Output Timer";
                _Triggers[24].Description = "Aux output timer";

                // Slots 25 to 27 are visible, carry IsReserved1 and have no hidden On or Off
                // partners. They use functions 24, 31 and 32.
                _Triggers[25].FkDevice = _device.DeviceID;
                _Triggers[25].FkTriggerFunction = 24;
                _Triggers[25].TriggerInd = 25;
                _Triggers[25].IsVisible = true;
                _Triggers[25].IsIoFunction = false;
                _Triggers[25].IsGateAction = false;
                _Triggers[25].IsClearCollisions = false;
                _Triggers[25].IsEnabled = true;
                _Triggers[25].IsOverview = false;
                _Triggers[25].IsAppRemote = false;
                _Triggers[25].IsReserved1 = true;
                _Triggers[25].IsReserved2 = false;
                _Triggers[25].IsReserved3 = false;
                _Triggers[25].IsReserved4 = false;
                _Triggers[25].IsReserved5 = false;
                _Triggers[25].IsReserved6 = false;
                _Triggers[25].IsReserved7 = false;
                _Triggers[25].Name = "Arm Theft Alarm";
                _Triggers[25].Description = "Arm theft alarm";

                _Triggers[26].FkDevice = _device.DeviceID;
                _Triggers[26].FkTriggerFunction = 31;
                _Triggers[26].TriggerInd = 26;
                _Triggers[26].IsVisible = true;
                _Triggers[26].IsIoFunction = false;
                _Triggers[26].IsGateAction = false;
                _Triggers[26].IsClearCollisions = false;
                _Triggers[26].IsEnabled = true;
                _Triggers[26].IsOverview = false;
                _Triggers[26].IsAppRemote = false;
                _Triggers[26].IsReserved1 = true;
                _Triggers[26].IsReserved2 = false;
                _Triggers[26].IsReserved3 = false;
                _Triggers[26].IsReserved4 = false;
                _Triggers[26].IsReserved5 = false;
                _Triggers[26].IsReserved6 = false;
                _Triggers[26].IsReserved7 = false;
                _Triggers[26].Name = "Disarm Theft Alarm";
                _Triggers[26].Description = "Disarm theft alarm";

                _Triggers[27].FkDevice = _device.DeviceID;
                _Triggers[27].FkTriggerFunction = 32;
                _Triggers[27].TriggerInd = 27;
                _Triggers[27].IsVisible = true;
                _Triggers[27].IsIoFunction = false;
                _Triggers[27].IsGateAction = false;
                _Triggers[27].IsClearCollisions = false;
                _Triggers[27].IsEnabled = true;
                _Triggers[27].IsOverview = false;
                _Triggers[27].IsAppRemote = false;
                _Triggers[27].IsReserved1 = true;
                _Triggers[27].IsReserved2 = false;
                _Triggers[27].IsReserved3 = false;
                _Triggers[27].IsReserved4 = false;
                _Triggers[27].IsReserved5 = false;
                _Triggers[27].IsReserved6 = false;
                _Triggers[27].IsReserved7 = false;
                _Triggers[27].Name = "Clear Alarm";
                _Triggers[27].Description = "Clear alarm";

                // The beam alarm toggle in slot 28 carries IsReserved1 but is hidden. Its Arm and
                // Disarm entries in slots 29 and 30 use functions 78 and 79 with IsReserved2,
                // following the same toggle-plus-directions split as the earlier groups.
                _Triggers[28].FkDevice = _device.DeviceID;
                _Triggers[28].FkTriggerFunction = 98;
                _Triggers[28].TriggerInd = 28;
                _Triggers[28].IsVisible = false;
                _Triggers[28].IsIoFunction = false;
                _Triggers[28].IsGateAction = false;
                _Triggers[28].IsClearCollisions = false;
                _Triggers[28].IsEnabled = true;
                _Triggers[28].IsOverview = false;
                _Triggers[28].IsAppRemote = false;
                _Triggers[28].IsReserved1 = true;
                _Triggers[28].IsReserved2 = false;
                _Triggers[28].IsReserved3 = false;
                _Triggers[28].IsReserved4 = false;
                _Triggers[28].IsReserved5 = false;
                _Triggers[28].IsReserved6 = false;
                _Triggers[28].IsReserved7 = false;
                _Triggers[28].Name = "Beam Alarms Arm/Disarm";
                _Triggers[28].Description = "Beam alarms arm/disarm";

                _Triggers[29].FkDevice = _device.DeviceID;
                _Triggers[29].FkTriggerFunction = 78;
                _Triggers[29].TriggerInd = 29;
                _Triggers[29].IsVisible = false;
                _Triggers[29].IsIoFunction = false;
                _Triggers[29].IsGateAction = false;
                _Triggers[29].IsClearCollisions = false;
                _Triggers[29].IsEnabled = true;
                _Triggers[29].IsOverview = false;
                _Triggers[29].IsAppRemote = false;
                _Triggers[29].IsReserved1 = false;
                _Triggers[29].IsReserved2 = true;
                _Triggers[29].IsReserved3 = false;
                _Triggers[29].IsReserved4 = false;
                _Triggers[29].IsReserved5 = false;
                _Triggers[29].IsReserved6 = false;
                _Triggers[29].IsReserved7 = false;
                _Triggers[29].Name = "Beam Alarms Arm";
                _Triggers[29].Description = "Beam alarms arm";

                _Triggers[30].FkDevice = _device.DeviceID;
                _Triggers[30].FkTriggerFunction = 79;
                _Triggers[30].TriggerInd = 30;
                _Triggers[30].IsVisible = false;
                _Triggers[30].IsIoFunction = false;
                _Triggers[30].IsGateAction = false;
                _Triggers[30].IsClearCollisions = false;
                _Triggers[30].IsEnabled = true;
                _Triggers[30].IsOverview = false;
                _Triggers[30].IsAppRemote = false;
                _Triggers[30].IsReserved1 = false;
                _Triggers[30].IsReserved2 = true;
                _Triggers[30].IsReserved3 = false;
                _Triggers[30].IsReserved4 = false;
                _Triggers[30].IsReserved5 = false;
                _Triggers[30].IsReserved6 = false;
                _Triggers[30].IsReserved7 = false;
                _Triggers[30].Name = "Beam Alarms Disarm";
                _Triggers[30].Description = "Beam alarms disarm";

                // Slots 31 to 33 are the only triggers with IsOverview set, and all three are
                // visible. They use functions 11, 12 and 13 in order.
                _Triggers[31].FkDevice = _device.DeviceID;
                _Triggers[31].FkTriggerFunction = 11;
                _Triggers[31].TriggerInd = 31;
                _Triggers[31].IsVisible = true;
                _Triggers[31].IsIoFunction = false;
                _Triggers[31].IsGateAction = false;
                _Triggers[31].IsClearCollisions = false;
                _Triggers[31].IsEnabled = true;
                _Triggers[31].IsOverview = true;
                _Triggers[31].IsAppRemote = false;
                _Triggers[31].IsReserved1 = true;
                _Triggers[31].IsReserved2 = false;
                _Triggers[31].IsReserved3 = false;
                _Triggers[31].IsReserved4 = false;
                _Triggers[31].IsReserved5 = false;
                _Triggers[31].IsReserved6 = false;
                _Triggers[31].IsReserved7 = false;
                _Triggers[31].Name = "Cancel Autoclose";
                _Triggers[31].Description = "Cancel autoclose";

                _Triggers[32].FkDevice = _device.DeviceID;
                _Triggers[32].FkTriggerFunction = 12;
                _Triggers[32].TriggerInd = 32;
                _Triggers[32].IsVisible = true;
                _Triggers[32].IsIoFunction = false;
                _Triggers[32].IsGateAction = false;
                _Triggers[32].IsClearCollisions = false;
                _Triggers[32].IsEnabled = true;
                _Triggers[32].IsOverview = true;
                _Triggers[32].IsAppRemote = false;
                _Triggers[32].IsReserved1 = true;
                _Triggers[32].IsReserved2 = false;
                _Triggers[32].IsReserved3 = false;
                _Triggers[32].IsReserved4 = false;
                _Triggers[32].IsReserved5 = false;
                _Triggers[32].IsReserved6 = false;
                _Triggers[32].IsReserved7 = false;
                _Triggers[32].Name = "Cancel PIRAC";
                _Triggers[32].Description = "Cancel PIRAC";

                _Triggers[33].FkDevice = _device.DeviceID;
                _Triggers[33].FkTriggerFunction = 13;
                _Triggers[33].TriggerInd = 33;
                _Triggers[33].IsVisible = true;
                _Triggers[33].IsIoFunction = false;
                _Triggers[33].IsGateAction = false;
                _Triggers[33].IsClearCollisions = false;
                _Triggers[33].IsEnabled = true;
                _Triggers[33].IsOverview = true;
                _Triggers[33].IsAppRemote = false;
                _Triggers[33].IsReserved1 = true;
                _Triggers[33].IsReserved2 = false;
                _Triggers[33].IsReserved3 = false;
                _Triggers[33].IsReserved4 = false;
                _Triggers[33].IsReserved5 = false;
                _Triggers[33].IsReserved6 = false;
                _Triggers[33].IsReserved7 = false;
                _Triggers[33].Name = "Cancel Autoclose and PIRAC";
                _Triggers[33].Description = "Cancel autoclose and PIRAC";

                // _TRG names slot 34 so that later sections can refer to the gate trigger by name.
                // The remote button actions, the gate summaries and IO terminal 0 all read
                // _Triggers[_TRG].ID. TriggerInd below is still written as the literal 34, so
                // moving _TRG would also need that literal changed.
                int _TRG = 34;

                _Triggers[_TRG].FkDevice = _device.DeviceID;
                _Triggers[_TRG].FkTriggerFunction = 3;
                _Triggers[_TRG].TriggerInd = 34;
                _Triggers[_TRG].IsVisible = true;
                _Triggers[_TRG].IsIoFunction = false;
                // Slots 34 to 39 are the only triggers with IsAppRemote set, and each of them also
                // sets IsGateAction and IsClearCollisions. Only 34 and 35 in this range are
                // visible.
                _Triggers[_TRG].IsGateAction = true;
                _Triggers[_TRG].IsClearCollisions = true;
                _Triggers[_TRG].IsEnabled = true;
                _Triggers[_TRG].IsOverview = false;
                _Triggers[_TRG].IsAppRemote = true;
                _Triggers[_TRG].IsReserved1 = true;
                _Triggers[_TRG].IsReserved2 = false;
                _Triggers[_TRG].IsReserved3 = false;
                _Triggers[_TRG].IsReserved4 = false;
                _Triggers[_TRG].IsReserved5 = false;
                _Triggers[_TRG].IsReserved6 = false;
                _Triggers[_TRG].IsReserved7 = false;
                _Triggers[_TRG].Name = "TRG";
                _Triggers[_TRG].Description = "Gate Trigger";

                // _PED names slot 35, the pedestrian trigger. Its ID feeds remote button actions 4
                // to 7, gate summary 1 and IO terminal 1. As with _TRG, the TriggerInd below
                // repeats the number as a literal.
                int _PED = 35;

                _Triggers[_PED].FkDevice = _device.DeviceID;
                _Triggers[_PED].FkTriggerFunction = 4;
                _Triggers[_PED].TriggerInd = 35;
                _Triggers[_PED].IsVisible = true;
                _Triggers[_PED].IsIoFunction = false;
                _Triggers[_PED].IsGateAction = true;
                _Triggers[_PED].IsClearCollisions = true;
                _Triggers[_PED].IsEnabled = true;
                _Triggers[_PED].IsOverview = false;
                _Triggers[_PED].IsAppRemote = true;
                _Triggers[_PED].IsReserved1 = true;
                _Triggers[_PED].IsReserved2 = false;
                _Triggers[_PED].IsReserved3 = false;
                _Triggers[_PED].IsReserved4 = false;
                _Triggers[_PED].IsReserved5 = false;
                _Triggers[_PED].IsReserved6 = false;
                _Triggers[_PED].IsReserved7 = false;
                _Triggers[_PED].Name = "PED";
                _Triggers[_PED].Description = "Pedestrian Trigger";

                // Slot 36 is FRX. The gate summary region reaches it as _TRG + 2, which is 34 + 2
                // = 36, so this entry has to stay exactly two places after _TRG.
                _Triggers[36].FkDevice = _device.DeviceID;
                _Triggers[36].FkTriggerFunction = 5;
                _Triggers[36].TriggerInd = 36;
                _Triggers[36].IsVisible = false;
                _Triggers[36].IsIoFunction = false;
                _Triggers[36].IsGateAction = true;
                _Triggers[36].IsClearCollisions = true;
                _Triggers[36].IsEnabled = true;
                _Triggers[36].IsOverview = false;
                _Triggers[36].IsAppRemote = true;
                _Triggers[36].IsReserved1 = true;
                _Triggers[36].IsReserved2 = false;
                _Triggers[36].IsReserved3 = false;
                _Triggers[36].IsReserved4 = false;
                _Triggers[36].IsReserved5 = false;
                _Triggers[36].IsReserved6 = false;
                _Triggers[36].IsReserved7 = false;
                _Triggers[36].Name = "FRX";
                _Triggers[36].Description = "FRX Gate Trigger";

                // Slots 37 to 39 are three custom gate triggers that share the description Gate
                // Trigger with slot 34. Gate summaries 3 to 5 reach them as _TRG + 3 to _TRG + 5,
                // which is slots 37 to 39. Moving any of these entries would make those summaries
                // point at the wrong trigger.
                _Triggers[37].FkDevice = _device.DeviceID;
                _Triggers[37].FkTriggerFunction = 6;
                _Triggers[37].TriggerInd = 37;
                _Triggers[37].IsVisible = false;
                _Triggers[37].IsIoFunction = false;
                _Triggers[37].IsGateAction = true;
                _Triggers[37].IsClearCollisions = true;
                _Triggers[37].IsEnabled = true;
                _Triggers[37].IsOverview = false;
                _Triggers[37].IsAppRemote = true;
                _Triggers[37].IsReserved1 = true;
                _Triggers[37].IsReserved2 = false;
                _Triggers[37].IsReserved3 = false;
                _Triggers[37].IsReserved4 = false;
                _Triggers[37].IsReserved5 = false;
                _Triggers[37].IsReserved6 = false;
                _Triggers[37].IsReserved7 = false;
                _Triggers[37].Name = "Custom 1";
                _Triggers[37].Description = "Gate Trigger";

                _Triggers[38].FkDevice = _device.DeviceID;
                _Triggers[38].FkTriggerFunction = 7;
                _Triggers[38].TriggerInd = 38;
                _Triggers[38].IsVisible = false;
                _Triggers[38].IsIoFunction = false;
                _Triggers[38].IsGateAction = true;
                _Triggers[38].IsClearCollisions = true;
                _Triggers[38].IsEnabled = true;
                _Triggers[38].IsOverview = false;
                _Triggers[38].IsAppRemote = true;
                _Triggers[38].IsReserved1 = true;
                _Triggers[38].IsReserved2 = false;
                _Triggers[38].IsReserved3 = false;
                _Triggers[38].IsReserved4 = false;
                _Triggers[38].IsReserved5 = false;
                _Triggers[38].IsReserved6 = false;
                _Triggers[38].IsReserved7 = false;
                _Triggers[38].Name = "Custom 2";
                _Triggers[38].Description = "Gate Trigger";

                _Triggers[39].FkDevice = _device.DeviceID;
                _Triggers[39].FkTriggerFunction = 8;
                _Triggers[39].TriggerInd = 39;
                _Triggers[39].IsVisible = false;
                _Triggers[39].IsIoFunction = false;
                _Triggers[39].IsGateAction = true;
                _Triggers[39].IsClearCollisions = true;
                _Triggers[39].IsEnabled = true;
                _Triggers[39].IsOverview = false;
                _Triggers[39].IsAppRemote = true;
                _Triggers[39].IsReserved1 = true;
                _Triggers[39].IsReserved2 = false;
                _Triggers[39].IsReserved3 = false;
                _Triggers[39].IsReserved4 = false;
                _Triggers[39].IsReserved5 = false;
                _Triggers[39].IsReserved6 = false;
                _Triggers[39].IsReserved7 = false;
                _Triggers[39].Name = "Custom 3";
                _Triggers[39].Description = "Gate Trigger";

                // Slots 40 to 68 are hidden and described as NOT AVAILABLE TO USER. Slots 40 to 53
                // still set IsClearCollisions, so with 34 to 39 the flag covers slots 34 to 53.
                // Loop On and Loop Off, in slots 40 and 41, set neither reserved flag.
                _Triggers[40].FkDevice = _device.DeviceID;
                _Triggers[40].FkTriggerFunction = 9;
                _Triggers[40].TriggerInd = 40;
                _Triggers[40].IsVisible = false;
                _Triggers[40].IsIoFunction = false;
                _Triggers[40].IsGateAction = false;
                _Triggers[40].IsClearCollisions = true;
                _Triggers[40].IsEnabled = true;
                _Triggers[40].IsOverview = false;
                _Triggers[40].IsAppRemote = false;
                _Triggers[40].IsReserved1 = false;
                _Triggers[40].IsReserved2 = false;
                _Triggers[40].IsReserved3 = false;
                _Triggers[40].IsReserved4 = false;
                _Triggers[40].IsReserved5 = false;
                _Triggers[40].IsReserved6 = false;
                _Triggers[40].IsReserved7 = false;
                _Triggers[40].Name = "Loop On";
                _Triggers[40].Description = "NOT AVAILABLE TO USER";

                _Triggers[41].FkDevice = _device.DeviceID;
                _Triggers[41].FkTriggerFunction = 10;
                _Triggers[41].TriggerInd = 41;
                _Triggers[41].IsVisible = false;
                _Triggers[41].IsIoFunction = false;
                _Triggers[41].IsGateAction = false;
                _Triggers[41].IsClearCollisions = true;
                _Triggers[41].IsEnabled = true;
                _Triggers[41].IsOverview = false;
                _Triggers[41].IsAppRemote = false;
                _Triggers[41].IsReserved1 = false;
                _Triggers[41].IsReserved2 = false;
                _Triggers[41].IsReserved3 = false;
                _Triggers[41].IsReserved4 = false;
                _Triggers[41].IsReserved5 = false;
                _Triggers[41].IsReserved6 = false;
                _Triggers[41].IsReserved7 = false;
                _Triggers[41].Name = "Loop Off";
                _Triggers[41].Description = "NOT AVAILABLE TO USER";

                // Slots 42 to 53 pair a keep-open Enter and Exit entry for each of gates 0 to 5,
                // all with IsReserved2. The Enter functions run from 80 to 85 and the Exit
                // functions from 86 to 91. So for gate n, Enter is 80 + n and Exit is 86 + n; gate
                // 3, for example, gives 83 in slot 48 and 89 in slot 49.
                _Triggers[42].FkDevice = _device.DeviceID;
                _Triggers[42].FkTriggerFunction = 80;
                _Triggers[42].TriggerInd = 42;
                _Triggers[42].IsVisible = false;
                _Triggers[42].IsIoFunction = false;
                _Triggers[42].IsGateAction = false;
                _Triggers[42].IsClearCollisions = true;
                _Triggers[42].IsEnabled = true;
                _Triggers[42].IsOverview = false;
                _Triggers[42].IsAppRemote = false;
                _Triggers[42].IsReserved1 = false;
                _Triggers[42].IsReserved2 = true;
                _Triggers[42].IsReserved3 = false;
                _Triggers[42].IsReserved4 = false;
                _Triggers[42].IsReserved5 = false;
                _Triggers[42].IsReserved6 = false;
                _Triggers[42].IsReserved7 = false;
                _Triggers[42].Name = "Gate 0 Keep Open Enter";
                _Triggers[42].Description = "NOT AVAILABLE TO USER";

                _Triggers[43].FkDevice = _device.DeviceID;
                _Triggers[43].FkTriggerFunction = 86;
                _Triggers[43].TriggerInd = 43;
                _Triggers[43].IsVisible = false;
                _Triggers[43].IsIoFunction = false;
                _Triggers[43].IsGateAction = false;
                _Triggers[43].IsClearCollisions = true;
                _Triggers[43].IsEnabled = true;
                _Triggers[43].IsOverview = false;
                _Triggers[43].IsAppRemote = false;
                _Triggers[43].IsReserved1 = false;
                _Triggers[43].IsReserved2 = true;
                _Triggers[43].IsReserved3 = false;
                _Triggers[43].IsReserved4 = false;
                _Triggers[43].IsReserved5 = false;
                _Triggers[43].IsReserved6 = false;
                _Triggers[43].IsReserved7 = false;
                _Triggers[43].Name = "Gate 0 Keep Open Exit";
                _Triggers[43].Description = "NOT AVAILABLE TO USER";

                _Triggers[44].FkDevice = _device.DeviceID;
                _Triggers[44].FkTriggerFunction = 81;
                _Triggers[44].TriggerInd = 44;
                _Triggers[44].IsVisible = false;
                _Triggers[44].IsIoFunction = false;
                _Triggers[44].IsGateAction = false;
                _Triggers[44].IsClearCollisions = true;
                _Triggers[44].IsEnabled = true;
                _Triggers[44].IsOverview = false;
                _Triggers[44].IsAppRemote = false;
                _Triggers[44].IsReserved1 = false;
                _Triggers[44].IsReserved2 = true;
                _Triggers[44].IsReserved3 = false;
                _Triggers[44].IsReserved4 = false;
                _Triggers[44].IsReserved5 = false;
                _Triggers[44].IsReserved6 = false;
                _Triggers[44].IsReserved7 = false;
                _Triggers[44].Name = "Gate 1 Keep Open Enter";
                _Triggers[44].Description = "NOT AVAILABLE TO USER";

                _Triggers[45].FkDevice = _device.DeviceID;
                _Triggers[45].FkTriggerFunction = 87;
                _Triggers[45].TriggerInd = 45;
                _Triggers[45].IsVisible = false;
                _Triggers[45].IsIoFunction = false;
                _Triggers[45].IsGateAction = false;
                _Triggers[45].IsClearCollisions = true;
                _Triggers[45].IsEnabled = true;
                _Triggers[45].IsOverview = false;
                _Triggers[45].IsAppRemote = false;
                _Triggers[45].IsReserved1 = false;
                _Triggers[45].IsReserved2 = true;
                _Triggers[45].IsReserved3 = false;
                _Triggers[45].IsReserved4 = false;
                _Triggers[45].IsReserved5 = false;
                _Triggers[45].IsReserved6 = false;
                _Triggers[45].IsReserved7 = false;
                _Triggers[45].Name = "Gate 1 Keep Open Exit";
                _Triggers[45].Description = "NOT AVAILABLE TO USER";

                _Triggers[46].FkDevice = _device.DeviceID;
                _Triggers[46].FkTriggerFunction = 82;
                _Triggers[46].TriggerInd = 46;
                _Triggers[46].IsVisible = false;
                _Triggers[46].IsIoFunction = false;
                _Triggers[46].IsGateAction = false;
                _Triggers[46].IsClearCollisions = true;
                _Triggers[46].IsEnabled = true;
                _Triggers[46].IsOverview = false;
                _Triggers[46].IsAppRemote = false;
                _Triggers[46].IsReserved1 = false;
                _Triggers[46].IsReserved2 = true;
                _Triggers[46].IsReserved3 = false;
                _Triggers[46].IsReserved4 = false;
                _Triggers[46].IsReserved5 = false;
                _Triggers[46].IsReserved6 = false;
                _Triggers[46].IsReserved7 = false;
                _Triggers[46].Name = "Gate 2 Keep Open Enter";
                _Triggers[46].Description = "NOT AVAILABLE TO USER";

                _Triggers[47].FkDevice = _device.DeviceID;
                _Triggers[47].FkTriggerFunction = 88;
                _Triggers[47].TriggerInd = 47;
                _Triggers[47].IsVisible = false;
                _Triggers[47].IsIoFunction = false;
                _Triggers[47].IsGateAction = false;
                _Triggers[47].IsClearCollisions = true;
                _Triggers[47].IsEnabled = true;
                _Triggers[47].IsOverview = false;
                _Triggers[47].IsAppRemote = false;
                _Triggers[47].IsReserved1 = false;
                _Triggers[47].IsReserved2 = true;
                _Triggers[47].IsReserved3 = false;
                _Triggers[47].IsReserved4 = false;
                _Triggers[47].IsReserved5 = false;
                _Triggers[47].IsReserved6 = false;
                _Triggers[47].IsReserved7 = false;
                _Triggers[47].Name = "Gate 2 Keep Open Exit";
                _Triggers[47].Description = "NOT AVAILABLE TO USER";

                _Triggers[48].FkDevice = _device.DeviceID;
                _Triggers[48].FkTriggerFunction = 83;
                _Triggers[48].TriggerInd = 48;
                _Triggers[48].IsVisible = false;
                _Triggers[48].IsIoFunction = false;
                _Triggers[48].IsGateAction = false;
                _Triggers[48].IsClearCollisions = true;
                _Triggers[48].IsEnabled = true;
                _Triggers[48].IsOverview = false;
                _Triggers[48].IsAppRemote = false;
                _Triggers[48].IsReserved1 = false;
                _Triggers[48].IsReserved2 = true;
                _Triggers[48].IsReserved3 = false;
                _Triggers[48].IsReserved4 = false;
                _Triggers[48].IsReserved5 = false;
                _Triggers[48].IsReserved6 = false;
                _Triggers[48].IsReserved7 = false;
                _Triggers[48].Name = "Gate 3 Keep Open Enter";
                _Triggers[48].Description = "NOT AVAILABLE TO USER";

                _Triggers[49].FkDevice = _device.DeviceID;
                _Triggers[49].FkTriggerFunction = 89;
                _Triggers[49].TriggerInd = 49;
                _Triggers[49].IsVisible = false;
                _Triggers[49].IsIoFunction = false;
                _Triggers[49].IsGateAction = false;
                _Triggers[49].IsClearCollisions = true;
                _Triggers[49].IsEnabled = true;
                _Triggers[49].IsOverview = false;
                _Triggers[49].IsAppRemote = false;
                _Triggers[49].IsReserved1 = false;
                _Triggers[49].IsReserved2 = true;
                _Triggers[49].IsReserved3 = false;
                _Triggers[49].IsReserved4 = false;
                _Triggers[49].IsReserved5 = false;
                _Triggers[49].IsReserved6 = false;
                _Triggers[49].IsReserved7 = false;
                _Triggers[49].Name = "Gate 3 Keep Open Exit";
                _Triggers[49].Description = "NOT AVAILABLE TO USER";

                _Triggers[50].FkDevice = _device.DeviceID;
                _Triggers[50].FkTriggerFunction = 84;
                _Triggers[50].TriggerInd = 50;
                _Triggers[50].IsVisible = false;
                _Triggers[50].IsIoFunction = false;
                _Triggers[50].IsGateAction = false;
                _Triggers[50].IsClearCollisions = true;
                _Triggers[50].IsEnabled = true;
                _Triggers[50].IsOverview = false;
                _Triggers[50].IsAppRemote = false;
                _Triggers[50].IsReserved1 = false;
                _Triggers[50].IsReserved2 = true;
                _Triggers[50].IsReserved3 = false;
                _Triggers[50].IsReserved4 = false;
                _Triggers[50].IsReserved5 = false;
                _Triggers[50].IsReserved6 = false;
                _Triggers[50].IsReserved7 = false;
                _Triggers[50].Name = "Gate 4 Keep Open Enter";
                _Triggers[50].Description = "NOT AVAILABLE TO USER";

                _Triggers[51].FkDevice = _device.DeviceID;
                _Triggers[51].FkTriggerFunction = 90;
                _Triggers[51].TriggerInd = 51;
                _Triggers[51].IsVisible = false;
                _Triggers[51].IsIoFunction = false;
                _Triggers[51].IsGateAction = false;
                _Triggers[51].IsClearCollisions = true;
                _Triggers[51].IsEnabled = true;
                _Triggers[51].IsOverview = false;
                _Triggers[51].IsAppRemote = false;
                _Triggers[51].IsReserved1 = false;
                _Triggers[51].IsReserved2 = true;
                _Triggers[51].IsReserved3 = false;
                _Triggers[51].IsReserved4 = false;
                _Triggers[51].IsReserved5 = false;
                _Triggers[51].IsReserved6 = false;
                _Triggers[51].IsReserved7 = false;
                _Triggers[51].Name = "Gate 4 Keep Open Exit";
                _Triggers[51].Description = "NOT AVAILABLE TO USER";

                _Triggers[52].FkDevice = _device.DeviceID;
                _Triggers[52].FkTriggerFunction = 85;
                _Triggers[52].TriggerInd = 52;
                _Triggers[52].IsVisible = false;
                _Triggers[52].IsIoFunction = false;
                _Triggers[52].IsGateAction = false;
                _Triggers[52].IsClearCollisions = true;
                _Triggers[52].IsEnabled = true;
                _Triggers[52].IsOverview = false;
                _Triggers[52].IsAppRemote = false;
                _Triggers[52].IsReserved1 = false;
                _Triggers[52].IsReserved2 = true;
                _Triggers[52].IsReserved3 = false;
                _Triggers[52].IsReserved4 = false;
                _Triggers[52].IsReserved5 = false;
                _Triggers[52].IsReserved6 = false;
                _Triggers[52].IsReserved7 = false;
                _Triggers[52].Name = "Gate 5 Keep Open Enter";
                _Triggers[52].Description = "NOT AVAILABLE TO USER";

                _Triggers[53].FkDevice = _device.DeviceID;
                _Triggers[53].FkTriggerFunction = 91;
                _Triggers[53].TriggerInd = 53;
                _Triggers[53].IsVisible = false;
                _Triggers[53].IsIoFunction = false;
                _Triggers[53].IsGateAction = false;
                _Triggers[53].IsClearCollisions = true;
                _Triggers[53].IsEnabled = true;
                _Triggers[53].IsOverview = false;
                _Triggers[53].IsAppRemote = false;
                _Triggers[53].IsReserved1 = false;
                _Triggers[53].IsReserved2 = true;
                _Triggers[53].IsReserved3 = false;
                _Triggers[53].IsReserved4 = false;
                _Triggers[53].IsReserved5 = false;
                _Triggers[53].IsReserved6 = false;
                _Triggers[53].IsReserved7 = false;
                _Triggers[53].Name = "Gate 5 Keep Open Exit";
                _Triggers[53].Description = "NOT AVAILABLE TO USER";

                // Slots 54 to 68 set none of IsReserved1 to IsReserved7, and none of the IO,
                // gate-action, clear-collision, overview or app-remote flags. Apart from the name
                // and function key, IsEnabled is the only flag they set to true.
                _Triggers[54].FkDevice = _device.DeviceID;
                _Triggers[54].FkTriggerFunction = 96;
                _Triggers[54].TriggerInd = 54;
                _Triggers[54].IsVisible = false;
                _Triggers[54].IsIoFunction = false;
                _Triggers[54].IsGateAction = false;
                _Triggers[54].IsClearCollisions = false;
                _Triggers[54].IsEnabled = true;
                _Triggers[54].IsOverview = false;
                _Triggers[54].IsAppRemote = false;
                _Triggers[54].IsReserved1 = false;
                _Triggers[54].IsReserved2 = false;
                _Triggers[54].IsReserved3 = false;
                _Triggers[54].IsReserved4 = false;
                _Triggers[54].IsReserved5 = false;
                _Triggers[54].IsReserved6 = false;
                _Triggers[54].IsReserved7 = false;
                _Triggers[54].Name = "Indicate Mains On";
                _Triggers[54].Description = "NOT AVAILABLE TO USER";

                _Triggers[55].FkDevice = _device.DeviceID;
                _Triggers[55].FkTriggerFunction = 97;
                _Triggers[55].TriggerInd = 55;
                _Triggers[55].IsVisible = false;
                _Triggers[55].IsIoFunction = false;
                _Triggers[55].IsGateAction = false;
                _Triggers[55].IsClearCollisions = false;
                _Triggers[55].IsEnabled = true;
                _Triggers[55].IsOverview = false;
                _Triggers[55].IsAppRemote = false;
                _Triggers[55].IsReserved1 = false;
                _Triggers[55].IsReserved2 = false;
                _Triggers[55].IsReserved3 = false;
                _Triggers[55].IsReserved4 = false;
                _Triggers[55].IsReserved5 = false;
                _Triggers[55].IsReserved6 = false;
                _Triggers[55].IsReserved7 = false;
                _Triggers[55].Name = "Indicate Mains Off";
                _Triggers[55].Description = "NOT AVAILABLE TO USER";

                _Triggers[56].FkDevice = _device.DeviceID;
                _Triggers[56].FkTriggerFunction = 34;
                _Triggers[56].TriggerInd = 56;
                _Triggers[56].IsVisible = false;
                _Triggers[56].IsIoFunction = false;
                _Triggers[56].IsGateAction = false;
                _Triggers[56].IsClearCollisions = false;
                _Triggers[56].IsEnabled = true;
                _Triggers[56].IsOverview = false;
                _Triggers[56].IsAppRemote = false;
                _Triggers[56].IsReserved1 = false;
                _Triggers[56].IsReserved2 = false;
                _Triggers[56].IsReserved3 = false;
                _Triggers[56].IsReserved4 = false;
                _Triggers[56].IsReserved5 = false;
                _Triggers[56].IsReserved6 = false;
                _Triggers[56].IsReserved7 = false;
                _Triggers[56].Name = "Trigger Theft Alarm";
                _Triggers[56].Description = "NOT AVAILABLE TO USER";

                // Slots 57 to 60 use functions 47 to 50 in slot order. Each function key is unique
                // across the list, even where two entries carry the same Name text.
                _Triggers[57].FkDevice = _device.DeviceID;
                _Triggers[57].FkTriggerFunction = 47;
                _Triggers[57].TriggerInd = 57;
                _Triggers[57].IsVisible = false;
                _Triggers[57].IsIoFunction = false;
                _Triggers[57].IsGateAction = false;
                _Triggers[57].IsClearCollisions = false;
                _Triggers[57].IsEnabled = true;
                _Triggers[57].IsOverview = false;
                _Triggers[57].IsAppRemote = false;
                _Triggers[57].IsReserved1 = false;
                _Triggers[57].IsReserved2 = false;
                _Triggers[57].IsReserved3 = false;
                _Triggers[57].IsReserved4 = false;
                _Triggers[57].IsReserved5 = false;
                _Triggers[57].IsReserved6 = false;
                _Triggers[57].IsReserved7 = false;
                _Triggers[57].Name = "IRBC Break Independent Trigger";
                _Triggers[57].Description = "NOT AVAILABLE TO USER";

                _Triggers[58].FkDevice = _device.DeviceID;
                _Triggers[58].FkTriggerFunction = 48;
                _Triggers[58].TriggerInd = 58;
                _Triggers[58].IsVisible = false;
                _Triggers[58].IsIoFunction = false;
                _Triggers[58].IsGateAction = false;
                _Triggers[58].IsClearCollisions = false;
                _Triggers[58].IsEnabled = true;
                _Triggers[58].IsOverview = false;
                _Triggers[58].IsAppRemote = false;
                _Triggers[58].IsReserved1 = false;
                _Triggers[58].IsReserved2 = false;
                _Triggers[58].IsReserved3 = false;
                _Triggers[58].IsReserved4 = false;
                _Triggers[58].IsReserved5 = false;
                _Triggers[58].IsReserved6 = false;
                _Triggers[58].IsReserved7 = false;
                _Triggers[58].Name = "IRBO Make Independent Trigger";
                _Triggers[58].Description = "NOT AVAILABLE TO USER";

                _Triggers[59].FkDevice = _device.DeviceID;
                _Triggers[59].FkTriggerFunction = 49;
                _Triggers[59].TriggerInd = 59;
                _Triggers[59].IsVisible = false;
                _Triggers[59].IsIoFunction = false;
                _Triggers[59].IsGateAction = false;
                _Triggers[59].IsClearCollisions = false;
                _Triggers[59].IsEnabled = true;
                _Triggers[59].IsOverview = false;
                _Triggers[59].IsAppRemote = false;
                _Triggers[59].IsReserved1 = false;
                _Triggers[59].IsReserved2 = false;
                _Triggers[59].IsReserved3 = false;
                _Triggers[59].IsReserved4 = false;
                _Triggers[59].IsReserved5 = false;
                _Triggers[59].IsReserved6 = false;
                _Triggers[59].IsReserved7 = false;
                _Triggers[59].Name = "IRBC Break Independent Trigger";
                _Triggers[59].Description = "NOT AVAILABLE TO USER";

                _Triggers[60].FkDevice = _device.DeviceID;
                _Triggers[60].FkTriggerFunction = 50;
                _Triggers[60].TriggerInd = 60;
                _Triggers[60].IsVisible = false;
                _Triggers[60].IsIoFunction = false;
                _Triggers[60].IsGateAction = false;
                _Triggers[60].IsClearCollisions = false;
                _Triggers[60].IsEnabled = true;
                _Triggers[60].IsOverview = false;
                _Triggers[60].IsAppRemote = false;
                _Triggers[60].IsReserved1 = false;
                _Triggers[60].IsReserved2 = false;
                _Triggers[60].IsReserved3 = false;
                _Triggers[60].IsReserved4 = false;
                _Triggers[60].IsReserved5 = false;
                _Triggers[60].IsReserved6 = false;
                _Triggers[60].IsReserved7 = false;
                _Triggers[60].Name = "IRBC Make Independent Trigger";
                _Triggers[60].Description = "NOT AVAILABLE TO USER";

                // Slots 61 to 66 hold the gate-state entries. Their functions run 57, 58, 59 and
                // 60, then drop back to 56 and 55 for the opening and closing entries, so the
                // function key again does not follow slot order.
                _Triggers[61].FkDevice = _device.DeviceID;
                _Triggers[61].FkTriggerFunction = 57;
                _Triggers[61].TriggerInd = 61;
                _Triggers[61].IsVisible = false;
                _Triggers[61].IsIoFunction = false;
                _Triggers[61].IsGateAction = false;
                _Triggers[61].IsClearCollisions = false;
                _Triggers[61].IsEnabled = true;
                _Triggers[61].IsOverview = false;
                _Triggers[61].IsAppRemote = false;
                _Triggers[61].IsReserved1 = false;
                _Triggers[61].IsReserved2 = false;
                _Triggers[61].IsReserved3 = false;
                _Triggers[61].IsReserved4 = false;
                _Triggers[61].IsReserved5 = false;
                _Triggers[61].IsReserved6 = false;
                _Triggers[61].IsReserved7 = false;
                _Triggers[61].Name = "Gate Open Independent Trigger";
                _Triggers[61].Description = "NOT AVAILABLE TO USER";

                _Triggers[62].FkDevice = _device.DeviceID;
                _Triggers[62].FkTriggerFunction = 58;
                _Triggers[62].TriggerInd = 62;
                _Triggers[62].IsVisible = false;
                _Triggers[62].IsIoFunction = false;
                _Triggers[62].IsGateAction = false;
                _Triggers[62].IsClearCollisions = false;
                _Triggers[62].IsEnabled = true;
                _Triggers[62].IsOverview = false;
                _Triggers[62].IsAppRemote = false;
                _Triggers[62].IsReserved1 = false;
                _Triggers[62].IsReserved2 = false;
                _Triggers[62].IsReserved3 = false;
                _Triggers[62].IsReserved4 = false;
                _Triggers[62].IsReserved5 = false;
                _Triggers[62].IsReserved6 = false;
                _Triggers[62].IsReserved7 = false;
                _Triggers[62].Name = "Gate Closed Independent Trigger";
                _Triggers[62].Description = "NOT AVAILABLE TO USER";

                _Triggers[63].FkDevice = _device.DeviceID;
                _Triggers[63].FkTriggerFunction = 59;
                _Triggers[63].TriggerInd = 63;
                _Triggers[63].IsVisible = false;
                _Triggers[63].IsIoFunction = false;
                _Triggers[63].IsGateAction = false;
                _Triggers[63].IsClearCollisions = false;
                _Triggers[63].IsEnabled = true;
                _Triggers[63].IsOverview = false;
                _Triggers[63].IsAppRemote = false;
                _Triggers[63].IsReserved1 = false;
                _Triggers[63].IsReserved2 = false;
                _Triggers[63].IsReserved3 = false;
                _Triggers[63].IsReserved4 = false;
                _Triggers[63].IsReserved5 = false;
                _Triggers[63].IsReserved6 = false;
                _Triggers[63].IsReserved7 = false;
                _Triggers[63].Name = "Gate Partly Open Independent Trigger";
                _Triggers[63].Description = "NOT AVAILABLE TO USER";

                _Triggers[64].FkDevice = _device.DeviceID;
                _Triggers[64].FkTriggerFunction = 60;
                _Triggers[64].TriggerInd = 64;
                _Triggers[64].IsVisible = false;
                _Triggers[64].IsIoFunction = false;
                _Triggers[64].IsGateAction = false;
                _Triggers[64].IsClearCollisions = false;
                _Triggers[64].IsEnabled = true;
                _Triggers[64].IsOverview = false;
                _Triggers[64].IsAppRemote = false;
                _Triggers[64].IsReserved1 = false;
                _Triggers[64].IsReserved2 = false;
                _Triggers[64].IsReserved3 = false;
                _Triggers[64].IsReserved4 = false;
                _Triggers[64].IsReserved5 = false;
                _Triggers[64].IsReserved6 = false;
                _Triggers[64].IsReserved7 = false;
                _Triggers[64].Name = "Gate Partly Closed Independent Trigger";
                _Triggers[64].Description = "NOT AVAILABLE TO USER";

                _Triggers[65].FkDevice = _device.DeviceID;
                _Triggers[65].FkTriggerFunction = 56;
                _Triggers[65].TriggerInd = 65;
                _Triggers[65].IsVisible = false;
                _Triggers[65].IsIoFunction = false;
                _Triggers[65].IsGateAction = false;
                _Triggers[65].IsClearCollisions = false;
                _Triggers[65].IsEnabled = true;
                _Triggers[65].IsOverview = false;
                _Triggers[65].IsAppRemote = false;
                _Triggers[65].IsReserved1 = false;
                _Triggers[65].IsReserved2 = false;
                _Triggers[65].IsReserved3 = false;
                _Triggers[65].IsReserved4 = false;
                _Triggers[65].IsReserved5 = false;
                _Triggers[65].IsReserved6 = false;
                _Triggers[65].IsReserved7 = false;
                _Triggers[65].Name = "Gate Opening Independent Trigger";
                _Triggers[65].Description = "NOT AVAILABLE TO USER";

                _Triggers[66].FkDevice = _device.DeviceID;
                _Triggers[66].FkTriggerFunction = 55;
                _Triggers[66].TriggerInd = 66;
                _Triggers[66].IsVisible = false;
                _Triggers[66].IsIoFunction = false;
                _Triggers[66].IsGateAction = false;
                _Triggers[66].IsClearCollisions = false;
                _Triggers[66].IsEnabled = true;
                _Triggers[66].IsOverview = false;
                _Triggers[66].IsAppRemote = false;
                _Triggers[66].IsReserved1 = false;
                _Triggers[66].IsReserved2 = false;
                _Triggers[66].IsReserved3 = false;
                _Triggers[66].IsReserved4 = false;
                _Triggers[66].IsReserved5 = false;
                _Triggers[66].IsReserved6 = false;
                _Triggers[66].IsReserved7 = false;
                _Triggers[66].Name = "Gate Closing Independent Trigger";
                _Triggers[66].Description = "NOT AVAILABLE TO USER";

                // The last two entries use functions 99 and 101. Slot 68 is the highest index the
                // 69-row list allows, so a new trigger here also needs the loop count at the top
                // of the region raised.
                _Triggers[67].FkDevice = _device.DeviceID;
                _Triggers[67].FkTriggerFunction = 99;
                _Triggers[67].TriggerInd = 67;
                _Triggers[67].IsVisible = false;
                _Triggers[67].IsIoFunction = false;
                _Triggers[67].IsGateAction = false;
                _Triggers[67].IsClearCollisions = false;
                _Triggers[67].IsEnabled = true;
                _Triggers[67].IsOverview = false;
                _Triggers[67].IsAppRemote = false;
                _Triggers[67].IsReserved1 = false;
                _Triggers[67].IsReserved2 = false;
                _Triggers[67].IsReserved3 = false;
                _Triggers[67].IsReserved4 = false;
                _Triggers[67].IsReserved5 = false;
                _Triggers[67].IsReserved6 = false;
                _Triggers[67].IsReserved7 = false;
                _Triggers[67].Name = "Enter Lost Trigger";
                _Triggers[67].Description = "NOT AVAILABLE TO USER";

                _Triggers[68].FkDevice = _device.DeviceID;
                _Triggers[68].FkTriggerFunction = 101;
                _Triggers[68].TriggerInd = 68;
                _Triggers[68].IsVisible = false;
                _Triggers[68].IsIoFunction = false;
                _Triggers[68].IsGateAction = false;
                _Triggers[68].IsClearCollisions = false;
                _Triggers[68].IsEnabled = true;
                _Triggers[68].IsOverview = false;
                _Triggers[68].IsAppRemote = false;
                _Triggers[68].IsReserved1 = false;
                _Triggers[68].IsReserved2 = false;
                _Triggers[68].IsReserved3 = false;
                _Triggers[68].IsReserved4 = false;
                _Triggers[68].IsReserved5 = false;
                _Triggers[68].IsReserved6 = false;
                _Triggers[68].IsReserved7 = false;
                _Triggers[68].Name = "Exit Lost Trigger";
                _Triggers[68].Description = "NOT AVAILABLE TO USER";

                // Inserts all 69 triggers one at a time inside the shared transaction. Every later
                // section that stores a trigger ID reads it only after this loop has run, which is
                // why those sections come after this one.
                foreach (SmartLibrary.DB.Shared.Triggers object_triggers in _Triggers)
                {
                    Connection.Insert(object_triggers);
                }
                sb.AppendLine("Inserted Triggers");
                #endregion
                #region RemoteButtonActions
                // Create remote buttons
                List<SmartLibrary.DB.Shared.RemoteButtonActions> _RemoteButtonActions = new List<SmartLibrary.DB.Shared.RemoteButtonActions>();
                // Eight button actions are built. Buttons IND_0 to IND_3 appear once for the gate
                // trigger and once for the pedestrian trigger, all as short presses without shift.
                // The two copies of a button differ only in FkTrigger and in which template links
                // to them below.
                for (int i = 0; i < 8; i++)
                {
                    _RemoteButtonActions.Add(new SmartLibrary.DB.Shared.RemoteButtonActions());
                }

                _RemoteButtonActions[0].FkDevice = _device.DeviceID;
                _RemoteButtonActions[0].Button = SmartLibrary.Firmware.GlobalFw.APPREMOTE_BUTTON.IND_0;
                _RemoteButtonActions[0].IsShifted = false;
                _RemoteButtonActions[0].PressType = SmartLibrary.Firmware.GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                // Reads the TRG trigger's ID from the object the trigger loop has already
                // inserted. Building this list before the trigger inserts would copy whatever
                // value ID held before insertion.
                _RemoteButtonActions[0].FkTrigger = _Triggers[_TRG].ID;

                _RemoteButtonActions[1].FkDevice = _device.DeviceID;
                _RemoteButtonActions[1].Button = SmartLibrary.Firmware.GlobalFw.APPREMOTE_BUTTON.IND_1;
                _RemoteButtonActions[1].IsShifted = false;
                _RemoteButtonActions[1].PressType = SmartLibrary.Firmware.GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                _RemoteButtonActions[1].FkTrigger = _Triggers[_TRG].ID;
                _RemoteButtonActions[2].FkDevice = _device.DeviceID;
                _RemoteButtonActions[2].Button = SmartLibrary.Firmware.GlobalFw.APPREMOTE_BUTTON.IND_2;
                _RemoteButtonActions[2].IsShifted = false;
                _RemoteButtonActions[2].PressType = SmartLibrary.Firmware.GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                _RemoteButtonActions[2].FkTrigger = _Triggers[_TRG].ID;
                _RemoteButtonActions[3].FkDevice = _device.DeviceID;
                _RemoteButtonActions[3].Button = SmartLibrary.Firmware.GlobalFw.APPREMOTE_BUTTON.IND_3;
                _RemoteButtonActions[3].IsShifted = false;
                _RemoteButtonActions[3].PressType = SmartLibrary.Firmware.GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                _RemoteButtonActions[3].FkTrigger = _Triggers[_TRG].ID;
                _RemoteButtonActions[4].FkDevice = _device.DeviceID;
                // Rows 4 to 7 reuse buttons IND_0 to IND_3 but point at the PED trigger. Which
                // template a row joins is decided by its list index in the link region below, not
                // by its button.
                _RemoteButtonActions[4].Button = SmartLibrary.Firmware.GlobalFw.APPREMOTE_BUTTON.IND_0;
                _RemoteButtonActions[4].IsShifted = false;
                _RemoteButtonActions[4].PressType = SmartLibrary.Firmware.GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                _RemoteButtonActions[4].FkTrigger = _Triggers[_PED].ID;
                _RemoteButtonActions[5].FkDevice = _device.DeviceID;
                _RemoteButtonActions[5].Button = SmartLibrary.Firmware.GlobalFw.APPREMOTE_BUTTON.IND_1;
                _RemoteButtonActions[5].IsShifted = false;
                _RemoteButtonActions[5].PressType = SmartLibrary.Firmware.GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                _RemoteButtonActions[5].FkTrigger = _Triggers[_PED].ID;
                _RemoteButtonActions[6].FkDevice = _device.DeviceID;
                _RemoteButtonActions[6].Button = SmartLibrary.Firmware.GlobalFw.APPREMOTE_BUTTON.IND_2;
                _RemoteButtonActions[6].IsShifted = false;
                _RemoteButtonActions[6].PressType = SmartLibrary.Firmware.GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                _RemoteButtonActions[6].FkTrigger = _Triggers[_PED].ID;
                _RemoteButtonActions[7].FkDevice = _device.DeviceID;
                _RemoteButtonActions[7].Button = SmartLibrary.Firmware.GlobalFw.APPREMOTE_BUTTON.IND_3;
                _RemoteButtonActions[7].IsShifted = false;
                _RemoteButtonActions[7].PressType = SmartLibrary.Firmware.GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                _RemoteButtonActions[7].FkTrigger = _Triggers[_PED].ID;


                // Button actions are inserted before any link row is built, because the link
                // region reads RemoteButtonActionsID from these same objects.
                foreach (SmartLibrary.DB.Shared.RemoteButtonActions object_remote in _RemoteButtonActions)
                {
                    Connection.Insert(object_remote);
                }
                sb.AppendLine("Inserted remoteButtonActions");
                #endregion
                #region RemoteTemplates
                List<SmartLibrary.DB.Shared.RemoteTemplates> _RemoteTemplates = new List<SmartLibrary.DB.Shared.RemoteTemplates>();
                // Two templates are created: index 0 for TRG and index 1 for PED. They match the
                // two halves of the button action list, rows 0 to 3 and rows 4 to 7.
                for (int i = 0; i < 2; i++)
                {
                    _RemoteTemplates.Add(new SmartLibrary.DB.Shared.RemoteTemplates());
                }
                _RemoteTemplates[0].FkDevice = _device.DeviceID;
                _RemoteTemplates[0].Name = "TRG remote template";

                _RemoteTemplates[1].FkDevice = _device.DeviceID;
                _RemoteTemplates[1].Name = "PED remote template";

                // Templates must be inserted before the link rows, which read RemoteTemplatesID
                // from these objects.
                foreach (SmartLibrary.DB.Shared.RemoteTemplates object_template in _RemoteTemplates)
                {
                    Connection.Insert(object_template);
                }
                sb.AppendLine("Inserted Remote Templates");
                #endregion
                #region RemoteTemplatesToButtonActions
                List<SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions> _RemoteTemplatesToButtonActions = new List<SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions>();
                // Eight link rows are built, one per button action. Action n goes to template 0
                // when n is below 4 and to template 1 otherwise. For example, link row 5 joins
                // template 1 with action 5, the IND_1 short press that fires the PED trigger.
                for (int i = 0; i < 8; i++)
                {
                    _RemoteTemplatesToButtonActions.Add(new SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions());
                }
                _RemoteTemplatesToButtonActions[0].FkTemplate = _RemoteTemplates[0].RemoteTemplatesID;
                _RemoteTemplatesToButtonActions[0].FkButtonAction = _RemoteButtonActions[0].RemoteButtonActionsID;
                _RemoteTemplatesToButtonActions[1].FkTemplate = _RemoteTemplates[0].RemoteTemplatesID;
                _RemoteTemplatesToButtonActions[1].FkButtonAction = _RemoteButtonActions[1].RemoteButtonActionsID;
                _RemoteTemplatesToButtonActions[2].FkTemplate = _RemoteTemplates[0].RemoteTemplatesID;
                _RemoteTemplatesToButtonActions[2].FkButtonAction = _RemoteButtonActions[2].RemoteButtonActionsID;
                _RemoteTemplatesToButtonActions[3].FkTemplate = _RemoteTemplates[0].RemoteTemplatesID;
                _RemoteTemplatesToButtonActions[3].FkButtonAction = _RemoteButtonActions[3].RemoteButtonActionsID;
                _RemoteTemplatesToButtonActions[4].FkTemplate = _RemoteTemplates[1].RemoteTemplatesID;
                _RemoteTemplatesToButtonActions[4].FkButtonAction = _RemoteButtonActions[4].RemoteButtonActionsID;
                _RemoteTemplatesToButtonActions[5].FkTemplate = _RemoteTemplates[1].RemoteTemplatesID;
                _RemoteTemplatesToButtonActions[5].FkButtonAction = _RemoteButtonActions[5].RemoteButtonActionsID;
                _RemoteTemplatesToButtonActions[6].FkTemplate = _RemoteTemplates[1].RemoteTemplatesID;
                _RemoteTemplatesToButtonActions[6].FkButtonAction = _RemoteButtonActions[6].RemoteButtonActionsID;
                _RemoteTemplatesToButtonActions[7].FkTemplate = _RemoteTemplates[1].RemoteTemplatesID;
                _RemoteTemplatesToButtonActions[7].FkButtonAction = _RemoteButtonActions[7].RemoteButtonActionsID;

                // Link rows go in last in the remote section, after both tables they reference
                // have been inserted.
                foreach (SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions object_templateButton in _RemoteTemplatesToButtonActions)
                {
                    Connection.Insert(object_templateButton);
                }
                sb.AppendLine("Inserted Remote Templates to Button Actions");
                #endregion
                #region GateConfig
                // One gate configuration row is created for the device. Lengths are stored as a
                // value plus a separate distance-unit enum, all MM here. The many fields set to 44
                // are independent columns, so changing one leaves the others unchanged.
                SmartLibrary.DB.Shared.GateConfig _GateConfig = new SmartLibrary.DB.Shared.GateConfig();

                _GateConfig.FkDevice = _device.DeviceID;
                // Both end-stop use flags start false, while the origin reference further down
                // names the close end stop. These are separate columns and are seeded without any
                // check between them.
                _GateConfig.UseOpenEndStop = false;
                _GateConfig.UseCloseEndStop = false;
                // The calibrate cycle values are written as given. Nothing in this method reads
                // them back or checks them against the other gate fields.
                _GateConfig.CalibrateOpenCycle = 255;
                _GateConfig.CalibrateCloseCycle = 0;
                _GateConfig.SetLimitSensitivity = 30;
                _GateConfig.TurboSensitivity = 50;
                _GateConfig.LostOpenSensitivity = 50;
                _GateConfig.LostCloseSensitivity = 50;
                // Both crawl ramps use MOST_ECONOMICAL. The IRB beam safety stop further down uses
                // MOST_AGGRESSIVE and the gate summaries use FAST and NORMAL, so each ramp field
                // is chosen separately.
                _GateConfig.CrawlOpenRamp = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.MOST_ECONOMICAL;
                _GateConfig.CrawlCloseRamp = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.MOST_ECONOMICAL;
                _GateConfig.SlipDistLength = 44;
                _GateConfig.SlipDistDistanceUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                _GateConfig.MagnetIgnoreLength = 44;
                _GateConfig.MagnetIgnoreDistanceUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                _GateConfig.EndStopZoneLength = 44;
                _GateConfig.EndStopZoneDistanceUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                // CrawlLimitsLength of 300 mm has the same value as the CrawlOpenLength and
                // CrawlCloseLength seeded into GateProfile further down. They are separate
                // columns, so a change to one does not carry over to the others.
                _GateConfig.CrawlLimitsLength = 300;
                _GateConfig.CrawlLimitsDistanceUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                _GateConfig.UseEndStopLengthOver = 44;
                _GateConfig.UseEndStopOverDistanceUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                // UseEndStopLengthUnder is 13 mm while UseEndStopLengthOver is 44 mm. Each length
                // has its own unit field, so a change of unit must be made on both.
                _GateConfig.UseEndStopLengthUnder = 13;
                _GateConfig.UseEndStopUnderDistanceUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                _GateConfig.OriginReferenceEndStop = SmartLibrary.Firmware.GlobalFw.APPGATE_CALIBRATE_END_STOP.CloseEndStop;
                // These distance fields have no unit field of their own, unlike the length fields
                // above. They are stored as bare integers.
                _GateConfig.DistConsideredFullyReached = 22;
                _GateConfig.DistConsideredFullCycle = 44;
                _GateConfig.DistEndStopAcceptableError = 44;
                _GateConfig.DistOriginAcceptableError = 44;
                _GateConfig.StateDistNormal = 35;
                _GateConfig.DistCrawlDontRamp = 44;
                _GateConfig.MinDistGate = 44;
                // MaxDistGate is set far above MinDistGate's 44. Both are plain integers with no
                // unit field.
                _GateConfig.MaxDistGate = 131071;

                // TurboSpeed of 45 equals the GateSafety user maximum open and close speeds and
                // the open and close speeds in FreeExit and in each gate summary. The set-limit,
                // lost and crawl speeds are all 5. Every one of these is its own column.
                _GateConfig.DistRetract = 266;
                _GateConfig.TurboSpeed = 45;
                _GateConfig.SetLimitSpeed = 5;
                _GateConfig.LostOpenSpeed = 5;
                _GateConfig.LostCloseSpeed = 5;
                _GateConfig.CrawlOpenSpeed = 5;
                _GateConfig.CrawlCloseSpeed = 5;

                // The gate configuration row is a single insert tied to the device only through
                // FkDevice.
                Connection.Insert(_GateConfig);
                sb.AppendLine("Inserted Gate Config");
                #endregion
                #region GateSafety
                SmartLibrary.DB.Shared.GateSafety _GateSafety = new SmartLibrary.DB.Shared.GateSafety();
                _GateSafety.FkDevice = _device.DeviceID;
                // GateSafety holds one row per device. It allows 3 collisions, sets both torque
                // limits to 20 and all four sensitivities to 50, and caps user open and close
                // speeds at 45.
                _GateSafety.MaxCollisions = 3;
                _GateSafety.UserMaxOpenSpeed = 45;
                _GateSafety.UserMaxCloseSpeed = 45;
                _GateSafety.OpenTorqueLimit = 20;
                _GateSafety.CloseTorqueLimit = 20;
                _GateSafety.CrawlOpenSensitivity = 50;
                _GateSafety.CrawlCloseSensitivity = 50;
                _GateSafety.OpenSensitivity = 50;
                _GateSafety.CloseSensitivity = 50;

                Connection.Insert(_GateSafety);
                sb.AppendLine("Inserted Gate Safety");
                #endregion
                #region GatePowerSaving
                SmartLibrary.DB.Shared.GatePowerSaving _GatePowerSaving = new SmartLibrary.DB.Shared.GatePowerSaving();
                _GatePowerSaving.FkDevice = _device.DeviceID;
                // The power-saving speeds of 15 are separate from the 45 used for normal open and
                // close speeds in FreeExit and the gate summaries.
                _GatePowerSaving.OpenSpeed = 15;
                _GatePowerSaving.CloseSpeed = 15;

                Connection.Insert(_GatePowerSaving);
                sb.AppendLine("Inserted Gate Power Saving");
                #endregion
                #region GateProfile
                SmartLibrary.DB.Shared.GateProfile _GateProfile = new SmartLibrary.DB.Shared.GateProfile();
                _GateProfile.FkDevice = _device.DeviceID;

                // PCM and POM are disabled, but their forces are still stored as 5, so the force
                // columns hold a value even while the flags are false.
                _GateProfile.PCMEnabled = false;
                _GateProfile.POMEnabled = false;
                _GateProfile.PcmForce = 5;
                _GateProfile.PomForce = 5;

                // The crawl lengths here, 300 mm each, are independent of GateConfig's
                // CrawlLimitsLength, even though the seeded values match.
                _GateProfile.CrawlOpenLength = 300;
                _GateProfile.CrawlOpenDistanceUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                _GateProfile.CrawlCloseLength = 300;
                _GateProfile.CrawlCloseDistanceUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                _GateProfile.RobustEnabled = false;

                Connection.Insert(_GateProfile);
                sb.AppendLine("Inserted Gate Profile");
                #endregion
                #region GateAutoConfig
                SmartLibrary.DB.Shared.GateAutoConfig _GateAutoConfig = new SmartLibrary.DB.Shared.GateAutoConfig();
                _GateAutoConfig.FkDevice = _device.DeviceID;
                // The auto-configuration row starts with LimitsSet false and has no other fields
                // set besides the device key.
                _GateAutoConfig.LimitsSet = false;

                Connection.Insert(_GateAutoConfig);
                sb.AppendLine("Inserted Auto Config");
                #endregion
                #region FreeExit
                // FreeExit is one row for the device. Its power saver is enabled, matching the
                // PowerSaverEnabled value given to each gate summary below.
                SmartLibrary.DB.Shared.FreeExit _FreeExit = new SmartLibrary.DB.Shared.FreeExit();
                _FreeExit.FkDevice = _device.DeviceID;
                _FreeExit.PowerSaverEnabled = true;

                _FreeExit.Name = "Free Exit";
                _FreeExit.Description = "All free exit functionality";
                // Open
                _FreeExit.FinalOpenPosition = 65535;
                // FinalOpenPosition is read in the unit on this line, MM. The gate summaries set
                // their own FinalOpenPosition values separately.
                _FreeExit.FinalOpenUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                // Ramp-up is FAST and ramp-down NORMAL for opening, and the close block repeats
                // the same pair. This is the same combination each gate summary receives in its
                // loop.
                _FreeExit.EnumOpenRampUp = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.FAST;
                _FreeExit.EnumOpenRampDown = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.NORMAL;
                _FreeExit.OpenSpeed = 45;
                // Close
                _FreeExit.EnumCloseRampUp = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.FAST;
                _FreeExit.EnumCloseRampDown = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.NORMAL;
                _FreeExit.CloseSpeed = 45;
                // Trg Stop
                _FreeExit.EnumTrgStopRampDown = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.FAST;
                // The trigger-stop distance is 0 mm with a FAST ramp-down, matching the
                // TrgStopDist and ramp seeded into every gate summary.
                _FreeExit.TrgStopDist = 0;
                _FreeExit.TrgStopDistUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;

                Connection.Insert(_FreeExit);
                sb.AppendLine("Inserted Free Exit");
                #endregion
                #region GateSummary
                List<SmartLibrary.DB.Shared.GateSummary> _GateSummaries = new List<SmartLibrary.DB.Shared.GateSummary>();
                // Six summaries are built, one per app-remote trigger in slots 34 to 39. They are
                // reached as _TRG, _PED and _TRG + 2 to _TRG + 5, so summary index k points at
                // trigger slot 34 + k.
                for (int i = 0; i < 6; i++)
                {
                    _GateSummaries.Add(new SmartLibrary.DB.Shared.GateSummary());
                }

                // 0 is TRG
                _GateSummaries[0].FkTrigger = _Triggers[_TRG].ID;
                // 1 is PED
                _GateSummaries[1].FkTrigger = _Triggers[_PED].ID;
                // 2 is FRX
                _GateSummaries[2].FkTrigger = _Triggers[_TRG + 2].ID;
                // 3 is Custom 1
                _GateSummaries[3].FkTrigger = _Triggers[_TRG + 3].ID;
                // 4 is Custom 2
                _GateSummaries[4].FkTrigger = _Triggers[_TRG + 4].ID;
                // 5 is Custom 3
                _GateSummaries[5].FkTrigger = _Triggers[_TRG + 5].ID;


                // All six summaries are enabled. This is separate from the trigger rows' own
                // IsEnabled flag.
                _GateSummaries[0].IsEnabled = true;
                _GateSummaries[1].IsEnabled = true;
                _GateSummaries[2].IsEnabled = true;
                _GateSummaries[3].IsEnabled = true;
                _GateSummaries[4].IsEnabled = true;
                _GateSummaries[5].IsEnabled = true;


                // Only the first three summaries get descriptions. The custom ones, 3 to 5, get
                // empty strings.
                _GateSummaries[0].Description = "Gate trigger action";
                _GateSummaries[1].Description = "Pedestrian trigger action";
                _GateSummaries[2].Description = "FRX gate trigger";
                _GateSummaries[3].Description = "";
                _GateSummaries[4].Description = "";
                _GateSummaries[5].Description = "";

                // Only the PED summary differs here, with FinalOpenPosition 1000 and FullLength
                // false. The other five use 10000 and true.
                _GateSummaries[0].FinalOpenPosition = 10000;
                _GateSummaries[1].FinalOpenPosition = 1000;
                _GateSummaries[2].FinalOpenPosition = 10000;
                _GateSummaries[3].FinalOpenPosition = 10000;
                _GateSummaries[4].FinalOpenPosition = 10000;
                _GateSummaries[5].FinalOpenPosition = 10000;

                _GateSummaries[0].FullLength = true;
                _GateSummaries[1].FullLength = false;
                _GateSummaries[2].FullLength = true;
                _GateSummaries[3].FullLength = true;
                _GateSummaries[4].FullLength = true;
                _GateSummaries[5].FullLength = true;


                // Sets the fields shared by all six summaries. The loop runs after the per-row
                // assignments but touches none of the same properties, so FkTrigger, IsEnabled,
                // Description, FinalOpenPosition and FullLength keep their per-row values.
                for (int i = 0; i < 6; i++)
                {
                    // FkDevice is set only inside this loop, so a summary added outside the
                    // six-row range would be inserted without a device key.
                    _GateSummaries[i].FkDevice = _device.DeviceID;
                    // Every summary subscribes to holiday lock and FRX and has power saving on.
                    // PIRAC, PIRAC stop-on-open and the PIRCO and PIRCC flags all start false.
                    _GateSummaries[i].SubscribedHolidayLock = true;
                    _GateSummaries[i].SubscribedFrx = true;
                    _GateSummaries[i].PiracEnabled = false;
                    _GateSummaries[i].PiracStopOnOpenEnabled = false;
                    _GateSummaries[i].PowerSaverEnabled = true;
                    _GateSummaries[i].PircoEnabled = false;
                    _GateSummaries[i].PirccEnabled = false;
                    _GateSummaries[i].FinalOpenUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;

                    // Every summary uses the STANDARD operating mode. Its ramp and speed values
                    // repeat FreeExit's: FAST up, NORMAL down, 45 each way.
                    _GateSummaries[i].EnumOperatingMode = SmartLibrary.Firmware.GlobalFw.APPGATE_OPERATING_MODE.STANDARD;
                    _GateSummaries[i].EnumOpenRampUp = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.FAST;
                    _GateSummaries[i].EnumOpenRampDown = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.NORMAL;
                    _GateSummaries[i].OpenSpeed = 45;
                    _GateSummaries[i].EnumCloseRampUp = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.FAST;
                    _GateSummaries[i].EnumCloseRampDown = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.NORMAL;
                    _GateSummaries[i].CloseSpeed = 45;
                    _GateSummaries[i].EnumTrgStopRampDown = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.FAST;
                    _GateSummaries[i].TrgStopDist = 0;
                    _GateSummaries[i].TrgStopDistUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    // The IRBO non-safety stop ramps down FAST, while the IRBC one ramps down
                    // NORMAL. Both stop distances are 0 mm.
                    _GateSummaries[i].EnumIrboNonSafetyRampDown = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.FAST;
                    _GateSummaries[i].IrboNonSafetyDist = 0;
                    _GateSummaries[i].IrboNonSafetyDistUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    _GateSummaries[i].EnumIrbcNonSafetyRampDown = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.NORMAL;
                    _GateSummaries[i].IrbcNonSafetyDist = 0;
                    _GateSummaries[i].IrbcNonSafetyDistUnit = SmartLibrary.Firmware.GlobalFw.APPGATE_DISTANCE_UNIT.MM;


                    // The expression i == 2 enables the autoclose delay only for the FRX summary.
                    // For i = 0, 1, 3, 4 and 5 it is false, although every row still gets a 10
                    // second AutocloseDelayLength below.
                    _GateSummaries[i].AutocloseDelayIsEnabled = i == 2;
                    // The autoclose restart and trigger-position flags are true on every summary,
                    // independent of whether that summary's delay is enabled.
                    _GateSummaries[i].AutocloseRestartOnBeam = true;
                    _GateSummaries[i].AutocloseOnOpenEnabled = true;
                    _GateSummaries[i].AutocloseOnPartlyClosedEnabled = true;
                    _GateSummaries[i].AutocloseOnPartlyOpenEnabled = true;
                    // IRBC retract safety is on and IRBO retract safety is off. This lines up with
                    // the IrbConfig row further down, where IRBC is enabled and IRBO is not.
                    _GateSummaries[i].IrbcRetractSafety = true;
                    _GateSummaries[i].IrboRetractSafety = false;
                    // All five pre-delays are disabled, yet each still gets a length of 1 second.
                    // Enabling a flag later therefore finds a stored length rather than an empty
                    // one.
                    _GateSummaries[i].PreOpenDelayIsEnabled = false;
                    _GateSummaries[i].PreCloseDelayIsEnabled = false;
                    _GateSummaries[i].PrePiracDelayIsEnabled = false;
                    _GateSummaries[i].PreReverseOpenDelayIsEnabled = false;
                    _GateSummaries[i].PreReverseCloseDelayIsEnabled = false;
                    _GateSummaries[i].AutocloseDelayLength = 10;
                    _GateSummaries[i].EnumAutocloseDelayUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                    _GateSummaries[i].PreOpenDelayLength = 1;
                    _GateSummaries[i].EnumPreOpenDelayUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                    _GateSummaries[i].PreCloseDelayLength = 1;
                    _GateSummaries[i].EnumPreCloseDelayUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                    _GateSummaries[i].PrePiracDelayLength = 1;
                    _GateSummaries[i].EnumPrePiracDelayUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                    _GateSummaries[i].PreReverseOpenDelayLength = 1;
                    _GateSummaries[i].EnumPreReverseOpenDelayUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                    _GateSummaries[i].PreReverseCloseDelayLength = 1;
                    _GateSummaries[i].EnumPreReverseCloseDelayUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                }

                // Summaries are inserted after the trigger loop, because their FkTrigger values
                // were read from inserted trigger objects.
                foreach (SmartLibrary.DB.Shared.GateSummary object_summary in _GateSummaries)
                {
                    Connection.Insert(object_summary);
                }
                sb.AppendLine("Inserted Gate Summaries");
                #endregion
                #region InputConfig
                List<SmartLibrary.DB.Shared.InputConfig> _InputConfigs = new List<SmartLibrary.DB.Shared.InputConfig>();

                // Two input configurations are built with identical zero filter and blanking times
                // and no conditionals. Keeping two rows gives TRG and PED separate records:
                // terminal 0 points at row 0 and terminal 1 at row 1.
                for (int i = 0; i < 2; i++)
                {
                    _InputConfigs.Add(new SmartLibrary.DB.Shared.InputConfig());
                }

                _InputConfigs[0].FkDevice = _device.DeviceID;
                // Both rising and falling filter and blanking times are 0 ms. The column names
                // carry the millisecond unit, so there is no separate unit field.
                _InputConfigs[0].RisingFilterTimeMs = 0;
                _InputConfigs[0].RisingBlankingTimeMs = 0;
                _InputConfigs[0].RisingConditional = false;
                _InputConfigs[0].FallingFilterTimeMs = 0;
                _InputConfigs[0].FallingBlankingTimeMs = 0;
                _InputConfigs[0].FallingConditional = false;
                // The inputconfig for PED is the same as TRG
                _InputConfigs[1].FkDevice = _device.DeviceID;
                _InputConfigs[1].RisingFilterTimeMs = 0;
                _InputConfigs[1].RisingBlankingTimeMs = 0;
                _InputConfigs[1].RisingConditional = false;
                _InputConfigs[1].FallingFilterTimeMs = 0;
                _InputConfigs[1].FallingBlankingTimeMs = 0;
                _InputConfigs[1].FallingConditional =
                false;

                // Input configurations are inserted before the IO terminals, because those read
                // _InputConfigs[0].ID and _InputConfigs[1].ID.
                foreach (SmartLibrary.DB.Shared.InputConfig object_input in _InputConfigs)
                {
                    Connection.Insert(object_input);
                }
                sb.AppendLine("Inserted Input Configs");
                #endregion
                #region IoTerminalFunctions

                List<SmartLibrary.DB.Shared.IoTerminalFunctions> _IoTerminalFunctions = new List<SmartLibrary.DB.Shared.IoTerminalFunctions>();

                // Six terminals are built, IO_1 to IO_6, and every one sets UseHardCoded true with
                // a hard-coded function. Only the first two also get a falling-edge trigger.
                for (int i = 0; i < 6; i++)
                {
                    _IoTerminalFunctions.Add(new SmartLibrary.DB.Shared.IoTerminalFunctions());
                }

                // Terminal IO_1 is wired to TRG. Its falling trigger is the gate trigger's ID, and
                // its hard-coded function is Gate0.
                _IoTerminalFunctions[0].FkDevice = _device.DeviceID;
                _IoTerminalFunctions[0].Terminal = SmartLibrary.Firmware.GlobalFw.APPIO_TERMINAL.IO_1;
                _IoTerminalFunctions[0].UseHardCoded = true;
                _IoTerminalFunctions[0].FkFallingTrigger = _Triggers[_TRG].ID;
                _IoTerminalFunctions[0].FkInputConfig = _InputConfigs[0].ID;
                _IoTerminalFunctions[0].pcbName = "TRG";
                _IoTerminalFunctions[0].FkHardCodedFunction = IOFunctions.Gate0;


                // Terminal IO_2 mirrors IO_1 for the pedestrian trigger, using input config row 1
                // and the Gate1 hard-coded function.
                _IoTerminalFunctions[1].FkDevice = _device.DeviceID;
                _IoTerminalFunctions[1].Terminal = SmartLibrary.Firmware.GlobalFw.APPIO_TERMINAL.IO_2;
                _IoTerminalFunctions[1].UseHardCoded = true;
                _IoTerminalFunctions[1].FkFallingTrigger = _Triggers[_PED].ID;
                _IoTerminalFunctions[1].FkInputConfig = _InputConfigs[1].ID;
                _IoTerminalFunctions[1].pcbName = "PED";
                _IoTerminalFunctions[1].FkHardCodedFunction = IOFunctions.Gate1;

                // IO_3 uses the Irbc hard-coded function. Its FkInputConfig is set to 0 instead of
                // one of the inserted input configuration IDs, and FkFallingTrigger is left at the
                // constructor value.
                _IoTerminalFunctions[2].FkDevice = _device.DeviceID;
                _IoTerminalFunctions[2].Terminal = SmartLibrary.Firmware.GlobalFw.APPIO_TERMINAL.IO_3;
                _IoTerminalFunctions[2].UseHardCoded = true;
                _IoTerminalFunctions[2].FkHardCodedFunction = IOFunctions.Irbc;
                _IoTerminalFunctions[2].FkInputConfig = 0;
                _IoTerminalFunctions[2].pcbName = "";

                // The GateStatus terminal reuses input config row 0, which TRG also uses. Editing
                // that row's timings therefore affects both terminals.
                _IoTerminalFunctions[3].FkDevice = _device.DeviceID;
                _IoTerminalFunctions[3].Terminal = SmartLibrary.Firmware.GlobalFw.APPIO_TERMINAL.IO_4;
                _IoTerminalFunctions[3].UseHardCoded = true;
                _IoTerminalFunctions[3].FkHardCodedFunction = IOFunctions.GateStatus;
                _IoTerminalFunctions[3].FkInputConfig = _InputConfigs[0].ID;
                _IoTerminalFunctions[3].pcbName = "GS";
                // IO_5 and IO_6 carry the None hard-coded function, set FkInputConfig to 0 and
                // have an empty pcbName.
                _IoTerminalFunctions[4].FkDevice = _device.DeviceID;
                _IoTerminalFunctions[4].Terminal = SmartLibrary.Firmware.GlobalFw.APPIO_TERMINAL.IO_5;
                _IoTerminalFunctions[4].UseHardCoded = true;
                _IoTerminalFunctions[4].FkHardCodedFunction = IOFunctions.None;
                _IoTerminalFunctions[4].FkInputConfig = 0;
                _IoTerminalFunctions[4].pcbName = "";
                _IoTerminalFunctions[5].FkDevice = _device.DeviceID;
                _IoTerminalFunctions[5].Terminal = SmartLibrary.Firmware.GlobalFw.APPIO_TERMINAL.IO_6;
                _IoTerminalFunctions[5].UseHardCoded = true;
                _IoTerminalFunctions[5].FkHardCodedFunction = IOFunctions.None;
                _IoTerminalFunctions[5].FkInputConfig = 0;
                _IoTerminalFunctions[5].pcbName = "";

                // Terminals are inserted after the triggers and input configurations whose IDs
                // they copied.
                foreach (SmartLibrary.DB.Shared.IoTerminalFunctions object_function in _IoTerminalFunctions)
                {
                    Connection.Insert(object_function);
                }
                sb.AppendLine("Inserted IO Terminal Functions");
                #endregion
                #region IrbConfig
                // IRBC is enabled and IRBO is not, beam tests are off, and the beam safety stop
                // uses the MOST_AGGRESSIVE ramp.
                SmartLibrary.DB.Shared.IrbConfig _IrbConfig = new SmartLibrary.DB.Shared.IrbConfig();
                _IrbConfig.FkDevice = _device.DeviceID;
                _IrbConfig.IrboEnabled = false;
                _IrbConfig.IrbcEnabled = true;
                _IrbConfig.BeamSafetyStopRamp = SmartLibrary.Firmware.GlobalFw.APPGATE_RAMP.MOST_AGGRESSIVE;
                _IrbConfig.IrbTestEnabled = false;

                Connection.Insert(_IrbConfig);
                sb.AppendLine("Inserted IRB Config");
                #endregion
                #region WarningSummary
                // One warning-summary row is created with warnings disabled.
                SmartLibrary.DB.Shared.WarningSummary _WarningSummary = new SmartLibrary.DB.Shared.WarningSummary();
                _WarningSummary.FkDevice = _device.DeviceID;
                _WarningSummary.WarningEnabled = false;

                Connection.Insert(_WarningSummary);
                sb.AppendLine("Inserted Warning Summary");
                #endregion
                #region AlarmSummary
                // XMR starts disabled but armed by default, with sensitivity 95. Tamper is
                // disabled even though a tamper count of 2 is stored.
                SmartLibrary.DB.Shared.AlarmSummary _AlarmSummary = new SmartLibrary.DB.Shared.AlarmSummary();
                _AlarmSummary.FkDevice = _device.DeviceID;
                _AlarmSummary.XmrEnabled = false;
                _AlarmSummary.XmrSensitivity = 95;
                _AlarmSummary.XmrTimeLengthUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.MILLISECOND;
                // XmrTimeLengthValue is read in the unit set on the line before: 30000 with
                // MILLISECOND is 30 seconds. Changing the unit without the value would change the
                // length by that factor.
                _AlarmSummary.XmrTimeLengthValue = 30000;
                _AlarmSummary.XmrTamperCount = 2;
                _AlarmSummary.TamperEnabled = false;
                _AlarmSummary.XmrArmedByDefault = true;
                // Both IRBO and IRBC alarms start disabled with ambush set true. The ambush flags
                // are stored even while the alarms are off.
                _AlarmSummary.IrboAlarmEnabled = false;
                _AlarmSummary.IrbcAlarmEnabled = false;
                _AlarmSummary.IrboAlarmAmbush = true;
                _AlarmSummary.IrbcAlarmAmbush = true;
                // Each alarm time pairs a value with a unit in a separate field. The alarm IO time
                // is 1 second, both IRB alarm times are 60 seconds, and both after-make delays are
                // 0 seconds.
                _AlarmSummary.AlarmIoTimeLengthUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                _AlarmSummary.AlarmIoTimeLengthValue = 1;
                _AlarmSummary.IrbcAlarmTimeLengthUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                _AlarmSummary.IrboAlarmTimeLengthUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                _AlarmSummary.IrbcAlarmTimeLengthValue = 60;
                _AlarmSummary.IrboAlarmTimeLengthValue = 60;
                _AlarmSummary.IrbcAlarmAfterMakeUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                _AlarmSummary.IrboAlarmAfterMakeUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                _AlarmSummary.IrbcAlarmAfterMakeValue = 0;
                _AlarmSummary.IrboAlarmAfterMakeValue = 0;

                Connection.Insert(_AlarmSummary);
                sb.AppendLine("Inserted Alarm Summary");
                #endregion
                #region Notifications
                // Reads every DefaultNotifications row with a raw SQL query on the same Connection
                // that holds the open transaction. An empty table yields an empty list, and the
                // region then inserts no notifications without failing.
                List<SmartLibrary.DB.Shared.DefaultNotifications> _DefaultNotifications = Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<SmartLibrary.DB.Shared.DefaultNotifications>();

                List<SmartLibrary.DB.Shared.Notifications> _NotificationsList = new List<SmartLibrary.DB.Shared.Notifications>();
                foreach (SmartLibrary.DB.Shared.DefaultNotifications _DefaultNotification in _DefaultNotifications)
                {
                    // The filter keeps Enum values below 64. A default with Enum 63 is copied, and
                    // one with 64 or higher is skipped.
                    if (_DefaultNotification.Enum < 64) // don't want to send extra notifs like cellular
                    {
                        // Each kept default becomes an enabled Notification for this device. Its
                        // integer Enum is cast to INFRALOG_NOTIF_IND, and its ErrorMessage is
                        // copied into Message.
                        SmartLibrary.DB.Shared.Notifications _NewNotif = new SmartLibrary.DB.Shared.Notifications();
                        _NewNotif.FkDevice = _device.DeviceID;
                        _NewNotif.IsEnabled = true;
                        _NewNotif.Enum = (SmartLibrary.Firmware.GlobalFw.INFRALOG_NOTIF_IND)_DefaultNotification.Enum;
                        _NewNotif.Message = _DefaultNotification.ErrorMessage;
                        _NotificationsList.Add(_NewNotif);
                    }
                }
                // The full list is built before any notification is inserted. A failure while
                // reading the defaults therefore stops the region before it writes anything.
                foreach (SmartLibrary.DB.Shared.Notifications object_Notif in _NotificationsList)
                {
                    Connection.Insert(object_Notif);
                }
                sb.AppendLine("Inserted Notifications");

                #endregion
                #region Outputs
                // One outputs row is created. The aux and courtesy outputs both start disabled and
                // not armed by default.
                SmartLibrary.DB.Shared.Outputs _Outputs = new SmartLibrary.DB.Shared.Outputs();
                _Outputs.AuxArmedByDefault = false;
                _Outputs.AuxEnabled = false;
                _Outputs.AuxPulseUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                _Outputs.AuxPulseValue = 1;
                _Outputs.CourtesyArmedByDefault = false;
                _Outputs.CourtesyEnabled = false;
                _Outputs.CourtesyPulseUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                // CourtesyPulseValue of 120 with unit SECOND is two minutes. AuxPulseValue and
                // GateLockPulseValue are each 1 second, again with SECOND as their unit field.
                _Outputs.CourtesyPulseValue = 120;
                _Outputs.FkDevice = _device.DeviceID;
                // Both daylight times are stored as text from DateTime.MinValue.ToString(). That
                // call formats with the current culture, so the exact stored string follows the
                // machine's date format.
                _Outputs.DaylightStartTime = DateTime.MinValue.ToString();
                _Outputs.DaylightEndTime = DateTime.MinValue.ToString();
                _Outputs.GateLockPulseUnit = SmartLibrary.Firmware.GlobalFw.GALTELIO_UNIT.SECOND;
                _Outputs.GateLockPulseValue = 1;

                Connection.Insert(_Outputs);
                sb.AppendLine("Inserted Outputs");
                #endregion
                #region Feedbacks
                List<SmartLibrary.DB.Shared.Feedback> _Feedbacks = new List<SmartLibrary.DB.Shared.Feedback>();
                // Ten feedback rows are created, each enabled and tied to the device.
                for (int i = 0; i < 10; i++)
                {
                    _Feedbacks.Add(new SmartLibrary.DB.Shared.Feedback());
                }

                _Feedbacks[0].FkDevice = _device.DeviceID;
                // In each feedback row, FkHardCodedFeedback and Index hold the same number. The
                // list order, 1, 17, 5, 8, 2, 3, 30, 31, 32, 33, is not sorted by that number, and
                // nothing in this method relies on it being sorted.
                _Feedbacks[0].FkHardCodedFeedback = 1;
                _Feedbacks[0].Index = 1;
                _Feedbacks[0].IsEnabled = true;
                _Feedbacks[0].Message = "PIRAC Activated";

                _Feedbacks[1].FkDevice = _device.DeviceID;
                _Feedbacks[1].FkHardCodedFeedback = 17;
                _Feedbacks[1].Index = 17;
                _Feedbacks[1].IsEnabled = true;
                _Feedbacks[1].Message = "Autoclose Activated";

                _Feedbacks[2].FkDevice = _device.DeviceID;
                _Feedbacks[2].FkHardCodedFeedback = 5;
                _Feedbacks[2].Index = 5;
                _Feedbacks[2].IsEnabled = true;
                _Feedbacks[2].Message = "Beam Preventing Action";

                _Feedbacks[3].FkDevice = _device.DeviceID;
                _Feedbacks[3].FkHardCodedFeedback = 8;
                _Feedbacks[3].Index = 8;
                _Feedbacks[3].IsEnabled = true;
                _Feedbacks[3].Message = "Holiday Lock Preventing Action";

                _Feedbacks[4].FkDevice = _device.DeviceID;
                _Feedbacks[4].FkHardCodedFeedback = 2;
                _Feedbacks[4].Index = 2;
                _Feedbacks[4].IsEnabled = true;
                _Feedbacks[4].Message = "Keep open enabled";

                _Feedbacks[5].FkDevice = _device.DeviceID;
                _Feedbacks[5].FkHardCodedFeedback = 3;
                _Feedbacks[5].Index = 3;
                _Feedbacks[5].IsEnabled = true;
                _Feedbacks[5].Message = "Keep open condition preventing autoclose";

                _Feedbacks[6].FkDevice = _device.DeviceID;
                _Feedbacks[6].FkHardCodedFeedback = 30;
                _Feedbacks[6].Index = 30;
                _Feedbacks[6].IsEnabled = true;
                _Feedbacks[6].Message = "PIRAC prevented by keep open condition";

                _Feedbacks[7].FkDevice = _device.DeviceID;
                _Feedbacks[7].FkHardCodedFeedback = 31;
                _Feedbacks[7].Index = 31;
                _Feedbacks[7].IsEnabled = true;
                _Feedbacks[7].Message = "Loop active";

                _Feedbacks[8].FkDevice = _device.DeviceID;
                _Feedbacks[8].FkHardCodedFeedback = 32;
                _Feedbacks[8].Index = 32;
                _Feedbacks[8].IsEnabled = true;
                _Feedbacks[8].Message = "Loop preventing autoclose";

                _Feedbacks[9].FkDevice = _device.DeviceID;
                _Feedbacks[9].FkHardCodedFeedback = 33;
                _Feedbacks[9].Index = 33;
                _Feedbacks[9].IsEnabled = true;
                _Feedbacks[9].Message = "PIRAC prevented by loop";

                // Feedback rows are the last inserts, and nothing later reads their IDs.
                foreach (SmartLibrary.DB.Shared.Feedback object_feedback in _Feedbacks)
                {
                    Connection.Insert(object_feedback);
                }
                sb.AppendLine("Inserted Feedback");
                #endregion

                // Commit is the final step inside the try block. If it throws, the catch still
                // runs Rollback and the method returns false.
                Connection.Commit();
            }
            catch (Exception)
            {
                // Any exception thrown after BeginTransaction lands here, whether from the region
                // lookup, the notification query or an Insert. The exception itself is discarded,
                // so the caller learns only that seeding failed.
                Connection.Rollback();
                return false;
            }
            // Reached after a successful commit. The early return at the top also yields true, so
            // true means a default device is present or was just written, not necessarily that
            // this call wrote it.
            return true;
        }
        #endregion
    }
}
