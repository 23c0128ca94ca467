/*
 * Seeds a new database with one factory-default device and every row that belongs to it, for the
 * product type given to the constructor. InsertDeviceDefaultSettings first looks for the default
 * device and does nothing more if it finds one. Otherwise it opens one transaction and inserts
 * rows in stages: the device, then 72 triggers, eight remote button actions, two remote templates
 * and their eight link rows, then the gate, IO, beam, safety, alarm, notification, output and
 * feedback rows. Later stages copy keys that earlier inserts produced, so the stage order is
 * fixed. A failure at any stage rolls back the whole seed and returns false.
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

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.DB
{
    /// <summary>
    /// Product-specific database helper for this config version. It reuses the base class's
    /// connection and constructor and replaces only the factory-default seeding.
    /// </summary>
    public class DBFunctions : SmartLibrary.SmartProducts.D5.ConfigV6_0.DB.DBFunctions
    {
        /// <summary>
        /// All three arguments are passed to the base constructor unchanged.
        /// </summary>
        public DBFunctions(SmartLibrary.Enums.Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName) { }
        /// <summary>
        /// Seeds one factory-default device record and every dependent row in a single transaction.
        /// Returns true both after a successful seed and when the default device already exists.
        /// Returns false only after a failure that rolled everything back. The config argument is
        /// not read here.
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            // Each stage appends one line here after its inserts finish, so the builder ends up
            // listing the completed stages in the order they ran. It is local to this call and
            // starts empty each time.
            StringBuilder builder = new StringBuilder();
            // The all-zero serial number marks the factory-default record. Checking for it first
            // means repeated calls insert nothing more and still return true. If this literal
            // changes, it must also change where the serial is assigned below, or every call will
            // add another default device.
            if (Connection.Table<Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count == 0)
            {
                // Everything from here to Commit is one transaction. A throw at any later step
                // leaves no partial device, triggers or settings behind.
                Connection.BeginTransaction();
                // The try covers every lookup and insert up to Commit. Any exception type is
                // caught by the single catch below, so errors from the region lookup, from list
                // indexing and from the database all end in the same rollback.
                try
                {
                    // The device row must be inserted before any child row is built. Every child
                    // copies device.DeviceID, which is only meaningful after that insert.
                    Device device = new Device();

                    // The country code must be set before the region lookup a few lines down,
                    // because that lookup filters on device.CountryCode. Changing this value also
                    // changes which CountryToRegion row the device links to.
                    device.CountryCode = CountryCode.ZA;
                    // The zone name and the minute difference are two separate literals. Nothing
                    // here derives one from the other, so changing the default zone means updating
                    // both lines together.
                    device.IANATimeZoneName = "SAST";
                    // The value is stored exactly as written. Its sign convention belongs to
                    // whatever code reads TimeZoneMinuteDifference, not to this method.
                    device.TimeZoneMinuteDifference = -120;
                    // This lookup depends on CountryCode being set on the line above. If no region
                    // row exists for that country, FirstOrDefault returns null and reading ID
                    // throws. The catch below then rolls back and the method returns false, so the
                    // region table must be populated before seeding.
                    device.FkCountryToRegion = Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == device.CountryCode).ID;
                    // Both expander flags start false, so the seeded device describes a base unit
                    // with neither expander attached.
                    device.GsmExpanderConnected = false;
                    device.IoExpanderConnected = false;
                    // This literal must match the one in the existence check at the top of the
                    // method character for character. With any mismatch, every call would pass the
                    // check again and insert one more default device.
                    device.SerialNumber = "000000000000";
                    // Starts false because nothing has been generated for a freshly seeded record.
                    device.BinariesGenerated = false;
                    // A placeholder version string. It is stored as text, not parsed here.
                    device.SoftwareVersion = "0.0.0";
                    // ComsVersion and ConfigVersion are plain integers written once at seed time.
                    // ConfigVersion 2 lines up with the ConfigV2_0 part of this class's namespace.
                    device.ComsVersion = 1;
                    // If this class is copied for another config version, this number is one of
                    // the values that has to change with the namespace.
                    device.ConfigVersion = 2;
                    // The display name comes from the product type given to the constructor, so
                    // each product seeded through this class gets its own default name.
                    device.Name = HelperUtilities.GetEnumDescription(_ProductType);
                    // Address and both GPS fields are set to empty strings rather than left unset,
                    // so the inserted row holds empty text in these columns.
                    device.Address = "";
                    device.GpsLatitude = "";
                    device.GpsLongitude = "";
                    // Lockdown starts off.
                    device.IsLockDown = false;
                    // The operating standard starts at DEFAULT and the charger type at UNKNOWN.
                    // Both are enum values, stored as the enum gives them.
                    device.OperatingStandard = APPCONFIG_STANDARD.DEFAULT;
                    device.ChargerType = APPPOWER_CHARGER_TYPE.UNKNOWN;
                    // User log categories 0 to 9 are all enabled. Together with 11, 13 and 14,
                    // that leaves 10 and 12 as the only user categories set to false.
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
                    // User log categories 10 and 12 are the only ones off by default. All the
                    // others listed here are on.
                    device.LogUserCategory10 = false;
                    // Category 11 sits between the two disabled categories and is enabled like the
                    // rest.
                    device.LogUserCategory11 = true;
                    device.LogUserCategory12 = false;
                    device.LogUserCategory13 = true;
                    device.LogUserCategory14 = true;
                    // Only these engineering log categories are set here. Categories 5 and 12 are
                    // explicitly off, and those not listed keep whatever the Device type defaults
                    // to.
                    device.LogEngCategory4 = true;
                    // Engineering category 4 is the lowest one set explicitly. Categories 10, 11,
                    // 13 and 14 are enabled, and 5 and 12 are disabled.
                    device.LogEngCategory5 = false;
                    device.LogEngCategory10 = true;
                    device.LogEngCategory11 = true;
                    device.LogEngCategory12 = false;
                    device.LogEngCategory13 = true;
                    device.LogEngCategory14 = true;
                    // The SIM serial and GSM phone number start as empty strings because no SIM
                    // details exist for the factory-default record.
                    device.SimSerial = "";
                    device.GSMPhoneNumber = "";

                    // Copying device.DeviceID into child rows only makes sense after this insert.
                    // Moving child creation above this line would leave them with an unset key.
                    Connection.Insert(device);
                    // This line runs only after Insert returns without throwing. The builder
                    // therefore never records a stage that failed.
                    builder.AppendLine("Inserted Device");

                    // The list size must cover the highest index assigned below. Indexes run 0 to
                    // 71, so 72 entries are needed. Adding a trigger means raising this count, or
                    // the new assignment throws ArgumentOutOfRangeException.
                    List<Triggers> Triggers = new List<Triggers>();
                    // The list is filled with blank Triggers objects first so the blocks below can
                    // assign by index. Any field a block does not set keeps the Triggers type's
                    // own default.
                    for (int i = 0; i < 72; i++)
                    {
                        // Each element is a separate instance, so setting fields on one index
                        // never affects another.
                        Triggers.Add(new Triggers());
                    }

                    // Each trigger's TriggerInd equals its position in the list. Code below
                    // locates triggers by list position, so the two must stay in step if entries
                    // are moved.
                    Triggers[0].FkDevice = device.DeviceID;
                    // FkTriggerFunction keys are set by hand and do not follow list order. Index 0
                    // uses key 100 while index 1 uses key 15, so list position and function key
                    // are independent and must be edited separately.
                    Triggers[0].FkTriggerFunction = 100;
                    Triggers[0].TriggerInd = 0;
                    Triggers[0].IsVisible = true;
                    Triggers[0].IsIoFunction = false;
                    Triggers[0].IsGateAction = false;
                    Triggers[0].IsClearCollisions = false;
                    Triggers[0].IsEnabled = true;
                    Triggers[0].IsOverview = false;
                    Triggers[0].IsAppRemote = false;
                    Triggers[0].IsReserved1 = true;
                    Triggers[0].IsReserved2 = false;
                    Triggers[0].IsReserved3 = false;
                    Triggers[0].IsReserved4 = false;
                    Triggers[0].IsReserved5 = false;
                    Triggers[0].IsReserved6 = false;
                    Triggers[0].IsReserved7 = false;
                    Triggers[0].Name = "None";
                    Triggers[0].Description = "";

                    // Among triggers 0 to 15, the visible entries are the combined toggles 0, 1
                    // and 4. The separate On and Off entries that follow them are hidden.
                    Triggers[1].FkDevice = device.DeviceID;
                    Triggers[1].FkTriggerFunction = 15;
                    Triggers[1].TriggerInd = 1;
                    Triggers[1].IsVisible = true;
                    Triggers[1].IsIoFunction = false;
                    Triggers[1].IsGateAction = false;
                    Triggers[1].IsClearCollisions = false;
                    Triggers[1].IsEnabled = true;
                    Triggers[1].IsOverview = false;
                    Triggers[1].IsAppRemote = false;
                    // The IsReserved flags follow a pattern in this range. Most combined toggles
                    // set IsReserved1, the separate On and Off entries set IsReserved2, and
                    // toggles 7, 10 and 13 set neither.
                    Triggers[1].IsReserved1 = true;
                    Triggers[1].IsReserved2 = false;
                    Triggers[1].IsReserved3 = false;
                    Triggers[1].IsReserved4 = false;
                    Triggers[1].IsReserved5 = false;
                    Triggers[1].IsReserved6 = false;
                    Triggers[1].IsReserved7 = false;
                    Triggers[1].Name = "Holiday Lock On/Off";
                    Triggers[1].Description = "Holiday lock on/off";

                    // Triggers 2 and 3 are the separate on and off entries for the holiday lock
                    // toggle at index 1. They take consecutive function keys 67 and 68 and are
                    // flagged with IsReserved2 instead of IsReserved1.
                    Triggers[2].FkDevice = device.DeviceID;
                    Triggers[2].FkTriggerFunction = 67;
                    Triggers[2].TriggerInd = 2;
                    Triggers[2].IsVisible = false;
                    Triggers[2].IsIoFunction = false;
                    Triggers[2].IsGateAction = false;
                    Triggers[2].IsClearCollisions = false;
                    Triggers[2].IsEnabled = true;
                    Triggers[2].IsOverview = false;
                    Triggers[2].IsAppRemote = false;
                    Triggers[2].IsReserved1 = false;
                    Triggers[2].IsReserved2 = true;
                    Triggers[2].IsReserved3 = false;
                    Triggers[2].IsReserved4 = false;
                    Triggers[2].IsReserved5 = false;
                    Triggers[2].IsReserved6 = false;
                    Triggers[2].IsReserved7 = false;
                    Triggers[2].Name = "Holiday Lock On";
                    Triggers[2].Description = "Holiday lock on";

                    Triggers[3].FkDevice = device.DeviceID;
                    Triggers[3].FkTriggerFunction = 68;
                    Triggers[3].TriggerInd = 3;
                    Triggers[3].IsVisible = false;
                    Triggers[3].IsIoFunction = false;
                    Triggers[3].IsGateAction = false;
                    Triggers[3].IsClearCollisions = false;
                    Triggers[3].IsEnabled = true;
                    Triggers[3].IsOverview = false;
                    Triggers[3].IsAppRemote = false;
                    Triggers[3].IsReserved1 = false;
                    Triggers[3].IsReserved2 = true;
                    Triggers[3].IsReserved3 = false;
                    Triggers[3].IsReserved4 = false;
                    Triggers[3].IsReserved5 = false;
                    Triggers[3].IsReserved6 = false;
                    Triggers[3].IsReserved7 = false;
                    Triggers[3].Name = "Holiday Lock Off";
                    Triggers[3].Description = "Holiady lock off";

                    // Trigger 4 follows the same toggle pattern as trigger 1: visible, enabled and
                    // flagged with IsReserved1.
                    Triggers[4].FkDevice = device.DeviceID;
                    Triggers[4].FkTriggerFunction = 14;
                    Triggers[4].TriggerInd = 4;
                    Triggers[4].IsVisible = true;
                    Triggers[4].IsIoFunction = false;
                    Triggers[4].IsGateAction = false;
                    Triggers[4].IsClearCollisions = false;
                    Triggers[4].IsEnabled = true;
                    Triggers[4].IsOverview = false;
                    Triggers[4].IsAppRemote = false;
                    Triggers[4].IsReserved1 = true;
                    Triggers[4].IsReserved2 = false;
                    Triggers[4].IsReserved3 = false;
                    Triggers[4].IsReserved4 = false;
                    Triggers[4].IsReserved5 = false;
                    Triggers[4].IsReserved6 = false;
                    Triggers[4].IsReserved7 = false;
                    Triggers[4].Name = "Keep Open On/Off";
                    Triggers[4].Description = "Keep open on/off";

                    // Triggers 5 and 6 are the separate on and off entries for the keep-open
                    // toggle at index 4, with consecutive keys 69 and 70.
                    Triggers[5].FkDevice = device.DeviceID;
                    Triggers[5].FkTriggerFunction = 69;
                    Triggers[5].TriggerInd = 5;
                    Triggers[5].IsVisible = false;
                    Triggers[5].IsIoFunction = false;
                    Triggers[5].IsGateAction = false;
                    Triggers[5].IsClearCollisions = false;
                    Triggers[5].IsEnabled = true;
                    Triggers[5].IsOverview = false;
                    Triggers[5].IsAppRemote = false;
                    Triggers[5].IsReserved1 = false;
                    Triggers[5].IsReserved2 = true;
                    Triggers[5].IsReserved3 = false;
                    Triggers[5].IsReserved4 = false;
                    Triggers[5].IsReserved5 = false;
                    Triggers[5].IsReserved6 = false;
                    Triggers[5].IsReserved7 = false;
                    Triggers[5].Name = "Keep Open On";
                    Triggers[5].Description = "Keep open on";

                    Triggers[6].FkDevice = device.DeviceID;
                    Triggers[6].FkTriggerFunction = 70;
                    Triggers[6].TriggerInd = 6;
                    Triggers[6].IsVisible = false;
                    Triggers[6].IsIoFunction = false;
                    Triggers[6].IsGateAction = false;
                    Triggers[6].IsClearCollisions = false;
                    Triggers[6].IsEnabled = true;
                    Triggers[6].IsOverview = false;
                    Triggers[6].IsAppRemote = false;
                    Triggers[6].IsReserved1 = false;
                    Triggers[6].IsReserved2 = true;
                    Triggers[6].IsReserved3 = false;
                    Triggers[6].IsReserved4 = false;
                    Triggers[6].IsReserved5 = false;
                    Triggers[6].IsReserved6 = false;
                    Triggers[6].IsReserved7 = false;
                    Triggers[6].Name = "Keep Open Off";
                    Triggers[6].Description = "Keep open off";

                    // Unlike the toggles at 1 and 4, this toggle is hidden and sets no reserved
                    // flag. Triggers 10 and 13 follow the same pattern.
                    Triggers[7].FkDevice = device.DeviceID;
                    Triggers[7].FkTriggerFunction = 16;
                    Triggers[7].TriggerInd = 7;
                    Triggers[7].IsVisible = false;
                    Triggers[7].IsIoFunction = false;
                    Triggers[7].IsGateAction = false;
                    Triggers[7].IsClearCollisions = false;
                    Triggers[7].IsEnabled = true;
                    Triggers[7].IsOverview = false;
                    Triggers[7].IsAppRemote = false;
                    Triggers[7].IsReserved1 = false;
                    Triggers[7].IsReserved2 = false;
                    Triggers[7].IsReserved3 = false;
                    Triggers[7].IsReserved4 = false;
                    Triggers[7].IsReserved5 = false;
                    Triggers[7].IsReserved6 = false;
                    Triggers[7].IsReserved7 = false;
                    Triggers[7].Name = "Autoclose Override On/Off";
                    Triggers[7].Description = "Autoclose override on/off";

                    // Triggers 8 and 9 hold keys 71 and 72 and continue the run of consecutive
                    // keys used by the hidden on and off entries from 67 upward.
                    Triggers[8].FkDevice = device.DeviceID;
                    Triggers[8].FkTriggerFunction = 71;
                    Triggers[8].TriggerInd = 8;
                    Triggers[8].IsVisible = false;
                    Triggers[8].IsIoFunction = false;
                    Triggers[8].IsGateAction = false;
                    Triggers[8].IsClearCollisions = false;
                    Triggers[8].IsEnabled = true;
                    Triggers[8].IsOverview = false;
                    Triggers[8].IsAppRemote = false;
                    Triggers[8].IsReserved1 = false;
                    Triggers[8].IsReserved2 = true;
                    Triggers[8].IsReserved3 = false;
                    Triggers[8].IsReserved4 = false;
                    Triggers[8].IsReserved5 = false;
                    Triggers[8].IsReserved6 = false;
                    Triggers[8].IsReserved7 = false;
                    Triggers[8].Name = "Autoclose Override On";
                    Triggers[8].Description = "Autoclose override on";

                    Triggers[9].FkDevice = device.DeviceID;
                    Triggers[9].FkTriggerFunction = 72;
                    Triggers[9].TriggerInd = 9;
                    Triggers[9].IsVisible = false;
                    Triggers[9].IsIoFunction = false;
                    Triggers[9].IsGateAction = false;
                    Triggers[9].IsClearCollisions = false;
                    Triggers[9].IsEnabled = true;
                    Triggers[9].IsOverview = false;
                    Triggers[9].IsAppRemote = false;
                    Triggers[9].IsReserved1 = false;
                    Triggers[9].IsReserved2 = true;
                    Triggers[9].IsReserved3 = false;
                    Triggers[9].IsReserved4 = false;
                    Triggers[9].IsReserved5 = false;
                    Triggers[9].IsReserved6 = false;
                    Triggers[9].IsReserved7 = false;
                    Triggers[9].Name = "Autoclose Override Off";
                    Triggers[9].Description = "Autoclose override off";

                    // A hidden toggle with no reserved flag, like trigger 7. Its separate on and
                    // off entries follow at 11 and 12.
                    Triggers[10].FkDevice = device.DeviceID;
                    Triggers[10].FkTriggerFunction = 17;
                    Triggers[10].TriggerInd = 10;
                    Triggers[10].IsVisible = false;
                    Triggers[10].IsIoFunction = false;
                    Triggers[10].IsGateAction = false;
                    Triggers[10].IsClearCollisions = false;
                    Triggers[10].IsEnabled = true;
                    Triggers[10].IsOverview = false;
                    Triggers[10].IsAppRemote = false;
                    Triggers[10].IsReserved1 = false;
                    Triggers[10].IsReserved2 = false;
                    Triggers[10].IsReserved3 = false;
                    Triggers[10].IsReserved4 = false;
                    Triggers[10].IsReserved5 = false;
                    Triggers[10].IsReserved6 = false;
                    Triggers[10].IsReserved7 = false;
                    Triggers[10].Name = "PIRAC Override On/Off";
                    Triggers[10].Description = "PIRAC override on/off";

                    // Keys 73 and 74 carry the 67-upward sequence on from the previous pair.
                    Triggers[11].FkDevice = device.DeviceID;
                    Triggers[11].FkTriggerFunction = 73;
                    Triggers[11].TriggerInd = 11;
                    Triggers[11].IsVisible = false;
                    Triggers[11].IsIoFunction = false;
                    Triggers[11].IsGateAction = false;
                    Triggers[11].IsClearCollisions = false;
                    Triggers[11].IsEnabled = true;
                    Triggers[11].IsOverview = false;
                    Triggers[11].IsAppRemote = false;
                    Triggers[11].IsReserved1 = false;
                    Triggers[11].IsReserved2 = true;
                    Triggers[11].IsReserved3 = false;
                    Triggers[11].IsReserved4 = false;
                    Triggers[11].IsReserved5 = false;
                    Triggers[11].IsReserved6 = false;
                    Triggers[11].IsReserved7 = false;
                    Triggers[11].Name = "PIRAC Override On";
                    Triggers[11].Description = "PIRAC override on";

                    Triggers[12].FkDevice = device.DeviceID;
                    Triggers[12].FkTriggerFunction = 74;
                    Triggers[12].TriggerInd = 12;
                    Triggers[12].IsVisible = false;
                    Triggers[12].IsIoFunction = false;
                    Triggers[12].IsGateAction = false;
                    Triggers[12].IsClearCollisions = false;
                    Triggers[12].IsEnabled = true;
                    Triggers[12].IsOverview = false;
                    Triggers[12].IsAppRemote = false;
                    Triggers[12].IsReserved1 = false;
                    Triggers[12].IsReserved2 = true;
                    Triggers[12].IsReserved3 = false;
                    Triggers[12].IsReserved4 = false;
                    Triggers[12].IsReserved5 = false;
                    Triggers[12].IsReserved6 = false;
                    Triggers[12].IsReserved7 = false;
                    Triggers[12].Name = "PIRAC Override Off";
                    Triggers[12].Description = "PIRAC override off";

                    // The last toggle in the first group. It is hidden and uses key 75, which
                    // breaks from the low keys (14 to 17) used by the toggles at 1, 4, 7 and 10.
                    Triggers[13].FkDevice = device.DeviceID;
                    Triggers[13].FkTriggerFunction = 75;
                    Triggers[13].TriggerInd = 13;
                    Triggers[13].IsVisible = false;
                    Triggers[13].IsIoFunction = false;
                    Triggers[13].IsGateAction = false;
                    Triggers[13].IsClearCollisions = false;
                    Triggers[13].IsEnabled = true;
                    Triggers[13].IsOverview = false;
                    Triggers[13].IsAppRemote = false;
                    Triggers[13].IsReserved1 = false;
                    Triggers[13].IsReserved2 = false;
                    Triggers[13].IsReserved3 = false;
                    Triggers[13].IsReserved4 = false;
                    Triggers[13].IsReserved5 = false;
                    Triggers[13].IsReserved6 = false;
                    Triggers[13].IsReserved7 = false;
                    Triggers[13].Name = "Auto Activation Override On/Off";
                    Triggers[13].Description = "Auto activation override on/off";

                    // Triggers 14 and 15 take keys 76 and 77 and close the on and off sequence
                    // that began at key 67 with trigger 2.
                    Triggers[14].FkDevice = device.DeviceID;
                    Triggers[14].FkTriggerFunction = 76;
                    Triggers[14].TriggerInd = 14;
                    Triggers[14].IsVisible = false;
                    Triggers[14].IsIoFunction = false;
                    Triggers[14].IsGateAction = false;
                    Triggers[14].IsClearCollisions = false;
                    Triggers[14].IsEnabled = true;
                    Triggers[14].IsOverview = false;
                    Triggers[14].IsAppRemote = false;
                    Triggers[14].IsReserved1 = false;
                    Triggers[14].IsReserved2 = true;
                    Triggers[14].IsReserved3 = false;
                    Triggers[14].IsReserved4 = false;
                    Triggers[14].IsReserved5 = false;
                    Triggers[14].IsReserved6 = false;
                    Triggers[14].IsReserved7 = false;
                    Triggers[14].Name = "Auto Activation Override On";
                    Triggers[14].Description = "Auto activation override on";

                    Triggers[15].FkDevice = device.DeviceID;
                    Triggers[15].FkTriggerFunction = 77;
                    Triggers[15].TriggerInd = 15;
                    Triggers[15].IsVisible = false;
                    Triggers[15].IsIoFunction = false;
                    Triggers[15].IsGateAction = false;
                    Triggers[15].IsClearCollisions = false;
                    Triggers[15].IsEnabled = true;
                    Triggers[15].IsOverview = false;
                    Triggers[15].IsAppRemote = false;
                    Triggers[15].IsReserved1 = false;
                    Triggers[15].IsReserved2 = true;
                    Triggers[15].IsReserved3 = false;
                    Triggers[15].IsReserved4 = false;
                    Triggers[15].IsReserved5 = false;
                    Triggers[15].IsReserved6 = false;
                    Triggers[15].IsReserved7 = false;
                    Triggers[15].Name = "Auto Activation Override Off";
                    Triggers[15].Description = "Auto activation override off";

                    // The courtesy light triggers are the first ones flagged as IO functions. From
                    // the IO-function range onward, IsVisible is false for every entry.
                    Triggers[16].FkDevice = device.DeviceID;
                    // Triggers 16 and 17 are the only IO-function entries that are also gate
                    // actions. Triggers 18 to 24 are IO functions with IsGateAction false.
                    Triggers[16].FkTriggerFunction = 65;
                    Triggers[16].TriggerInd = 16;
                    Triggers[16].IsVisible = false;
                    Triggers[16].IsIoFunction = true;
                    // IsGateAction here groups the courtesy light toggle with the gate triggers at
                    // 34 to 39, which also set this flag.
                    Triggers[16].IsGateAction = true;
                    Triggers[16].IsClearCollisions = false;
                    Triggers[16].IsEnabled = true;
                    Triggers[16].IsOverview = false;
                    Triggers[16].IsAppRemote = false;
                    Triggers[16].IsReserved1 = true;
                    Triggers[16].IsReserved2 = false;
                    Triggers[16].IsReserved3 = false;
                    Triggers[16].IsReserved4 = false;
                    Triggers[16].IsReserved5 = false;
                    Triggers[16].IsReserved6 = false;
                    Triggers[16].IsReserved7 = false;
                    Triggers[16].Name = "Courtesy Light On/Off";
                    Triggers[16].Description = "Courtesy light on/off";

                    // The courtesy light timer uses key 61 and is flagged like the toggle above:
                    // IO function, gate action and IsReserved1.
                    Triggers[17].FkDevice = device.DeviceID;
                    Triggers[17].FkTriggerFunction = 61;
                    Triggers[17].TriggerInd = 17;
                    Triggers[17].IsVisible = false;
                    Triggers[17].IsIoFunction = true;
                    Triggers[17].IsGateAction = true;
                    Triggers[17].IsClearCollisions = false;
                    Triggers[17].IsEnabled = true;
                    Triggers[17].IsOverview = false;
                    Triggers[17].IsAppRemote = false;
                    Triggers[17].IsReserved1 = true;
                    Triggers[17].IsReserved2 = false;
                    Triggers[17].IsReserved3 = false;
                    Triggers[17].IsReserved4 = false;
                    Triggers[17].IsReserved5 = false;
                    Triggers[17].IsReserved6 = false;
                    Triggers[17].IsReserved7 = false;
                    Triggers[17].Name = "Courtesy Light Timer";
                    Triggers[17].Description = "Courtesy light timer";

                    // Triggers 18 and 19 are the separate on and off entries for the courtesy
                    // light. As elsewhere, they carry IsReserved2.
                    Triggers[18].FkDevice = device.DeviceID;
                    Triggers[18].FkTriggerFunction = 62;
                    Triggers[18].TriggerInd = 18;
                    Triggers[18].IsVisible = false;
                    Triggers[18].IsIoFunction = true;
                    Triggers[18].IsGateAction = false;
                    Triggers[18].IsClearCollisions = false;
                    Triggers[18].IsEnabled = true;
                    Triggers[18].IsOverview = false;
                    Triggers[18].IsAppRemote = false;
                    Triggers[18].IsReserved1 = false;
                    Triggers[18].IsReserved2 = true;
                    Triggers[18].IsReserved3 = false;
                    Triggers[18].IsReserved4 = false;
                    Triggers[18].IsReserved5 = false;
                    Triggers[18].IsReserved6 = false;
                    Triggers[18].IsReserved7 = false;
                    Triggers[18].Name = "Courtesy Light On";
                    Triggers[18].Description = "Courtesy light on";

                    Triggers[19].FkDevice = device.DeviceID;
                    Triggers[19].FkTriggerFunction = 63;
                    Triggers[19].TriggerInd = 19;
                    Triggers[19].IsVisible = false;
                    Triggers[19].IsIoFunction = true;
                    Triggers[19].IsGateAction = false;
                    Triggers[19].IsClearCollisions = false;
                    Triggers[19].IsEnabled = true;
                    Triggers[19].IsOverview = false;
                    Triggers[19].IsAppRemote = false;
                    Triggers[19].IsReserved1 = false;
                    Triggers[19].IsReserved2 = true;
                    Triggers[19].IsReserved3 = false;
                    Triggers[19].IsReserved4 = false;
                    Triggers[19].IsReserved5 = false;
                    Triggers[19].IsReserved6 = false;
                    Triggers[19].IsReserved7 = false;
                    Triggers[19].Name = "Courtesy Light Off";
                    Triggers[19].Description = "Courtesy light off";

                    // The gate lock timer is an IO function with a single entry. No separate on or
                    // off entries exist for it in this list.
                    Triggers[20].FkDevice = device.DeviceID;
                    Triggers[20].FkTriggerFunction = 66;
                    Triggers[20].TriggerInd = 20;
                    Triggers[20].IsVisible = false;
                    Triggers[20].IsIoFunction = true;
                    Triggers[20].IsGateAction = false;
                    Triggers[20].IsClearCollisions = false;
                    Triggers[20].IsEnabled = true;
                    Triggers[20].IsOverview = false;
                    Triggers[20].IsAppRemote = false;
                    Triggers[20].IsReserved1 = true;
                    Triggers[20].IsReserved2 = false;
                    Triggers[20].IsReserved3 = false;
                    Triggers[20].IsReserved4 = false;
                    Triggers[20].IsReserved5 = false;
                    Triggers[20].IsReserved6 = false;
                    Triggers[20].IsReserved7 = false;
                    Triggers[20].Name = "Gate Lock Timer";
                    Triggers[20].Description = "Gate lock timer";

                    // Triggers 21 to 24 cover the aux output. The toggle (key 94) and the timer
                    // (key 95) carry IsReserved1, and the on and off entries (keys 92 and 93)
                    // carry IsReserved2.
                    Triggers[21].FkDevice = device.DeviceID;
                    Triggers[21].FkTriggerFunction = 94;
                    Triggers[21].TriggerInd = 21;
                    Triggers[21].IsVisible = false;
                    Triggers[21].IsIoFunction = true;
                    Triggers[21].IsGateAction = false;
                    Triggers[21].IsClearCollisions = false;
                    Triggers[21].IsEnabled = true;
                    Triggers[21].IsOverview = false;
                    Triggers[21].IsAppRemote = false;
                    Triggers[21].IsReserved1 = true;
                    Triggers[21].IsReserved2 = false;
                    Triggers[21].IsReserved3 = false;
                    Triggers[21].IsReserved4 = false;
                    Triggers[21].IsReserved5 = false;
                    Triggers[21].IsReserved6 = false;
                    Triggers[21].IsReserved7 = false;
                    Triggers[21].Name = "Aux Output On/Off";
                    Triggers[21].Description = "Aux output on/off";

                    Triggers[22].FkDevice = device.DeviceID;
                    Triggers[22].FkTriggerFunction = 92;
                    Triggers[22].TriggerInd = 22;
                    Triggers[22].IsVisible = false;
                    Triggers[22].IsIoFunction = true;
                    Triggers[22].IsGateAction = false;
                    Triggers[22].IsClearCollisions = false;
                    Triggers[22].IsEnabled = true;
                    Triggers[22].IsOverview = false;
                    Triggers[22].IsAppRemote = false;
                    Triggers[22].IsReserved1 = false;
                    Triggers[22].IsReserved2 = true;
                    Triggers[22].IsReserved3 = false;
                    Triggers[22].IsReserved4 = false;
                    Triggers[22].IsReserved5 = false;
                    Triggers[22].IsReserved6 = false;
                    Triggers[22].IsReserved7 = false;
                    Triggers[22].Name = "Aux Output On";
                    Triggers[22].Description = "Aux output on";

                    Triggers[23].FkDevice = device.DeviceID;
                    Triggers[23].FkTriggerFunction = 93;
                    Triggers[23].TriggerInd = 23;
                    Triggers[23].IsVisible = false;
                    Triggers[23].IsIoFunction = true;
                    Triggers[23].IsGateAction = false;
                    Triggers[23].IsClearCollisions = false;
                    Triggers[23].IsEnabled = true;
                    Triggers[23].IsOverview = false;
                    Triggers[23].IsAppRemote = false;
                    Triggers[23].IsReserved1 = false;
                    Triggers[23].IsReserved2 = true;
                    Triggers[23].IsReserved3 = false;
                    Triggers[23].IsReserved4 = false;
                    Triggers[23].IsReserved5 = false;
                    Triggers[23].IsReserved6 = false;
                    Triggers[23].IsReserved7 = false;
                    Triggers[23].Name = "Aux Output Off";
                    Triggers[23].Description = "Aux output off";

                    // The timer comes after the on and off entries here, while the courtesy light
                    // timer comes before them. Code that locates triggers by position has to
                    // follow this exact layout.
                    Triggers[24].FkDevice = device.DeviceID;
                    Triggers[24].FkTriggerFunction = 95;
                    Triggers[24].TriggerInd = 24;
                    Triggers[24].IsVisible = false;
                    Triggers[24].IsIoFunction = true;
                    Triggers[24].IsGateAction = false;
                    Triggers[24].IsClearCollisions = false;
                    Triggers[24].IsEnabled = true;
                    Triggers[24].IsOverview = false;
                    Triggers[24].IsAppRemote = false;
                    Triggers[24].IsReserved1 = true;
                    Triggers[24].IsReserved2 = false;
                    Triggers[24].IsReserved3 = false;
                    Triggers[24].IsReserved4 = false;
                    Triggers[24].IsReserved5 = false;
                    Triggers[24].IsReserved6 = false;
                    Triggers[24].IsReserved7 = false;
                    Triggers[24].Name = "Aux Output Timer";
                    Triggers[24].Description = "Aux output timer";

                    // Trigger 25 returns to non-IO, visible entries. Triggers 25 to 27 are the
                    // alarm actions shown to the user.
                    Triggers[25].FkDevice = device.DeviceID;
                    Triggers[25].FkTriggerFunction = 24;
                    Triggers[25].TriggerInd = 25;
                    Triggers[25].IsVisible = true;
                    Triggers[25].IsIoFunction = false;
                    Triggers[25].IsGateAction = false;
                    Triggers[25].IsClearCollisions = false;
                    Triggers[25].IsEnabled = true;
                    Triggers[25].IsOverview = false;
                    Triggers[25].IsAppRemote = false;
                    Triggers[25].IsReserved1 = true;
                    Triggers[25].IsReserved2 = false;
                    Triggers[25].IsReserved3 = false;
                    Triggers[25].IsReserved4 = false;
                    Triggers[25].IsReserved5 = false;
                    Triggers[25].IsReserved6 = false;
                    Triggers[25].IsReserved7 = false;
                    Triggers[25].Name = "Arm Theft Alarm";
                    Triggers[25].Description = "Arm theft alarm";

                    // Disarm uses key 31 and clear uses key 32, next to each other, while arm at
                    // index 25 uses key 24.
                    Triggers[26].FkDevice = device.DeviceID;
                    Triggers[26].FkTriggerFunction = 31;
                    Triggers[26].TriggerInd = 26;
                    Triggers[26].IsVisible = true;
                    Triggers[26].IsIoFunction = false;
                    Triggers[26].IsGateAction = false;
                    Triggers[26].IsClearCollisions = false;
                    Triggers[26].IsEnabled = true;
                    Triggers[26].IsOverview = false;
                    Triggers[26].IsAppRemote = false;
                    Triggers[26].IsReserved1 = true;
                    Triggers[26].IsReserved2 = false;
                    Triggers[26].IsReserved3 = false;
                    Triggers[26].IsReserved4 = false;
                    Triggers[26].IsReserved5 = false;
                    Triggers[26].IsReserved6 = false;
                    Triggers[26].IsReserved7 = false;
                    Triggers[26].Name = "Disarm Theft Alarm";
                    Triggers[26].Description = "Disarm theft alarm";

                    Triggers[27].FkDevice = device.DeviceID;
                    Triggers[27].FkTriggerFunction = 32;
                    Triggers[27].TriggerInd = 27;
                    Triggers[27].IsVisible = true;
                    Triggers[27].IsIoFunction = false;
                    Triggers[27].IsGateAction = false;
                    Triggers[27].IsClearCollisions = false;
                    Triggers[27].IsEnabled = true;
                    Triggers[27].IsOverview = false;
                    Triggers[27].IsAppRemote = false;
                    Triggers[27].IsReserved1 = true;
                    Triggers[27].IsReserved2 = false;
                    Triggers[27].IsReserved3 = false;
                    Triggers[27].IsReserved4 = false;
                    Triggers[27].IsReserved5 = false;
                    Triggers[27].IsReserved6 = false;
                    Triggers[27].IsReserved7 = false;
                    Triggers[27].Name = "Clear Alarm";
                    Triggers[27].Description = "Clear alarm";

                    // Trigger 28 is the combined beam alarm toggle. It is hidden but still flagged
                    // with IsReserved1, and its separate arm and disarm entries follow at 29 and
                    // 30.
                    Triggers[28].FkDevice = device.DeviceID;
                    Triggers[28].FkTriggerFunction = 98;
                    Triggers[28].TriggerInd = 28;
                    Triggers[28].IsVisible = false;
                    Triggers[28].IsIoFunction = false;
                    Triggers[28].IsGateAction = false;
                    Triggers[28].IsClearCollisions = false;
                    Triggers[28].IsEnabled = true;
                    Triggers[28].IsOverview = false;
                    Triggers[28].IsAppRemote = false;
                    Triggers[28].IsReserved1 = true;
                    Triggers[28].IsReserved2 = false;
                    Triggers[28].IsReserved3 = false;
                    Triggers[28].IsReserved4 = false;
                    Triggers[28].IsReserved5 = false;
                    Triggers[28].IsReserved6 = false;
                    Triggers[28].IsReserved7 = false;
                    Triggers[28].Name = "Beam Alarms Arm/Disarm";
                    Triggers[28].Description = "Beam alarms arm/disarm";

                    // Keys 78 and 79 for the beam arm and disarm entries pick up right after key
                    // 77 used by trigger 15.
                    Triggers[29].FkDevice = device.DeviceID;
                    Triggers[29].FkTriggerFunction = 78;
                    Triggers[29].TriggerInd = 29;
                    Triggers[29].IsVisible = false;
                    Triggers[29].IsIoFunction = false;
                    Triggers[29].IsGateAction = false;
                    Triggers[29].IsClearCollisions = false;
                    Triggers[29].IsEnabled = true;
                    Triggers[29].IsOverview = false;
                    Triggers[29].IsAppRemote = false;
                    Triggers[29].IsReserved1 = false;
                    Triggers[29].IsReserved2 = true;
                    Triggers[29].IsReserved3 = false;
                    Triggers[29].IsReserved4 = false;
                    Triggers[29].IsReserved5 = false;
                    Triggers[29].IsReserved6 = false;
                    Triggers[29].IsReserved7 = false;
                    Triggers[29].Name = "Beam Alarms Arm";
                    Triggers[29].Description = "Beam alarms arm";

                    Triggers[30].FkDevice = device.DeviceID;
                    Triggers[30].FkTriggerFunction = 79;
                    Triggers[30].TriggerInd = 30;
                    Triggers[30].IsVisible = false;
                    Triggers[30].IsIoFunction = false;
                    Triggers[30].IsGateAction = false;
                    Triggers[30].IsClearCollisions = false;
                    Triggers[30].IsEnabled = true;
                    Triggers[30].IsOverview = false;
                    Triggers[30].IsAppRemote = false;
                    Triggers[30].IsReserved1 = false;
                    Triggers[30].IsReserved2 = true;
                    Triggers[30].IsReserved3 = false;
                    Triggers[30].IsReserved4 = false;
                    Triggers[30].IsReserved5 = false;
                    Triggers[30].IsReserved6 = false;
                    Triggers[30].IsReserved7 = false;
                    Triggers[30].Name = "Beam Alarms Disarm";
                    Triggers[30].Description = "Beam alarms disarm";

                    // Triggers 31 to 33 are the only entries in the list with IsOverview true. All
                    // three are also visible and carry IsReserved1.
                    Triggers[31].FkDevice = device.DeviceID;
                    Triggers[31].FkTriggerFunction = 11;
                    Triggers[31].TriggerInd = 31;
                    Triggers[31].IsVisible = true;
                    Triggers[31].IsIoFunction = false;
                    Triggers[31].IsGateAction = false;
                    Triggers[31].IsClearCollisions = false;
                    Triggers[31].IsEnabled = true;
                    // Code that shows overview triggers would pick up exactly these three cancel
                    // actions from the seeded data.
                    Triggers[31].IsOverview = true;
                    Triggers[31].IsAppRemote = false;
                    Triggers[31].IsReserved1 = true;
                    Triggers[31].IsReserved2 = false;
                    Triggers[31].IsReserved3 = false;
                    Triggers[31].IsReserved4 = false;
                    Triggers[31].IsReserved5 = false;
                    Triggers[31].IsReserved6 = false;
                    Triggers[31].IsReserved7 = false;
                    Triggers[31].Name = "Cancel Autoclose";
                    Triggers[31].Description = "Cancel autoclose";

                    Triggers[32].FkDevice = device.DeviceID;
                    Triggers[32].FkTriggerFunction = 12;
                    Triggers[32].TriggerInd = 32;
                    Triggers[32].IsVisible = true;
                    Triggers[32].IsIoFunction = false;
                    Triggers[32].IsGateAction = false;
                    Triggers[32].IsClearCollisions = false;
                    Triggers[32].IsEnabled = true;
                    Triggers[32].IsOverview = true;
                    Triggers[32].IsAppRemote = false;
                    Triggers[32].IsReserved1 = true;
                    Triggers[32].IsReserved2 = false;
                    Triggers[32].IsReserved3 = false;
                    Triggers[32].IsReserved4 = false;
                    Triggers[32].IsReserved5 = false;
                    Triggers[32].IsReserved6 = false;
                    Triggers[32].IsReserved7 = false;
                    Triggers[32].Name = "Cancel PIRAC";
                    Triggers[32].Description = "Cancel PIRAC";

                    Triggers[33].FkDevice = device.DeviceID;
                    Triggers[33].FkTriggerFunction = 13;
                    Triggers[33].TriggerInd = 33;
                    Triggers[33].IsVisible = true;
                    Triggers[33].IsIoFunction = false;
                    Triggers[33].IsGateAction = false;
                    Triggers[33].IsClearCollisions = false;
                    Triggers[33].IsEnabled = true;
                    Triggers[33].IsOverview = true;
                    Triggers[33].IsAppRemote = false;
                    Triggers[33].IsReserved1 = true;
                    Triggers[33].IsReserved2 = false;
                    Triggers[33].IsReserved3 = false;
                    Triggers[33].IsReserved4 = false;
                    Triggers[33].IsReserved5 = false;
                    Triggers[33].IsReserved6 = false;
                    Triggers[33].IsReserved7 = false;
                    Triggers[33].Name = "Cancel Autoclose and PIRAC";
                    Triggers[33].Description = "Cancel autoclose and PIRAC";

                    // Index of the TRG trigger. Remote button actions, gate summaries and IO
                    // terminal 1 all find it by this position. Inserting or removing a trigger
                    // above this point silently repoints all of them.
                    int gateTrgIndex = 34;
                    // The blocks use the literal 34 rather than gateTrgIndex. Changing the
                    // variable without also changing these literals would make the remote buttons,
                    // summaries and IO terminal point at a different row than the one configured
                    // here.
                    Triggers[34].FkDevice = device.DeviceID;
                    Triggers[34].FkTriggerFunction = 3;
                    Triggers[34].TriggerInd = 34;
                    Triggers[34].IsVisible = true;
                    Triggers[34].IsIoFunction = false;
                    // TRG is one of the six triggers, 34 to 39, that set IsGateAction,
                    // IsClearCollisions and IsAppRemote together. No other entry in the list sets
                    // all three.
                    Triggers[34].IsGateAction = true;
                    Triggers[34].IsClearCollisions = true;
                    Triggers[34].IsEnabled = true;
                    Triggers[34].IsOverview = false;
                    Triggers[34].IsAppRemote = true;
                    Triggers[34].IsReserved1 = true;
                    Triggers[34].IsReserved2 = false;
                    Triggers[34].IsReserved3 = false;
                    Triggers[34].IsReserved4 = false;
                    Triggers[34].IsReserved5 = false;
                    Triggers[34].IsReserved6 = false;
                    Triggers[34].IsReserved7 = false;
                    Triggers[34].Name = "TRG";
                    Triggers[34].Description = "Gate Trigger";

                    // Index of the PED trigger, directly after TRG. Remote buttons and IO terminal
                    // 2 reference it by position.
                    int gatePedIndex = 35;
                    // The same literal-versus-variable rule applies here. gatePedIndex must always
                    // equal the index used in these assignments.
                    Triggers[35].FkDevice = device.DeviceID;
                    Triggers[35].FkTriggerFunction = 4;
                    Triggers[35].TriggerInd = 35;
                    Triggers[35].IsVisible = true;
                    Triggers[35].IsIoFunction = false;
                    Triggers[35].IsGateAction = true;
                    Triggers[35].IsClearCollisions = true;
                    Triggers[35].IsEnabled = true;
                    Triggers[35].IsOverview = false;
                    Triggers[35].IsAppRemote = true;
                    Triggers[35].IsReserved1 = true;
                    Triggers[35].IsReserved2 = false;
                    Triggers[35].IsReserved3 = false;
                    Triggers[35].IsReserved4 = false;
                    Triggers[35].IsReserved5 = false;
                    Triggers[35].IsReserved6 = false;
                    Triggers[35].IsReserved7 = false;
                    Triggers[35].Name = "PED";
                    Triggers[35].Description = "Pedestrian Trigger";

                    // Triggers 34 to 39 must stay contiguous and in this order (TRG, PED, FRX,
                    // Custom 1, Custom 2, Custom 3). The gate summaries below read them as gateTrgIndex + 0
                    // to gateTrgIndex + 5, giving indexes 34 to 39.
                    Triggers[36].FkDevice = device.DeviceID;
                    // FRX is hidden, unlike TRG and PED, but keeps the gate-action,
                    // clear-collisions and app-remote flags. Its gate summary later gets the only
                    // autoclose delay that is enabled.
                    Triggers[36].FkTriggerFunction = 5;
                    Triggers[36].TriggerInd = 36;
                    Triggers[36].IsVisible = false;
                    Triggers[36].IsIoFunction = false;
                    Triggers[36].IsGateAction = true;
                    Triggers[36].IsClearCollisions = true;
                    Triggers[36].IsEnabled = true;
                    Triggers[36].IsOverview = false;
                    Triggers[36].IsAppRemote = true;
                    Triggers[36].IsReserved1 = true;
                    Triggers[36].IsReserved2 = false;
                    Triggers[36].IsReserved3 = false;
                    Triggers[36].IsReserved4 = false;
                    Triggers[36].IsReserved5 = false;
                    Triggers[36].IsReserved6 = false;
                    Triggers[36].IsReserved7 = false;
                    Triggers[36].Name = "FRX";
                    Triggers[36].Description = "FRX Gate Trigger";

                    // The three custom triggers use keys 6, 7 and 8 directly after FRX's 5. They
                    // share the description text of TRG, so only Name tells them apart.
                    Triggers[37].FkDevice = device.DeviceID;
                    Triggers[37].FkTriggerFunction = 6;
                    Triggers[37].TriggerInd = 37;
                    Triggers[37].IsVisible = false;
                    Triggers[37].IsIoFunction = false;
                    Triggers[37].IsGateAction = true;
                    Triggers[37].IsClearCollisions = true;
                    Triggers[37].IsEnabled = true;
                    Triggers[37].IsOverview = false;
                    Triggers[37].IsAppRemote = true;
                    Triggers[37].IsReserved1 = true;
                    Triggers[37].IsReserved2 = false;
                    Triggers[37].IsReserved3 = false;
                    Triggers[37].IsReserved4 = false;
                    Triggers[37].IsReserved5 = false;
                    Triggers[37].IsReserved6 = false;
                    Triggers[37].IsReserved7 = false;
                    Triggers[37].Name = "Custom 1";
                    Triggers[37].Description = "Gate Trigger";

                    Triggers[38].FkDevice = device.DeviceID;
                    Triggers[38].FkTriggerFunction = 7;
                    Triggers[38].TriggerInd = 38;
                    Triggers[38].IsVisible = false;
                    Triggers[38].IsIoFunction = false;
                    Triggers[38].IsGateAction = true;
                    Triggers[38].IsClearCollisions = true;
                    Triggers[38].IsEnabled = true;
                    Triggers[38].IsOverview = false;
                    Triggers[38].IsAppRemote = true;
                    Triggers[38].IsReserved1 = true;
                    Triggers[38].IsReserved2 = false;
                    Triggers[38].IsReserved3 = false;
                    Triggers[38].IsReserved4 = false;
                    Triggers[38].IsReserved5 = false;
                    Triggers[38].IsReserved6 = false;
                    Triggers[38].IsReserved7 = false;
                    Triggers[38].Name = "Custom 2";
                    Triggers[38].Description = "Gate Trigger";

                    Triggers[39].FkDevice = device.DeviceID;
                    Triggers[39].FkTriggerFunction = 8;
                    Triggers[39].TriggerInd = 39;
                    Triggers[39].IsVisible = false;
                    Triggers[39].IsIoFunction = false;
                    Triggers[39].IsGateAction = true;
                    Triggers[39].IsClearCollisions = true;
                    Triggers[39].IsEnabled = true;
                    Triggers[39].IsOverview = false;
                    Triggers[39].IsAppRemote = true;
                    Triggers[39].IsReserved1 = true;
                    Triggers[39].IsReserved2 = false;
                    Triggers[39].IsReserved3 = false;
                    Triggers[39].IsReserved4 = false;
                    Triggers[39].IsReserved5 = false;
                    Triggers[39].IsReserved6 = false;
                    Triggers[39].IsReserved7 = false;
                    Triggers[39].Name = "Custom 3";
                    Triggers[39].Description = "Gate Trigger";

                    // From here on, descriptions read "NOT AVAILABLE TO USER" and IsVisible is
                    // false. These triggers exist for internal use, not for the user list.
                    Triggers[40].FkDevice = device.DeviceID;
                    // Triggers 40 to 53 are hidden, are not gate actions, but still set
                    // IsClearCollisions. From 54 onward that flag is false as well.
                    Triggers[40].FkTriggerFunction = 9;
                    Triggers[40].TriggerInd = 40;
                    Triggers[40].IsVisible = false;
                    Triggers[40].IsIoFunction = false;
                    Triggers[40].IsGateAction = false;
                    Triggers[40].IsClearCollisions = true;
                    Triggers[40].IsEnabled = true;
                    Triggers[40].IsOverview = false;
                    Triggers[40].IsAppRemote = false;
                    Triggers[40].IsReserved1 = false;
                    Triggers[40].IsReserved2 = false;
                    Triggers[40].IsReserved3 = false;
                    Triggers[40].IsReserved4 = false;
                    Triggers[40].IsReserved5 = false;
                    Triggers[40].IsReserved6 = false;
                    Triggers[40].IsReserved7 = false;
                    Triggers[40].Name = "Loop On";
                    Triggers[40].Description = "NOT AVAILABLE TO USER";

                    Triggers[41].FkDevice = device.DeviceID;
                    Triggers[41].FkTriggerFunction = 10;
                    Triggers[41].TriggerInd = 41;
                    Triggers[41].IsVisible = false;
                    Triggers[41].IsIoFunction = false;
                    Triggers[41].IsGateAction = false;
                    Triggers[41].IsClearCollisions = true;
                    Triggers[41].IsEnabled = true;
                    Triggers[41].IsOverview = false;
                    Triggers[41].IsAppRemote = false;
                    Triggers[41].IsReserved1 = false;
                    Triggers[41].IsReserved2 = false;
                    Triggers[41].IsReserved3 = false;
                    Triggers[41].IsReserved4 = false;
                    Triggers[41].IsReserved5 = false;
                    Triggers[41].IsReserved6 = false;
                    Triggers[41].IsReserved7 = false;
                    Triggers[41].Name = "Loop Off";
                    Triggers[41].Description = "NOT AVAILABLE TO USER";

                    Triggers[42].FkDevice = device.DeviceID;
                    // Triggers 42 to 53 alternate enter and exit for gates 0 to 5. An enter entry
                    // for gate n uses key 80 + n and an exit entry uses key 86 + n, so gate 3 exit
                    // at index 49 gets 86 + 3 = 89.
                    Triggers[42].FkTriggerFunction = 80;
                    Triggers[42].TriggerInd = 42;
                    Triggers[42].IsVisible = false;
                    Triggers[42].IsIoFunction = false;
                    Triggers[42].IsGateAction = false;
                    Triggers[42].IsClearCollisions = true;
                    Triggers[42].IsEnabled = true;
                    Triggers[42].IsOverview = false;
                    Triggers[42].IsAppRemote = false;
                    Triggers[42].IsReserved1 = false;
                    Triggers[42].IsReserved2 = true;
                    Triggers[42].IsReserved3 = false;
                    Triggers[42].IsReserved4 = false;
                    Triggers[42].IsReserved5 = false;
                    Triggers[42].IsReserved6 = false;
                    Triggers[42].IsReserved7 = false;
                    Triggers[42].Name = "Gate 0 Keep Open Enter";
                    Triggers[42].Description = "NOT AVAILABLE TO USER";

                    Triggers[43].FkDevice = device.DeviceID;
                    Triggers[43].FkTriggerFunction = 86;
                    Triggers[43].TriggerInd = 43;
                    Triggers[43].IsVisible = false;
                    Triggers[43].IsIoFunction = false;
                    Triggers[43].IsGateAction = false;
                    Triggers[43].IsClearCollisions = true;
                    Triggers[43].IsEnabled = true;
                    Triggers[43].IsOverview = false;
                    Triggers[43].IsAppRemote = false;
                    Triggers[43].IsReserved1 = false;
                    Triggers[43].IsReserved2 = true;
                    Triggers[43].IsReserved3 = false;
                    Triggers[43].IsReserved4 = false;
                    Triggers[43].IsReserved5 = false;
                    Triggers[43].IsReserved6 = false;
                    Triggers[43].IsReserved7 = false;
                    Triggers[43].Name = "Gate 0 Keep Open Exit";
                    Triggers[43].Description = "NOT AVAILABLE TO USER";

                    Triggers[44].FkDevice = device.DeviceID;
                    Triggers[44].FkTriggerFunction = 81;
                    Triggers[44].TriggerInd = 44;
                    Triggers[44].IsVisible = false;
                    Triggers[44].IsIoFunction = false;
                    Triggers[44].IsGateAction = false;
                    Triggers[44].IsClearCollisions = true;
                    Triggers[44].IsEnabled = true;
                    Triggers[44].IsOverview = false;
                    Triggers[44].IsAppRemote = false;
                    Triggers[44].IsReserved1 = false;
                    Triggers[44].IsReserved2 = true;
                    Triggers[44].IsReserved3 = false;
                    Triggers[44].IsReserved4 = false;
                    Triggers[44].IsReserved5 = false;
                    Triggers[44].IsReserved6 = false;
                    Triggers[44].IsReserved7 = false;
                    Triggers[44].Name = "Gate 1 Keep Open Enter";
                    Triggers[44].Description = "NOT AVAILABLE TO USER";

                    Triggers[45].FkDevice = device.DeviceID;
                    Triggers[45].FkTriggerFunction = 87;
                    Triggers[45].TriggerInd = 45;
                    Triggers[45].IsVisible = false;
                    Triggers[45].IsIoFunction = false;
                    Triggers[45].IsGateAction = false;
                    Triggers[45].IsClearCollisions = true;
                    Triggers[45].IsEnabled = true;
                    Triggers[45].IsOverview = false;
                    Triggers[45].IsAppRemote = false;
                    Triggers[45].IsReserved1 = false;
                    Triggers[45].IsReserved2 = true;
                    Triggers[45].IsReserved3 = false;
                    Triggers[45].IsReserved4 = false;
                    Triggers[45].IsReserved5 = false;
                    Triggers[45].IsReserved6 = false;
                    Triggers[45].IsReserved7 = false;
                    Triggers[45].Name = "Gate 1 Keep Open Exit";
                    Triggers[45].Description = "NOT AVAILABLE TO USER";

                    Triggers[46].FkDevice = device.DeviceID;
                    Triggers[46].FkTriggerFunction = 82;
                    Triggers[46].TriggerInd = 46;
                    Triggers[46].IsVisible = false;
                    Triggers[46].IsIoFunction = false;
                    Triggers[46].IsGateAction = false;
                    Triggers[46].IsClearCollisions = true;
                    Triggers[46].IsEnabled = true;
                    Triggers[46].IsOverview = false;
                    Triggers[46].IsAppRemote = false;
                    Triggers[46].IsReserved1 = false;
                    Triggers[46].IsReserved2 = true;
                    Triggers[46].IsReserved3 = false;
                    Triggers[46].IsReserved4 = false;
                    Triggers[46].IsReserved5 = false;
                    Triggers[46].IsReserved6 = false;
                    Triggers[46].IsReserved7 = false;
                    Triggers[46].Name = "Gate 2 Keep Open Enter";
                    Triggers[46].Description = "NOT AVAILABLE TO USER";

                    Triggers[47].FkDevice = device.DeviceID;
                    Triggers[47].FkTriggerFunction = 88;
                    Triggers[47].TriggerInd = 47;
                    Triggers[47].IsVisible = false;
                    Triggers[47].IsIoFunction = false;
                    Triggers[47].IsGateAction = false;
                    Triggers[47].IsClearCollisions = true;
                    Triggers[47].IsEnabled = true;
                    Triggers[47].IsOverview = false;
                    Triggers[47].IsAppRemote = false;
                    Triggers[47].IsReserved1 = false;
                    Triggers[47].IsReserved2 = true;
                    Triggers[47].IsReserved3 = false;
                    Triggers[47].IsReserved4 = false;
                    Triggers[47].IsReserved5 = false;
                    Triggers[47].IsReserved6 = false;
                    Triggers[47].IsReserved7 = false;
                    Triggers[47].Name = "Gate 2 Keep Open Exit";
                    Triggers[47].Description = "NOT AVAILABLE TO USER";

                    Triggers[48].FkDevice = device.DeviceID;
                    Triggers[48].FkTriggerFunction = 83;
                    Triggers[48].TriggerInd = 48;
                    Triggers[48].IsVisible = false;
                    Triggers[48].IsIoFunction = false;
                    Triggers[48].IsGateAction = false;
                    Triggers[48].IsClearCollisions = true;
                    Triggers[48].IsEnabled = true;
                    Triggers[48].IsOverview = false;
                    Triggers[48].IsAppRemote = false;
                    Triggers[48].IsReserved1 = false;
                    Triggers[48].IsReserved2 = true;
                    Triggers[48].IsReserved3 = false;
                    Triggers[48].IsReserved4 = false;
                    Triggers[48].IsReserved5 = false;
                    Triggers[48].IsReserved6 = false;
                    Triggers[48].IsReserved7 = false;
                    Triggers[48].Name = "Gate 3 Keep Open Enter";
                    Triggers[48].Description = "NOT AVAILABLE TO USER";

                    Triggers[49].FkDevice = device.DeviceID;
                    Triggers[49].FkTriggerFunction = 89;
                    Triggers[49].TriggerInd = 49;
                    Triggers[49].IsVisible = false;
                    Triggers[49].IsIoFunction = false;
                    Triggers[49].IsGateAction = false;
                    Triggers[49].IsClearCollisions = true;
                    Triggers[49].IsEnabled = true;
                    Triggers[49].IsOverview = false;
                    Triggers[49].IsAppRemote = false;
                    Triggers[49].IsReserved1 = false;
                    Triggers[49].IsReserved2 = true;
                    Triggers[49].IsReserved3 = false;
                    Triggers[49].IsReserved4 = false;
                    Triggers[49].IsReserved5 = false;
                    Triggers[49].IsReserved6 = false;
                    Triggers[49].IsReserved7 = false;
                    Triggers[49].Name = "Gate 3 Keep Open Exit";
                    Triggers[49].Description = "NOT AVAILABLE TO USER";

                    Triggers[50].FkDevice = device.DeviceID;
                    Triggers[50].FkTriggerFunction = 84;
                    Triggers[50].TriggerInd = 50;
                    Triggers[50].IsVisible = false;
                    Triggers[50].IsIoFunction = false;
                    Triggers[50].IsGateAction = false;
                    Triggers[50].IsClearCollisions = true;
                    Triggers[50].IsEnabled = true;
                    Triggers[50].IsOverview = false;
                    Triggers[50].IsAppRemote = false;
                    Triggers[50].IsReserved1 = false;
                    Triggers[50].IsReserved2 = true;
                    Triggers[50].IsReserved3 = false;
                    Triggers[50].IsReserved4 = false;
                    Triggers[50].IsReserved5 = false;
                    Triggers[50].IsReserved6 = false;
                    Triggers[50].IsReserved7 = false;
                    Triggers[50].Name = "Gate 4 Keep Open Enter";
                    Triggers[50].Description = "NOT AVAILABLE TO USER";

                    Triggers[51].FkDevice = device.DeviceID;
                    Triggers[51].FkTriggerFunction = 90;
                    Triggers[51].TriggerInd = 51;
                    Triggers[51].IsVisible = false;
                    Triggers[51].IsIoFunction = false;
                    Triggers[51].IsGateAction = false;
                    Triggers[51].IsClearCollisions = true;
                    Triggers[51].IsEnabled = true;
                    Triggers[51].IsOverview = false;
                    Triggers[51].IsAppRemote = false;
                    Triggers[51].IsReserved1 = false;
                    Triggers[51].IsReserved2 = true;
                    Triggers[51].IsReserved3 = false;
                    Triggers[51].IsReserved4 = false;
                    Triggers[51].IsReserved5 = false;
                    Triggers[51].IsReserved6 = false;
                    Triggers[51].IsReserved7 = false;
                    Triggers[51].Name = "Gate 4 Keep Open Exit";
                    Triggers[51].Description = "NOT AVAILABLE TO USER";

                    Triggers[52].FkDevice = device.DeviceID;
                    Triggers[52].FkTriggerFunction = 85;
                    Triggers[52].TriggerInd = 52;
                    Triggers[52].IsVisible = false;
                    Triggers[52].IsIoFunction = false;
                    Triggers[52].IsGateAction = false;
                    Triggers[52].IsClearCollisions = true;
                    Triggers[52].IsEnabled = true;
                    Triggers[52].IsOverview = false;
                    Triggers[52].IsAppRemote = false;
                    Triggers[52].IsReserved1 = false;
                    Triggers[52].IsReserved2 = true;
                    Triggers[52].IsReserved3 = false;
                    Triggers[52].IsReserved4 = false;
                    Triggers[52].IsReserved5 = false;
                    Triggers[52].IsReserved6 = false;
                    Triggers[52].IsReserved7 = false;
                    Triggers[52].Name = "Gate 5 Keep Open Enter";
                    Triggers[52].Description = "NOT AVAILABLE TO USER";

                    Triggers[53].FkDevice = device.DeviceID;
                    Triggers[53].FkTriggerFunction = 91;
                    Triggers[53].TriggerInd = 53;
                    Triggers[53].IsVisible = false;
                    Triggers[53].IsIoFunction = false;
                    Triggers[53].IsGateAction = false;
                    Triggers[53].IsClearCollisions = true;
                    Triggers[53].IsEnabled = true;
                    Triggers[53].IsOverview = false;
                    Triggers[53].IsAppRemote = false;
                    Triggers[53].IsReserved1 = false;
                    Triggers[53].IsReserved2 = true;
                    Triggers[53].IsReserved3 = false;
                    Triggers[53].IsReserved4 = false;
                    Triggers[53].IsReserved5 = false;
                    Triggers[53].IsReserved6 = false;
                    Triggers[53].IsReserved7 = false;
                    Triggers[53].Name = "Gate 5 Keep Open Exit";
                    Triggers[53].Description = "NOT AVAILABLE TO USER";

                    // From trigger 54 to the end of the list, IsClearCollisions and every
                    // IsReserved flag are false. Only IsEnabled stays true.
                    Triggers[54].FkDevice = device.DeviceID;
                    Triggers[54].FkTriggerFunction = 96;
                    Triggers[54].TriggerInd = 54;
                    Triggers[54].IsVisible = false;
                    Triggers[54].IsIoFunction = false;
                    Triggers[54].IsGateAction = false;
                    Triggers[54].IsClearCollisions = false;
                    Triggers[54].IsEnabled = true;
                    Triggers[54].IsOverview = false;
                    Triggers[54].IsAppRemote = false;
                    Triggers[54].IsReserved1 = false;
                    Triggers[54].IsReserved2 = false;
                    Triggers[54].IsReserved3 = false;
                    Triggers[54].IsReserved4 = false;
                    Triggers[54].IsReserved5 = false;
                    Triggers[54].IsReserved6 = false;
                    Triggers[54].IsReserved7 = false;
                    Triggers[54].Name = "Indicate Mains On";
                    Triggers[54].Description = "NOT AVAILABLE TO USER";

                    Triggers[55].FkDevice = device.DeviceID;
                    Triggers[55].FkTriggerFunction = 97;
                    Triggers[55].TriggerInd = 55;
                    Triggers[55].IsVisible = false;
                    Triggers[55].IsIoFunction = false;
                    Triggers[55].IsGateAction = false;
                    Triggers[55].IsClearCollisions = false;
                    Triggers[55].IsEnabled = true;
                    Triggers[55].IsOverview = false;
                    Triggers[55].IsAppRemote = false;
                    Triggers[55].IsReserved1 = false;
                    Triggers[55].IsReserved2 = false;
                    Triggers[55].IsReserved3 = false;
                    Triggers[55].IsReserved4 = false;
                    Triggers[55].IsReserved5 = false;
                    Triggers[55].IsReserved6 = false;
                    Triggers[55].IsReserved7 = false;
                    Triggers[55].Name = "Indicate Mains Off";
                    Triggers[55].Description = "NOT AVAILABLE TO USER";

                    // The theft alarm trigger uses key 34. It is hidden even though the arm,
                    // disarm and clear actions at 25 to 27 are visible.
                    Triggers[56].FkDevice = device.DeviceID;
                    Triggers[56].FkTriggerFunction = 34;
                    Triggers[56].TriggerInd = 56;
                    Triggers[56].IsVisible = false;
                    Triggers[56].IsIoFunction = false;
                    Triggers[56].IsGateAction = false;
                    Triggers[56].IsClearCollisions = false;
                    Triggers[56].IsEnabled = true;
                    Triggers[56].IsOverview = false;
                    Triggers[56].IsAppRemote = false;
                    Triggers[56].IsReserved1 = false;
                    Triggers[56].IsReserved2 = false;
                    Triggers[56].IsReserved3 = false;
                    Triggers[56].IsReserved4 = false;
                    Triggers[56].IsReserved5 = false;
                    Triggers[56].IsReserved6 = false;
                    Triggers[56].IsReserved7 = false;
                    Triggers[56].Name = "Trigger Theft Alarm";
                    Triggers[56].Description = "NOT AVAILABLE TO USER";

                    // Triggers 57 to 60 take keys 47 to 50 in order and relate to the IRB beams.
                    // Each is looked up by key or position, not by Name.
                    Triggers[57].FkDevice = device.DeviceID;
                    Triggers[57].FkTriggerFunction = 47;
                    Triggers[57].TriggerInd = 57;
                    Triggers[57].IsVisible = false;
                    Triggers[57].IsIoFunction = false;
                    Triggers[57].IsGateAction = false;
                    Triggers[57].IsClearCollisions = false;
                    Triggers[57].IsEnabled = true;
                    Triggers[57].IsOverview = false;
                    Triggers[57].IsAppRemote = false;
                    Triggers[57].IsReserved1 = false;
                    Triggers[57].IsReserved2 = false;
                    Triggers[57].IsReserved3 = false;
                    Triggers[57].IsReserved4 = false;
                    Triggers[57].IsReserved5 = false;
                    Triggers[57].IsReserved6 = false;
                    Triggers[57].IsReserved7 = false;
                    Triggers[57].Name = "IRBC Break Independent Trigger";
                    Triggers[57].Description = "NOT AVAILABLE TO USER";

                    Triggers[58].FkDevice = device.DeviceID;
                    Triggers[58].FkTriggerFunction = 48;
                    Triggers[58].TriggerInd = 58;
                    Triggers[58].IsVisible = false;
                    Triggers[58].IsIoFunction = false;
                    Triggers[58].IsGateAction = false;
                    Triggers[58].IsClearCollisions = false;
                    Triggers[58].IsEnabled = true;
                    Triggers[58].IsOverview = false;
                    Triggers[58].IsAppRemote = false;
                    Triggers[58].IsReserved1 = false;
                    Triggers[58].IsReserved2 = false;
                    Triggers[58].IsReserved3 = false;
                    Triggers[58].IsReserved4 = false;
                    Triggers[58].IsReserved5 = false;
                    Triggers[58].IsReserved6 = false;
                    Triggers[58].IsReserved7 = false;
                    Triggers[58].Name = "IRBO Make Independent Trigger";
                    Triggers[58].Description = "NOT AVAILABLE TO USER";

                    Triggers[59].FkDevice = device.DeviceID;
                    Triggers[59].FkTriggerFunction = 49;
                    Triggers[59].TriggerInd = 59;
                    Triggers[59].IsVisible = false;
                    Triggers[59].IsIoFunction = false;
                    Triggers[59].IsGateAction = false;
                    Triggers[59].IsClearCollisions = false;
                    Triggers[59].IsEnabled = true;
                    Triggers[59].IsOverview = false;
                    Triggers[59].IsAppRemote = false;
                    Triggers[59].IsReserved1 = false;
                    Triggers[59].IsReserved2 = false;
                    Triggers[59].IsReserved3 = false;
                    Triggers[59].IsReserved4 = false;
                    Triggers[59].IsReserved5 = false;
                    Triggers[59].IsReserved6 = false;
                    Triggers[59].IsReserved7 = false;
                    Triggers[59].Name = "IRBC Break Independent Trigger";
                    Triggers[59].Description = "NOT AVAILABLE TO USER";

                    Triggers[60].FkDevice = device.DeviceID;
                    Triggers[60].FkTriggerFunction = 50;
                    Triggers[60].TriggerInd = 60;
                    Triggers[60].IsVisible = false;
                    Triggers[60].IsIoFunction = false;
                    Triggers[60].IsGateAction = false;
                    Triggers[60].IsClearCollisions = false;
                    Triggers[60].IsEnabled = true;
                    Triggers[60].IsOverview = false;
                    Triggers[60].IsAppRemote = false;
                    Triggers[60].IsReserved1 = false;
                    Triggers[60].IsReserved2 = false;
                    Triggers[60].IsReserved3 = false;
                    Triggers[60].IsReserved4 = false;
                    Triggers[60].IsReserved5 = false;
                    Triggers[60].IsReserved6 = false;
                    Triggers[60].IsReserved7 = false;
                    Triggers[60].Name = "IRBC Make Independent Trigger";
                    Triggers[60].Description = "NOT AVAILABLE TO USER";

                    // Triggers 61 to 64 take keys 57 to 60 in order. The opening and closing
                    // entries at 65 and 66 then run backwards, with keys 56 and 55.
                    Triggers[61].FkDevice = device.DeviceID;
                    Triggers[61].FkTriggerFunction = 57;
                    Triggers[61].TriggerInd = 61;
                    Triggers[61].IsVisible = false;
                    Triggers[61].IsIoFunction = false;
                    Triggers[61].IsGateAction = false;
                    Triggers[61].IsClearCollisions = false;
                    Triggers[61].IsEnabled = true;
                    Triggers[61].IsOverview = false;
                    Triggers[61].IsAppRemote = false;
                    Triggers[61].IsReserved1 = false;
                    Triggers[61].IsReserved2 = false;
                    Triggers[61].IsReserved3 = false;
                    Triggers[61].IsReserved4 = false;
                    Triggers[61].IsReserved5 = false;
                    Triggers[61].IsReserved6 = false;
                    Triggers[61].IsReserved7 = false;
                    Triggers[61].Name = "Gate Open Independent Trigger";
                    Triggers[61].Description = "NOT AVAILABLE TO USER";

                    Triggers[62].FkDevice = device.DeviceID;
                    Triggers[62].FkTriggerFunction = 58;
                    Triggers[62].TriggerInd = 62;
                    Triggers[62].IsVisible = false;
                    Triggers[62].IsIoFunction = false;
                    Triggers[62].IsGateAction = false;
                    Triggers[62].IsClearCollisions = false;
                    Triggers[62].IsEnabled = true;
                    Triggers[62].IsOverview = false;
                    Triggers[62].IsAppRemote = false;
                    Triggers[62].IsReserved1 = false;
                    Triggers[62].IsReserved2 = false;
                    Triggers[62].IsReserved3 = false;
                    Triggers[62].IsReserved4 = false;
                    Triggers[62].IsReserved5 = false;
                    Triggers[62].IsReserved6 = false;
                    Triggers[62].IsReserved7 = false;
                    Triggers[62].Name = "Gate Closed Independent Trigger";
                    Triggers[62].Description = "NOT AVAILABLE TO USER";

                    Triggers[63].FkDevice = device.DeviceID;
                    Triggers[63].FkTriggerFunction = 59;
                    Triggers[63].TriggerInd = 63;
                    Triggers[63].IsVisible = false;
                    Triggers[63].IsIoFunction = false;
                    Triggers[63].IsGateAction = false;
                    Triggers[63].IsClearCollisions = false;
                    Triggers[63].IsEnabled = true;
                    Triggers[63].IsOverview = false;
                    Triggers[63].IsAppRemote = false;
                    Triggers[63].IsReserved1 = false;
                    Triggers[63].IsReserved2 = false;
                    Triggers[63].IsReserved3 = false;
                    Triggers[63].IsReserved4 = false;
                    Triggers[63].IsReserved5 = false;
                    Triggers[63].IsReserved6 = false;
                    Triggers[63].IsReserved7 = false;
                    Triggers[63].Name = "Gate Partly Open Independent Trigger";
                    Triggers[63].Description = "NOT AVAILABLE TO USER";

                    Triggers[64].FkDevice = device.DeviceID;
                    Triggers[64].FkTriggerFunction = 60;
                    Triggers[64].TriggerInd = 64;
                    Triggers[64].IsVisible = false;
                    Triggers[64].IsIoFunction = false;
                    Triggers[64].IsGateAction = false;
                    Triggers[64].IsClearCollisions = false;
                    Triggers[64].IsEnabled = true;
                    Triggers[64].IsOverview = false;
                    Triggers[64].IsAppRemote = false;
                    Triggers[64].IsReserved1 = false;
                    Triggers[64].IsReserved2 = false;
                    Triggers[64].IsReserved3 = false;
                    Triggers[64].IsReserved4 = false;
                    Triggers[64].IsReserved5 = false;
                    Triggers[64].IsReserved6 = false;
                    Triggers[64].IsReserved7 = false;
                    Triggers[64].Name = "Gate Partly Closed Independent Trigger";
                    Triggers[64].Description = "NOT AVAILABLE TO USER";

                    Triggers[65].FkDevice = device.DeviceID;
                    Triggers[65].FkTriggerFunction = 56;
                    Triggers[65].TriggerInd = 65;
                    Triggers[65].IsVisible = false;
                    Triggers[65].IsIoFunction = false;
                    Triggers[65].IsGateAction = false;
                    Triggers[65].IsClearCollisions = false;
                    Triggers[65].IsEnabled = true;
                    Triggers[65].IsOverview = false;
                    Triggers[65].IsAppRemote = false;
                    Triggers[65].IsReserved1 = false;
                    Triggers[65].IsReserved2 = false;
                    Triggers[65].IsReserved3 = false;
                    Triggers[65].IsReserved4 = false;
                    Triggers[65].IsReserved5 = false;
                    Triggers[65].IsReserved6 = false;
                    Triggers[65].IsReserved7 = false;
                    Triggers[65].Name = "Gate Opening Independent Trigger";
                    Triggers[65].Description = "NOT AVAILABLE TO USER";

                    Triggers[66].FkDevice = device.DeviceID;
                    Triggers[66].FkTriggerFunction = 55;
                    Triggers[66].TriggerInd = 66;
                    Triggers[66].IsVisible = false;
                    Triggers[66].IsIoFunction = false;
                    Triggers[66].IsGateAction = false;
                    Triggers[66].IsClearCollisions = false;
                    Triggers[66].IsEnabled = true;
                    Triggers[66].IsOverview = false;
                    Triggers[66].IsAppRemote = false;
                    Triggers[66].IsReserved1 = false;
                    Triggers[66].IsReserved2 = false;
                    Triggers[66].IsReserved3 = false;
                    Triggers[66].IsReserved4 = false;
                    Triggers[66].IsReserved5 = false;
                    Triggers[66].IsReserved6 = false;
                    Triggers[66].IsReserved7 = false;
                    Triggers[66].Name = "Gate Closing Independent Trigger";
                    Triggers[66].Description = "NOT AVAILABLE TO USER";

                    // The enter and exit lost triggers take keys 99 and 101. Key 100 is already
                    // used by trigger 0.
                    Triggers[67].FkDevice = device.DeviceID;
                    Triggers[67].FkTriggerFunction = 99;
                    Triggers[67].TriggerInd = 67;
                    Triggers[67].IsVisible = false;
                    Triggers[67].IsIoFunction = false;
                    Triggers[67].IsGateAction = false;
                    Triggers[67].IsClearCollisions = false;
                    Triggers[67].IsEnabled = true;
                    Triggers[67].IsOverview = false;
                    Triggers[67].IsAppRemote = false;
                    Triggers[67].IsReserved1 = false;
                    Triggers[67].IsReserved2 = false;
                    Triggers[67].IsReserved3 = false;
                    Triggers[67].IsReserved4 = false;
                    Triggers[67].IsReserved5 = false;
                    Triggers[67].IsReserved6 = false;
                    Triggers[67].IsReserved7 = false;
                    Triggers[67].Name = "Enter Lost Trigger";
                    Triggers[67].Description = "NOT AVAILABLE TO USER";

                    Triggers[68].FkDevice = device.DeviceID;
                    Triggers[68].FkTriggerFunction = 101;
                    Triggers[68].TriggerInd = 68;
                    Triggers[68].IsVisible = false;
                    Triggers[68].IsIoFunction = false;
                    Triggers[68].IsGateAction = false;
                    Triggers[68].IsClearCollisions = false;
                    Triggers[68].IsEnabled = true;
                    Triggers[68].IsOverview = false;
                    Triggers[68].IsAppRemote = false;
                    Triggers[68].IsReserved1 = false;
                    Triggers[68].IsReserved2 = false;
                    Triggers[68].IsReserved3 = false;
                    Triggers[68].IsReserved4 = false;
                    Triggers[68].IsReserved5 = false;
                    Triggers[68].IsReserved6 = false;
                    Triggers[68].IsReserved7 = false;
                    Triggers[68].Name = "Exit Lost Trigger";
                    Triggers[68].Description = "NOT AVAILABLE TO USER";

                    // Triggers 69 to 71 take consecutive keys 102, 103 and 104, the highest keys
                    // in the list.
                    Triggers[69].FkDevice = device.DeviceID;
                    Triggers[69].FkTriggerFunction = 102;
                    Triggers[69].TriggerInd = 69;
                    Triggers[69].IsVisible = false;
                    Triggers[69].IsIoFunction = false;
                    Triggers[69].IsGateAction = false;
                    Triggers[69].IsClearCollisions = false;
                    Triggers[69].IsEnabled = true;
                    Triggers[69].IsOverview = false;
                    Triggers[69].IsAppRemote = false;
                    Triggers[69].IsReserved1 = false;
                    Triggers[69].IsReserved2 = false;
                    Triggers[69].IsReserved3 = false;
                    Triggers[69].IsReserved4 = false;
                    Triggers[69].IsReserved5 = false;
                    Triggers[69].IsReserved6 = false;
                    Triggers[69].IsReserved7 = false;
                    Triggers[69].Name = "Hold To Run Open";
                    Triggers[69].Description = "NOT AVAILABLE TO USER";

                    Triggers[70].FkDevice = device.DeviceID;
                    Triggers[70].FkTriggerFunction = 103;
                    Triggers[70].TriggerInd = 70;
                    Triggers[70].IsVisible = false;
                    Triggers[70].IsIoFunction = false;
                    Triggers[70].IsGateAction = false;
                    Triggers[70].IsClearCollisions = false;
                    Triggers[70].IsEnabled = true;
                    Triggers[70].IsOverview = false;
                    Triggers[70].IsAppRemote = false;
                    Triggers[70].IsReserved1 = false;
                    Triggers[70].IsReserved2 = false;
                    Triggers[70].IsReserved3 = false;
                    Triggers[70].IsReserved4 = false;
                    Triggers[70].IsReserved5 = false;
                    Triggers[70].IsReserved6 = false;
                    Triggers[70].IsReserved7 = false;
                    Triggers[70].Name = "Hold To Run Open";
                    Triggers[70].Description = "NOT AVAILABLE TO USER";

                    // Index 71 is the last slot the list-building loop created. Adding a trigger
                    // after it requires a larger loop count first.
                    Triggers[71].FkDevice = device.DeviceID;
                    Triggers[71].FkTriggerFunction = 104;
                    Triggers[71].TriggerInd = 71;
                    Triggers[71].IsVisible = false;
                    Triggers[71].IsIoFunction = false;
                    Triggers[71].IsGateAction = false;
                    Triggers[71].IsClearCollisions = false;
                    Triggers[71].IsEnabled = true;
                    Triggers[71].IsOverview = false;
                    Triggers[71].IsAppRemote = false;
                    Triggers[71].IsReserved1 = false;
                    Triggers[71].IsReserved2 = false;
                    Triggers[71].IsReserved3 = false;
                    Triggers[71].IsReserved4 = false;
                    Triggers[71].IsReserved5 = false;
                    Triggers[71].IsReserved6 = false;
                    Triggers[71].IsReserved7 = false;
                    Triggers[71].Name = "Emergency Stop";
                    Triggers[71].Description = "NOT AVAILABLE TO USER";

                    // Rows are inserted one at a time inside the open transaction. Each trigger's
                    // ID is read back after this loop, so anything that uses Triggers[x].ID must
                    // come after it.
                    foreach (Triggers _triggers in Triggers)
                    {
                        // Rows go in in list order, so database insertion order matches TriggerInd
                        // 0 to 71. A failure part-way through this loop is also undone by the
                        // rollback.
                        Connection.Insert(_triggers);
                    }
                    // From here on, every Triggers[x].ID read by the code refers to a row that now
                    // exists.
                    builder.AppendLine("Inserted Triggers");


                    // Eight actions in two groups of four. Entries 0 to 3 map buttons IND_0 to
                    // IND_3 to TRG, and entries 4 to 7 map the same buttons to PED. The template
                    // links below depend on this split.
                    List<RemoteButtonActions> RemoteButtonActions = new List<RemoteButtonActions>();
                    // Exactly eight slots are created, matching the eight explicit blocks below.
                    // The link rows further down address these by index 0 to 7.
                    for (int i = 0; i < 8; i++)
                    {
                        RemoteButtonActions.Add(new RemoteButtonActions());
                    }

                    RemoteButtonActions[0].FkDevice = device.DeviceID;
                    // All eight actions are unshifted short presses. Only the button and the
                    // target trigger vary between entries.
                    RemoteButtonActions[0].Button = APPREMOTE_BUTTON.IND_0;
                    RemoteButtonActions[0].IsShifted = false;
                    RemoteButtonActions[0].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    // This reads the ID that the trigger insert loop gave TRG. The line only works
                    // because that loop ran first.
                    RemoteButtonActions[0].FkTrigger = Triggers[gateTrgIndex].ID;

                    RemoteButtonActions[1].FkDevice = device.DeviceID;
                    RemoteButtonActions[1].Button = APPREMOTE_BUTTON.IND_1;
                    RemoteButtonActions[1].IsShifted = false;
                    RemoteButtonActions[1].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    // Buttons IND_1 to IND_3 repeat entry 0's settings, so under the TRG template
                    // every one of the four buttons fires the same gate trigger.
                    RemoteButtonActions[1].FkTrigger = Triggers[gateTrgIndex].ID;

                    RemoteButtonActions[2].FkDevice = device.DeviceID;
                    RemoteButtonActions[2].Button = APPREMOTE_BUTTON.IND_2;
                    RemoteButtonActions[2].IsShifted = false;
                    RemoteButtonActions[2].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    RemoteButtonActions[2].FkTrigger = Triggers[gateTrgIndex].ID;

                    RemoteButtonActions[3].FkDevice = device.DeviceID;
                    RemoteButtonActions[3].Button = APPREMOTE_BUTTON.IND_3;
                    RemoteButtonActions[3].IsShifted = false;
                    RemoteButtonActions[3].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    RemoteButtonActions[3].FkTrigger = Triggers[gateTrgIndex].ID;

                    RemoteButtonActions[4].FkDevice = device.DeviceID;
                    // Entry 4 reuses IND_0. The same button therefore appears in two action rows,
                    // and which one applies depends on the template that links it.
                    RemoteButtonActions[4].Button = APPREMOTE_BUTTON.IND_0;
                    RemoteButtonActions[4].IsShifted = false;
                    RemoteButtonActions[4].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    // From this entry on, the same four buttons point at the PED trigger.
                    RemoteButtonActions[4].FkTrigger = Triggers[gatePedIndex].ID;

                    RemoteButtonActions[5].FkDevice = device.DeviceID;
                    RemoteButtonActions[5].Button = APPREMOTE_BUTTON.IND_1;
                    RemoteButtonActions[5].IsShifted = false;
                    RemoteButtonActions[5].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    RemoteButtonActions[5].FkTrigger = Triggers[gatePedIndex].ID;

                    RemoteButtonActions[6].FkDevice = device.DeviceID;
                    RemoteButtonActions[6].Button = APPREMOTE_BUTTON.IND_2;
                    RemoteButtonActions[6].IsShifted = false;
                    RemoteButtonActions[6].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    RemoteButtonActions[6].FkTrigger = Triggers[gatePedIndex].ID;

                    RemoteButtonActions[7].FkDevice = device.DeviceID;
                    RemoteButtonActions[7].Button = APPREMOTE_BUTTON.IND_3;
                    RemoteButtonActions[7].IsShifted = false;
                    RemoteButtonActions[7].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    // The last PED entry completes the second group of four. The link table below
                    // relies on entries 4 to 7 being exactly this group.
                    RemoteButtonActions[7].FkTrigger = Triggers[gatePedIndex].ID;

                    // The button action IDs read by the template links below exist only after this
                    // loop.
                    foreach (RemoteButtonActions _remoteButtonAction in RemoteButtonActions)
                    {
                        // After this loop each action has its RemoteButtonActionsID, which the
                        // link rows copy.
                        Connection.Insert(_remoteButtonAction);
                    }
                    builder.AppendLine("Inserted remoteButtonActions");


                    // Template 0 is the TRG template and template 1 the PED template. Their IDs
                    // are read back after insertion to build the link rows.
                    List<RemoteTemplates> RemoteTemplates = new List<RemoteTemplates>();
                    // Two slots, one per template. Index 0 must stay the TRG template and index 1
                    // the PED template, because the link rows below are hard-wired to that split.
                    for (int i = 0; i < 2; i++)
                    {
                        RemoteTemplates.Add(new RemoteTemplates());
                    }

                    RemoteTemplates[0].FkDevice = device.DeviceID;
                    // Template names are plain text. Nothing in this method looks templates up by
                    // name.
                    RemoteTemplates[0].Name = "TRG remote template";

                    RemoteTemplates[1].FkDevice = device.DeviceID;
                    RemoteTemplates[1].Name = "PED remote template";

                    foreach (RemoteTemplates _remoteTemplate in RemoteTemplates)
                    {
                        // Inserting the templates produces the RemoteTemplatesID values that the
                        // link table reads next.
                        Connection.Insert(_remoteTemplate);
                    }
                    builder.AppendLine("Inserted Remote Templates");


                    // This is a join table with one row per template/action pair. Eight rows
                    // connect template 0 to actions 0 to 3 and template 1 to actions 4 to 7.
                    List<RemoteTemplatesToButtonActions> RemoteTemplatesToButtonActions = new List<RemoteTemplatesToButtonActions>();
                    // One link row per button action, so eight rows for eight actions. Adding an
                    // action means adding a link row here as well.
                    for (int i = 0; i < 8; i++)
                    {
                        RemoteTemplatesToButtonActions.Add(new RemoteTemplatesToButtonActions());
                    }

                    // Both keys used here come from rows inserted above. Running this block before
                    // those inserts would link to unset IDs.
                    RemoteTemplatesToButtonActions[0].FkTemplate = RemoteTemplates[0].RemoteTemplatesID;
                    // Link i pairs with action i, and the template is 0 for i below 4 and 1
                    // otherwise. For example, link 6 joins template 1 (PED) to action 6 (IND_2 to
                    // PED).
                    RemoteTemplatesToButtonActions[0].FkButtonAction = RemoteButtonActions[0].RemoteButtonActionsID;

                    RemoteTemplatesToButtonActions[1].FkTemplate = RemoteTemplates[0].RemoteTemplatesID;
                    RemoteTemplatesToButtonActions[1].FkButtonAction = RemoteButtonActions[1].RemoteButtonActionsID;

                    RemoteTemplatesToButtonActions[2].FkTemplate = RemoteTemplates[0].RemoteTemplatesID;
                    RemoteTemplatesToButtonActions[2].FkButtonAction = RemoteButtonActions[2].RemoteButtonActionsID;

                    RemoteTemplatesToButtonActions[3].FkTemplate = RemoteTemplates[0].RemoteTemplatesID;
                    RemoteTemplatesToButtonActions[3].FkButtonAction = RemoteButtonActions[3].RemoteButtonActionsID;

                    // The switch to template 1 here mirrors the switch to the PED trigger at
                    // action 4. Both boundaries must move together.
                    RemoteTemplatesToButtonActions[4].FkTemplate = RemoteTemplates[1].RemoteTemplatesID;
                    RemoteTemplatesToButtonActions[4].FkButtonAction = RemoteButtonActions[4].RemoteButtonActionsID;

                    RemoteTemplatesToButtonActions[5].FkTemplate = RemoteTemplates[1].RemoteTemplatesID;
                    RemoteTemplatesToButtonActions[5].FkButtonAction = RemoteButtonActions[5].RemoteButtonActionsID;

                    RemoteTemplatesToButtonActions[6].FkTemplate = RemoteTemplates[1].RemoteTemplatesID;
                    RemoteTemplatesToButtonActions[6].FkButtonAction = RemoteButtonActions[6].RemoteButtonActionsID;

                    RemoteTemplatesToButtonActions[7].FkTemplate = RemoteTemplates[1].RemoteTemplatesID;
                    RemoteTemplatesToButtonActions[7].FkButtonAction = RemoteButtonActions[7].RemoteButtonActionsID;

                    foreach (RemoteTemplatesToButtonActions _remoteTemplateToButtonAction in RemoteTemplatesToButtonActions)
                    {
                        // These are the last remote rows. Everything after this point sets up
                        // per-device configuration rather than remote mapping.
                        Connection.Insert(_remoteTemplateToButtonAction);
                    }
                    builder.AppendLine("Inserted Remote Templates to Button Actions");

                    #region Insert Domain Tables

                    // Gate motion defaults. Distances in this row are in millimetres, set by each
                    // paired unit field.
                    GateConfig gateConfig = new GateConfig();
                    // Each configuration row below carries the device key copied from the inserted
                    // device, the same way the triggers do.
                    gateConfig.FkDevice = device.DeviceID; ;
                    // With both end stops unused by default, the calibration values below that
                    // mention end stops start from a device with neither end stop enabled.
                    gateConfig.UseOpenEndStop = false;
                    gateConfig.UseCloseEndStop = false;
                    // The two calibrate cycle fields get opposite fixed values, 0xFF and 0x00.
                    // They are stored as given.
                    gateConfig.CalibrateOpenCycle = 0xFF;
                    // These two cycle values are written as hex literals and stored unchanged.
                    // This method does not interpret them.
                    gateConfig.CalibrateCloseCycle = 0x00;
                    // The set-limit sensitivity of 30 is the only sensitivity in this row below
                    // 50.
                    gateConfig.SetLimitSensitivity = 30;
                    //if motor torque is above this, magnet&more speed reached, belt&less speed, but stop at limits
                    gateConfig.TurboSensitivity = 50;
                    //if motor torque is within this region, it ignores low speed limit and goes to the min speed setting
                    gateConfig.LostOpenSensitivity = 50;
                    // Open and close lost sensitivities share 50, and the turbo sensitivity above
                    // uses the same value.
                    gateConfig.LostCloseSensitivity = 50;
                    //slowest speed setting
                    gateConfig.CrawlOpenRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                    // Both crawl directions use the same ramp. The power-saving and free exit rows
                    // set their own speeds separately.
                    gateConfig.CrawlCloseRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                    //MinDist: min slowdown distance before target, to manage slip detection
                    gateConfig.SlipDistLength = 50;
                    // Every length in this row is paired with a unit field. Changing a unit
                    // without rescaling its length changes the actual distance stored.
                    gateConfig.SlipDistDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    //MinDist: length to ignore magnet from limits
                    gateConfig.MagnetIgnoreLength = 50;
                    // Slip, magnet-ignore and end-stop zone lengths all start at 50 mm.
                    gateConfig.MagnetIgnoreDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    //MinDist: length to ignore hall pulses during ramp up and down
                    gateConfig.EndStopZoneLength = 50;
                    // The end-stop zone also uses 50 mm, the same as the slip and magnet lengths
                    // above.
                    gateConfig.EndStopZoneDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    //Crawl length before changing to turbo (target), preventing flexible gates gaining high momentum
                    gateConfig.CrawlLimitsLength = 200;
                    // At 200 mm, the crawl-limits length is four times the 50 mm zones above.
                    gateConfig.CrawlLimitsDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    //Distance length between near limit and end stop  before ignoring magnet during calibrate
                    gateConfig.UseEndStopLengthOver = 50;
                    // Over and under lengths differ: 50 mm over against 15 mm under.
                    gateConfig.UseEndStopOverDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    //Distance length between near limit and end stop  uses end stops under distance during calibrate
                    gateConfig.UseEndStopLengthUnder = 15;
                    // The under length is the smallest distance in this row.
                    gateConfig.UseEndStopUnderDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    //During calibrate, which end stop to reference first
                    gateConfig.OriginReferenceEndStop = APPGATE_CALIBRATE_END_STOP.CloseEndStop;
                    //During calibrate, if on magnet and within this distance, done
                    gateConfig.DistConsideredFullyReached = 25;
                    //During calibrate, if open+close cycle hall counts are withing this error,ok , use them as final limit
                    gateConfig.DistConsideredFullCycle = 50;
                    //During calibrate, if finding endstop, acceptable error
                    gateConfig.DistEndStopAcceptableError = 50;
                    //During calibrate, if finding origin, acceptable error
                    gateConfig.DistOriginAcceptableError = 50;
                    //During operate, if slow due to speed limits, past this threshhold we speed up
                    gateConfig.StateDistNormal = 40;
                    //During opearate, dont start crawling if reached within this distance
                    gateConfig.DistCrawlDontRamp = 50;
                    //Dont allow gates to open or close less than this, even though hall counts may be too low anyway
                    gateConfig.MinDistGate = 50;
                    //Dont allow gates to open or close more than this, even though hall counts may be too high anyway
                    gateConfig.MaxDistGate = 131071;
                    //Amount to split safety edges if activated during close
                    gateConfig.DistRetract = 300;
                    // Turbo speed 35 matches the highest user close speed in the safety row below.
                    // User open speed is capped lower, at 26.
                    gateConfig.TurboSpeed = 35;
                    //Speed gate setting SET limits, very slow
                    gateConfig.SetLimitSpeed = 5;
                    //Speed gate lost open, very slow
                    gateConfig.LostOpenSpeed = 5;
                    //Speed gate lost close, very slow
                    gateConfig.LostCloseSpeed = 5;
                    // Crawl speeds of 5 here match the crawl speeds in the operation safety
                    // settings further down.
                    gateConfig.CrawlOpenSpeed = 5;
                    // Both crawl speeds are 5, the same as the set-limit and lost speeds above, so
                    // every slow movement in this row uses one shared value.
                    gateConfig.CrawlCloseSpeed = 5;
                    // This is one row per device, and it holds only the default device's key.
                    Connection.Insert(gateConfig);
                    builder.AppendLine("Inserted Gate Config");

                    // Safety limits go in a separate row with its own FkDevice. Gate speed limits
                    // for users are kept here, not in the gate config row.
                    GateSafety gateSafety = new GateSafety();
                    gateSafety.FkDevice = device.DeviceID;
                    //max collisions 
                    gateSafety.MaxCollisions = 3;
                    //user restriction
                    gateSafety.UserMaxOpenSpeed = 26;
                    //user restriction
                    gateSafety.UserMaxCloseSpeed = 35;
                    //min 5Nm max 20Nm
                    gateSafety.OpenTorqueLimit = 20;
                    //min 5Nm max 20Nm
                    gateSafety.CloseTorqueLimit = 20;
                    // All four sensitivity values start at 50, the same value used for the lost
                    // and turbo sensitivities in the gate config.
                    gateSafety.CrawlOpenSensitivity = 50;
                    // Crawl and normal sensitivities all start equal, so no movement phase is more
                    // sensitive than another by default.
                    gateSafety.CrawlCloseSensitivity = 50;
                    gateSafety.OpenSensitivity = 50;
                    gateSafety.CloseSensitivity = 50;
                    // After this insert the device has a single safety row, with no user
                    // restriction beyond the speeds and torques set above.
                    Connection.Insert(gateSafety);
                    builder.AppendLine("Inserted Gate Safety");

                    // Power-saving speeds live in their own row. Summaries and free exit only
                    // switch power saving on or off.
                    GatePowerSaving gatePowerSaving = new GatePowerSaving();
                    gatePowerSaving.FkDevice = device.DeviceID;
                    // Power-saving speeds of 15 are lower than the normal open and close speed of
                    // 26 used in the free exit and gate summaries.
                    gatePowerSaving.OpenSpeed = 15;
                    // Open and close power-saving speeds are equal.
                    gatePowerSaving.CloseSpeed = 15;
                    Connection.Insert(gatePowerSaving);
                    builder.AppendLine("Inserted Gate Power Saving");

                    // The profile row carries the PCM and POM settings. Both start disabled at
                    // their 5 force value.
                    GateProfile gateProfile = new GateProfile();
                    gateProfile.FkDevice = device.DeviceID;
                    //Default to off for safety
                    gateProfile.PCMEnabled = false;
                    //Default to off for safety
                    gateProfile.POMEnabled = false;
                    //Default 5N (min) setting for safety
                    gateProfile.PcmForce = 5;
                    //Default 5N (min) setting for safety
                    gateProfile.PomForce = 5;
                    //Default location
                    gateProfile.CrawlOpenLength = 100;
                    // The profile crawl lengths are 100 mm. They are separate from the 500 mm
                    // crawl distances stored in the operation safety row below.
                    gateProfile.CrawlOpenDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    //Default location
                    gateProfile.CrawlCloseLength = 100;
                    // Unit and length are set as a pair, as in the gate config.
                    gateProfile.CrawlCloseDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    //Default to off
                    gateProfile.RobustEnabled = false;
                    // Robust mode is off, so the profile row starts with every optional feature
                    // disabled.
                    Connection.Insert(gateProfile);
                    builder.AppendLine("Inserted Gate Profile");

                    // LimitsSet false records that the freshly seeded device has no limits set
                    // yet.
                    GateAutoConfig gateAutoConfig = new GateAutoConfig();
                    gateAutoConfig.FkDevice = device.DeviceID;
                    //Default to false
                    gateAutoConfig.LimitsSet = false;
                    Connection.Insert(gateAutoConfig);
                    builder.AppendLine("Inserted Auto Config");

                    // Free exit is a single row, separate from the per-trigger gate summaries,
                    // though it repeats many of their fields.
                    FreeExit freeExit = new FreeExit();
                    freeExit.FkDevice = device.DeviceID;
                    // Power saver is on here, matching the flag set on every gate summary.
                    freeExit.PowerSaverEnabled = true;
                    freeExit.Name = "Free Exit";
                    freeExit.Description = "All free exit functionality";
                    //Open to full
                    freeExit.FinalOpenPosition = 0xFFFF;
                    // 0xFFFF is 65535, stored with the millimetre unit. It is larger than the
                    // 10000 used by the full-length summaries.
                    freeExit.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                    // Open and close both ramp up fast and down normal.
                    freeExit.EnumOpenRampUp = APPGATE_RAMP.FAST;
                    freeExit.EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                    // Free exit uses the same speed and ramps as the per-trigger gate summaries,
                    // 26 with fast ramp up and normal ramp down.
                    freeExit.OpenSpeed = 26;
                    // The close settings mirror the open settings, including the speed of 26.
                    freeExit.EnumCloseRampUp = APPGATE_RAMP.FAST;
                    freeExit.EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                    freeExit.CloseSpeed = 26;
                    // A stop distance of 0 mm with a fast ramp down is also what every gate
                    // summary gets.
                    freeExit.EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                    freeExit.TrgStopDist = 0;
                    freeExit.TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // Free exit is inserted before the summaries. It does not reference them, so
                    // the two could be reordered without breaking keys.
                    Connection.Insert(freeExit);
                    builder.AppendLine("Inserted Free Exit");

                    // Six summaries, one for each gate-action trigger from TRG through Custom 3.
                    // Summary i is bound to trigger gateTrgIndex + i.
                    List<GateSummary> GateSummaries = new List<GateSummary>();
                    // Six slots because six triggers, 34 to 39, carry IsGateAction with
                    // IsAppRemote.
                    for (int i = 0; i < 6; i++)
                    {
                        GateSummaries.Add(new GateSummary());
                    }

                    // Triggers 34 to 39. These keys are valid only because the triggers were
                    // inserted earlier.
                    GateSummaries[0].FkTrigger = Triggers[gateTrgIndex].ID;
                    // The offsets map summary 1 to PED (35), summary 2 to FRX (36) and summaries 3
                    // to 5 to Custom 1 to 3 (37 to 39).
                    GateSummaries[1].FkTrigger = Triggers[gateTrgIndex + 1].ID;
                    GateSummaries[2].FkTrigger = Triggers[gateTrgIndex + 2].ID;
                    GateSummaries[3].FkTrigger = Triggers[gateTrgIndex + 3].ID;
                    GateSummaries[4].FkTrigger = Triggers[gateTrgIndex + 4].ID;
                    GateSummaries[5].FkTrigger = Triggers[gateTrgIndex + 5].ID;

                    // All six summaries start enabled, including the three custom ones whose
                    // triggers are hidden.
                    GateSummaries[0].IsEnabled = true;
                    GateSummaries[1].IsEnabled = true;
                    GateSummaries[2].IsEnabled = true;
                    GateSummaries[3].IsEnabled = true;
                    GateSummaries[4].IsEnabled = true;
                    GateSummaries[5].IsEnabled = true;

                    // Only the first three summaries get a description. The custom ones are left
                    // empty.
                    GateSummaries[0].Description = "Gate trigger action";
                    // These strings differ from the trigger descriptions ("Pedestrian Trigger",
                    // "FRX Gate Trigger"). They are independent text.
                    GateSummaries[1].Description = "Pedestrian trigger action";
                    GateSummaries[2].Description = "FRX gate trigger";
                    GateSummaries[3].Description = "";
                    GateSummaries[4].Description = "";
                    GateSummaries[5].Description = "";

                    // With the millimetre unit set in the loop below, 10000 is a full open
                    // position of 10000 mm.
                    GateSummaries[0].FinalOpenPosition = 10000;
                    // Pedestrian opening is 10 * 100 = 1000, a tenth of the 10000 given to the
                    // full-length entries. Unlike the others, PED is also marked as not full
                    // length below.
                    GateSummaries[1].FinalOpenPosition = 10 * 100;
                    // FRX and the custom summaries get the same full open position as TRG.
                    GateSummaries[2].FinalOpenPosition = 10000;
                    GateSummaries[3].FinalOpenPosition = 10000;
                    GateSummaries[4].FinalOpenPosition = 10000;
                    GateSummaries[5].FinalOpenPosition = 10000;

                    // PED is the only summary with FullLength false, matching its shorter open
                    // position.
                    GateSummaries[0].FullLength = true;//trg
                    GateSummaries[1].FullLength = false;//ped
                    GateSummaries[2].FullLength = true;//frx
                    GateSummaries[3].FullLength = true;//custom1
                    GateSummaries[4].FullLength = true;//custom2
                    GateSummaries[5].FullLength = true;//custom3

                    // Every setting in this loop is shared by all six summaries. Only the trigger,
                    // description, open position and full-length flag differ per entry.
                    for (int i = 0; i < 6; i++)
                    {
                        // FkDevice is set here rather than in the per-index lines above. Any new
                        // summary must still fall inside this loop to get a device key.
                        GateSummaries[i].FkDevice = device.DeviceID;

                        // Every summary subscribes to both holiday lock and FRX, including the FRX
                        // summary itself.
                        GateSummaries[i].SubscribedHolidayLock = true;
                        GateSummaries[i].SubscribedFrx = true;

                        // PIRAC and its stop-on-open option both start off.
                        GateSummaries[i].PiracEnabled = false;
                        GateSummaries[i].PiracStopOnOpenEnabled = false;

                        // Power saver is on for every summary, so the 15 speeds in the
                        // power-saving row can apply to all six.
                        GateSummaries[i].PowerSaverEnabled = true;

                        // PIRCO and PIRCC both start disabled.
                        GateSummaries[i].PircoEnabled = false;
                        GateSummaries[i].PirccEnabled = false;

                        // This unit governs the FinalOpenPosition values set above, so 10000 and
                        // 1000 are read as millimetres.
                        GateSummaries[i].FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                        // Summaries start in standard mode. The PIRAC, PIRCO and PIRCC flags are
                        // all off.
                        GateSummaries[i].EnumOperatingMode = APPGATE_OPERATING_MODE.STANDARD;

                        // The open speed of 26 is the user open maximum set in the gate safety
                        // row, so the default summary opens at the highest speed a user may
                        // choose.
                        GateSummaries[i].EnumOpenRampUp = APPGATE_RAMP.FAST;
                        GateSummaries[i].EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                        GateSummaries[i].OpenSpeed = 26;

                        // Close speed is also 26, below the user close maximum of 35.
                        GateSummaries[i].EnumCloseRampUp = APPGATE_RAMP.FAST;
                        GateSummaries[i].EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                        GateSummaries[i].CloseSpeed = 26;

                        // As in free exit, a trigger stop ramps down fast over 0 mm.
                        GateSummaries[i].EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                        GateSummaries[i].TrgStopDist = 0;
                        GateSummaries[i].TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;

                        // The opening beam's non-safety stop ramps down fast. The closing beam
                        // below uses a normal ramp.
                        GateSummaries[i].EnumIrboNonSafetyRampDown = APPGATE_RAMP.FAST;
                        GateSummaries[i].IrboNonSafetyDist = 0;
                        GateSummaries[i].IrboNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;

                        // All non-safety distances are 0 mm, so only the ramp choice differs
                        // between the two beams.
                        GateSummaries[i].EnumIrbcNonSafetyRampDown = APPGATE_RAMP.NORMAL;
                        GateSummaries[i].IrbcNonSafetyDist = 0;
                        GateSummaries[i].IrbcNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;

                        // Only summary 2, the FRX entry, has the autoclose delay enabled by
                        // default. The delay length below is still stored for all six.
                        GateSummaries[i].AutocloseDelayIsEnabled = i == 2;
                        // Restart on beam and the three autoclose position options are true for
                        // every summary. They only take effect where the delay itself is enabled.
                        GateSummaries[i].AutocloseRestartOnBeam = true;
                        GateSummaries[i].AutocloseOnOpenEnabled = true;
                        GateSummaries[i].AutocloseOnPartlyClosedEnabled = true;
                        GateSummaries[i].AutocloseOnPartlyOpenEnabled = true;
                        // Retract on beam is set for the closing beam only. The opening beam does
                        // not retract.
                        GateSummaries[i].IrbcRetractSafety = true;
                        // This pairs with the IRB config further down, which enables the closing
                        // beam and disables the opening one.
                        GateSummaries[i].IrboRetractSafety = false;

                        //Operator restriction
                        GateSummaries[i].PreOpenDelayIsEnabled = false;
                        //Operator restriction
                        GateSummaries[i].PreCloseDelayIsEnabled = false;
                        //Operator restriction
                        GateSummaries[i].PrePiracDelayIsEnabled = false;
                        //Operator restriction
                        GateSummaries[i].PreReverseOpenDelayIsEnabled = false;
                        //Operator restriction
                        GateSummaries[i].PreReverseCloseDelayIsEnabled = false;

                        // 10 seconds of autoclose delay, used where the delay is enabled (summary
                        // 2 only).
                        GateSummaries[i].AutocloseDelayLength = 10;
                        // The second unit makes the length 10 seconds. Both fields must change
                        // together.
                        GateSummaries[i].EnumAutocloseDelayUnit = GALTELIO_UNIT.SECOND;

                        // The pre-delays are stored as 1 second each but start disabled by the
                        // flags above.
                        GateSummaries[i].PreOpenDelayLength = 1;
                        // Each pre-delay uses the same 1-second value and unit.
                        GateSummaries[i].EnumPreOpenDelayUnit = GALTELIO_UNIT.SECOND;

                        GateSummaries[i].PreCloseDelayLength = 1;
                        GateSummaries[i].EnumPreCloseDelayUnit = GALTELIO_UNIT.SECOND;

                        GateSummaries[i].PrePiracDelayLength = 1;
                        GateSummaries[i].EnumPrePiracDelayUnit = GALTELIO_UNIT.SECOND;

                        GateSummaries[i].PreReverseOpenDelayLength = 1;
                        GateSummaries[i].EnumPreReverseOpenDelayUnit = GALTELIO_UNIT.SECOND;

                        GateSummaries[i].PreReverseCloseDelayLength = 1;
                        GateSummaries[i].EnumPreReverseCloseDelayUnit = GALTELIO_UNIT.SECOND;
                    }

                    // Summaries are inserted in list order, so their rows follow TRG, PED, FRX,
                    // Custom 1, Custom 2, Custom 3.
                    foreach (GateSummary _gateSummary in GateSummaries)
                    {
                        Connection.Insert(_gateSummary);
                    }
                    builder.AppendLine("Inserted Gate Summaries");

                    // Two input configs with zero filter and blanking times on both edges. Their
                    // IDs, read after the insert loop, are shared by the IO terminals.
                    List<InputConfig> InputConfigs = new List<InputConfig>();
                    // Two input configs. Index 0 is shared by IO_1 and IO_4 and index 1 is used by
                    // IO_2 alone.
                    for (int i = 0; i < 2; i++)
                    {
                        InputConfigs.Add(new InputConfig());
                    }

                    InputConfigs[0].FkDevice = device.DeviceID;
                    // All filter and blanking times are 0 ms with conditional off, so the two
                    // configs start identical and differ only in which terminals use them.
                    InputConfigs[0].RisingFilterTimeMs = 0;
                    InputConfigs[0].RisingBlankingTimeMs = 0;
                    InputConfigs[0].RisingConditional = false;
                    InputConfigs[0].FallingFilterTimeMs = 0;
                    InputConfigs[0].FallingBlankingTimeMs = 0;
                    InputConfigs[0].FallingConditional = false;

                    // The second config repeats the first one's values.
                    InputConfigs[1].FkDevice = device.DeviceID;
                    InputConfigs[1].RisingFilterTimeMs = 0;
                    InputConfigs[1].RisingBlankingTimeMs = 0;
                    InputConfigs[1].RisingConditional = false;
                    InputConfigs[1].FallingFilterTimeMs = 0;
                    InputConfigs[1].FallingBlankingTimeMs = 0;
                    InputConfigs[1].FallingConditional = false;

                    // Inserting the configs produces the IDs that the terminal rows read next.
                    foreach (InputConfig _inputConfig in InputConfigs)
                    {
                        Connection.Insert(_inputConfig);
                    }
                    builder.AppendLine("Inserted Input Configs");

                    // Six terminals, IO_1 to IO_6, all using their hard-coded function.
                    List<IoTerminalFunctions> IoTerminalFunctions = new List<IoTerminalFunctions>();
                    // Six slots, one per terminal IO_1 to IO_6. Each slot index is one less than
                    // the terminal number.
                    for (int i = 0; i < 6; i++)
                    {
                        IoTerminalFunctions.Add(new IoTerminalFunctions());
                    }

                    IoTerminalFunctions[0].FkDevice = device.DeviceID;
                    // UseHardCoded is true on all six terminals, so each one starts on its
                    // hard-coded function.
                    IoTerminalFunctions[0].Terminal = APPIO_TERMINAL.IO_1;
                    IoTerminalFunctions[0].UseHardCoded = true;
                    // IO_1 fires the TRG trigger on the falling edge. This uses the trigger ID
                    // assigned at insert.
                    IoTerminalFunctions[0].FkFallingTrigger = Triggers[gateTrgIndex].ID;
                    // The input config ID is read after the input config loop has inserted the
                    // rows.
                    IoTerminalFunctions[0].FkInputConfig = InputConfigs[0].ID;
                    // The PCB name matches the TRG trigger name but is set separately.
                    IoTerminalFunctions[0].pcbName = "TRG";
                    // IO_1 uses hard-coded function Gate0 and IO_2 uses Gate1. These correspond to
                    // the TRG and PED triggers set on the same terminals.
                    IoTerminalFunctions[0].FkHardCodedFunction = IOFunctions.Gate0;

                    IoTerminalFunctions[1].FkDevice = device.DeviceID;
                    IoTerminalFunctions[1].Terminal = APPIO_TERMINAL.IO_2;
                    IoTerminalFunctions[1].UseHardCoded = true;
                    // IO_2 fires PED on the falling edge and uses the second input config.
                    IoTerminalFunctions[1].FkFallingTrigger = Triggers[gatePedIndex].ID;
                    // The PED trigger ID exists only because triggers were inserted before this
                    // block.
                    IoTerminalFunctions[1].FkInputConfig = InputConfigs[1].ID;
                    IoTerminalFunctions[1].pcbName = "PED";
                    // Gate1 pairs with PED on IO_2, just as Gate0 pairs with TRG on IO_1.
                    IoTerminalFunctions[1].FkHardCodedFunction = IOFunctions.Gate1;

                    IoTerminalFunctions[2].FkDevice = device.DeviceID;
                    IoTerminalFunctions[2].Terminal = APPIO_TERMINAL.IO_3;
                    IoTerminalFunctions[2].UseHardCoded = true;
                    // IO_3 sets no falling trigger, so FkFallingTrigger keeps the
                    // IoTerminalFunctions default.
                    IoTerminalFunctions[2].FkHardCodedFunction = IOFunctions.Irbc;
                    // No input config row is attached to this terminal. The key is 0 rather than
                    // an inserted ID, as it is for IO_5 and IO_6.
                    IoTerminalFunctions[2].FkInputConfig = 0;
                    // IO_3 gets an empty PCB name even though it has a hard-coded function.
                    IoTerminalFunctions[2].pcbName = "";

                    IoTerminalFunctions[3].FkDevice = device.DeviceID;
                    IoTerminalFunctions[3].Terminal = APPIO_TERMINAL.IO_4;
                    IoTerminalFunctions[3].UseHardCoded = true;
                    // IO_4 has a hard-coded function but no trigger, like IO_3. Unlike IO_3 it
                    // does reference an input config.
                    IoTerminalFunctions[3].FkHardCodedFunction = IOFunctions.GateStatus;
                    // IO_4 shares the first input config with IO_1, so changing that row affects
                    // both terminals.
                    IoTerminalFunctions[3].FkInputConfig = InputConfigs[0].ID;
                    // The PCB name GS goes with the GateStatus function.
                    IoTerminalFunctions[3].pcbName = "GS";

                    IoTerminalFunctions[4].FkDevice = device.DeviceID;
                    IoTerminalFunctions[4].Terminal = APPIO_TERMINAL.IO_5;
                    IoTerminalFunctions[4].UseHardCoded = true;
                    // IO_5 and IO_6 start with no function and no PCB name.
                    IoTerminalFunctions[4].FkHardCodedFunction = IOFunctions.None;
                    // With no input config and no function, IO_5 starts fully unassigned.
                    IoTerminalFunctions[4].FkInputConfig = 0;
                    IoTerminalFunctions[4].pcbName = "";

                    IoTerminalFunctions[5].FkDevice = device.DeviceID;
                    IoTerminalFunctions[5].Terminal = APPIO_TERMINAL.IO_6;
                    IoTerminalFunctions[5].UseHardCoded = true;
                    // IO_6 matches IO_5 in every field except the terminal.
                    IoTerminalFunctions[5].FkHardCodedFunction = IOFunctions.None;
                    IoTerminalFunctions[5].FkInputConfig = 0;
                    IoTerminalFunctions[5].pcbName = "";

                    foreach (IoTerminalFunctions _ioTerminalFunction in IoTerminalFunctions)
                    {
                        // All six terminals are inserted in order IO_1 to IO_6.
                        Connection.Insert(_ioTerminalFunction);
                    }
                    builder.AppendLine("Inserted IO Terminal Functions");

                    // Beam settings are one row per device.
                    IrbConfig irbConfig = new IrbConfig();
                    irbConfig.FkDevice = device.DeviceID;
                    // The opening beam starts disabled, and its alarm is also disabled in the
                    // alarm summary below.
                    irbConfig.IrboEnabled = false;
                    // Only the closing beam is enabled by default. Both beams start without the
                    // 8K2 setting.
                    irbConfig.IrbcEnabled = true;
                    irbConfig.Irbo8K2 = false;
                    irbConfig.Irbc8K2 = false;
                    // A beam safety stop uses the most aggressive ramp, unlike the normal ramps
                    // used for ordinary stops.
                    irbConfig.BeamSafetyStopRamp = APPGATE_RAMP.MOST_AGGRESSIVE;
                    // The beam test starts off.
                    irbConfig.IrbTestEnabled = false;
                    // This insert does not depend on any earlier key except the device ID.
                    Connection.Insert(irbConfig);
                    builder.AppendLine("Inserted IRB Config");

                    // Sensitive edges are one row per device, separate from the IRB config.
                    SensitiveEdges sensitiveEdges = new SensitiveEdges();
                    sensitiveEdges.FkDevice = device.DeviceID;
                    // All sensitive edges start disabled.
                    sensitiveEdges.OpenEdgeEnabled = false;
                    sensitiveEdges.OpenEdge8K2 = false;
                    sensitiveEdges.CloseEdgeEnabled = false;
                    sensitiveEdges.CloseEdge8K2 = false;
                    sensitiveEdges.EdgeSafeCommonEnabled = false;

                    // With every edge flag false, no edge input is active on the seeded device.
                    Connection.Insert(sensitiveEdges);
                    builder.AppendLine("Inserted SensitiveEdges");

                    // Operation safety holds the hold-to-run and crawl settings.
                    OperationSafety operationSafety = new OperationSafety();
                    operationSafety.FkDevice = device.DeviceID;
                    // Fail-safe input starts disabled.
                    operationSafety.FailSafeInputEnabled = false;
                    //Default to off for safety
                    operationSafety.EmergencyStopEnabled = false;
                    //HTR feature was never completed, cannot be enabled in app, will always use crawl instead
                    operationSafety.HoldToRunEnabled = false;
                    // Hold-to-run speeds of 35 equal the turbo speed and the user close maximum.
                    // They are stored even though hold-to-run is disabled.
                    operationSafety.HoldToRunOpenSpeed = 35;
                    operationSafety.HoldToRunCloseSpeed = 35;
                    //Use defaults
                    operationSafety.CrawlOpenDist = 500;
                    // 500 mm crawl distances in both directions, paired with millimetre units.
                    operationSafety.CrawlOpenDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    operationSafety.CrawlCloseDist = 500;
                    operationSafety.CrawlCloseDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    // Crawl speeds of 5 repeat the gate config's crawl speeds.
                    operationSafety.CrawlOpenSpeed = 5;
                    operationSafety.CrawlCloseSpeed = 5;
                    // This is the last safety-related row.
                    Connection.Insert(operationSafety);
                    builder.AppendLine("Inserted Operation Safety");

                    // The warning row starts with warnings disabled.
                    WarningSummary warningSummary = new WarningSummary();
                    // A single warning row per device, switched off.
                    warningSummary.FkDevice = device.DeviceID;
                    warningSummary.WarningEnabled = false;
                    Connection.Insert(warningSummary);
                    builder.AppendLine("Inserted Warning Summary");

                    // Alarm defaults are one row per device.
                    AlarmSummary alarmSummary = new AlarmSummary();
                    alarmSummary.FkDevice = device.DeviceID;
                    //Gate changes masking hall counts to determine tampering
                    alarmSummary.XmrEnabled = false;
                    // The sensitivity and tamper count are stored as given. This method does not
                    // interpret them.
                    alarmSummary.XmrSensitivity = 95;
                    alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                    // With the millisecond unit, 30000 is a window of 30 seconds.
                    alarmSummary.XmrTimeLengthValue = 30000;
                    // A tamper count of 2 is stored even though the features that would use it
                    // start disabled.
                    alarmSummary.XmrTamperCount = 2;
                    alarmSummary.TamperEnabled = false;
                    // This is armed by default, but XmrEnabled and TamperEnabled are both false
                    // above.
                    alarmSummary.XmrArmedByDefault = true;
                    //Normal operational Beam Alarms
                    alarmSummary.IrboAlarmEnabled = false;
                    // Both beam alarms start disabled, with ambush set on both.
                    alarmSummary.IrbcAlarmEnabled = false;
                    alarmSummary.IrboAlarmAmbush = true;
                    alarmSummary.IrbcAlarmAmbush = true;
                    //Beam alarm turned on period
                    alarmSummary.AlarmIoTimeLengthUnit = GALTELIO_UNIT.SECOND;
                    // 1 second of alarm IO on-time. The beam alarm durations below are 60 seconds
                    // each.
                    alarmSummary.AlarmIoTimeLengthValue = 1;
                    //IRBC beams
                    alarmSummary.IrbcAlarmTimeLengthUnit = GALTELIO_UNIT.SECOND;
                    // Both beam alarm durations use seconds, so 60 is one minute each.
                    alarmSummary.IrboAlarmTimeLengthUnit = GALTELIO_UNIT.SECOND;
                    alarmSummary.IrbcAlarmTimeLengthValue = 60;
                    alarmSummary.IrboAlarmTimeLengthValue = 60;
                    alarmSummary.IrbcAlarmAfterMakeUnit = GALTELIO_UNIT.SECOND;
                    alarmSummary.IrboAlarmAfterMakeUnit = GALTELIO_UNIT.SECOND;
                    // A zero after-make value in seconds for both beams.
                    alarmSummary.IrbcAlarmAfterMakeValue = 0;
                    alarmSummary.IrboAlarmAfterMakeValue = 0;
                    Connection.Insert(alarmSummary);
                    builder.AppendLine("Inserted Alarm Summary");

                    // Notifications are copied from the DefaultNotifications table. If that table
                    // is empty, no notification rows are created and seeding still succeeds.
                    List<DefaultNotifications> DefaultNotifications = Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();
                    // The target list is built in memory first and inserted afterwards, so a cast
                    // or property failure stops the seed before any notification row is written.
                    List<Notifications> Notifications = new List<Notifications>();
                    foreach (DefaultNotifications _notif in DefaultNotifications)
                    {
                        // Only enum values 0 to 63 are copied. Entries at 64 or above are skipped,
                        // so they never reach the enum cast on the next lines.
                        if (_notif.Enum < 64)
                        {
                            // Each qualifying default produces exactly one notification for the
                            // new device. Duplicate enum values in the defaults table would
                            // produce duplicate notifications.
                            Notifications _newNotif = new Notifications();
                            _newNotif.FkDevice = device.DeviceID;
                            _newNotif.IsEnabled = true;
                            // The stored integer is cast straight to the notification enum. The
                            // cast does not check that the value is a defined member.
                            _newNotif.Enum = (INFRALOG_NOTIF_IND)_notif.Enum;
                            // The default's ErrorMessage becomes the device notification message,
                            // and every copied notification starts enabled.
                            _newNotif.Message = _notif.ErrorMessage;
                            // Defaults with Enum 64 or higher are never added, so they leave no
                            // row.
                            Notifications.Add(_newNotif);
                        }
                    }
                    // Inserted in the order the query returned the defaults.
                    foreach (Notifications _notifications in Notifications)
                    {
                        Connection.Insert(_notifications);
                    }
                    builder.AppendLine("Inserted Notifications");

                    // A single outputs row per device, holding the aux and courtesy settings.
                    Outputs outputs = new Outputs();

                    // Aux starts disabled and not armed, with a 1-second pulse.
                    outputs.AuxArmedByDefault = false;
                    outputs.AuxEnabled = false;
                    outputs.AuxPulseUnit = GALTELIO_UNIT.SECOND;
                    // The pulse value is read through the unit set on the line above.
                    outputs.AuxPulseValue = 1;
                    outputs.CourtesyArmedByDefault = false;
                    outputs.CourtesyEnabled = false;
                    outputs.CourtesyPulseUnit = GALTELIO_UNIT.SECOND;
                    // With the second unit, the courtesy pulse is 120 seconds, or two minutes. The
                    // aux pulse is 1 second.
                    outputs.CourtesyPulseValue = 120;
                    // FkDevice can be set after the other fields because nothing is written until
                    // Insert.
                    outputs.FkDevice = device.DeviceID;

                    // DateTime.MinValue.ToString() formats with the current culture, so the stored
                    // text depends on the machine that runs the seed. Anything parsing these
                    // fields must use a matching culture.
                    outputs.DaylightStartTime = DateTime.MinValue.ToString();
                    // Start and end get the same formatted value.
                    outputs.DaylightEndTime = DateTime.MinValue.ToString();
                    Connection.Insert(outputs);
                    builder.AppendLine("Inserted Outputs");

                    // Ten feedback entries. Each entry's Index equals its FkHardCodedFeedback
                    // value, and both must change together.
                    List<Feedback> Feedback = new List<Feedback>();
                    // Ten slots for the ten explicit blocks below.
                    for (int i = 0; i < 10; i++)
                    {
                        Feedback.Add(new Feedback());
                    }

                    Feedback[0].FkDevice = device.DeviceID;
                    // Feedback indexes are not in order: 1, 17, 5, 8, 2, 3, 30, 31, 32, 33. Any
                    // lookup of feedback by position must use this list order, not the Index
                    // value.
                    Feedback[0].FkHardCodedFeedback = 1;
                    Feedback[0].Index = 1;
                    Feedback[0].IsEnabled = true;
                    Feedback[0].Message = "PIRAC Activated";

                    Feedback[1].FkDevice = device.DeviceID;
                    // Index 17 appears second in the list even though it is numerically higher
                    // than the entries that follow.
                    Feedback[1].FkHardCodedFeedback = 17;
                    Feedback[1].Index = 17;
                    Feedback[1].IsEnabled = true;
                    Feedback[1].Message = "Autoclose Activated";

                    Feedback[2].FkDevice = device.DeviceID;
                    // Every feedback starts enabled with its fixed message.
                    Feedback[2].FkHardCodedFeedback = 5;
                    Feedback[2].Index = 5;
                    Feedback[2].IsEnabled = true;
                    Feedback[2].Message = "Beam Preventing Action";

                    Feedback[3].FkDevice = device.DeviceID;
                    Feedback[3].FkHardCodedFeedback = 8;
                    Feedback[3].Index = 8;
                    Feedback[3].IsEnabled = true;
                    Feedback[3].Message = "Holiday Lock Preventing Action";

                    Feedback[4].FkDevice = device.DeviceID;
                    Feedback[4].FkHardCodedFeedback = 2;
                    Feedback[4].Index = 2;
                    Feedback[4].IsEnabled = true;
                    // Keep-open messages use indexes 2 and 3, which sit next to PIRAC at 1 but
                    // come later in list order.
                    Feedback[4].Message = "Keep open enabled";

                    Feedback[5].FkDevice = device.DeviceID;
                    Feedback[5].FkHardCodedFeedback = 3;
                    Feedback[5].Index = 3;
                    Feedback[5].IsEnabled = true;
                    Feedback[5].Message = "Keep open condition preventing autoclose";

                    Feedback[6].FkDevice = device.DeviceID;
                    // Indexes 30 to 33 form a consecutive run and are listed in order.
                    Feedback[6].FkHardCodedFeedback = 30;
                    Feedback[6].Index = 30;
                    Feedback[6].IsEnabled = true;
                    Feedback[6].Message = "PIRAC prevented by keep open condition";

                    Feedback[7].FkDevice = device.DeviceID;
                    Feedback[7].FkHardCodedFeedback = 31;
                    Feedback[7].Index = 31;
                    Feedback[7].IsEnabled = true;
                    Feedback[7].Message = "Loop active";

                    Feedback[8].FkDevice = device.DeviceID;
                    Feedback[8].FkHardCodedFeedback = 32;
                    Feedback[8].Index = 32;
                    Feedback[8].IsEnabled = true;
                    Feedback[8].Message = "Loop preventing autoclose";

                    Feedback[9].FkDevice = device.DeviceID;
                    Feedback[9].FkHardCodedFeedback = 33;
                    Feedback[9].Index = 33;
                    Feedback[9].IsEnabled = true;
                    Feedback[9].Message = "PIRAC prevented by loop";

                    // The fully qualified type is used here because the local list named Feedback
                    // hides the Feedback type in this scope.
                    foreach (SmartLibrary.DB.Shared.Feedback _feedback in Feedback)
                    {
                        // Feedback rows are inserted last. No later step reads their IDs.
                        Connection.Insert(_feedback);
                    }
                    builder.AppendLine("Inserted Feedback");

                    #endregion

                    // The commit runs only after every insert above has succeeded. Nothing is
                    // visible as committed before this point.
                    Connection.Commit();
                }
                catch (Exception ex)
                {
                    // Any exception in the block, including a missing region or a failed insert,
                    // undoes every row written since BeginTransaction. The exception itself is
                    // discarded, and the caller only sees false.
                    Connection.Rollback();
                    // After rollback no seeded rows remain, so a later call sees no default device
                    // and attempts the full seed again.
                    return false;
                }
            }
            // Reached both after a commit and when the default device already existed, so true
            // does not mean rows were inserted by this call.
            return true;
        }
    }
}
