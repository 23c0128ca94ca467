/*
 * Seeds the database with one device and its whole factory default setup, as an override of
 * InsertDeviceDefaultSettings from the base class. The method first looks for an existing default
 * device row and returns early if one is found. Otherwise it opens a transaction and inserts table
 * after table, always parents before children: device, triggers, button actions, templates, links,
 * then the gate, IO, alarm, notification, output and feedback rows. Each child copies IDs that
 * Insert wrote into its parent objects. Cross-table references use fixed positions in the trigger
 * list (34 for the gate trigger, 35 for pedestrian, 36 for FRX), so those positions and the
 * trigger list must stay in step. Any exception rolls back the whole transaction, and the method
 * reports false.
 */
using System.Collections.Generic;
using SmartLibrary.DB.Shared;
using System.Linq;
using System.Text;
using System;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

using SmartLibrary.DB.Shared.AppTables;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.DB
{
    /// <summary>
    /// Derives from the DBFunctions class in the D5.ConfigV6_0.DB namespace and replaces only the
    /// default-settings seeding. Everything else, including the Connection used for every insert
    /// and the _ProductType read for the device name, comes from the base class. Code that later
    /// reads these seeded rows by trigger position must agree with the layout this override builds.
    /// </summary>
    public class DBFunctions : D5.ConfigV6_0.DB.DBFunctions
    {
        /// <summary>
        /// Holds no state of its own. All three arguments go straight to the base constructor, so
        /// product type, connection string and database name are stored and used only through the
        /// base class.
        /// </summary>
        public DBFunctions(Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName)
        {

        }

        /// <summary>
        /// Writes the factory default setup for one device in a single transaction. It returns true
        /// if the defaults were already present or were written now, and false if any step throws;
        /// in that case nothing from this call is kept.
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            StringBuilder builder = new StringBuilder();
            // A device row with this serial number means the defaults were seeded before. The
            // method returns true without writing anything, so calling it again adds no duplicate
            // rows.
            if (this.Connection.Table<Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count != 0)
            {
                // An already seeded database counts the same as a successful seed, so a caller
                // cannot tell from the result whether rows were written just now. No transaction
                // has been opened yet, so this path has nothing to commit or roll back.
                return true;
            }
            // Every insert below belongs to this one transaction, so a failure at any step leaves
            // no partial setup behind.
            this.Connection.BeginTransaction();
            // The try block covers building and inserting every row and the Commit call. The
            // existence query above runs outside it, so an exception from that query reaches the
            // caller instead of turning into a false result.
            try
            {
                #region Device
                // The device row is the root of the whole setup. It is filled in memory first and
                // inserted once, so every property set below goes into that single insert, and its
                // generated key is what every later row stores as FkDevice.
                Device device = new Device();
                // The country code must be set before the region lookup below, because that lookup
                // filters CountryToRegion rows by device.CountryCode. Setting it afterwards would
                // make the lookup match on the enum's default value instead.
                device.CountryCode = CountryCode.ZA;
                device.IANATimeZoneName = "SAST";
                // The value -120 is stored as given next to the SAST name. Nothing here derives
                // one from the other, so changing the time zone name means changing this minute
                // value by hand as well.
                device.TimeZoneMinuteDifference = -120;

                // If no CountryToRegion row matches the country code, FirstOrDefault returns null
                // and reading ID throws. The catch block then rolls back and the method returns
                // false.
                device.FkCountryToRegion = this.Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == device.CountryCode).ID;

                // Both expander flags start false, so the seeded device has no GSM or IO expander
                // attached. The SIM serial and GSM phone number further down are left as empty
                // strings to match.
                device.GsmExpanderConnected = false;
                device.IoExpanderConnected = false;
                // This literal must stay identical to the one in the existence check at the start
                // of the method. If the two ever differed, every call would pass the check and
                // insert another complete set of defaults.
                device.SerialNumber = "000000000000";
                device.BinariesGenerated = false;
                // The software version starts as the text "0.0.0", and BinariesGenerated above is
                // false. Both describe a device for which nothing has yet been built or read back;
                // this method never updates either.
                device.SoftwareVersion = "0.0.0";
                // ComsVersion is fixed at 1 and ConfigVersion at 2 for every device this method
                // seeds. Neither is taken from the base class or from the database.
                device.ComsVersion = 1;
                device.ConfigVersion = 2;
                // The device name is the description that HelperUtilities.GetEnumDescription
                // returns for the product type given to the constructor. Databases seeded for
                // different products therefore get different default names with no other change
                // here.
                device.Name = HelperUtilities.GetEnumDescription(this._ProductType);
                // Address and both GPS coordinates are set to empty strings, not left unassigned,
                // so these text columns hold a value from the first insert.
                device.Address = "";
                device.GpsLatitude = "";
                device.GpsLongitude = "";
                // Lockdown starts off. The operating standard and charger type below use the
                // DEFAULT and UNKNOWN enum members, so the seeded device claims no particular
                // standard or charger.
                device.IsLockDown = false;
                device.OperatingStandard = GlobalFw.APPCONFIG_STANDARD.DEFAULT;
                device.ChargerType = GlobalFw.APPPOWER_CHARGER_TYPE.UNKNOWN;

                // Fifteen user log categories, numbered 0 to 14, are set. All start enabled except
                // 10 and 12.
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

                // Only engineering categories 4, 5 and 10 to 14 are assigned here; 5 and 12 are
                // off and the rest are on. Any other engineering category on Device is not
                // touched, so it keeps the value a new Device starts with.
                device.LogEngCategory4 = true;
                device.LogEngCategory5 = false;
                device.LogEngCategory10 = true;
                device.LogEngCategory11 = true;
                device.LogEngCategory12 = false;
                device.LogEngCategory13 = true;
                device.LogEngCategory14 = true;


                // SimSerial and GSMPhoneNumber are empty strings, which matches
                // GsmExpanderConnected being false above.
                device.SimSerial = "";
                device.GSMPhoneNumber = "";

                // Insert fills in device.DeviceID. Every later row reads it as FkDevice, so the
                // device has to be inserted before anything else is built.
                this.Connection.Insert(device);
                builder.AppendLine("Inserted Device");
                #endregion

                #region Triggers
                // The list position, TriggerInd and the later index constants (34, 35, 36) must
                // all agree. Inserting or removing an entry shifts every reference that uses those
                // fixed offsets.
                List<Triggers> triggerList = new List<Triggers>();
                // Creates 69 blank Triggers objects up front so each can be filled by index;
                // positions 0 to 68 are all assigned below. Appending a trigger means raising this
                // count first. Otherwise the new index throws ArgumentOutOfRangeException, the
                // catch block rolls everything back and the method returns false.
                for (int i = 0; i < 69; i++)
                {
                    // Each object starts with its ID unset. The ID only becomes meaningful after
                    // the insert loop further down, which is why no other table reads triggerList
                    // before that loop.
                    triggerList.Add(new Triggers());
                }
                // Every trigger fills the same block of fields: device key, firmware trigger
                // function cast to a byte, a TriggerInd equal to its list position, behaviour
                // flags, seven reserved flags, then a display name and description. Entry 0 maps
                // to the NONE function.
                triggerList[0].FkDevice = device.DeviceID;
                // The trigger function is stored as a byte, so its enum value must fit in 0 to
                // 255. An explicit cast of a larger value does not throw in the default unchecked
                // context; it keeps only the low eight bits.
                triggerList[0].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.NONE;
                // TriggerInd is written as a literal on each entry, not taken from the list index.
                // It stays correct only while every literal equals the position it is assigned at,
                // here 0 for triggerList[0].
                triggerList[0].TriggerInd = 0;
                triggerList[0].IsVisible = true;
                triggerList[0].IsIoFunction = false;
                triggerList[0].IsGateAction = false;
                triggerList[0].IsClearCollisions = false;
                // IsEnabled is true on all 69 triggers, including the hidden ones and those
                // described as not available to the user. Visibility and availability never switch
                // a trigger off in this seed.
                triggerList[0].IsEnabled = true;
                triggerList[0].IsOverview = false;
                triggerList[0].IsAppRemote = false;
                // Across the whole list, IsReserved1 and IsReserved2 are never both true on the
                // same entry, and IsReserved3 to IsReserved7 are false on all 69 entries.
                triggerList[0].IsReserved1 = true;
                triggerList[0].IsReserved2 = false;
                triggerList[0].IsReserved3 = false;
                triggerList[0].IsReserved4 = false;
                triggerList[0].IsReserved5 = false;
                triggerList[0].IsReserved6 = false;
                triggerList[0].IsReserved7 = false;
                triggerList[0].Name = "None";
                triggerList[0].Description = "";

                triggerList[1].FkDevice = device.DeviceID;
                // Entries 1 to 3 form a group: a toggle followed by explicit set-on and set-off
                // variants. The same toggle, on, off pattern repeats for keep open (4 to 6),
                // autoclose override (7 to 9), PIRAC override (10 to 12) and auto activation
                // override (13 to 15). Only the toggles at 1 and 4 are visible; every set-on and
                // set-off variant in these groups is hidden.
                triggerList[1].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.HLD_TOGGLE;
                triggerList[1].TriggerInd = 1;
                triggerList[1].IsVisible = true;
                triggerList[1].IsIoFunction = false;
                triggerList[1].IsGateAction = false;
                triggerList[1].IsClearCollisions = false;
                triggerList[1].IsEnabled = true;
                triggerList[1].IsOverview = false;
                triggerList[1].IsAppRemote = false;
                triggerList[1].IsReserved1 = true;
                triggerList[1].IsReserved2 = false;
                triggerList[1].IsReserved3 = false;
                triggerList[1].IsReserved4 = false;
                triggerList[1].IsReserved5 = false;
                triggerList[1].IsReserved6 = false;
                triggerList[1].IsReserved7 = false;
                triggerList[1].Name = "Holiday Lock On/Off";
                triggerList[1].Description = "Holiday lock on/off";

                triggerList[2].FkDevice = device.DeviceID;
                triggerList[2].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.HLD_SET_ON;
                triggerList[2].TriggerInd = 2;
                // Set-on and set-off variants such as this one are hidden but have IsReserved2
                // true, while the visible toggle in the same group has IsReserved1 true instead.
                triggerList[2].IsVisible = false;
                triggerList[2].IsIoFunction = false;
                triggerList[2].IsGateAction = false;
                triggerList[2].IsClearCollisions = false;
                triggerList[2].IsEnabled = true;
                triggerList[2].IsOverview = false;
                triggerList[2].IsAppRemote = false;
                triggerList[2].IsReserved1 = false;
                triggerList[2].IsReserved2 = true;
                triggerList[2].IsReserved3 = false;
                triggerList[2].IsReserved4 = false;
                triggerList[2].IsReserved5 = false;
                triggerList[2].IsReserved6 = false;
                triggerList[2].IsReserved7 = false;
                triggerList[2].Name = "Holiday Lock On";
                triggerList[2].Description = "Holiday lock on";

                triggerList[3].FkDevice = device.DeviceID;
                triggerList[3].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.HLD_SET_OFF;
                triggerList[3].TriggerInd = 3;
                triggerList[3].IsVisible = false;
                triggerList[3].IsIoFunction = false;
                triggerList[3].IsGateAction = false;
                triggerList[3].IsClearCollisions = false;
                triggerList[3].IsEnabled = true;
                triggerList[3].IsOverview = false;
                triggerList[3].IsAppRemote = false;
                triggerList[3].IsReserved1 = false;
                triggerList[3].IsReserved2 = true;
                triggerList[3].IsReserved3 = false;
                triggerList[3].IsReserved4 = false;
                triggerList[3].IsReserved5 = false;
                triggerList[3].IsReserved6 = false;
                triggerList[3].IsReserved7 = false;
                triggerList[3].Name = "Holiday Lock Off";
                triggerList[3].Description = "Holiady lock off";

                triggerList[4].FkDevice = device.DeviceID;
                triggerList[4].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_TOGGLE;
                triggerList[4].TriggerInd = 4;
                triggerList[4].IsVisible = true;
                triggerList[4].IsIoFunction = false;
                triggerList[4].IsGateAction = false;
                triggerList[4].IsClearCollisions = false;
                triggerList[4].IsEnabled = true;
                triggerList[4].IsOverview = false;
                triggerList[4].IsAppRemote = false;
                triggerList[4].IsReserved1 = true;
                triggerList[4].IsReserved2 = false;
                triggerList[4].IsReserved3 = false;
                triggerList[4].IsReserved4 = false;
                triggerList[4].IsReserved5 = false;
                triggerList[4].IsReserved6 = false;
                triggerList[4].IsReserved7 = false;
                triggerList[4].Name = "Keep Open On/Off";
                triggerList[4].Description = "Keep open on/off";

                triggerList[5].FkDevice = device.DeviceID;
                triggerList[5].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_SET_ON;
                triggerList[5].TriggerInd = 5;
                triggerList[5].IsVisible = false;
                triggerList[5].IsIoFunction = false;
                triggerList[5].IsGateAction = false;
                triggerList[5].IsClearCollisions = false;
                triggerList[5].IsEnabled = true;
                triggerList[5].IsOverview = false;
                triggerList[5].IsAppRemote = false;
                triggerList[5].IsReserved1 = false;
                triggerList[5].IsReserved2 = true;
                triggerList[5].IsReserved3 = false;
                triggerList[5].IsReserved4 = false;
                triggerList[5].IsReserved5 = false;
                triggerList[5].IsReserved6 = false;
                triggerList[5].IsReserved7 = false;
                triggerList[5].Name = "Keep Open On";
                triggerList[5].Description = "Keep open on";

                triggerList[6].FkDevice = device.DeviceID;
                triggerList[6].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_SET_OFF;
                triggerList[6].TriggerInd = 6;
                triggerList[6].IsVisible = false;
                triggerList[6].IsIoFunction = false;
                triggerList[6].IsGateAction = false;
                triggerList[6].IsClearCollisions = false;
                triggerList[6].IsEnabled = true;
                triggerList[6].IsOverview = false;
                triggerList[6].IsAppRemote = false;
                triggerList[6].IsReserved1 = false;
                triggerList[6].IsReserved2 = true;
                triggerList[6].IsReserved3 = false;
                triggerList[6].IsReserved4 = false;
                triggerList[6].IsReserved5 = false;
                triggerList[6].IsReserved6 = false;
                triggerList[6].IsReserved7 = false;
                triggerList[6].Name = "Keep Open Off";
                triggerList[6].Description = "Keep open off";

                // Unlike the holiday lock and keep open toggles, this autoclose toggle and the
                // PIRAC and auto activation toggles at 10 and 13 have IsReserved1 and IsReserved2
                // both false.
                triggerList[7].FkDevice = device.DeviceID;
                triggerList[7].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.AUTOCLOSE_ACTIVE_TOGGLE;
                triggerList[7].TriggerInd = 7;
                triggerList[7].IsVisible = false;
                triggerList[7].IsIoFunction = false;
                triggerList[7].IsGateAction = false;
                triggerList[7].IsClearCollisions = false;
                triggerList[7].IsEnabled = true;
                triggerList[7].IsOverview = false;
                triggerList[7].IsAppRemote = false;
                triggerList[7].IsReserved1 = false;
                triggerList[7].IsReserved2 = false;
                triggerList[7].IsReserved3 = false;
                triggerList[7].IsReserved4 = false;
                triggerList[7].IsReserved5 = false;
                triggerList[7].IsReserved6 = false;
                triggerList[7].IsReserved7 = false;
                triggerList[7].Name = "Autoclose Override On/Off";
                triggerList[7].Description = "Autoclose override on/off";

                triggerList[8].FkDevice = device.DeviceID;
                triggerList[8].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.AUTOCLOSE_ACTIVE_SET_ON;
                triggerList[8].TriggerInd = 8;
                triggerList[8].IsVisible = false;
                triggerList[8].IsIoFunction = false;
                triggerList[8].IsGateAction = false;
                triggerList[8].IsClearCollisions = false;
                triggerList[8].IsEnabled = true;
                triggerList[8].IsOverview = false;
                triggerList[8].IsAppRemote = false;
                triggerList[8].IsReserved1 = false;
                triggerList[8].IsReserved2 = true;
                triggerList[8].IsReserved3 = false;
                triggerList[8].IsReserved4 = false;
                triggerList[8].IsReserved5 = false;
                triggerList[8].IsReserved6 = false;
                triggerList[8].IsReserved7 = false;
                triggerList[8].Name = "Autoclose Override On";
                triggerList[8].Description = "Autoclose override on";

                triggerList[9].FkDevice = device.DeviceID;
                triggerList[9].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.AUTOCLOSE_ACTIVE_SET_OFF;
                triggerList[9].TriggerInd = 9;
                triggerList[9].IsVisible = false;
                triggerList[9].IsIoFunction = false;
                triggerList[9].IsGateAction = false;
                triggerList[9].IsClearCollisions = false;
                triggerList[9].IsEnabled = true;
                triggerList[9].IsOverview = false;
                triggerList[9].IsAppRemote = false;
                triggerList[9].IsReserved1 = false;
                triggerList[9].IsReserved2 = true;
                triggerList[9].IsReserved3 = false;
                triggerList[9].IsReserved4 = false;
                triggerList[9].IsReserved5 = false;
                triggerList[9].IsReserved6 = false;
                triggerList[9].IsReserved7 = false;
                triggerList[9].Name = "Autoclose Override Off";
                triggerList[9].Description = "Autoclose override off";

                triggerList[10].FkDevice = device.DeviceID;
                triggerList[10].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.PIRA_ACTIVE_TOGGLE;
                triggerList[10].TriggerInd = 10;
                triggerList[10].IsVisible = false;
                triggerList[10].IsIoFunction = false;
                triggerList[10].IsGateAction = false;
                triggerList[10].IsClearCollisions = false;
                triggerList[10].IsEnabled = true;
                triggerList[10].IsOverview = false;
                triggerList[10].IsAppRemote = false;
                triggerList[10].IsReserved1 = false;
                triggerList[10].IsReserved2 = false;
                triggerList[10].IsReserved3 = false;
                triggerList[10].IsReserved4 = false;
                triggerList[10].IsReserved5 = false;
                triggerList[10].IsReserved6 = false;
                triggerList[10].IsReserved7 = false;
                triggerList[10].Name = "PIRAC Override On/Off";
                triggerList[10].Description = "PIRAC override on/off";

                triggerList[11].FkDevice = device.DeviceID;
                triggerList[11].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.PIRA_ACTIVE_SET_ON;
                triggerList[11].TriggerInd = 11;
                triggerList[11].IsVisible = false;
                triggerList[11].IsIoFunction = false;
                triggerList[11].IsGateAction = false;
                triggerList[11].IsClearCollisions = false;
                triggerList[11].IsEnabled = true;
                triggerList[11].IsOverview = false;
                triggerList[11].IsAppRemote = false;
                triggerList[11].IsReserved1 = false;
                triggerList[11].IsReserved2 = true;
                triggerList[11].IsReserved3 = false;
                triggerList[11].IsReserved4 = false;
                triggerList[11].IsReserved5 = false;
                triggerList[11].IsReserved6 = false;
                triggerList[11].IsReserved7 = false;
                triggerList[11].Name = "PIRAC Override On";
                triggerList[11].Description = "PIRAC override on";

                triggerList[12].FkDevice = device.DeviceID;
                triggerList[12].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.PIRA_ACTIVE_SET_OFF;
                triggerList[12].TriggerInd = 12;
                triggerList[12].IsVisible = false;
                triggerList[12].IsIoFunction = false;
                triggerList[12].IsGateAction = false;
                triggerList[12].IsClearCollisions = false;
                triggerList[12].IsEnabled = true;
                triggerList[12].IsOverview = false;
                triggerList[12].IsAppRemote = false;
                triggerList[12].IsReserved1 = false;
                triggerList[12].IsReserved2 = true;
                triggerList[12].IsReserved3 = false;
                triggerList[12].IsReserved4 = false;
                triggerList[12].IsReserved5 = false;
                triggerList[12].IsReserved6 = false;
                triggerList[12].IsReserved7 = false;
                triggerList[12].Name = "PIRAC Override Off";
                triggerList[12].Description = "PIRAC override off";

                triggerList[13].FkDevice = device.DeviceID;
                triggerList[13].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.AUTOACT_ACTIVE_TOGGLE;
                triggerList[13].TriggerInd = 13;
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
                triggerList[13].Name = "Auto Activation Override On/Off";
                triggerList[13].Description = "Auto activation override on/off";

                triggerList[14].FkDevice = device.DeviceID;
                triggerList[14].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.AUTOACT_ACTIVE_SET_ON;
                triggerList[14].TriggerInd = 14;
                triggerList[14].IsVisible = false;
                triggerList[14].IsIoFunction = false;
                triggerList[14].IsGateAction = false;
                triggerList[14].IsClearCollisions = false;
                triggerList[14].IsEnabled = true;
                triggerList[14].IsOverview = false;
                triggerList[14].IsAppRemote = false;
                triggerList[14].IsReserved1 = false;
                triggerList[14].IsReserved2 = true;
                triggerList[14].IsReserved3 = false;
                triggerList[14].IsReserved4 = false;
                triggerList[14].IsReserved5 = false;
                triggerList[14].IsReserved6 = false;
                triggerList[14].IsReserved7 = false;
                triggerList[14].Name = "Auto Activation Override On";
                triggerList[14].Description = "Auto activation override on";

                triggerList[15].FkDevice = device.DeviceID;
                triggerList[15].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.AUTOACT_ACTIVE_SET_OFF;
                triggerList[15].TriggerInd = 15;
                triggerList[15].IsVisible = false;
                triggerList[15].IsIoFunction = false;
                triggerList[15].IsGateAction = false;
                triggerList[15].IsClearCollisions = false;
                triggerList[15].IsEnabled = true;
                triggerList[15].IsOverview = false;
                triggerList[15].IsAppRemote = false;
                triggerList[15].IsReserved1 = false;
                triggerList[15].IsReserved2 = true;
                triggerList[15].IsReserved3 = false;
                triggerList[15].IsReserved4 = false;
                triggerList[15].IsReserved5 = false;
                triggerList[15].IsReserved6 = false;
                triggerList[15].IsReserved7 = false;
                triggerList[15].Name = "Auto Activation Override Off";
                triggerList[15].Description = "Auto activation override off";

                // Entries 16 to 24 are the only triggers with IsIoFunction true. Of those, only 16
                // and 17 are also gate actions; 18 to 24 have IsGateAction false.
                triggerList[16].FkDevice = device.DeviceID;
                triggerList[16].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_CL_TOGGLE;
                triggerList[16].TriggerInd = 16;
                triggerList[16].IsVisible = false;
                triggerList[16].IsIoFunction = true;
                triggerList[16].IsGateAction = true;
                triggerList[16].IsClearCollisions = false;
                triggerList[16].IsEnabled = true;
                triggerList[16].IsOverview = false;
                triggerList[16].IsAppRemote = false;
                triggerList[16].IsReserved1 = true;
                triggerList[16].IsReserved2 = false;
                triggerList[16].IsReserved3 = false;
                triggerList[16].IsReserved4 = false;
                triggerList[16].IsReserved5 = false;
                triggerList[16].IsReserved6 = false;
                triggerList[16].IsReserved7 = false;
                triggerList[16].Name = "Courtesy Light On/Off";
                triggerList[16].Description = "Courtesy light on/off";

                triggerList[17].FkDevice = device.DeviceID;
                // Entries 17, 20 and 24 use the INDEPENDENT_UNKNOWN_01, _16 and _17 functions as
                // they stand. The timer names shown for them come only from the Name strings set
                // here.
                triggerList[17].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_UNKNOWN_01;
                triggerList[17].TriggerInd = 17;
                triggerList[17].IsVisible = false;
                triggerList[17].IsIoFunction = true;
                triggerList[17].IsGateAction = true;
                triggerList[17].IsClearCollisions = false;
                triggerList[17].IsEnabled = true;
                triggerList[17].IsOverview = false;
                triggerList[17].IsAppRemote = false;
                triggerList[17].IsReserved1 = true;
                triggerList[17].IsReserved2 = false;
                triggerList[17].IsReserved3 = false;
                triggerList[17].IsReserved4 = false;
                triggerList[17].IsReserved5 = false;
                triggerList[17].IsReserved6 = false;
                triggerList[17].IsReserved7 = false;
                triggerList[17].Name = "Courtesy Light Timer";
                triggerList[17].Description = "Courtesy light timer";

                triggerList[18].FkDevice = device.DeviceID;
                // The courtesy light set-on and set-off entries at 18 and 19 follow the same
                // hidden, IsReserved2 pattern as the other set variants, but they are IO
                // functions, like the toggle at 16.
                triggerList[18].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_CL_SET_ON;
                triggerList[18].TriggerInd = 18;
                triggerList[18].IsVisible = false;
                triggerList[18].IsIoFunction = true;
                triggerList[18].IsGateAction = false;
                triggerList[18].IsClearCollisions = false;
                triggerList[18].IsEnabled = true;
                triggerList[18].IsOverview = false;
                triggerList[18].IsAppRemote = false;
                triggerList[18].IsReserved1 = false;
                triggerList[18].IsReserved2 = true;
                triggerList[18].IsReserved3 = false;
                triggerList[18].IsReserved4 = false;
                triggerList[18].IsReserved5 = false;
                triggerList[18].IsReserved6 = false;
                triggerList[18].IsReserved7 = false;
                triggerList[18].Name = "Courtesy Light On";
                triggerList[18].Description = "Courtesy light on";

                triggerList[19].FkDevice = device.DeviceID;
                triggerList[19].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_CL_SET_OFF;
                triggerList[19].TriggerInd = 19;
                triggerList[19].IsVisible = false;
                triggerList[19].IsIoFunction = true;
                triggerList[19].IsGateAction = false;
                triggerList[19].IsClearCollisions = false;
                triggerList[19].IsEnabled = true;
                triggerList[19].IsOverview = false;
                triggerList[19].IsAppRemote = false;
                triggerList[19].IsReserved1 = false;
                triggerList[19].IsReserved2 = true;
                triggerList[19].IsReserved3 = false;
                triggerList[19].IsReserved4 = false;
                triggerList[19].IsReserved5 = false;
                triggerList[19].IsReserved6 = false;
                triggerList[19].IsReserved7 = false;
                triggerList[19].Name = "Courtesy Light Off";
                triggerList[19].Description = "Courtesy light off";

                triggerList[20].FkDevice = device.DeviceID;
                triggerList[20].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_UNKNOWN_16;
                triggerList[20].TriggerInd = 20;
                triggerList[20].IsVisible = false;
                triggerList[20].IsIoFunction = true;
                triggerList[20].IsGateAction = false;
                triggerList[20].IsClearCollisions = false;
                triggerList[20].IsEnabled = true;
                triggerList[20].IsOverview = false;
                triggerList[20].IsAppRemote = false;
                triggerList[20].IsReserved1 = true;
                triggerList[20].IsReserved2 = false;
                triggerList[20].IsReserved3 = false;
                triggerList[20].IsReserved4 = false;
                triggerList[20].IsReserved5 = false;
                triggerList[20].IsReserved6 = false;
                triggerList[20].IsReserved7 = false;
                triggerList[20].Name = "Gate Lock Timer";
                triggerList[20].Description = "Gate lock timer";

                triggerList[21].FkDevice = device.DeviceID;
                // Entries 21 to 23 form the aux output toggle, on and off group, and entry 24 is
                // its timer. This mirrors courtesy light at 16 to 19, except that the aux toggle
                // is not a gate action.
                triggerList[21].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_ASOL_TOGGLE;
                triggerList[21].TriggerInd = 21;
                triggerList[21].IsVisible = false;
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
                triggerList[21].Name = "Aux Output On/Off";
                triggerList[21].Description = "Aux output on/off";

                triggerList[22].FkDevice = device.DeviceID;
                triggerList[22].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_ASOL_SET_ON;
                triggerList[22].TriggerInd = 22;
                triggerList[22].IsVisible = false;
                triggerList[22].IsIoFunction = true;
                triggerList[22].IsGateAction = false;
                triggerList[22].IsClearCollisions = false;
                triggerList[22].IsEnabled = true;
                triggerList[22].IsOverview = false;
                triggerList[22].IsAppRemote = false;
                triggerList[22].IsReserved1 = false;
                triggerList[22].IsReserved2 = true;
                triggerList[22].IsReserved3 = false;
                triggerList[22].IsReserved4 = false;
                triggerList[22].IsReserved5 = false;
                triggerList[22].IsReserved6 = false;
                triggerList[22].IsReserved7 = false;
                triggerList[22].Name = "Aux Output On";
                triggerList[22].Description = "Aux output on";

                triggerList[23].FkDevice = device.DeviceID;
                triggerList[23].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_ASOL_SET_OFF;
                triggerList[23].TriggerInd = 23;
                triggerList[23].IsVisible = false;
                triggerList[23].IsIoFunction = true;
                triggerList[23].IsGateAction = false;
                triggerList[23].IsClearCollisions = false;
                triggerList[23].IsEnabled = true;
                triggerList[23].IsOverview = false;
                triggerList[23].IsAppRemote = false;
                triggerList[23].IsReserved1 = false;
                triggerList[23].IsReserved2 = true;
                triggerList[23].IsReserved3 = false;
                triggerList[23].IsReserved4 = false;
                triggerList[23].IsReserved5 = false;
                triggerList[23].IsReserved6 = false;
                triggerList[23].IsReserved7 = false;
                triggerList[23].Name = "Aux Output Off";
                triggerList[23].Description = "Aux output off";

                triggerList[24].FkDevice = device.DeviceID;
                triggerList[24].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_UNKNOWN_17;
                triggerList[24].TriggerInd = 24;
                triggerList[24].IsVisible = false;
                triggerList[24].IsIoFunction = true;
                triggerList[24].IsGateAction = false;
                triggerList[24].IsClearCollisions = false;
                triggerList[24].IsEnabled = true;
                triggerList[24].IsOverview = false;
                triggerList[24].IsAppRemote = false;
                triggerList[24].IsReserved1 = true;
                triggerList[24].IsReserved2 = false;
                triggerList[24].IsReserved3 = false;
                triggerList[24].IsReserved4 = false;
                triggerList[24].IsReserved5 = false;
                triggerList[24].IsReserved6 = false;
                triggerList[24].IsReserved7 = false;
                triggerList[24].Name = "Aux Output Timer";
                triggerList[24].Description = "Aux output timer";

                triggerList[25].FkDevice = device.DeviceID;
                // Entries 25 to 27 (arm, disarm, clear) are visible and have IsReserved1 true.
                // Entry 56 further down uses the ALARM_EXT_TRIGGER function of the same family but
                // is hidden.
                triggerList[25].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.ALARM_EXT_ARMED;
                triggerList[25].TriggerInd = 25;
                triggerList[25].IsVisible = true;
                triggerList[25].IsIoFunction = false;
                triggerList[25].IsGateAction = false;
                triggerList[25].IsClearCollisions = false;
                triggerList[25].IsEnabled = true;
                triggerList[25].IsOverview = false;
                triggerList[25].IsAppRemote = false;
                triggerList[25].IsReserved1 = true;
                triggerList[25].IsReserved2 = false;
                triggerList[25].IsReserved3 = false;
                triggerList[25].IsReserved4 = false;
                triggerList[25].IsReserved5 = false;
                triggerList[25].IsReserved6 = false;
                triggerList[25].IsReserved7 = false;
                triggerList[25].Name = "Arm Theft Alarm";
                triggerList[25].Description = "Arm theft alarm";

                triggerList[26].FkDevice = device.DeviceID;
                triggerList[26].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.ALARM_EXT_DISARMED;
                triggerList[26].TriggerInd = 26;
                triggerList[26].IsVisible = true;
                triggerList[26].IsIoFunction = false;
                triggerList[26].IsGateAction = false;
                triggerList[26].IsClearCollisions = false;
                triggerList[26].IsEnabled = true;
                triggerList[26].IsOverview = false;
                triggerList[26].IsAppRemote = false;
                triggerList[26].IsReserved1 = true;
                triggerList[26].IsReserved2 = false;
                triggerList[26].IsReserved3 = false;
                triggerList[26].IsReserved4 = false;
                triggerList[26].IsReserved5 = false;
                triggerList[26].IsReserved6 = false;
                triggerList[26].IsReserved7 = false;
                triggerList[26].Name = "Disarm Theft Alarm";
                triggerList[26].Description = "Disarm theft alarm";

                triggerList[27].FkDevice = device.DeviceID;
                triggerList[27].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.ALARM_EXT_CLEAR;
                triggerList[27].TriggerInd = 27;
                triggerList[27].IsVisible = true;
                triggerList[27].IsIoFunction = false;
                triggerList[27].IsGateAction = false;
                triggerList[27].IsClearCollisions = false;
                triggerList[27].IsEnabled = true;
                triggerList[27].IsOverview = false;
                triggerList[27].IsAppRemote = false;
                triggerList[27].IsReserved1 = true;
                triggerList[27].IsReserved2 = false;
                triggerList[27].IsReserved3 = false;
                triggerList[27].IsReserved4 = false;
                triggerList[27].IsReserved5 = false;
                triggerList[27].IsReserved6 = false;
                triggerList[27].IsReserved7 = false;
                triggerList[27].Name = "Clear Alarm";
                triggerList[27].Description = "Clear alarm";

                triggerList[28].FkDevice = device.DeviceID;
                // Entries 28 to 30 form the beam alarm toggle, arm and disarm group. All three are
                // hidden, even the toggle, which sets IsReserved1 like the visible toggles do.
                triggerList[28].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.X_R_BEAM_ARM_TOGGLE;
                triggerList[28].TriggerInd = 28;
                triggerList[28].IsVisible = false;
                triggerList[28].IsIoFunction = false;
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
                triggerList[28].Name = "Beam Alarms Arm/Disarm";
                triggerList[28].Description = "Beam alarms arm/disarm";

                triggerList[29].FkDevice = device.DeviceID;
                triggerList[29].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.X_R_BEAM_ARM_SET_ON;
                triggerList[29].TriggerInd = 29;
                triggerList[29].IsVisible = false;
                triggerList[29].IsIoFunction = false;
                triggerList[29].IsGateAction = false;
                triggerList[29].IsClearCollisions = false;
                triggerList[29].IsEnabled = true;
                triggerList[29].IsOverview = false;
                triggerList[29].IsAppRemote = false;
                triggerList[29].IsReserved1 = false;
                triggerList[29].IsReserved2 = true;
                triggerList[29].IsReserved3 = false;
                triggerList[29].IsReserved4 = false;
                triggerList[29].IsReserved5 = false;
                triggerList[29].IsReserved6 = false;
                triggerList[29].IsReserved7 = false;
                triggerList[29].Name = "Beam Alarms Arm";
                triggerList[29].Description = "Beam alarms arm";

                triggerList[30].FkDevice = device.DeviceID;
                triggerList[30].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.X_R_BEAM_ARM_SET_OFF;
                triggerList[30].TriggerInd = 30;
                triggerList[30].IsVisible = false;
                triggerList[30].IsIoFunction = false;
                triggerList[30].IsGateAction = false;
                triggerList[30].IsClearCollisions = false;
                triggerList[30].IsEnabled = true;
                triggerList[30].IsOverview = false;
                triggerList[30].IsAppRemote = false;
                triggerList[30].IsReserved1 = false;
                triggerList[30].IsReserved2 = true;
                triggerList[30].IsReserved3 = false;
                triggerList[30].IsReserved4 = false;
                triggerList[30].IsReserved5 = false;
                triggerList[30].IsReserved6 = false;
                triggerList[30].IsReserved7 = false;
                triggerList[30].Name = "Beam Alarms Disarm";
                triggerList[30].Description = "Beam alarms disarm";

                triggerList[31].FkDevice = device.DeviceID;
                // Entries 31 to 33 are the only triggers with IsOverview true, and all three are
                // visible.
                triggerList[31].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.CANCEL_AUTO_CLOSE_TOGGLE;
                triggerList[31].TriggerInd = 31;
                triggerList[31].IsVisible = true;
                triggerList[31].IsIoFunction = false;
                triggerList[31].IsGateAction = false;
                triggerList[31].IsClearCollisions = false;
                triggerList[31].IsEnabled = true;
                triggerList[31].IsOverview = true;
                triggerList[31].IsAppRemote = false;
                triggerList[31].IsReserved1 = true;
                triggerList[31].IsReserved2 = false;
                triggerList[31].IsReserved3 = false;
                triggerList[31].IsReserved4 = false;
                triggerList[31].IsReserved5 = false;
                triggerList[31].IsReserved6 = false;
                triggerList[31].IsReserved7 = false;
                triggerList[31].Name = "Cancel Autoclose";
                triggerList[31].Description = "Cancel autoclose";

                triggerList[32].FkDevice = device.DeviceID;
                triggerList[32].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.CANCEL_PIRA_TOGGLE;
                triggerList[32].TriggerInd = 32;
                triggerList[32].IsVisible = true;
                triggerList[32].IsIoFunction = false;
                triggerList[32].IsGateAction = false;
                triggerList[32].IsClearCollisions = false;
                triggerList[32].IsEnabled = true;
                triggerList[32].IsOverview = true;
                triggerList[32].IsAppRemote = false;
                triggerList[32].IsReserved1 = true;
                triggerList[32].IsReserved2 = false;
                triggerList[32].IsReserved3 = false;
                triggerList[32].IsReserved4 = false;
                triggerList[32].IsReserved5 = false;
                triggerList[32].IsReserved6 = false;
                triggerList[32].IsReserved7 = false;
                triggerList[32].Name = "Cancel PIRAC";
                triggerList[32].Description = "Cancel PIRAC";

                triggerList[33].FkDevice = device.DeviceID;
                triggerList[33].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.CANCEL_AUTO_CLOSE_AND_PIRA_TOGGLE;
                triggerList[33].TriggerInd = 33;
                triggerList[33].IsVisible = true;
                triggerList[33].IsIoFunction = false;
                triggerList[33].IsGateAction = false;
                triggerList[33].IsClearCollisions = false;
                triggerList[33].IsEnabled = true;
                triggerList[33].IsOverview = true;
                triggerList[33].IsAppRemote = false;
                triggerList[33].IsReserved1 = true;
                triggerList[33].IsReserved2 = false;
                triggerList[33].IsReserved3 = false;
                triggerList[33].IsReserved4 = false;
                triggerList[33].IsReserved5 = false;
                triggerList[33].IsReserved6 = false;
                triggerList[33].IsReserved7 = false;
                triggerList[33].Name = "Cancel Autoclose and PIRAC";
                triggerList[33].Description = "Cancel autoclose and PIRAC";

                // Index of the gate trigger. Remote button actions use this offset plus 0 to point
                // at the gate trigger.
                int TRIGGER_IND_OFFSET = 34;
                // Positions 34 to 39 (TRG, PED, FRX and Custom 1 to 3) are the only entries with
                // IsGateAction, IsClearCollisions and IsAppRemote all true. Entries 16 and 17 are
                // gate actions without the other two flags, and 40 to 53 clear collisions without
                // being gate actions.
                triggerList[34].FkDevice = device.DeviceID;
                triggerList[34].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.GATE_TRIGGER;
                triggerList[34].TriggerInd = 34;
                triggerList[34].IsVisible = true;
                triggerList[34].IsIoFunction = false;
                triggerList[34].IsGateAction = true;
                triggerList[34].IsClearCollisions = true;
                triggerList[34].IsEnabled = true;
                triggerList[34].IsOverview = false;
                triggerList[34].IsAppRemote = true;
                triggerList[34].IsReserved1 = true;
                triggerList[34].IsReserved2 = false;
                triggerList[34].IsReserved3 = false;
                triggerList[34].IsReserved4 = false;
                triggerList[34].IsReserved5 = false;
                triggerList[34].IsReserved6 = false;
                triggerList[34].IsReserved7 = false;
                // The short names TRG and PED appear again as the pcbName of IO_1 and IO_2 and
                // inside the remote template names. Those are separate string literals, so
                // renaming one here does not rename the others.
                triggerList[34].Name = "TRG";
                triggerList[34].Description = "Gate Trigger";

                // Index of the pedestrian trigger, used by remote buttons, gate summaries and IO
                // terminals.
                int PED_TRIGGER_IND = 35;
                triggerList[35].FkDevice = device.DeviceID;
                triggerList[35].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.PEDESTRIAN_TRIGGER;
                triggerList[35].TriggerInd = 35;
                triggerList[35].IsVisible = true;
                triggerList[35].IsIoFunction = false;
                triggerList[35].IsGateAction = true;
                triggerList[35].IsClearCollisions = true;
                triggerList[35].IsEnabled = true;
                triggerList[35].IsOverview = false;
                triggerList[35].IsAppRemote = true;
                triggerList[35].IsReserved1 = true;
                triggerList[35].IsReserved2 = false;
                triggerList[35].IsReserved3 = false;
                triggerList[35].IsReserved4 = false;
                triggerList[35].IsReserved5 = false;
                triggerList[35].IsReserved6 = false;
                triggerList[35].IsReserved7 = false;
                triggerList[35].Name = "PED";
                triggerList[35].Description = "Pedestrian Trigger";

                triggerList[36].FkDevice = device.DeviceID;
                triggerList[36].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.FRX_TRIGGER;
                triggerList[36].TriggerInd = 36;
                // FRX is hidden while TRG and PED are visible. All three still get a gate summary
                // and remain app-remote triggers.
                triggerList[36].IsVisible = false;
                triggerList[36].IsIoFunction = false;
                triggerList[36].IsGateAction = true;
                triggerList[36].IsClearCollisions = true;
                triggerList[36].IsEnabled = true;
                triggerList[36].IsOverview = false;
                triggerList[36].IsAppRemote = true;
                triggerList[36].IsReserved1 = true;
                triggerList[36].IsReserved2 = false;
                triggerList[36].IsReserved3 = false;
                triggerList[36].IsReserved4 = false;
                triggerList[36].IsReserved5 = false;
                triggerList[36].IsReserved6 = false;
                triggerList[36].IsReserved7 = false;
                triggerList[36].Name = "FRX";
                triggerList[36].Description = "FRX Gate Trigger";

                triggerList[37].FkDevice = device.DeviceID;
                // Custom 1 to 3 copy the FRX flags exactly and share the description "Gate
                // Trigger". The gate summaries reach them as FRX_TRIGGER_IND + 1 to + 3, so they
                // must stay directly after FRX in the list.
                triggerList[37].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.CUSTOM_01;
                triggerList[37].TriggerInd = 37;
                triggerList[37].IsVisible = false;
                triggerList[37].IsIoFunction = false;
                triggerList[37].IsGateAction = true;
                triggerList[37].IsClearCollisions = true;
                triggerList[37].IsEnabled = true;
                triggerList[37].IsOverview = false;
                triggerList[37].IsAppRemote = true;
                triggerList[37].IsReserved1 = true;
                triggerList[37].IsReserved2 = false;
                triggerList[37].IsReserved3 = false;
                triggerList[37].IsReserved4 = false;
                triggerList[37].IsReserved5 = false;
                triggerList[37].IsReserved6 = false;
                triggerList[37].IsReserved7 = false;
                triggerList[37].Name = "Custom 1";
                triggerList[37].Description = "Gate Trigger";

                triggerList[38].FkDevice = device.DeviceID;
                triggerList[38].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.CUSTOM_02;
                triggerList[38].TriggerInd = 38;
                triggerList[38].IsVisible = false;
                triggerList[38].IsIoFunction = false;
                triggerList[38].IsGateAction = true;
                triggerList[38].IsClearCollisions = true;
                triggerList[38].IsEnabled = true;
                triggerList[38].IsOverview = false;
                triggerList[38].IsAppRemote = true;
                triggerList[38].IsReserved1 = true;
                triggerList[38].IsReserved2 = false;
                triggerList[38].IsReserved3 = false;
                triggerList[38].IsReserved4 = false;
                triggerList[38].IsReserved5 = false;
                triggerList[38].IsReserved6 = false;
                triggerList[38].IsReserved7 = false;
                triggerList[38].Name = "Custom 2";
                triggerList[38].Description = "Gate Trigger";

                triggerList[39].FkDevice = device.DeviceID;
                triggerList[39].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.CUSTOM_03;
                triggerList[39].TriggerInd = 39;
                triggerList[39].IsVisible = false;
                triggerList[39].IsIoFunction = false;
                triggerList[39].IsGateAction = true;
                triggerList[39].IsClearCollisions = true;
                triggerList[39].IsEnabled = true;
                triggerList[39].IsOverview = false;
                triggerList[39].IsAppRemote = true;
                triggerList[39].IsReserved1 = true;
                triggerList[39].IsReserved2 = false;
                triggerList[39].IsReserved3 = false;
                triggerList[39].IsReserved4 = false;
                triggerList[39].IsReserved5 = false;
                triggerList[39].IsReserved6 = false;
                triggerList[39].IsReserved7 = false;
                triggerList[39].Name = "Custom 3";
                triggerList[39].Description = "Gate Trigger";

                triggerList[40].FkDevice = device.DeviceID;
                // From entry 40 onward, every description is "NOT AVAILABLE TO USER" and every
                // entry is hidden, yet each is still enabled and inserted like the rest.
                triggerList[40].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.LOOP_ACTIVE_SET_ON;
                triggerList[40].TriggerInd = 40;
                triggerList[40].IsVisible = false;
                triggerList[40].IsIoFunction = false;
                triggerList[40].IsGateAction = false;
                triggerList[40].IsClearCollisions = true;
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
                triggerList[40].Name = "Loop On";
                triggerList[40].Description = "NOT AVAILABLE TO USER";

                triggerList[41].FkDevice = device.DeviceID;
                triggerList[41].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.LOOP_ACTIVE_SET_OFF;
                triggerList[41].TriggerInd = 41;
                triggerList[41].IsVisible = false;
                triggerList[41].IsIoFunction = false;
                triggerList[41].IsGateAction = false;
                triggerList[41].IsClearCollisions = true;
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
                triggerList[41].Name = "Loop Off";
                triggerList[41].Description = "NOT AVAILABLE TO USER";

                triggerList[42].FkDevice = device.DeviceID;
                // Entries 42 to 53 come in enter and exit pairs for gates 0 to 5. Position 42 + 2g
                // is the enter trigger for gate g and 43 + 2g the exit trigger, so gate 3 uses 48
                // and 49. Like the loop entries at 40 and 41, all of them clear collisions.
                triggerList[42].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_0;
                triggerList[42].TriggerInd = 42;
                triggerList[42].IsVisible = false;
                triggerList[42].IsIoFunction = false;
                triggerList[42].IsGateAction = false;
                triggerList[42].IsClearCollisions = true;
                triggerList[42].IsEnabled = true;
                triggerList[42].IsOverview = false;
                triggerList[42].IsAppRemote = false;
                triggerList[42].IsReserved1 = false;
                triggerList[42].IsReserved2 = true;
                triggerList[42].IsReserved3 = false;
                triggerList[42].IsReserved4 = false;
                triggerList[42].IsReserved5 = false;
                triggerList[42].IsReserved6 = false;
                triggerList[42].IsReserved7 = false;
                triggerList[42].Name = "Gate 0 Keep Open Enter";
                triggerList[42].Description = "NOT AVAILABLE TO USER";

                triggerList[43].FkDevice = device.DeviceID;
                triggerList[43].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_0;
                triggerList[43].TriggerInd = 43;
                triggerList[43].IsVisible = false;
                triggerList[43].IsIoFunction = false;
                triggerList[43].IsGateAction = false;
                triggerList[43].IsClearCollisions = true;
                triggerList[43].IsEnabled = true;
                triggerList[43].IsOverview = false;
                triggerList[43].IsAppRemote = false;
                triggerList[43].IsReserved1 = false;
                triggerList[43].IsReserved2 = true;
                triggerList[43].IsReserved3 = false;
                triggerList[43].IsReserved4 = false;
                triggerList[43].IsReserved5 = false;
                triggerList[43].IsReserved6 = false;
                triggerList[43].IsReserved7 = false;
                triggerList[43].Name = "Gate 0 Keep Open Exit";
                triggerList[43].Description = "NOT AVAILABLE TO USER";

                triggerList[44].FkDevice = device.DeviceID;
                triggerList[44].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_1;
                triggerList[44].TriggerInd = 44;
                triggerList[44].IsVisible = false;
                triggerList[44].IsIoFunction = false;
                triggerList[44].IsGateAction = false;
                triggerList[44].IsClearCollisions = true;
                triggerList[44].IsEnabled = true;
                triggerList[44].IsOverview = false;
                triggerList[44].IsAppRemote = false;
                triggerList[44].IsReserved1 = false;
                triggerList[44].IsReserved2 = true;
                triggerList[44].IsReserved3 = false;
                triggerList[44].IsReserved4 = false;
                triggerList[44].IsReserved5 = false;
                triggerList[44].IsReserved6 = false;
                triggerList[44].IsReserved7 = false;
                triggerList[44].Name = "Gate 1 Keep Open Enter";
                triggerList[44].Description = "NOT AVAILABLE TO USER";

                triggerList[45].FkDevice = device.DeviceID;
                triggerList[45].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_1;
                triggerList[45].TriggerInd = 45;
                triggerList[45].IsVisible = false;
                triggerList[45].IsIoFunction = false;
                triggerList[45].IsGateAction = false;
                triggerList[45].IsClearCollisions = true;
                triggerList[45].IsEnabled = true;
                triggerList[45].IsOverview = false;
                triggerList[45].IsAppRemote = false;
                triggerList[45].IsReserved1 = false;
                triggerList[45].IsReserved2 = true;
                triggerList[45].IsReserved3 = false;
                triggerList[45].IsReserved4 = false;
                triggerList[45].IsReserved5 = false;
                triggerList[45].IsReserved6 = false;
                triggerList[45].IsReserved7 = false;
                triggerList[45].Name = "Gate 1 Keep Open Exit";
                triggerList[45].Description = "NOT AVAILABLE TO USER";

                triggerList[46].FkDevice = device.DeviceID;
                triggerList[46].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_2;
                triggerList[46].TriggerInd = 46;
                triggerList[46].IsVisible = false;
                triggerList[46].IsIoFunction = false;
                triggerList[46].IsGateAction = false;
                triggerList[46].IsClearCollisions = true;
                triggerList[46].IsEnabled = true;
                triggerList[46].IsOverview = false;
                triggerList[46].IsAppRemote = false;
                triggerList[46].IsReserved1 = false;
                triggerList[46].IsReserved2 = true;
                triggerList[46].IsReserved3 = false;
                triggerList[46].IsReserved4 = false;
                triggerList[46].IsReserved5 = false;
                triggerList[46].IsReserved6 = false;
                triggerList[46].IsReserved7 = false;
                triggerList[46].Name = "Gate 2 Keep Open Enter";
                triggerList[46].Description = "NOT AVAILABLE TO USER";

                triggerList[47].FkDevice = device.DeviceID;
                triggerList[47].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_2;
                triggerList[47].TriggerInd = 47;
                triggerList[47].IsVisible = false;
                triggerList[47].IsIoFunction = false;
                triggerList[47].IsGateAction = false;
                triggerList[47].IsClearCollisions = true;
                triggerList[47].IsEnabled = true;
                triggerList[47].IsOverview = false;
                triggerList[47].IsAppRemote = false;
                triggerList[47].IsReserved1 = false;
                triggerList[47].IsReserved2 = true;
                triggerList[47].IsReserved3 = false;
                triggerList[47].IsReserved4 = false;
                triggerList[47].IsReserved5 = false;
                triggerList[47].IsReserved6 = false;
                triggerList[47].IsReserved7 = false;
                triggerList[47].Name = "Gate 2 Keep Open Exit";
                triggerList[47].Description = "NOT AVAILABLE TO USER";

                triggerList[48].FkDevice = device.DeviceID;
                triggerList[48].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_3;
                triggerList[48].TriggerInd = 48;
                triggerList[48].IsVisible = false;
                triggerList[48].IsIoFunction = false;
                triggerList[48].IsGateAction = false;
                triggerList[48].IsClearCollisions = true;
                triggerList[48].IsEnabled = true;
                triggerList[48].IsOverview = false;
                triggerList[48].IsAppRemote = false;
                triggerList[48].IsReserved1 = false;
                triggerList[48].IsReserved2 = true;
                triggerList[48].IsReserved3 = false;
                triggerList[48].IsReserved4 = false;
                triggerList[48].IsReserved5 = false;
                triggerList[48].IsReserved6 = false;
                triggerList[48].IsReserved7 = false;
                triggerList[48].Name = "Gate 3 Keep Open Enter";
                triggerList[48].Description = "NOT AVAILABLE TO USER";

                triggerList[49].FkDevice = device.DeviceID;
                triggerList[49].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_3;
                triggerList[49].TriggerInd = 49;
                triggerList[49].IsVisible = false;
                triggerList[49].IsIoFunction = false;
                triggerList[49].IsGateAction = false;
                triggerList[49].IsClearCollisions = true;
                triggerList[49].IsEnabled = true;
                triggerList[49].IsOverview = false;
                triggerList[49].IsAppRemote = false;
                triggerList[49].IsReserved1 = false;
                triggerList[49].IsReserved2 = true;
                triggerList[49].IsReserved3 = false;
                triggerList[49].IsReserved4 = false;
                triggerList[49].IsReserved5 = false;
                triggerList[49].IsReserved6 = false;
                triggerList[49].IsReserved7 = false;
                triggerList[49].Name = "Gate 3 Keep Open Exit";
                triggerList[49].Description = "NOT AVAILABLE TO USER";

                triggerList[50].FkDevice = device.DeviceID;
                triggerList[50].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_4;
                triggerList[50].TriggerInd = 50;
                triggerList[50].IsVisible = false;
                triggerList[50].IsIoFunction = false;
                triggerList[50].IsGateAction = false;
                triggerList[50].IsClearCollisions = true;
                triggerList[50].IsEnabled = true;
                triggerList[50].IsOverview = false;
                triggerList[50].IsAppRemote = false;
                triggerList[50].IsReserved1 = false;
                triggerList[50].IsReserved2 = true;
                triggerList[50].IsReserved3 = false;
                triggerList[50].IsReserved4 = false;
                triggerList[50].IsReserved5 = false;
                triggerList[50].IsReserved6 = false;
                triggerList[50].IsReserved7 = false;
                triggerList[50].Name = "Gate 4 Keep Open Enter";
                triggerList[50].Description = "NOT AVAILABLE TO USER";

                triggerList[51].FkDevice = device.DeviceID;
                triggerList[51].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_4;
                triggerList[51].TriggerInd = 51;
                triggerList[51].IsVisible = false;
                triggerList[51].IsIoFunction = false;
                triggerList[51].IsGateAction = false;
                triggerList[51].IsClearCollisions = true;
                triggerList[51].IsEnabled = true;
                triggerList[51].IsOverview = false;
                triggerList[51].IsAppRemote = false;
                triggerList[51].IsReserved1 = false;
                triggerList[51].IsReserved2 = true;
                triggerList[51].IsReserved3 = false;
                triggerList[51].IsReserved4 = false;
                triggerList[51].IsReserved5 = false;
                triggerList[51].IsReserved6 = false;
                triggerList[51].IsReserved7 = false;
                triggerList[51].Name = "Gate 4 Keep Open Exit";
                triggerList[51].Description = "NOT AVAILABLE TO USER";

                triggerList[52].FkDevice = device.DeviceID;
                triggerList[52].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_5;
                triggerList[52].TriggerInd = 52;
                triggerList[52].IsVisible = false;
                triggerList[52].IsIoFunction = false;
                triggerList[52].IsGateAction = false;
                triggerList[52].IsClearCollisions = true;
                triggerList[52].IsEnabled = true;
                triggerList[52].IsOverview = false;
                triggerList[52].IsAppRemote = false;
                triggerList[52].IsReserved1 = false;
                triggerList[52].IsReserved2 = true;
                triggerList[52].IsReserved3 = false;
                triggerList[52].IsReserved4 = false;
                triggerList[52].IsReserved5 = false;
                triggerList[52].IsReserved6 = false;
                triggerList[52].IsReserved7 = false;
                triggerList[52].Name = "Gate 5 Keep Open Enter";
                triggerList[52].Description = "NOT AVAILABLE TO USER";

                triggerList[53].FkDevice = device.DeviceID;
                triggerList[53].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_5;
                triggerList[53].TriggerInd = 53;
                triggerList[53].IsVisible = false;
                triggerList[53].IsIoFunction = false;
                triggerList[53].IsGateAction = false;
                triggerList[53].IsClearCollisions = true;
                triggerList[53].IsEnabled = true;
                triggerList[53].IsOverview = false;
                triggerList[53].IsAppRemote = false;
                triggerList[53].IsReserved1 = false;
                triggerList[53].IsReserved2 = true;
                triggerList[53].IsReserved3 = false;
                triggerList[53].IsReserved4 = false;
                triggerList[53].IsReserved5 = false;
                triggerList[53].IsReserved6 = false;
                triggerList[53].IsReserved7 = false;
                triggerList[53].Name = "Gate 5 Keep Open Exit";
                triggerList[53].Description = "NOT AVAILABLE TO USER";

                triggerList[54].FkDevice = device.DeviceID;
                // Entries 54 to 68 have every behaviour flag and every reserved flag false; only
                // IsEnabled is set.
                triggerList[54].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.MAINS_ON_INDICATOR;
                triggerList[54].TriggerInd = 54;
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
                triggerList[54].Name = "Indicate Mains On";
                triggerList[54].Description = "NOT AVAILABLE TO USER";

                triggerList[55].FkDevice = device.DeviceID;
                triggerList[55].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.MAINS_OFF_INDICATOR;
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
                triggerList[55].Name = "Indicate Mains Off";
                triggerList[55].Description = "NOT AVAILABLE TO USER";

                triggerList[56].FkDevice = device.DeviceID;
                triggerList[56].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.ALARM_EXT_TRIGGER;
                triggerList[56].TriggerInd = 56;
                triggerList[56].IsVisible = false;
                triggerList[56].IsIoFunction = false;
                triggerList[56].IsGateAction = false;
                triggerList[56].IsClearCollisions = false;
                triggerList[56].IsEnabled = true;
                triggerList[56].IsOverview = false;
                triggerList[56].IsAppRemote = false;
                triggerList[56].IsReserved1 = false;
                triggerList[56].IsReserved2 = false;
                triggerList[56].IsReserved3 = false;
                triggerList[56].IsReserved4 = false;
                triggerList[56].IsReserved5 = false;
                triggerList[56].IsReserved6 = false;
                triggerList[56].IsReserved7 = false;
                triggerList[56].Name = "Trigger Theft Alarm";
                triggerList[56].Description = "NOT AVAILABLE TO USER";

                triggerList[57].FkDevice = device.DeviceID;
                // Entries 57 to 60 are ordered C on, O on, C off, O off, not in on/off pairs, so a
                // function's position cannot be inferred from its neighbour. In this method the
                // Name strings are display text only and are never used to look these rows up.
                triggerList[57].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_IRB_C_SET_ON;
                triggerList[57].TriggerInd = 57;
                triggerList[57].IsVisible = false;
                triggerList[57].IsIoFunction = false;
                triggerList[57].IsGateAction = false;
                triggerList[57].IsClearCollisions = false;
                triggerList[57].IsEnabled = true;
                triggerList[57].IsOverview = false;
                triggerList[57].IsAppRemote = false;
                triggerList[57].IsReserved1 = false;
                triggerList[57].IsReserved2 = false;
                triggerList[57].IsReserved3 = false;
                triggerList[57].IsReserved4 = false;
                triggerList[57].IsReserved5 = false;
                triggerList[57].IsReserved6 = false;
                triggerList[57].IsReserved7 = false;
                triggerList[57].Name = "IRBC Break Independent Trigger";
                triggerList[57].Description = "NOT AVAILABLE TO USER";

                triggerList[58].FkDevice = device.DeviceID;
                triggerList[58].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_IRB_O_SET_ON;
                triggerList[58].TriggerInd = 58;
                triggerList[58].IsVisible = false;
                triggerList[58].IsIoFunction = false;
                triggerList[58].IsGateAction = false;
                triggerList[58].IsClearCollisions = false;
                triggerList[58].IsEnabled = true;
                triggerList[58].IsOverview = false;
                triggerList[58].IsAppRemote = false;
                triggerList[58].IsReserved1 = false;
                triggerList[58].IsReserved2 = false;
                triggerList[58].IsReserved3 = false;
                triggerList[58].IsReserved4 = false;
                triggerList[58].IsReserved5 = false;
                triggerList[58].IsReserved6 = false;
                triggerList[58].IsReserved7 = false;
                triggerList[58].Name = "IRBO Make Independent Trigger";
                triggerList[58].Description = "NOT AVAILABLE TO USER";

                triggerList[59].FkDevice = device.DeviceID;
                triggerList[59].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_IRB_C_SET_OFF;
                triggerList[59].TriggerInd = 59;
                triggerList[59].IsVisible = false;
                triggerList[59].IsIoFunction = false;
                triggerList[59].IsGateAction = false;
                triggerList[59].IsClearCollisions = false;
                triggerList[59].IsEnabled = true;
                triggerList[59].IsOverview = false;
                triggerList[59].IsAppRemote = false;
                triggerList[59].IsReserved1 = false;
                triggerList[59].IsReserved2 = false;
                triggerList[59].IsReserved3 = false;
                triggerList[59].IsReserved4 = false;
                triggerList[59].IsReserved5 = false;
                triggerList[59].IsReserved6 = false;
                triggerList[59].IsReserved7 = false;
                triggerList[59].Name = "IRBC Break Independent Trigger";
                triggerList[59].Description = "NOT AVAILABLE TO USER";

                triggerList[60].FkDevice = device.DeviceID;
                triggerList[60].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_IRB_O_SET_OFF;
                triggerList[60].TriggerInd = 60;
                triggerList[60].IsVisible = false;
                triggerList[60].IsIoFunction = false;
                triggerList[60].IsGateAction = false;
                triggerList[60].IsClearCollisions = false;
                triggerList[60].IsEnabled = true;
                triggerList[60].IsOverview = false;
                triggerList[60].IsAppRemote = false;
                triggerList[60].IsReserved1 = false;
                triggerList[60].IsReserved2 = false;
                triggerList[60].IsReserved3 = false;
                triggerList[60].IsReserved4 = false;
                triggerList[60].IsReserved5 = false;
                triggerList[60].IsReserved6 = false;
                triggerList[60].IsReserved7 = false;
                triggerList[60].Name = "IRBC Make Independent Trigger";
                triggerList[60].Description = "NOT AVAILABLE TO USER";

                triggerList[61].FkDevice = device.DeviceID;
                // Entries 61 to 66 cover the gate states open, closed, partly open, partly closed,
                // opening and closing, one trigger each, in that order.
                triggerList[61].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_G_SET_OPEN;
                triggerList[61].TriggerInd = 61;
                triggerList[61].IsVisible = false;
                triggerList[61].IsIoFunction = false;
                triggerList[61].IsGateAction = false;
                triggerList[61].IsClearCollisions = false;
                triggerList[61].IsEnabled = true;
                triggerList[61].IsOverview = false;
                triggerList[61].IsAppRemote = false;
                triggerList[61].IsReserved1 = false;
                triggerList[61].IsReserved2 = false;
                triggerList[61].IsReserved3 = false;
                triggerList[61].IsReserved4 = false;
                triggerList[61].IsReserved5 = false;
                triggerList[61].IsReserved6 = false;
                triggerList[61].IsReserved7 = false;
                triggerList[61].Name = "Gate Open Independent Trigger";
                triggerList[61].Description = "NOT AVAILABLE TO USER";

                triggerList[62].FkDevice = device.DeviceID;
                triggerList[62].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_G_SET_CLOSED;
                triggerList[62].TriggerInd = 62;
                triggerList[62].IsVisible = false;
                triggerList[62].IsIoFunction = false;
                triggerList[62].IsGateAction = false;
                triggerList[62].IsClearCollisions = false;
                triggerList[62].IsEnabled = true;
                triggerList[62].IsOverview = false;
                triggerList[62].IsAppRemote = false;
                triggerList[62].IsReserved1 = false;
                triggerList[62].IsReserved2 = false;
                triggerList[62].IsReserved3 = false;
                triggerList[62].IsReserved4 = false;
                triggerList[62].IsReserved5 = false;
                triggerList[62].IsReserved6 = false;
                triggerList[62].IsReserved7 = false;
                triggerList[62].Name = "Gate Closed Independent Trigger";
                triggerList[62].Description = "NOT AVAILABLE TO USER";

                triggerList[63].FkDevice = device.DeviceID;
                triggerList[63].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_G_SET_PARTIAL_OPEN;
                triggerList[63].TriggerInd = 63;
                triggerList[63].IsVisible = false;
                triggerList[63].IsIoFunction = false;
                triggerList[63].IsGateAction = false;
                triggerList[63].IsClearCollisions = false;
                triggerList[63].IsEnabled = true;
                triggerList[63].IsOverview = false;
                triggerList[63].IsAppRemote = false;
                triggerList[63].IsReserved1 = false;
                triggerList[63].IsReserved2 = false;
                triggerList[63].IsReserved3 = false;
                triggerList[63].IsReserved4 = false;
                triggerList[63].IsReserved5 = false;
                triggerList[63].IsReserved6 = false;
                triggerList[63].IsReserved7 = false;
                triggerList[63].Name = "Gate Partly Open Independent Trigger";
                triggerList[63].Description = "NOT AVAILABLE TO USER";

                triggerList[64].FkDevice = device.DeviceID;
                triggerList[64].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_G_SET_PARTIAL_CLOSED;
                triggerList[64].TriggerInd = 64;
                triggerList[64].IsVisible = false;
                triggerList[64].IsIoFunction = false;
                triggerList[64].IsGateAction = false;
                triggerList[64].IsClearCollisions = false;
                triggerList[64].IsEnabled = true;
                triggerList[64].IsOverview = false;
                triggerList[64].IsAppRemote = false;
                triggerList[64].IsReserved1 = false;
                triggerList[64].IsReserved2 = false;
                triggerList[64].IsReserved3 = false;
                triggerList[64].IsReserved4 = false;
                triggerList[64].IsReserved5 = false;
                triggerList[64].IsReserved6 = false;
                triggerList[64].IsReserved7 = false;
                triggerList[64].Name = "Gate Partly Closed Independent Trigger";
                triggerList[64].Description = "NOT AVAILABLE TO USER";

                triggerList[65].FkDevice = device.DeviceID;
                triggerList[65].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_G_SET_OPENING;
                triggerList[65].TriggerInd = 65;
                triggerList[65].IsVisible = false;
                triggerList[65].IsIoFunction = false;
                triggerList[65].IsGateAction = false;
                triggerList[65].IsClearCollisions = false;
                triggerList[65].IsEnabled = true;
                triggerList[65].IsOverview = false;
                triggerList[65].IsAppRemote = false;
                triggerList[65].IsReserved1 = false;
                triggerList[65].IsReserved2 = false;
                triggerList[65].IsReserved3 = false;
                triggerList[65].IsReserved4 = false;
                triggerList[65].IsReserved5 = false;
                triggerList[65].IsReserved6 = false;
                triggerList[65].IsReserved7 = false;
                triggerList[65].Name = "Gate Opening Independent Trigger";
                triggerList[65].Description = "NOT AVAILABLE TO USER";

                triggerList[66].FkDevice = device.DeviceID;
                triggerList[66].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.INDEPENDENT_G_SET_CLOSING;
                triggerList[66].TriggerInd = 66;
                triggerList[66].IsVisible = false;
                triggerList[66].IsIoFunction = false;
                triggerList[66].IsGateAction = false;
                triggerList[66].IsClearCollisions = false;
                triggerList[66].IsEnabled = true;
                triggerList[66].IsOverview = false;
                triggerList[66].IsAppRemote = false;
                triggerList[66].IsReserved1 = false;
                triggerList[66].IsReserved2 = false;
                triggerList[66].IsReserved3 = false;
                triggerList[66].IsReserved4 = false;
                triggerList[66].IsReserved5 = false;
                triggerList[66].IsReserved6 = false;
                triggerList[66].IsReserved7 = false;
                triggerList[66].Name = "Gate Closing Independent Trigger";
                triggerList[66].Description = "NOT AVAILABLE TO USER";

                triggerList[67].FkDevice = device.DeviceID;
                // Entries 67 and 68 are the last two positions, which is why the creation loop
                // above runs to 69. A trigger added after them needs a larger count there.
                triggerList[67].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.ENTER_REMOTE_LOST;
                triggerList[67].TriggerInd = 67;
                triggerList[67].IsVisible = false;
                triggerList[67].IsIoFunction = false;
                triggerList[67].IsGateAction = false;
                triggerList[67].IsClearCollisions = false;
                triggerList[67].IsEnabled = true;
                triggerList[67].IsOverview = false;
                triggerList[67].IsAppRemote = false;
                triggerList[67].IsReserved1 = false;
                triggerList[67].IsReserved2 = false;
                triggerList[67].IsReserved3 = false;
                triggerList[67].IsReserved4 = false;
                triggerList[67].IsReserved5 = false;
                triggerList[67].IsReserved6 = false;
                triggerList[67].IsReserved7 = false;
                triggerList[67].Name = "Enter Lost Trigger";
                triggerList[67].Description = "NOT AVAILABLE TO USER";

                triggerList[68].FkDevice = device.DeviceID;
                triggerList[68].FkTriggerFunction = (byte)GlobalFw.APPGATE_TRIGGER_FUNCTION.EXIT_REMOTE_LOST;
                triggerList[68].TriggerInd = 68;
                triggerList[68].IsVisible = false;
                triggerList[68].IsIoFunction = false;
                triggerList[68].IsGateAction = false;
                triggerList[68].IsClearCollisions = false;
                triggerList[68].IsEnabled = true;
                triggerList[68].IsOverview = false;
                triggerList[68].IsAppRemote = false;
                triggerList[68].IsReserved1 = false;
                triggerList[68].IsReserved2 = false;
                triggerList[68].IsReserved3 = false;
                triggerList[68].IsReserved4 = false;
                triggerList[68].IsReserved5 = false;
                triggerList[68].IsReserved6 = false;
                triggerList[68].IsReserved7 = false;
                triggerList[68].Name = "Exit Lost Trigger";
                triggerList[68].Description = "NOT AVAILABLE TO USER";

                // The triggers are inserted before any row that refers to them. Insert assigns
                // each ID, and the remote button actions, gate summaries and IO terminals copy
                // triggerList[n].ID, which would still be 0 before insertion.
                foreach (Triggers item in triggerList)
                {
                    // Rows go in list order, so the database receives them in TriggerInd order 0
                    // to 68. If one insert throws, the earlier ones are still inside the open
                    // transaction and the rollback removes them.
                    this.Connection.Insert(item);
                }

                builder.AppendLine("Inserted Triggers");
                #endregion

                #region RemoteButtonActions
                // Eight actions: buttons IND_0 to IND_3 on the gate trigger (entries 0 to 3), then
                // the same four buttons on the pedestrian trigger (entries 4 to 7). The template
                // links below depend on this grouping.
                List<RemoteButtonActions> remoteButtonActionsList = new List<RemoteButtonActions>();
                // Creates eight blank actions, filled by index below. The count must match the
                // eight template links built later; one link is made for each action.
                for (int i = 0; i < 8; i++)
                {
                    remoteButtonActionsList.Add(new RemoteButtonActions());
                }
                // All eight actions are short, unshifted presses. They differ only in which of the
                // four buttons is used and whether FkTrigger points at TRG or PED.
                remoteButtonActionsList[0].FkDevice = device.DeviceID;
                remoteButtonActionsList[0].Button = GlobalFw.APPREMOTE_BUTTON.IND_0;
                remoteButtonActionsList[0].IsShifted = false;
                remoteButtonActionsList[0].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                // TRIGGER_IND_OFFSET + 0 is 34, so this reads the ID that Insert gave the TRG
                // trigger. Actions 0 to 3 all share that same ID.
                remoteButtonActionsList[0].FkTrigger = triggerList[TRIGGER_IND_OFFSET + 0].ID;

                remoteButtonActionsList[1].FkDevice = device.DeviceID;
                remoteButtonActionsList[1].Button = GlobalFw.APPREMOTE_BUTTON.IND_1;
                remoteButtonActionsList[1].IsShifted = false;
                remoteButtonActionsList[1].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActionsList[1].FkTrigger = triggerList[TRIGGER_IND_OFFSET + 0].ID;

                remoteButtonActionsList[2].FkDevice = device.DeviceID;
                remoteButtonActionsList[2].Button = GlobalFw.APPREMOTE_BUTTON.IND_2;
                remoteButtonActionsList[2].IsShifted = false;
                remoteButtonActionsList[2].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActionsList[2].FkTrigger = triggerList[TRIGGER_IND_OFFSET + 0].ID;

                remoteButtonActionsList[3].FkDevice = device.DeviceID;
                remoteButtonActionsList[3].Button = GlobalFw.APPREMOTE_BUTTON.IND_3;
                remoteButtonActionsList[3].IsShifted = false;
                remoteButtonActionsList[3].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActionsList[3].FkTrigger = triggerList[TRIGGER_IND_OFFSET + 0].ID;

                remoteButtonActionsList[4].FkDevice = device.DeviceID;
                remoteButtonActionsList[4].Button = GlobalFw.APPREMOTE_BUTTON.IND_0;
                remoteButtonActionsList[4].IsShifted = false;
                remoteButtonActionsList[4].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                // PED_TRIGGER_IND is 35, so actions 4 to 7 reuse the button values IND_0 to IND_3
                // but fire the pedestrian trigger. Which group of four applies is decided by the
                // template each action is linked to below.
                remoteButtonActionsList[4].FkTrigger = triggerList[PED_TRIGGER_IND].ID;

                remoteButtonActionsList[5].FkDevice = device.DeviceID;
                remoteButtonActionsList[5].Button = GlobalFw.APPREMOTE_BUTTON.IND_1;
                remoteButtonActionsList[5].IsShifted = false;
                remoteButtonActionsList[5].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActionsList[5].FkTrigger = triggerList[PED_TRIGGER_IND].ID;

                remoteButtonActionsList[6].FkDevice = device.DeviceID;
                remoteButtonActionsList[6].Button = GlobalFw.APPREMOTE_BUTTON.IND_2;
                remoteButtonActionsList[6].IsShifted = false;
                remoteButtonActionsList[6].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActionsList[6].FkTrigger = triggerList[PED_TRIGGER_IND].ID;

                remoteButtonActionsList[7].FkDevice = device.DeviceID;
                remoteButtonActionsList[7].Button = GlobalFw.APPREMOTE_BUTTON.IND_3;
                remoteButtonActionsList[7].IsShifted = false;
                remoteButtonActionsList[7].PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                remoteButtonActionsList[7].FkTrigger = triggerList[PED_TRIGGER_IND].ID;

                // These must be inserted before the template links are built, because the links
                // read RemoteButtonActionsID.
                foreach (RemoteButtonActions item in remoteButtonActionsList)
                {
                    // Actions are inserted in list order, so their generated IDs exist before the
                    // links below copy them. The links use remoteButtonActionsList[n] by position,
                    // not by query.
                    this.Connection.Insert(item);
                }
                builder.AppendLine("Inserted remoteButtonActions");
                #endregion

                #region RemoteTemplates
                List<RemoteTemplates> remoteTemplatesList = new List<RemoteTemplates>();
                // 8 / 4 gives 2 templates: one for each group of four buttons, so the first is for
                // TRG and the second for PED.
                for (int i = 0; i < (8 / 4); i++)
                {
                    // Only two templates are created, so the links below may use indexes 0 and 1
                    // only.
                    remoteTemplatesList.Add(new RemoteTemplates());
                }
                // Each template gets only a device key and a name. Which buttons it covers is
                // stored entirely in the link table that follows.
                remoteTemplatesList[0].FkDevice = device.DeviceID;
                remoteTemplatesList[0].Name = "TRG remote template";

                remoteTemplatesList[1].FkDevice = device.DeviceID;
                remoteTemplatesList[1].Name = "PED remote template";
                // Inserting fills in RemoteTemplatesID, which the link rows below need.
                foreach (RemoteTemplates item in remoteTemplatesList)
                {
                    this.Connection.Insert(item);
                }
                builder.AppendLine("Inserted Remote Templates");
                #endregion

                #region RemoteTemplatesToButtonActions
                // One link row for each button action. This method sets only the two foreign keys
                // on each link, FkTemplate and FkButtonAction.
                List<RemoteTemplatesToButtonActions> remoteTemplatesToButtonActionsList = new List<RemoteTemplatesToButtonActions>();
                for (int i = 0; i < 8; i++)
                {
                    remoteTemplatesToButtonActionsList.Add(new RemoteTemplatesToButtonActions());
                }
                // Links 0 to 3 join the TRG template to actions 0 to 3, and links 4 to 7 join the
                // PED template to actions 4 to 7.
                remoteTemplatesToButtonActionsList[0].FkTemplate = remoteTemplatesList[0].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[0].FkButtonAction = remoteButtonActionsList[0].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[1].FkTemplate = remoteTemplatesList[0].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[1].FkButtonAction = remoteButtonActionsList[1].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[2].FkTemplate = remoteTemplatesList[0].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[2].FkButtonAction = remoteButtonActionsList[2].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[3].FkTemplate = remoteTemplatesList[0].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[3].FkButtonAction = remoteButtonActionsList[3].RemoteButtonActionsID;

                // The switch from remoteTemplatesList[0] to remoteTemplatesList[1] at link 4 is
                // what splits the eight actions into the TRG and PED groups. Moving the boundary
                // here without reordering the actions would attach pedestrian actions to the TRG
                // template.
                remoteTemplatesToButtonActionsList[4].FkTemplate = remoteTemplatesList[1].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[4].FkButtonAction = remoteButtonActionsList[4].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[5].FkTemplate = remoteTemplatesList[1].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[5].FkButtonAction = remoteButtonActionsList[5].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[6].FkTemplate = remoteTemplatesList[1].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[6].FkButtonAction = remoteButtonActionsList[6].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[7].FkTemplate = remoteTemplatesList[1].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[7].FkButtonAction = remoteButtonActionsList[7].RemoteButtonActionsID;

                foreach (RemoteTemplatesToButtonActions item in remoteTemplatesToButtonActionsList)
                {
                    // Links are inserted only after both the templates and the actions exist, so
                    // neither foreign key is left at the unset value a new object starts with.
                    this.Connection.Insert(item);
                }
                builder.AppendLine("Inserted Remote Templates to Button Actions");
                #endregion

                #region GateConfig
                // One gate configuration row per device. Every length that has a DistanceUnit
                // field beside it is in millimetres. The Dist* values, MinDistGate and MaxDistGate
                // have no unit field in this row.
                GateConfig gateConfig = new GateConfig();
                gateConfig.FkDevice = device.DeviceID;
                gateConfig.UseOpenEndStop = false;
                gateConfig.UseCloseEndStop = false;
                gateConfig.CalibrateOpenCycle = 255;
                gateConfig.CalibrateCloseCycle = 0;
                // SetLimitSensitivity starts at 30, while the turbo and both lost sensitivities
                // start at 50, the same value GateSafety uses for its four sensitivities.
                gateConfig.SetLimitSensitivity = 30;
                gateConfig.TurboSensitivity = 50;
                gateConfig.LostOpenSensitivity = 50;
                gateConfig.LostCloseSensitivity = 50;
                // Both crawl ramps use MOST_ECONOMICAL. Free exit and the gate summaries instead
                // use FAST and NORMAL for their open and close ramps, and IrbConfig uses
                // MOST_AGGRESSIVE for the beam stop.
                gateConfig.CrawlOpenRamp = GlobalFw.APPGATE_RAMP.MOST_ECONOMICAL;
                gateConfig.CrawlCloseRamp = GlobalFw.APPGATE_RAMP.MOST_ECONOMICAL;
                // Slip distance, magnet ignore length and end stop zone are all 50 mm. Each length
                // pairs with its own unit field, so changing one unit does not rescale the others.
                gateConfig.SlipDistLength = 50;
                gateConfig.SlipDistDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateConfig.MagnetIgnoreLength = 50;
                gateConfig.MagnetIgnoreDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateConfig.EndStopZoneLength = 50;
                gateConfig.EndStopZoneDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                // CrawlLimitsLength is 200 mm. This differs from the 100 mm crawl lengths in
                // GateProfile and the 500 mm crawl distances in OperationSafety; each table keeps
                // its own value.
                gateConfig.CrawlLimitsLength = 200;
                gateConfig.CrawlLimitsDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                // The end stop margins are not symmetric: 50 mm over and 15 mm under, each with
                // its own unit field.
                gateConfig.UseEndStopLengthOver = 50;
                gateConfig.UseEndStopOverDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateConfig.UseEndStopLengthUnder = 15;
                gateConfig.UseEndStopUnderDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                // The close end stop is stored as the origin reference, even though UseOpenEndStop
                // and UseCloseEndStop are both false above. The settings are saved independently
                // of each other.
                gateConfig.OriginReferenceEndStop = GlobalFw.APPGATE_CALIBRATE_END_STOP.CloseEndStop;
                // These plain distances start at 25, 50 and 40 as given. GateConfig has no unit
                // field for them, so they cannot be checked against the millimetre lengths above.
                gateConfig.DistConsideredFullyReached = 25;
                gateConfig.DistConsideredFullCycle = 50;
                gateConfig.DistEndStopAcceptableError = 50;
                gateConfig.DistOriginAcceptableError = 50;
                gateConfig.StateDistNormal = 40;
                gateConfig.DistCrawlDontRamp = 50;
                gateConfig.MinDistGate = 50;
                // MinDistGate 50 and MaxDistGate 131071 are stored as given. Nothing in this
                // method checks that the other distances fall between them.
                gateConfig.MaxDistGate = 131071;
                gateConfig.DistRetract = 300;
                // The same 35 appears as the open and close speed in GateSafety, FreeExit, every
                // gate summary and OperationSafety hold-to-run. The same 5 appears as the crawl
                // speeds in OperationSafety. Each is a separate literal, so changing one default
                // means changing every copy.
                gateConfig.TurboSpeed = 35;
                gateConfig.SetLimitSpeed = 5;
                gateConfig.LostOpenSpeed = 5;
                gateConfig.LostCloseSpeed = 5;
                gateConfig.CrawlOpenSpeed = 5;
                gateConfig.CrawlCloseSpeed = 5;

                this.Connection.Insert(gateConfig);
                builder.AppendLine("Inserted Gate Config");
                #endregion

                #region GateSafety
                // Gate safety holds the user speed caps of 35, a collision limit of 3, torque
                // limits of 20, and four sensitivities at 50.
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

                this.Connection.Insert(gateSafety);
                builder.AppendLine("Inserted Gate Safety");
                #endregion

                #region GatePowerSaving
                // Power-saving speeds of 15 are lower than the 35 used elsewhere. FreeExit and all
                // six gate summaries set PowerSaverEnabled to true.
                GatePowerSaving gatePowerSaving = new GatePowerSaving();
                gatePowerSaving.FkDevice = device.DeviceID;
                gatePowerSaving.OpenSpeed = 15;
                gatePowerSaving.CloseSpeed = 15;

                this.Connection.Insert(gatePowerSaving);
                builder.AppendLine("Inserted Gate Power Saving");
                #endregion

                #region GateProfile
                GateProfile gateProfile = new GateProfile();
                gateProfile.FkDevice = device.DeviceID;
                // PcmForce and PomForce are stored as 5 even though both features start disabled,
                // so switching either one on later already finds a value in its force field.
                gateProfile.PCMEnabled = false;
                gateProfile.POMEnabled = false;
                gateProfile.PcmForce = 5;
                gateProfile.PomForce = 5;
                gateProfile.CrawlOpenLength = 100;
                gateProfile.CrawlOpenDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                gateProfile.CrawlCloseLength = 100;
                gateProfile.CrawlCloseDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                // RobustEnabled starts false. Crawl open and close are 100 mm each, with their own
                // unit fields.
                gateProfile.RobustEnabled = false;

                this.Connection.Insert(gateProfile);
                builder.AppendLine("Inserted Gate Profile");
                #endregion

                #region GateAutoConfig
                GateAutoConfig gateAutoConfig = new GateAutoConfig();
                gateAutoConfig.FkDevice = device.DeviceID;
                // LimitsSet starts false for a fresh device, and this method stores no calibrated
                // limits.
                gateAutoConfig.LimitsSet = false;

                this.Connection.Insert(gateAutoConfig);
                builder.AppendLine("Inserted Auto Config");
                #endregion

                #region FreeExit
                // The free exit row carries its own copy of the ramp, speed and trigger-stop
                // settings that the gate summaries also hold. The values match the summary
                // defaults (FAST up, NORMAL down, 35, trigger stop 0 mm), but nothing links the
                // two.
                FreeExit freeExit = new FreeExit();
                freeExit.FkDevice = device.DeviceID;
                freeExit.PowerSaverEnabled = true;
                freeExit.Name = "Free Exit";
                freeExit.Description = "All free exit functionality";
                // FinalOpenPosition here is 65535, larger than the 10000 or 1000 used in the gate
                // summaries. It is stored as given, with MM as its unit.
                freeExit.FinalOpenPosition = 65535;
                freeExit.FinalOpenUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                freeExit.EnumOpenRampUp = GlobalFw.APPGATE_RAMP.FAST;
                freeExit.EnumOpenRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
                freeExit.OpenSpeed = 35;
                freeExit.EnumCloseRampUp = GlobalFw.APPGATE_RAMP.FAST;
                freeExit.EnumCloseRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
                freeExit.CloseSpeed = 35;
                freeExit.EnumTrgStopRampDown = GlobalFw.APPGATE_RAMP.FAST;
                // A trigger stop distance of 0 with a FAST ramp down is the same pair every gate
                // summary uses.
                freeExit.TrgStopDist = 0;
                freeExit.TrgStopDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                this.Connection.Insert(freeExit);
                builder.AppendLine("Inserted Free Exit");
                #endregion

                #region GateSummary
                // These indexes must match the list positions used above: 34 is the gate trigger
                // and 36 is the FRX trigger.
                int GATE_TRIGGER_IND = 34;
                int FRX_TRIGGER_IND = 36;
                List<GateSummary> gateSummaryList = new List<GateSummary>();
                // 8 - 2 gives 6 summaries, one per gate-action trigger at list positions 34 to 39:
                // TRG, PED, FRX and Custom 1 to 3.
                for (int TRIGGER_IND = 0; TRIGGER_IND < (8 - 2); TRIGGER_IND++)
                {
                    // Creates six blank summaries. The count 8 - 2 must match the six FkTrigger
                    // assignments below and the settings loop that follows, which uses the same
                    // bound.
                    gateSummaryList.Add(new GateSummary());
                }
                // Summary 0 gets TRG at 34 + 0 = 34, summary 1 gets PED at 35 and summary 2 gets
                // FRX at 36. The order of summaries does not follow trigger positions by itself;
                // each index is written out.
                gateSummaryList[0].FkTrigger = triggerList[GATE_TRIGGER_IND + 0].ID;
                gateSummaryList[1].FkTrigger = triggerList[PED_TRIGGER_IND + 0].ID;
                gateSummaryList[2].FkTrigger = triggerList[FRX_TRIGGER_IND + 0].ID;
                // FRX_TRIGGER_IND + 1 to + 3 give positions 37, 38 and 39, which are the Custom 1
                // to Custom 3 triggers.
                gateSummaryList[3].FkTrigger = triggerList[FRX_TRIGGER_IND + 1].ID;
                gateSummaryList[4].FkTrigger = triggerList[FRX_TRIGGER_IND + 2].ID;
                gateSummaryList[5].FkTrigger = triggerList[FRX_TRIGGER_IND + 3].ID;
                // All six summaries start enabled, including Custom 1 to 3, whose triggers are
                // hidden.
                gateSummaryList[0].IsEnabled = true;
                gateSummaryList[1].IsEnabled = true;
                gateSummaryList[2].IsEnabled = true;
                gateSummaryList[3].IsEnabled = true;
                gateSummaryList[4].IsEnabled = true;
                gateSummaryList[5].IsEnabled = true;
                // Only the first three summaries get descriptions. Custom 1 to 3 get empty
                // strings, not the "Gate Trigger" text on their triggers.
                gateSummaryList[0].Description = "Gate trigger action";
                gateSummaryList[1].Description = "Pedestrian trigger action";
                gateSummaryList[2].Description = "FRX gate trigger";
                gateSummaryList[3].Description = "";
                gateSummaryList[4].Description = "";
                gateSummaryList[5].Description = "";
                // Worked values: TRG, FRX and Custom 1 to 3 open to 10000 with FullLength true.
                // PED opens to 1000, a tenth of that, with FullLength false. All six use MM as set
                // in the loop below.
                gateSummaryList[0].FinalOpenPosition = 10000;
                // The pedestrian summary is the only one with a shorter open position and
                // FullLength set to false.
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
                // Settings shared by all six summaries. The per-trigger values above are set
                // first, and this loop does not overwrite them.
                for (int i = 0; i < (8 - 2); i++)
                {
                    // The device key is set here, inside the shared loop, not with the per-summary
                    // values above. A summary added without widening this loop would be inserted
                    // with no FkDevice.
                    gateSummaryList[i].FkDevice = device.DeviceID;
                    gateSummaryList[i].SubscribedHolidayLock = true;
                    // Every summary subscribes to holiday lock and FRX and starts with the power
                    // saver on. The PIRAC, PIRCO and PIRCC flags all start false.
                    gateSummaryList[i].SubscribedFrx = true;
                    gateSummaryList[i].PiracEnabled = false;
                    gateSummaryList[i].PiracStopOnOpenEnabled = false;
                    gateSummaryList[i].PowerSaverEnabled = true;
                    gateSummaryList[i].PircoEnabled = false;
                    gateSummaryList[i].PirccEnabled = false;
                    gateSummaryList[i].FinalOpenUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    // Each summary uses the STANDARD operating mode. Its ramps and speeds match
                    // the FreeExit defaults written earlier.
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
                    // The non-safety beam stops differ by beam: Irbo uses a FAST ramp down and
                    // Irbc a NORMAL one. Both have a stop distance of 0 mm.
                    gateSummaryList[i].EnumIrboNonSafetyRampDown = GlobalFw.APPGATE_RAMP.FAST;
                    gateSummaryList[i].IrboNonSafetyDist = 0;
                    gateSummaryList[i].IrboNonSafetyDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    gateSummaryList[i].EnumIrbcNonSafetyRampDown = GlobalFw.APPGATE_RAMP.NORMAL;
                    gateSummaryList[i].IrbcNonSafetyDist = 0;
                    gateSummaryList[i].IrbcNonSafetyDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                    // Index 2 is the FRX summary, so only FRX starts with the autoclose delay
                    // enabled.
                    gateSummaryList[i].AutocloseDelayIsEnabled = (i == 2) ? (true) : (false);
                    // All autoclose triggers (on open, partly closed and partly open) are enabled,
                    // and autoclose restarts on a beam, on every summary. Only the FRX summary has
                    // the delay flag itself enabled.
                    gateSummaryList[i].AutocloseRestartOnBeam = true;
                    gateSummaryList[i].AutocloseOnOpenEnabled = true;
                    gateSummaryList[i].AutocloseOnPartlyClosedEnabled = true;
                    gateSummaryList[i].AutocloseOnPartlyOpenEnabled = true;
                    // Retract safety is on for Irbc and off for Irbo. This matches IrbConfig
                    // further down, where only IrbcEnabled is true.
                    gateSummaryList[i].IrbcRetractSafety = true;
                    gateSummaryList[i].IrboRetractSafety = false;
                    gateSummaryList[i].PreOpenDelayIsEnabled = false;
                    gateSummaryList[i].PreCloseDelayIsEnabled = false;
                    gateSummaryList[i].PrePiracDelayIsEnabled = false;
                    gateSummaryList[i].PreReverseOpenDelayIsEnabled = false;
                    gateSummaryList[i].PreReverseCloseDelayIsEnabled = false;
                    // All six summaries get a 10 second autoclose delay and 1 second pre-delays.
                    // Only FRX has its autoclose delay enabled and every pre-delay starts
                    // disabled, so the lengths are stored even where the matching flag is off.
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
                // Summaries are inserted after the triggers they reference, so each FkTrigger
                // holds a generated ID, not the value a new object starts with.
                foreach (GateSummary item in gateSummaryList)
                {
                    this.Connection.Insert(item);
                }

                builder.AppendLine("Inserted Gate Summaries");
                #endregion

                List<InputConfig> inputConfigsList = new List<InputConfig>();

                // Two input configs. Entry 0 is shared by the TRG and GS terminals, and entry 1
                // belongs to PED.
                for (int INPUT_CONFIG_IND = 0; INPUT_CONFIG_IND < 2; INPUT_CONFIG_IND++)
                {
                    // Creates two blank configs. IO terminals reach them only by list position 0
                    // or 1, so their order here matters.
                    inputConfigsList.Add(new InputConfig());
                }
                #region InputConfig
                // Both configs start with zero filter and blanking times on both edges and no
                // conditional handling, so they are identical when seeded. Keeping two rows means
                // PED's timing can be changed without affecting TRG and GS.
                inputConfigsList[0].FkDevice = device.DeviceID;
                inputConfigsList[0].RisingFilterTimeMs = 0;
                inputConfigsList[0].RisingBlankingTimeMs = 0;
                inputConfigsList[0].RisingConditional = false;
                inputConfigsList[0].FallingFilterTimeMs = 0;
                inputConfigsList[0].FallingBlankingTimeMs = 0;
                inputConfigsList[0].FallingConditional = false;

                inputConfigsList[1].FkDevice = device.DeviceID;
                inputConfigsList[1].RisingFilterTimeMs = 0;
                inputConfigsList[1].RisingBlankingTimeMs = 0;
                inputConfigsList[1].RisingConditional = false;
                inputConfigsList[1].FallingFilterTimeMs = 0;
                inputConfigsList[1].FallingBlankingTimeMs = 0;
                inputConfigsList[1].FallingConditional = false;

                // These must be inserted before the IO terminal rows, because those rows copy
                // inputConfigsList[n].ID.
                foreach (InputConfig item in inputConfigsList)
                {
                    this.Connection.Insert(item);
                }
                builder.AppendLine("Inserted Input Configs");
                #endregion

                #region IoTerminalFunctions
                //used to set the hardcoded io terminal functions
                List<IoTerminalFunctions> ioTerminalFunctionsList = new List<IoTerminalFunctions>();

                for (int TERMINAL_IND = 0; TERMINAL_IND < 6; TERMINAL_IND++)
                {
                    // Creates six blank terminal rows, one for each of IO_1 to IO_6, filled by
                    // index below.
                    ioTerminalFunctionsList.Add(new IoTerminalFunctions());
                }

                ioTerminalFunctionsList[0].FkDevice = device.DeviceID;
                ioTerminalFunctionsList[0].Terminal = GlobalFw.APPIO_TERMINAL.IO_1;
                // Every terminal has UseHardCoded true. IO_1 and IO_2 map to the hard-coded Gate0
                // and Gate1 functions, and their falling-edge triggers point at TRG and PED.
                ioTerminalFunctionsList[0].UseHardCoded = true;
                // A falling edge on IO_1 fires the gate trigger at position 34.
                ioTerminalFunctionsList[0].FkFallingTrigger = triggerList[GATE_TRIGGER_IND + 0].ID;
                // Uses the ID that Insert gave input config 0. IO_4 below points at the same row.
                ioTerminalFunctionsList[0].FkInputConfig = inputConfigsList[0].ID;
                ioTerminalFunctionsList[0].pcbName = "TRG";
                ioTerminalFunctionsList[0].FkHardCodedFunction = IOFunctions.Gate0;

                ioTerminalFunctionsList[1].FkDevice = device.DeviceID;
                ioTerminalFunctionsList[1].Terminal = GlobalFw.APPIO_TERMINAL.IO_2;
                ioTerminalFunctionsList[1].UseHardCoded = true;
                // A falling edge on IO_2 fires the pedestrian trigger at position 35.
                ioTerminalFunctionsList[1].FkFallingTrigger = triggerList[PED_TRIGGER_IND + 0].ID;
                // PED is the only terminal using input config 1, so changes to that row affect
                // IO_2 alone.
                ioTerminalFunctionsList[1].FkInputConfig = inputConfigsList[1].ID;
                ioTerminalFunctionsList[1].pcbName = "PED";
                ioTerminalFunctionsList[1].FkHardCodedFunction = IOFunctions.Gate1;

                ioTerminalFunctionsList[2].FkDevice = device.DeviceID;
                ioTerminalFunctionsList[2].Terminal = GlobalFw.APPIO_TERMINAL.IO_3;
                ioTerminalFunctionsList[2].UseHardCoded = true;
                // IO_3 gets the Irbc function and no FkFallingTrigger, so that field keeps the
                // value a new IoTerminalFunctions starts with. The same holds for IO_4 to IO_6.
                ioTerminalFunctionsList[2].FkHardCodedFunction = IOFunctions.Irbc;
                // Terminals that have no input config of their own keep FkInputConfig at 0.
                ioTerminalFunctionsList[2].FkInputConfig = 0;
                ioTerminalFunctionsList[2].pcbName = "";

                ioTerminalFunctionsList[3].FkDevice = device.DeviceID;
                ioTerminalFunctionsList[3].Terminal = GlobalFw.APPIO_TERMINAL.IO_4;
                ioTerminalFunctionsList[3].UseHardCoded = true;
                // GS shares input config 0 with TRG, so a change to that row's filter or blanking
                // times applies to both terminals.
                ioTerminalFunctionsList[3].FkHardCodedFunction = IOFunctions.GateStatus;
                ioTerminalFunctionsList[3].FkInputConfig = inputConfigsList[0].ID;
                ioTerminalFunctionsList[3].pcbName = "GS";

                ioTerminalFunctionsList[4].FkDevice = device.DeviceID;
                ioTerminalFunctionsList[4].Terminal = GlobalFw.APPIO_TERMINAL.IO_5;
                ioTerminalFunctionsList[4].UseHardCoded = true;
                // IO_5 and IO_6 are hard-coded to the None function, with no input config and an
                // empty pcbName.
                ioTerminalFunctionsList[4].FkHardCodedFunction = IOFunctions.None;
                ioTerminalFunctionsList[4].FkInputConfig = 0;
                ioTerminalFunctionsList[4].pcbName = "";

                ioTerminalFunctionsList[5].FkDevice = device.DeviceID;
                ioTerminalFunctionsList[5].Terminal = GlobalFw.APPIO_TERMINAL.IO_6;
                ioTerminalFunctionsList[5].UseHardCoded = true;
                ioTerminalFunctionsList[5].FkHardCodedFunction = IOFunctions.None;
                ioTerminalFunctionsList[5].FkInputConfig = 0;
                ioTerminalFunctionsList[5].pcbName = "";

                foreach (IoTerminalFunctions item in ioTerminalFunctionsList)
                {
                    // Terminals are inserted after both the triggers and the input configs they
                    // reference.
                    this.Connection.Insert(item);
                }

                builder.AppendLine("Inserted IO Terminal Functions");
                #endregion

                #region IrbConfig
                IrbConfig irbConfig = new IrbConfig();
                irbConfig.FkDevice = device.DeviceID;
                // IrbcEnabled is true and IrboEnabled false. This fits IO_3 being hard-coded to
                // Irbc while no terminal gets an Irbo function.
                irbConfig.IrboEnabled = false;
                irbConfig.IrbcEnabled = true;
                // The beam safety stop uses the MOST_AGGRESSIVE ramp. The beam self-test starts
                // disabled.
                irbConfig.BeamSafetyStopRamp = GlobalFw.APPGATE_RAMP.MOST_AGGRESSIVE;
                irbConfig.IrbTestEnabled = false;


                this.Connection.Insert(irbConfig);
                builder.AppendLine("Inserted IRB Config");
                #endregion

                #region SensitiveEdges
                SensitiveEdges sensitiveEdges = new SensitiveEdges();
                sensitiveEdges.FkDevice = device.DeviceID;
                // Both sensitive edges and the common edge safety start disabled. The 8K2 flags
                // are false, so no edge type is chosen at first.
                sensitiveEdges.OpenEdgeEnabled = false;
                sensitiveEdges.OpenEdge8K2 = false;
                sensitiveEdges.CloseEdgeEnabled = false;
                sensitiveEdges.CloseEdge8K2 = false;
                sensitiveEdges.EdgeSafeCommonEnabled = false;

                this.Connection.Insert(sensitiveEdges);
                builder.AppendLine("Inserted SensitiveEdges");
                #endregion

                #region OperationSafety
                OperationSafety operationSafety = new OperationSafety();
                operationSafety.FkDevice = device.DeviceID;
                // Fail-safe input, emergency stop and hold-to-run all start off. Their speeds and
                // crawl distances are still stored.
                operationSafety.FailSafeInputEnabled = false;
                operationSafety.EmergencyStopEnabled = false;
                operationSafety.HoldToRunEnabled = false;
                // Hold-to-run and crawl speeds are written as float literals (35.0f and 5.0f),
                // while the same defaults elsewhere are integers.
                operationSafety.HoldToRunOpenSpeed = 35.0f;
                operationSafety.HoldToRunCloseSpeed = 35.0f;
                // Crawl distances here are 500 mm each, independent of the 100 mm GateProfile
                // crawl lengths and the 200 mm GateConfig crawl limit.
                operationSafety.CrawlOpenDist = 500;
                operationSafety.CrawlOpenDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                operationSafety.CrawlCloseDist = 500;
                operationSafety.CrawlCloseDistUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                operationSafety.CrawlOpenSpeed = 5.0f;
                operationSafety.CrawlCloseSpeed = 5.0f;

                this.Connection.Insert(operationSafety);
                builder.AppendLine("Inserted OperationSafety");
                #endregion

                #region WarningSummary
                WarningSummary warningsummary = new WarningSummary();
                warningsummary.FkDevice = device.DeviceID;
                // Warnings start disabled; the only other field set is the device key.
                warningsummary.WarningEnabled = false;

                this.Connection.Insert(warningsummary);
                builder.AppendLine("Inserted Warning Summary");
                #endregion

                #region AlarmSummary
                AlarmSummary alarmsummary = new AlarmSummary();
                alarmsummary.FkDevice = device.DeviceID;
                alarmsummary.XmrEnabled = false;
                // XmrTimeLengthValue 30000 with MILLISECOND as its unit is 30 seconds. The beam
                // alarm times below use SECOND with a value of 60, so each value must be read with
                // the unit stored beside it.
                alarmsummary.XmrSensitivity = 95;
                alarmsummary.XmrTimeLengthUnit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
                alarmsummary.XmrTimeLengthValue = 30000;
                alarmsummary.XmrTamperCount = 2;
                alarmsummary.TamperEnabled = false;
                // XmrArmedByDefault is true even though XmrEnabled is false. The two flags are
                // stored independently.
                alarmsummary.XmrArmedByDefault = true;
                alarmsummary.IrboAlarmEnabled = false;
                alarmsummary.IrbcAlarmEnabled = false;
                // Ambush is set true for both beam alarms while both alarms start disabled. Their
                // after-make delays are 0 seconds.
                alarmsummary.IrboAlarmAmbush = true;
                alarmsummary.IrbcAlarmAmbush = true;
                alarmsummary.AlarmIoTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmsummary.AlarmIoTimeLengthValue = 1;
                alarmsummary.IrbcAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmsummary.IrboAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmsummary.IrbcAlarmTimeLengthValue = 60;
                alarmsummary.IrboAlarmTimeLengthValue = 60;
                alarmsummary.IrbcAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmsummary.IrboAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmsummary.IrbcAlarmAfterMakeValue = 0;
                alarmsummary.IrboAlarmAfterMakeValue = 0;

                this.Connection.Insert(alarmsummary);
                builder.AppendLine("Inserted Alarm Summary");
                #endregion

                #region Notifications
                // Copies the rows of the DefaultNotifications table that already exists in the
                // database. If that table is empty, no notifications are written.
                List<DefaultNotifications> defaultNotifications = this.Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();

                // Notifications are gathered into a list first and inserted afterwards. A failure
                // while reading or filtering the defaults therefore happens before any
                // notification is written, although the rollback would undo them either way.
                List<Notifications> notifications = new List<Notifications>();

                foreach (DefaultNotifications defaultNotification in defaultNotifications)
                {
                    // Only enum values below TOTAL_NUMBER become per-device notifications, and
                    // each starts enabled. Values at or above it are skipped.
                    if (defaultNotification.Enum < (int)GlobalFw.INFRALOG_NOTIF_IND.TOTAL_NUMBER)
                    {
                        Notifications notification = new Notifications();
                        // Each notification belongs to this device. DefaultNotifications rows are
                        // shared templates and are not changed here.
                        notification.FkDevice = device.DeviceID;
                        notification.IsEnabled = true;
                        // Enum is cast to INFRALOG_NOTIF_IND only after the range check above. A
                        // default row whose Enum equals TOTAL_NUMBER is skipped, while the value
                        // one below it is copied.
                        notification.Enum = (GlobalFw.INFRALOG_NOTIF_IND)defaultNotification.Enum;
                        // The message comes from the default row's ErrorMessage column. IsEnabled
                        // does not come from the default row; it is always true here.
                        notification.Message = defaultNotification.ErrorMessage;

                        notifications.Add(notification);
                    }

                }

                foreach (Notifications notification in notifications)
                {
                    // Rows are inserted in the order the query returned them. No ordering is
                    // applied to the SELECT.
                    this.Connection.Insert(notification);
                }

                builder.AppendLine("Inserted Notifications");
                #endregion

                #region Outputs
                // Aux and courtesy outputs both start disabled and unarmed. Their pulse lengths
                // are 1 second and 120 seconds.
                Outputs output = new Outputs
                {
                    AuxArmedByDefault = false,
                    AuxEnabled = false,
                    AuxPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                    AuxPulseValue = 1,
                    CourtesyArmedByDefault = false,
                    CourtesyEnabled = false,
                    CourtesyPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND,
                    CourtesyPulseValue = 120,
                    FkDevice = device.DeviceID
                };

                // Both daylight times are stored as the text form of DateTime.MinValue. That text
                // follows the culture of the current thread.
                output.DaylightStartTime = DateTime.MinValue.ToString();
                output.DaylightEndTime = DateTime.MinValue.ToString();

                // The outputs row is inserted only after both daylight strings are set, so they go
                // in with the first insert.
                this.Connection.Insert(output);
                builder.AppendLine("Inserted Outputs");
                #endregion

                #region Feedback
                List<Feedback> feedbackList = new List<Feedback>();
                // Ten feedback rows. For each one, Index and FkHardCodedFeedback hold the same
                // enum value.
                for (int i = 0; i < 10; i++)
                {
                    // Creates ten blank feedback rows, filled by index below. A new feedback
                    // function needs this count raised first.
                    feedbackList.Add(new Feedback());
                }

                // Index holds the feedback function's enum value cast to a byte, not the list
                // position. feedbackList[0] stores the PIRA_ACTIVE value as its Index, whatever
                // number that is.
                feedbackList[0].FkDevice = device.DeviceID;
                feedbackList[0].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.PIRA_ACTIVE;
                feedbackList[0].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.PIRA_ACTIVE;
                // All ten feedback rows start enabled with a fixed English message. None is copied
                // from a default table the way notifications are.
                feedbackList[0].IsEnabled = true;
                feedbackList[0].Message = "PIRAC Activated";

                feedbackList[1].FkDevice = device.DeviceID;
                feedbackList[1].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.AUTOCLOSE_ACTIVE;
                feedbackList[1].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.AUTOCLOSE_ACTIVE;
                feedbackList[1].IsEnabled = true;
                feedbackList[1].Message = "Autoclose Activated";

                feedbackList[2].FkDevice = device.DeviceID;
                feedbackList[2].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.SAFETY_ACTIVE;
                feedbackList[2].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.SAFETY_ACTIVE;
                feedbackList[2].IsEnabled = true;
                feedbackList[2].Message = "Beam Preventing Action";

                feedbackList[3].FkDevice = device.DeviceID;
                feedbackList[3].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.HOLIDAY_LOCK;
                feedbackList[3].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.HOLIDAY_LOCK;
                feedbackList[3].IsEnabled = true;
                feedbackList[3].Message = "Holiday Lock Preventing Action";

                feedbackList[4].FkDevice = device.DeviceID;
                feedbackList[4].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.KEEP_OPEN;
                feedbackList[4].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.KEEP_OPEN;
                feedbackList[4].IsEnabled = true;
                feedbackList[4].Message = "Keep open enabled";

                feedbackList[5].FkDevice = device.DeviceID;
                feedbackList[5].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.KEEP_OPEN_INHIBITED;
                feedbackList[5].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.KEEP_OPEN_INHIBITED;
                feedbackList[5].IsEnabled = true;
                feedbackList[5].Message = "Keep open condition preventing autoclose";

                feedbackList[6].FkDevice = device.DeviceID;
                feedbackList[6].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.KEEP_OPEN_PREVENTING_PIRA;
                feedbackList[6].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.KEEP_OPEN_PREVENTING_PIRA;
                feedbackList[6].IsEnabled = true;
                feedbackList[6].Message = "PIRAC prevented by keep open condition";

                feedbackList[7].FkDevice = device.DeviceID;
                feedbackList[7].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.LOOP_ACTIVE;
                feedbackList[7].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.LOOP_ACTIVE;
                feedbackList[7].IsEnabled = true;
                feedbackList[7].Message = "Loop active";

                feedbackList[8].FkDevice = device.DeviceID;
                feedbackList[8].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.LOOP_INHIBITED;
                feedbackList[8].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.LOOP_INHIBITED;
                feedbackList[8].IsEnabled = true;
                feedbackList[8].Message = "Loop preventing autoclose";

                feedbackList[9].FkDevice = device.DeviceID;
                feedbackList[9].FkHardCodedFeedback = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.LOOP_PREVENTING_PIRA;
                feedbackList[9].Index = (byte)GlobalFw.APPGATE_FEEDBACK_FUNCTION.LOOP_PREVENTING_PIRA;
                feedbackList[9].IsEnabled = true;
                feedbackList[9].Message = "PIRAC prevented by loop";

                foreach (Feedback item in feedbackList)
                {
                    // Feedback is the last table written. Commit runs only after this loop has
                    // inserted all ten rows.
                    this.Connection.Insert(item);
                }
                builder.AppendLine("Inserted Feedback");
                #endregion

                //Commit Transaction
                this.Connection.Commit();
            }
            catch (Exception)
            {
                // Any exception, including one thrown by Commit, undoes every insert made above.
                // The progress text in builder is then discarded.
                this.Connection.Rollback();
                // False is the only failure signal. The exception is not passed on, so a caller
                // learns nothing about which table or step failed.
                return false;
            }
            // Reached only after Commit returned without throwing, so true here means every row
            // above is stored.
            return true;
        }
    }
}
