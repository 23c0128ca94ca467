/*
 * Seeds the database with one placeholder device, serial 000000000000, and the default
 * configuration rows that hang off it for this product. The class adds only a constructor and an
 * override of InsertDeviceDefaultSettings, and it uses the Connection and _ProductType members of
 * the D5 base class it extends. The method returns true at once if a device with that serial
 * already exists. Otherwise it inserts, in order, the device, 72 triggers, remote button actions,
 * templates and their link rows, gate settings, gate summaries, input configs, IO terminals,
 * safety and alarm rows, notifications copied from the DefaultNotifications table, outputs and
 * feedback. The order matters because later rows copy keys generated by earlier inserts, such as
 * DeviceID, trigger IDs and template IDs. Any exception in that sequence rolls everything back and
 * the method returns false.
 */
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.SmartProducts.D5;
using SQLite;
using SQLiteNetExtensions.Extensions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.DB
{
    /// <summary>
    /// Handle the database functions
    /// </summary>
    public class DBFunctions : SmartLibrary.SmartProducts.D5.ConfigV6_0.DB.DBFunctions
    {
        /// <summary>
        /// Constructor
        /// </summary>
        /// <param name="productType"></param>
        /// <param name="dbConnectionString"></param>
        /// <param name="dbName"></param>
        public DBFunctions(SmartLibrary.Enums.Products productType, string dbConnectionString, string dbName) : base(productType, dbConnectionString, dbName)
        {
        }

        /// <summary>
        /// Load the default device settings into the database
        /// </summary>
        /// <param name="config"></param>
        /// <returns></returns>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            // Returns true when the placeholder device already exists or when every insert
            // commits. Returns false only when an exception inside the transaction forces a
            // rollback. The builder only collects progress lines for each section. Nothing in this
            // method reads it back.
            StringBuilder logString = new StringBuilder();

            //The database will already have all the functions loaded, 
            //but there aren't any rows this is the first time we are loading the database for this device, which will have a admin id of 000000000000
            if (Connection.Table<Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count != 0)
            {
                //We have have device with the serial number 000000000000 and we don't want to overwrite chnages
                return true;
            }
            else
            {
                //execute the transaction
                Connection.BeginTransaction();

                // Every insert below runs inside the transaction opened just above. Any exception,
                // from a query or from an insert, lands in the catch. That undoes all rows written
                // so far, so a failed seed never leaves part of a device behind.
                try
                {
                    #region Device

                    //We need to insert a device with the 000000000000 serial number
                    Device _Device = new Device();

                    //Add al the required foriegn key attribtues to create the object
                    _Device.CountryCode = CountryCode.ZA;
                    // The time zone name and the minute difference are stored exactly as written
                    // here. They are not derived from each other or from the country code in this
                    // method.
                    _Device.IANATimeZoneName = "SAST";
                    // The offset is written as -120 next to the SAST name. A seed for another
                    // country would have to change these two literals together with CountryCode.
                    // Only FkCountryToRegion below follows CountryCode on its own.
                    _Device.TimeZoneMinuteDifference = -120;
                    // FirstOrDefault returns null when no CountryToRegion row has this country
                    // code. Reading ID on that null throws, the catch rolls back, and the method
                    // returns false. So the region table must be seeded before this runs.
                    _Device.FkCountryToRegion = Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == _Device.CountryCode).ID;
                    // Both expanders start as not connected. The placeholder describes a bare
                    // controller until real hardware details are written over it.
                    _Device.GsmExpanderConnected = false;
                    _Device.IoExpanderConnected = false;
                    //Now the foreign keys are added

                    _Device.SerialNumber = "000000000000";
                    // Starts false because nothing has been generated from this configuration yet.
                    _Device.BinariesGenerated = false;

                    // The version fields are fixed to this configuration's values. ConfigVersion 2
                    // matches the ConfigV2_0 namespace this class lives in.
                    _Device.SoftwareVersion = "0.0.0";
                    // SoftwareVersion is text, while ComsVersion and ConfigVersion are integers.
                    // Changing the seeded versions therefore means editing the dotted string and
                    // the two numbers separately.
                    _Device.ComsVersion = 1;
                    _Device.ConfigVersion = 2;

                    //We set the defult device name to the product type
                    _Device.Name = HelperUtilities.GetEnumDescription(_ProductType);
                    // Empty strings rather than null, so text columns hold a value from the first
                    // read.
                    _Device.Address = "";
                    // Both coordinates are text. The empty strings keep them distinct from a
                    // written 0, which is itself a valid latitude and longitude.
                    _Device.GpsLatitude = "";
                    _Device.GpsLongitude = "";
                    // Every boolean set on the device outside the log category block is false:
                    // both expanders, BinariesGenerated and IsLockDown. Only log categories are
                    // switched on.
                    _Device.IsLockDown = false;

                    // Operating standard and charger type start at their neutral enum members
                    // until a real device reports its own.
                    _Device.OperatingStandard = APPCONFIG_STANDARD.DEFAULT;
                    _Device.ChargerType = APPPOWER_CHARGER_TYPE.UNKNOWN;

                    #region log users

                    // All user log categories are on except 10 and 12. The list jumps from 14 to
                    // the engineering set, so only the indices named here exist on Device.
                    _Device.LogUserCategory0 = true;
                    // Each log category is a separate boolean column, not a mask or a loop. Adding
                    // a category means a new Device property and a new assignment line here.
                    _Device.LogUserCategory1 = true;
                    _Device.LogUserCategory2 = true;
                    _Device.LogUserCategory3 = true;
                    _Device.LogUserCategory4 = true;
                    _Device.LogUserCategory5 = true;
                    _Device.LogUserCategory6 = true;
                    _Device.LogUserCategory7 = true;
                    _Device.LogUserCategory8 = true;
                    _Device.LogUserCategory9 = true;
                    _Device.LogUserCategory10 = false;
                    _Device.LogUserCategory11 = true;
                    _Device.LogUserCategory12 = false;
                    _Device.LogUserCategory13 = true;
                    _Device.LogUserCategory14 = true;

                    // Only engineering categories 4, 5 and 10 to 14 are set. Of those, 5 and 12
                    // start off.
                    _Device.LogEngCategory4 = true;
                    _Device.LogEngCategory5 = false;
                    // Engineering categories not named in this block are left as a new Device
                    // object already holds them. They are not written as false.
                    _Device.LogEngCategory10 = true;
                    _Device.LogEngCategory11 = true;
                    _Device.LogEngCategory12 = false;
                    _Device.LogEngCategory13 = true;
                    _Device.LogEngCategory14 = true;

                    #endregion log users

                    // SIM serial and phone number start empty for the same reason as the address
                    // fields.
                    _Device.SimSerial = "";
                    // These are the last fields set before the insert. The device row is not
                    // updated again in this method, so any Device column added later must be
                    // assigned above the Insert call or it is stored with the object's initial
                    // value.
                    _Device.GSMPhoneNumber = "";

                    //Now we insert the device into the database
                    Connection.Insert(_Device);

                    // Each section appends one line after its rows are inserted. The last line in
                    // the builder therefore shows how far the seed got.
                    logString.AppendLine("Inserted Device");

                    #endregion Device

                    #region Triggers

                    // Exactly 72 trigger rows are made. Each trigger's TriggerInd below equals its
                    // position in this list. Later sections reach triggers by list position
                    // (GateTRGIndex and GatePEDIndex), so entries must not be reordered or removed
                    // without updating those indices.
                    List<Triggers> triggers = new List<Triggers>(72);
                    // The loop bound and the list capacity both need to stay at 72. If only the
                    // capacity were raised, no object would exist in the new slots, so an
                    // assignment such as triggers[72] would throw ArgumentOutOfRangeException and
                    // roll back the whole seed.
                    for (int i = 0; i < 72; i++)
                    {
                        // Empty objects are created first and filled by index afterwards. That
                        // lets each block set a fixed slot.
                        triggers.Add(new Triggers());
                    }

                    // FkDevice is read after the device insert. SQLite-net writes the generated
                    // auto-increment key back into the object on insert, so DeviceID is only valid
                    // from that point on.
                    triggers[0].FkDevice = _Device.DeviceID;
                    // FkTriggerFunction points into the trigger function table the comment above
                    // says is already loaded. The list position and the function number are
                    // independent: slot 0 uses function 100.
                    triggers[0].FkTriggerFunction = 100;
                    triggers[0].TriggerInd = 0;
                    // Eleven triggers start visible in all: slots 0, 1, 4, 25 to 27, and 31 to 35.
                    // Every other slot is hidden.
                    triggers[0].IsVisible = true;
                    triggers[0].IsIoFunction = false;
                    triggers[0].IsGateAction = false;
                    triggers[0].IsClearCollisions = false;
                    // IsEnabled is true on all 72 rows, hidden ones included. Visibility and
                    // enablement are set independently in this seed.
                    triggers[0].IsEnabled = true;
                    triggers[0].IsOverview = false;
                    triggers[0].IsAppRemote = false;
                    // The single combined on/off triggers are marked with IsReserved1. The
                    // separate on and off variants that follow carry IsReserved2 instead.
                    triggers[0].IsReserved1 = true;
                    triggers[0].IsReserved2 = false;
                    // IsReserved3 to IsReserved7 are false on every trigger in the list. Only
                    // IsReserved1 and IsReserved2 vary between slots.
                    triggers[0].IsReserved3 = false;
                    triggers[0].IsReserved4 = false;
                    triggers[0].IsReserved5 = false;
                    triggers[0].IsReserved6 = false;
                    triggers[0].IsReserved7 = false;
                    triggers[0].Name = "None";
                    // Slot 0 is the only visible trigger with an empty description. Every other
                    // visible slot has description text.
                    triggers[0].Description = "";

                    // Slots 1 to 15 hold five groups of three rows. Each group is a combined
                    // toggle followed by its on and off rows: holiday lock, keep open, autoclose
                    // override, PIRAC override and auto activation override, starting at slots 1,
                    // 4, 7, 10 and 13.
                    triggers[1].FkDevice = _Device.DeviceID;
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
                    // Names are in title case, and descriptions repeat them in sentence case.
                    // Nothing in this method reads either string back, so they affect stored text
                    // only.
                    triggers[1].Name = "Holiday Lock On/Off";
                    triggers[1].Description = "Holiday lock on/off";

                    // Functions 67 to 74 go to the on and off rows of the first four groups, in
                    // slot order. The auto activation group in slots 13 to 15 takes 75 to 77 for
                    // all three of its rows, including its combined toggle.
                    triggers[2].FkDevice = _Device.DeviceID;
                    triggers[2].FkTriggerFunction = 67;
                    triggers[2].TriggerInd = 2;
                    // The separate on and off variants start hidden, while the combined toggle
                    // above them is visible.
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

                    // Slot 3 is the off half of the holiday lock pair. Its function, 68, is one
                    // above slot 2's 67, and every flag matches slot 2, so the two rows differ
                    // only in function and text.
                    triggers[3].FkDevice = _Device.DeviceID;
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

                    // The keep open toggle uses function 14, one below holiday lock's 15, even
                    // though it comes after it. Slot order does not predict function number
                    // anywhere in this list, so each value has to be copied exactly.
                    triggers[4].FkDevice = _Device.DeviceID;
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

                    // Keep open on takes 69, the next number after the holiday lock pair's 67 and
                    // 68.
                    triggers[5].FkDevice = _Device.DeviceID;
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

                    // Keep open off closes its group with 70. Like every on and off row in slots 2
                    // to 15, it is hidden, enabled and flagged IsReserved2.
                    triggers[6].FkDevice = _Device.DeviceID;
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

                    // The autoclose override toggle uses function 16. The combined toggles of the
                    // first four groups therefore run 15, 14, 16 and 17 in slot order.
                    triggers[7].FkDevice = _Device.DeviceID;
                    triggers[7].FkTriggerFunction = 16;
                    triggers[7].TriggerInd = 7;
                    triggers[7].IsVisible = false;
                    triggers[7].IsIoFunction = false;
                    triggers[7].IsGateAction = false;
                    triggers[7].IsClearCollisions = false;
                    triggers[7].IsEnabled = true;
                    triggers[7].IsOverview = false;
                    triggers[7].IsAppRemote = false;
                    // Trigger 7 carries neither reserved flag, unlike the neighbouring toggles.
                    // The same holds for triggers 10 and 13.
                    triggers[7].IsReserved1 = false;
                    triggers[7].IsReserved2 = false;
                    triggers[7].IsReserved3 = false;
                    triggers[7].IsReserved4 = false;
                    triggers[7].IsReserved5 = false;
                    triggers[7].IsReserved6 = false;
                    triggers[7].IsReserved7 = false;
                    triggers[7].Name = "Autoclose Override On/Off";
                    triggers[7].Description = "Autoclose override on/off";

                    // Autoclose override on and off take 71 and 72, continuing the run of
                    // single-direction functions.
                    triggers[8].FkDevice = _Device.DeviceID;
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

                    // Slot 9 is the last row of the autoclose override group. The PIRAC override
                    // group starts in slot 10 with the same three-row layout.
                    triggers[9].FkDevice = _Device.DeviceID;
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

                    // The PIRAC override toggle takes function 17. Its group copies the autoclose
                    // override flags exactly: a hidden combined row, then on and off rows with
                    // IsReserved2.
                    triggers[10].FkDevice = _Device.DeviceID;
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

                    // PIRAC override on and off take 73 and 74, the last pair in the 67 to 74 run.
                    triggers[11].FkDevice = _Device.DeviceID;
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

                    triggers[12].FkDevice = _Device.DeviceID;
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

                    // Auto activation override differs from the earlier toggles in its function
                    // number. Its combined row uses 75 from the single-direction range, not a
                    // number near 14 to 17.
                    triggers[13].FkDevice = _Device.DeviceID;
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

                    // Auto activation override on and off use 76 and 77, directly after the
                    // combined row's 75.
                    triggers[14].FkDevice = _Device.DeviceID;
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

                    // Slot 15 ends the five override groups. IO functions start at slot 16.
                    triggers[15].FkDevice = _Device.DeviceID;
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

                    // Courtesy light uses functions 61 to 63 and 65. The combined toggle in this
                    // slot has 65, the timer has 61, and the on and off rows have 62 and 63.
                    triggers[16].FkDevice = _Device.DeviceID;
                    triggers[16].FkTriggerFunction = 65;
                    triggers[16].TriggerInd = 16;
                    triggers[16].IsVisible = false;
                    // From here to trigger 24 the triggers are IO functions. Only the courtesy
                    // light toggle and timer (16 and 17) are also gate actions.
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

                    // Timers carry IsReserved1, like the combined toggles, rather than
                    // IsReserved2, like the on and off rows. Slots 17, 20 and 24 all follow this.
                    triggers[17].FkDevice = _Device.DeviceID;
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

                    // Courtesy light on and off use 62 and 63, falling between the timer's 61 and
                    // the toggle's 65.
                    triggers[18].FkDevice = _Device.DeviceID;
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

                    triggers[19].FkDevice = _Device.DeviceID;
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

                    // The gate lock timer, function 66, has no on, off or toggle companions. It
                    // sits alone between the courtesy and aux groups and is an IO row but not a
                    // gate action.
                    triggers[20].FkDevice = _Device.DeviceID;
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

                    // The aux group mirrors courtesy light with toggle, on, off and timer rows,
                    // using 94, 92, 93 and 95. Unlike courtesy light, neither its toggle nor its
                    // timer is a gate action.
                    triggers[21].FkDevice = _Device.DeviceID;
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

                    triggers[22].FkDevice = _Device.DeviceID;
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

                    triggers[23].FkDevice = _Device.DeviceID;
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

                    // The aux timer in slot 24 is the last IO function. Every trigger from slot 25
                    // onwards has IsIoFunction false.
                    triggers[24].FkDevice = _Device.DeviceID;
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

                    // Slots 25 to 27 are visible alarm controls flagged IsReserved1, using
                    // functions 24, 31 and 32.
                    triggers[25].FkDevice = _Device.DeviceID;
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

                    triggers[26].FkDevice = _Device.DeviceID;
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

                    // Clear Alarm is the last visible alarm control. The beam alarm group that
                    // follows is hidden.
                    triggers[27].FkDevice = _Device.DeviceID;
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

                    // Beam alarm arm/disarm follows the toggle shape. The combined row is hidden
                    // with IsReserved1 on function 98, and the arm and disarm rows after it carry
                    // IsReserved2 on 78 and 79.
                    triggers[28].FkDevice = _Device.DeviceID;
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

                    triggers[29].FkDevice = _Device.DeviceID;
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

                    triggers[30].FkDevice = _Device.DeviceID;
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

                    // The cancel rows use functions 11, 12 and 13 in slot order. Slot 31 + k uses
                    // function 11 + k, for k from 0 to 2.
                    triggers[31].FkDevice = _Device.DeviceID;
                    triggers[31].FkTriggerFunction = 11;
                    triggers[31].TriggerInd = 31;
                    triggers[31].IsVisible = true;
                    triggers[31].IsIoFunction = false;
                    triggers[31].IsGateAction = false;
                    triggers[31].IsClearCollisions = false;
                    triggers[31].IsEnabled = true;
                    // Triggers 31 to 33 are the only ones shown on the overview.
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

                    triggers[32].FkDevice = _Device.DeviceID;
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

                    triggers[33].FkDevice = _Device.DeviceID;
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

                    //Store this index
                    int GateTRGIndex = 34;
                    // GateTRGIndex and GatePEDIndex are plain locals holding 34 and 35. They are
                    // not looked up from the list. If the TRG or PED block moves to another slot,
                    // these numbers must change too, or the remote buttons, gate summaries and IO
                    // terminals will take the wrong trigger's ID.
                    triggers[34].FkDevice = _Device.DeviceID;
                    // The six gate-action slots, 34 to 39, use functions 3 to 8. Across this block
                    // the function equals the slot minus 31; for example slot 37 uses 6.
                    triggers[34].FkTriggerFunction = 3;
                    triggers[34].TriggerInd = 34;
                    triggers[34].IsVisible = true;
                    triggers[34].IsIoFunction = false;
                    triggers[34].IsGateAction = true;
                    // Slots 34 to 39 are the only triggers flagged both as gate actions and as app
                    // remote functions. All of them clear collisions.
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
                    // The strings TRG and PED are written again as pcbName on IO_1 and IO_2
                    // further down. The two values are set independently, so renaming one leaves
                    // the other unchanged.
                    triggers[34].Name = "TRG";
                    triggers[34].Description = "Gate Trigger";

                    //Store this index
                    int GatePEDIndex = 35;
                    // The pedestrian trigger differs from TRG only in function, name and
                    // description. Both are visible gate actions, both are app remote functions,
                    // and both clear collisions.
                    triggers[35].FkDevice = _Device.DeviceID;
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

                    // FRX is the first hidden gate action. From here to slot 39, IsVisible is
                    // false while IsGateAction, IsAppRemote and IsClearCollisions stay true.
                    triggers[36].FkDevice = _Device.DeviceID;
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
                    // FRX and Custom 1 to 3 are hidden but still enabled gate actions. They exist
                    // so gate summaries 2 to 5 have a trigger to reference.
                    triggers[36].Description = "FRX Gate Trigger";

                    triggers[37].FkDevice = _Device.DeviceID;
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
                    // Custom 1 to 3 reuse the description Gate Trigger, which TRG also has, so
                    // descriptions are not unique across triggers. Only TriggerInd and the list
                    // position identify a slot here.
                    triggers[37].Name = "Custom 1";
                    triggers[37].Description = "Gate Trigger";

                    triggers[38].FkDevice = _Device.DeviceID;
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

                    // Slot 39 is GateTRGIndex + 5, the last slot any gate summary refers to.
                    // Inserting a new row anywhere between 34 and 39 would shift the summaries
                    // onto the wrong triggers.
                    triggers[39].FkDevice = _Device.DeviceID;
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

                    // Loop On and Loop Off take functions 9 and 10, straight after the gate
                    // actions' 3 to 8.
                    triggers[40].FkDevice = _Device.DeviceID;
                    triggers[40].FkTriggerFunction = 9;
                    triggers[40].TriggerInd = 40;
                    triggers[40].IsVisible = false;
                    triggers[40].IsIoFunction = false;
                    // Triggers 40 to 53 clear collisions without being gate actions. Their
                    // descriptions mark them as not offered to the user.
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

                    triggers[41].FkDevice = _Device.DeviceID;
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

                    // Keep open enter rows use functions 80 to 85 and exit rows use 86 to 91. Gate
                    // n sits in slots 42 + 2n and 43 + 2n with functions 80 + n and 86 + n. For
                    // example, gate 3 is in slots 48 and 49 with functions 83 and 89.
                    triggers[42].FkDevice = _Device.DeviceID;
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
                    // The Keep Open Enter/Exit pairs cover gates 0 to 5. The six gate numbers
                    // match the six gate summaries built further down.
                    triggers[42].Name = "Gate 0 Keep Open Enter";
                    triggers[42].Description = "NOT AVAILABLE TO USER";

                    // Exit rows are interleaved with enter rows, one pair per gate. Slot 43 is
                    // gate 0's exit even though its function, 86, is six above the enter row's 80.
                    triggers[43].FkDevice = _Device.DeviceID;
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

                    triggers[44].FkDevice = _Device.DeviceID;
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

                    triggers[45].FkDevice = _Device.DeviceID;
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

                    // Gate 2's pair sits in slots 46 and 47, with functions 82 and 88.
                    triggers[46].FkDevice = _Device.DeviceID;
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

                    triggers[47].FkDevice = _Device.DeviceID;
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

                    triggers[48].FkDevice = _Device.DeviceID;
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

                    triggers[49].FkDevice = _Device.DeviceID;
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

                    // Gate 4 uses functions 84 and 90, in slots 50 and 51.
                    triggers[50].FkDevice = _Device.DeviceID;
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

                    triggers[51].FkDevice = _Device.DeviceID;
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

                    // Gate 5 is the last pair, functions 85 and 91 in slots 52 and 53. After slot
                    // 53, IsClearCollisions is false again on every remaining trigger.
                    triggers[52].FkDevice = _Device.DeviceID;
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

                    triggers[53].FkDevice = _Device.DeviceID;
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

                    triggers[54].FkDevice = _Device.DeviceID;
                    // Mains indication on and off use 96 and 97, right after the aux functions 92
                    // to 95.
                    triggers[54].FkTriggerFunction = 96;
                    triggers[54].TriggerInd = 54;
                    // From 54 to the end, every trigger is hidden with no flags set apart from
                    // IsEnabled.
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

                    triggers[55].FkDevice = _Device.DeviceID;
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

                    // Trigger Theft Alarm uses function 34. It is hidden and carries no reserved
                    // flag, unlike the visible alarm controls in slots 25 to 27.
                    triggers[56].FkDevice = _Device.DeviceID;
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

                    // Slots 57 to 60 use functions 47 to 50 in order, so the function equals the
                    // slot minus 10 across these four rows.
                    triggers[57].FkDevice = _Device.DeviceID;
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

                    triggers[58].FkDevice = _Device.DeviceID;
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

                    triggers[59].FkDevice = _Device.DeviceID;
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

                    triggers[60].FkDevice = _Device.DeviceID;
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

                    // Slots 61 to 64 use 57 to 60 in order, which is the slot minus 4. The opening
                    // and closing rows in slots 65 and 66 then step back down to 56 and 55.
                    triggers[61].FkDevice = _Device.DeviceID;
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

                    triggers[62].FkDevice = _Device.DeviceID;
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

                    triggers[63].FkDevice = _Device.DeviceID;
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

                    triggers[64].FkDevice = _Device.DeviceID;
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

                    // Opening and closing take 56 and 55, so this pair counts down while the four
                    // rows before it count up.
                    triggers[65].FkDevice = _Device.DeviceID;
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

                    triggers[66].FkDevice = _Device.DeviceID;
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

                    // The last five slots use 99 and then 101 to 104. With 100 already on slot 0,
                    // all 72 function numbers in the list are distinct.
                    triggers[67].FkDevice = _Device.DeviceID;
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

                    triggers[68].FkDevice = _Device.DeviceID;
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

                    triggers[69].FkDevice = _Device.DeviceID;
                    triggers[69].FkTriggerFunction = 102;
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

                    triggers[70].FkDevice = _Device.DeviceID;
                    triggers[70].FkTriggerFunction = 103;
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

                    // Slot 71 is the last index the 72-entry list holds. Any further trigger needs
                    // the creation loop bound and the capacity raised first.
                    triggers[71].FkDevice = _Device.DeviceID;
                    triggers[71].FkTriggerFunction = 104;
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

                    // Triggers are inserted one by one so each object gets its generated ID back.
                    // The remote button actions and IO terminals below read triggers[...].ID,
                    // which is only set after this loop.
                    foreach (Triggers trigger in triggers)
                    {
                        // If one of these inserts fails, for example on a constraint, control
                        // jumps to the catch with earlier trigger rows already written. The
                        // rollback removes them together with the device row.
                        Connection.Insert(trigger);
                    }

                    // At this point every trigger in the list has its database ID.
                    logString.AppendLine("Inserted Triggers");

                    #endregion Triggers

                    #region Remote Button Actions

                    // Eight button actions are created: four for TRG and four for PED. Buttons
                    // IND_0 to IND_3 each appear twice. The template links below decide which set
                    // a remote uses, so the duplicates do not clash.
                    List<RemoteButtonActions> remoteButtonActions = new List<RemoteButtonActions>(8);
                    for (int i = 0; i < 8; i++)
                    {
                        // Capacity 8 and the loop bound 8 produce exactly the indices 0 to 7 that
                        // the two groups below fill.
                        remoteButtonActions.Add(new RemoteButtonActions());
                    }

                    //TRG actions
                    remoteButtonActions[0].FkDevice = _Device.DeviceID;
                    // Each button in this group sends a short, unshifted press to the gate
                    // trigger.
                    remoteButtonActions[0].Button = APPREMOTE_BUTTON.IND_0;
                    // Every action here is unshifted and uses a SHORT press. The eight actions
                    // differ only in button and target trigger, so no shifted or long press has a
                    // seeded action.
                    remoteButtonActions[0].IsShifted = false;
                    remoteButtonActions[0].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    // This reads the ID assigned when triggers[34] was inserted. If the trigger
                    // loop is moved after this section, the value would be the default ID.
                    remoteButtonActions[0].FkTrigger = triggers[GateTRGIndex].ID;

                    // IND_1 to IND_3 repeat the IND_0 setup. Every row in the TRG group points at
                    // the same trigger ID, so all four buttons fire one trigger.
                    remoteButtonActions[1].FkDevice = _Device.DeviceID;
                    remoteButtonActions[1].Button = APPREMOTE_BUTTON.IND_1;
                    remoteButtonActions[1].IsShifted = false;
                    remoteButtonActions[1].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    remoteButtonActions[1].FkTrigger = triggers[GateTRGIndex].ID;

                    remoteButtonActions[2].FkDevice = _Device.DeviceID;
                    remoteButtonActions[2].Button = APPREMOTE_BUTTON.IND_2;
                    remoteButtonActions[2].IsShifted = false;
                    remoteButtonActions[2].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    remoteButtonActions[2].FkTrigger = triggers[GateTRGIndex].ID;

                    remoteButtonActions[3].FkDevice = _Device.DeviceID;
                    remoteButtonActions[3].Button = APPREMOTE_BUTTON.IND_3;
                    remoteButtonActions[3].IsShifted = false;
                    remoteButtonActions[3].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    remoteButtonActions[3].FkTrigger = triggers[GateTRGIndex].ID;

                    //PED actions
                    remoteButtonActions[4].FkDevice = _Device.DeviceID;
                    // Same four buttons as the TRG group, now pointing at the pedestrian trigger.
                    remoteButtonActions[4].Button = APPREMOTE_BUTTON.IND_0;
                    remoteButtonActions[4].IsShifted = false;
                    remoteButtonActions[4].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    // This reads the ID of triggers[35], which was set by the trigger insert loop.
                    remoteButtonActions[4].FkTrigger = triggers[GatePEDIndex].ID;

                    // Rows 5 to 7 finish the PED group. The row index minus 4 gives the button:
                    // row 6 is IND_2.
                    remoteButtonActions[5].FkDevice = _Device.DeviceID;
                    remoteButtonActions[5].Button = APPREMOTE_BUTTON.IND_1;
                    remoteButtonActions[5].IsShifted = false;
                    remoteButtonActions[5].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    remoteButtonActions[5].FkTrigger = triggers[GatePEDIndex].ID;

                    remoteButtonActions[6].FkDevice = _Device.DeviceID;
                    remoteButtonActions[6].Button = APPREMOTE_BUTTON.IND_2;
                    remoteButtonActions[6].IsShifted = false;
                    remoteButtonActions[6].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    remoteButtonActions[6].FkTrigger = triggers[GatePEDIndex].ID;

                    remoteButtonActions[7].FkDevice = _Device.DeviceID;
                    remoteButtonActions[7].Button = APPREMOTE_BUTTON.IND_3;
                    remoteButtonActions[7].IsShifted = false;
                    remoteButtonActions[7].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                    remoteButtonActions[7].FkTrigger = triggers[GatePEDIndex].ID;

                    // These rows must be inserted before the template link rows, which read
                    // RemoteButtonActionsID from these objects.
                    foreach (RemoteButtonActions remoteButtonAction in remoteButtonActions)
                    {
                        // Inserts run in list order with TRG rows first. A failure on a PED row
                        // therefore also rolls back the TRG rows already written.
                        Connection.Insert(remoteButtonAction);
                    }

                    // Button action IDs are available from here on.
                    logString.AppendLine("Inserted remoteButtonActions");

                    #endregion Remote Button Actions

                    #region Remote Templates

                    // Template 0 groups the TRG buttons and template 1 groups the PED buttons. The
                    // link section depends on that order.
                    List<RemoteTemplates> remoteTemplates = new List<RemoteTemplates>(2);
                    // Both templates share the same device key. They are told apart only by Name
                    // and by the RemoteTemplatesID each gets on insert.
                    for (int i = 0; i < 2; i++)
                    {
                        remoteTemplates.Add(new RemoteTemplates());
                    }

                    // Templates carry only the device and a name. Button behaviour lives in the
                    // link rows.
                    remoteTemplates[0].FkDevice = _Device.DeviceID;
                    remoteTemplates[0].Name = "TRG remote template";

                    remoteTemplates[1].FkDevice = _Device.DeviceID;
                    remoteTemplates[1].Name = "PED remote template";

                    foreach (RemoteTemplates remoteTemplate in remoteTemplates)
                    {
                        // Inserting fills RemoteTemplatesID, which the link rows below need.
                        Connection.Insert(remoteTemplate);
                    }

                    logString.AppendLine("Inserted Remote Templates");

                    #endregion Remote Templates

                    #region Remote Templates To Button Actions

                    // One link row per button action, so there are eight. Link i joins button
                    // action i to template 0 for i 0 to 3, and to template 1 for i 4 to 7.
                    List<RemoteTemplatesToButtonActions> remoteTemplatesToButtonActions = new List<RemoteTemplatesToButtonActions>(8);
                    // The links are built after both parent tables are filled. FkTemplate and
                    // FkButtonAction are plain copies of IDs already on the objects, so no
                    // database lookup is needed.
                    for (int i = 0; i < 8; i++)
                    {
                        remoteTemplatesToButtonActions.Add(new RemoteTemplatesToButtonActions());
                    }

                    //TRG Remote template
                    remoteTemplatesToButtonActions[0].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                    // Both IDs read here were filled in by the earlier inserts. That is why this
                    // section has to come after the templates and the button actions.
                    remoteTemplatesToButtonActions[0].FkButtonAction = remoteButtonActions[0].RemoteButtonActionsID;
                    // Links 1 to 3 repeat link 0's template key. The TRG template ends up with
                    // four links, one per IND button.
                    remoteTemplatesToButtonActions[1].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                    remoteTemplatesToButtonActions[1].FkButtonAction = remoteButtonActions[1].RemoteButtonActionsID;
                    remoteTemplatesToButtonActions[2].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                    remoteTemplatesToButtonActions[2].FkButtonAction = remoteButtonActions[2].RemoteButtonActionsID;
                    remoteTemplatesToButtonActions[3].FkTemplate = remoteTemplates[0].RemoteTemplatesID;
                    remoteTemplatesToButtonActions[3].FkButtonAction = remoteButtonActions[3].RemoteButtonActionsID;
                    //PED Remote template
                    remoteTemplatesToButtonActions[4].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                    // The PED template takes button actions 4 to 7, the second group built above.
                    remoteTemplatesToButtonActions[4].FkButtonAction = remoteButtonActions[4].RemoteButtonActionsID;
                    // Links 5 to 7 complete the PED template the same way. A template's buttons
                    // are exactly the actions whose links carry that template's ID.
                    remoteTemplatesToButtonActions[5].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                    remoteTemplatesToButtonActions[5].FkButtonAction = remoteButtonActions[5].RemoteButtonActionsID;
                    remoteTemplatesToButtonActions[6].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                    remoteTemplatesToButtonActions[6].FkButtonAction = remoteButtonActions[6].RemoteButtonActionsID;
                    remoteTemplatesToButtonActions[7].FkTemplate = remoteTemplates[1].RemoteTemplatesID;
                    remoteTemplatesToButtonActions[7].FkButtonAction = remoteButtonActions[7].RemoteButtonActionsID;

                    foreach (RemoteTemplatesToButtonActions remoteTemplatesToButtonAction in remoteTemplatesToButtonActions)
                    {
                        // Link rows hold only foreign keys, so there is no later ID for anything
                        // else to read.
                        Connection.Insert(remoteTemplatesToButtonAction);
                    }

                    // The remote setup is complete once this line is reached.
                    logString.AppendLine("Inserted Remote Templates to Button Actions");

                    #endregion Remote Templates To Button Actions

                    #region Gate Config

                    // There is one gate configuration row per device.
                    GateConfig gateConfig = new GateConfig();
                    // Every section after the device takes FkDevice from the same
                    // _Device.DeviceID. All rows written in one run therefore share a single
                    // device key.
                    gateConfig.FkDevice = _Device.DeviceID;
                    // Both end stops start unused. The end stop zone and the over and under
                    // lengths below are still filled regardless.
                    gateConfig.UseOpenEndStop = false;
                    gateConfig.UseCloseEndStop = false;
                    // The open and close calibration cycles start at 255 and 0 respectively.
                    gateConfig.CalibrateOpenCycle = 255;
                    gateConfig.CalibrateCloseCycle = 0;

                    // Sensitivities and speeds here are bare integers with no unit field.
                    // Distances, by contrast, each carry an explicit unit, set to millimetres
                    // throughout.
                    gateConfig.SetLimitSensitivity = 30;
                    gateConfig.TurboSensitivity = 50;
                    gateConfig.LostOpenSensitivity = 50;
                    gateConfig.LostCloseSensitivity = 50;

                    // Crawl ramps use MOST_ECONOMICAL. This differs from the FAST and NORMAL ramps
                    // set for normal runs in free exit and the gate summaries, and from
                    // MOST_AGGRESSIVE, which is set for beam safety stops.
                    gateConfig.CrawlOpenRamp = APPGATE_RAMP.MOST_ECONOMICAL;
                    gateConfig.CrawlCloseRamp = APPGATE_RAMP.MOST_ECONOMICAL;

                    gateConfig.SlipDistLength = 50;
                    gateConfig.SlipDistDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                    // Each zone length has its own unit column. A single zone can be rescaled by
                    // changing its value and unit as a pair without touching the others.
                    gateConfig.MagnetIgnoreLength = 50;
                    gateConfig.MagnetIgnoreDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                    gateConfig.EndStopZoneLength = 50;
                    gateConfig.EndStopZoneDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                    // Crawl limits use 300 mm, six times the 50 mm used by most other zone lengths
                    // in this block.
                    gateConfig.CrawlLimitsLength = 300;
                    gateConfig.CrawlLimitsDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                    gateConfig.UseEndStopLengthOver = 50;
                    gateConfig.UseEndStopOverDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                    // The end stop under-length is 15 mm, smaller than the 50 mm over-length.
                    gateConfig.UseEndStopLengthUnder = 15;
                    gateConfig.UseEndStopUnderDistanceUnit = APPGATE_DISTANCE_UNIT.MM;

                    // Positions are referenced from the closed end stop.
                    gateConfig.OriginReferenceEndStop = APPGATE_CALIBRATE_END_STOP.CloseEndStop;

                    // These distance thresholds have no unit column, unlike the lengths above, so
                    // their scale is fixed by whatever reads them. The value 25 for fully reached
                    // is half the 50 used for a full cycle.
                    gateConfig.DistConsideredFullyReached = 25;
                    gateConfig.DistConsideredFullCycle = 50;
                    gateConfig.DistEndStopAcceptableError = 50;
                    gateConfig.DistOriginAcceptableError = 50;
                    gateConfig.StateDistNormal = 40;
                    gateConfig.DistCrawlDontRamp = 50;
                    gateConfig.MinDistGate = 50;
                    // 131071 is 2^17 − 1, the largest value that fits in 17 bits.
                    gateConfig.MaxDistGate = 131071;
                    // DistRetract is also 300, like CrawlLimitsLength and the two profile crawl
                    // lengths, but it has no unit field and is set independently of them.
                    gateConfig.DistRetract = 300;

                    // Turbo speed 35 equals the user maximum open and close speeds set in
                    // GateSafety.
                    gateConfig.TurboSpeed = 35;
                    // Speeds in this seed are plain integers on one scale: 5 for set-limit, lost
                    // and crawl motion, and 35 for turbo. The gate summaries later use 45.
                    gateConfig.SetLimitSpeed = 5;
                    gateConfig.LostOpenSpeed = 5;
                    gateConfig.LostCloseSpeed = 5;

                    // Crawl speeds of 5 match the set-limit and lost speeds above, and the crawl
                    // speeds in OperationSafety.
                    gateConfig.CrawlOpenSpeed = 5;
                    gateConfig.CrawlCloseSpeed = 5;

                    // The other gate objects that follow read no key from GateConfig. Its position
                    // among the single-row sections is therefore not tied to them.
                    Connection.Insert(gateConfig);

                    logString.AppendLine("Inserted Gate Config");

                    #endregion Gate Config

                    #region Gate Safety

                    // Safety limits are stored apart from the gate configuration, again with one
                    // row per device.
                    GateSafety gateSafety = new GateSafety();
                    gateSafety.FkDevice = _Device.DeviceID;
                    // Allows up to three collisions.
                    gateSafety.MaxCollisions = 3;

                    // The user maximum open and close speeds are both 35. That is below the 45
                    // that the gate summaries and free exit use for open and close speed.
                    gateSafety.UserMaxOpenSpeed = 35;
                    gateSafety.UserMaxCloseSpeed = 35;
                    // Open and close torque limits are equal, and so are all four sensitivities,
                    // so the defaults do not favour either direction.
                    gateSafety.OpenTorqueLimit = 20;
                    gateSafety.CloseTorqueLimit = 20;

                    // All four sensitivities here are 50, equal to the turbo and lost
                    // sensitivities in GateConfig. Only the set-limit sensitivity there differs,
                    // at 30.
                    gateSafety.CrawlOpenSensitivity = 50;
                    gateSafety.CrawlCloseSensitivity = 50;
                    gateSafety.OpenSensitivity = 50;
                    gateSafety.CloseSensitivity = 50;

                    Connection.Insert(gateSafety);

                    logString.AppendLine("Inserted Gate Safety");

                    #endregion Gate Safety

                    #region Gate Power Saving

                    // Power saving runs at speed 15, below the normal gate summary speed of 45.
                    GatePowerSaving gatePowerSaving = new GatePowerSaving();
                    gatePowerSaving.FkDevice = _Device.DeviceID;
                    gatePowerSaving.OpenSpeed = 15;
                    gatePowerSaving.CloseSpeed = 15;

                    Connection.Insert(gatePowerSaving);

                    logString.AppendLine("Inserted Gate Power Saving");

                    #endregion Gate Power Saving

                    #region Gate Profile

                    // PCM and POM both start disabled, with force 5 already set so enabling them
                    // later has a value to use.
                    GateProfile gateProfile = new GateProfile();
                    gateProfile.FkDevice = _Device.DeviceID;
                    gateProfile.PCMEnabled = false;
                    gateProfile.POMEnabled = false;
                    gateProfile.PcmForce = 5;
                    gateProfile.PomForce = 5;
                    // Crawl lengths are 300 mm, matching the crawl limit length in GateConfig.
                    gateProfile.CrawlOpenLength = 300;
                    gateProfile.CrawlOpenDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    gateProfile.CrawlCloseLength = 300;
                    gateProfile.CrawlCloseDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                    // Robust mode starts off together with PCM and POM, so every switch on the
                    // profile row is false.
                    gateProfile.RobustEnabled = false;

                    Connection.Insert(gateProfile);

                    logString.AppendLine("Inserted Gate Profile");

                    #endregion Gate Profile

                    #region Gate Auto Config

                    // LimitsSet starts false because no limits have been learnt on the placeholder
                    // device.
                    GateAutoConfig gateAutoConfig = new GateAutoConfig();
                    gateAutoConfig.FkDevice = _Device.DeviceID;
                    gateAutoConfig.LimitsSet = false;

                    Connection.Insert(gateAutoConfig);

                    logString.AppendLine("Inserted Auto Config");

                    #endregion Gate Auto Config

                    #region Free Exit

                    // Free exit uses the same ramps and speed of 45 as the gate summaries, but it
                    // is stored in its own row.
                    FreeExit freeExit = new FreeExit();
                    freeExit.FkDevice = _Device.DeviceID;
                    // Power saver starts on for free exit, as it does for each of the six gate
                    // summaries below.
                    freeExit.PowerSaverEnabled = true;
                    freeExit.Name = "Free Exit";
                    freeExit.Description = "All free exit functionality";
                    // 65535 is the largest unsigned 16-bit value. It is far larger than the 10000
                    // used for the full-length gate summaries.
                    freeExit.FinalOpenPosition = 65535;
                    // The 65535 position is paired with the MM unit. Expressing a different length
                    // means changing the value and the unit together.
                    freeExit.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                    freeExit.EnumOpenRampUp = APPGATE_RAMP.FAST;
                    freeExit.EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                    freeExit.OpenSpeed = 45;

                    freeExit.EnumCloseRampUp = APPGATE_RAMP.FAST;
                    freeExit.EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                    freeExit.CloseSpeed = 45;

                    freeExit.EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                    // A stop distance of 0 paired with a unit still records the unit, so a later
                    // non-zero value needs no unit change.
                    freeExit.TrgStopDist = 0;
                    freeExit.TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;

                    Connection.Insert(freeExit);

                    logString.AppendLine("Inserted Free Exit");

                    #endregion Free Exit

                    #region Gate Summaries

                    // Gate summary i uses trigger GateTRGIndex + i. Summaries 0 to 5 therefore map
                    // to TRG, PED, FRX and Custom 1 to 3.
                    List<GateSummary> gateSummaries = new List<GateSummary>(6); // we have 6 independenly configurable gates, we ignore the custom
                    // The loop bound 6 must match the six FkTrigger lines that follow. A seventh
                    // summary would need its own FkTrigger line, because the shared loop does not
                    // set FkTrigger.
                    for (int i = 0; i < 6; i++)
                    {
                        // The list is filled by index in several passes. The shared loop below
                        // sets every field the per-index blocks leave out.
                        gateSummaries.Add(new GateSummary());
                    }
                    //The TRGs
                    gateSummaries[0].FkTrigger = triggers[GateTRGIndex].ID;
                    // These indices rely on the contiguous trigger slots 34 to 39 being inserted
                    // already, so that their IDs are set.
                    gateSummaries[1].FkTrigger = triggers[GateTRGIndex + 1].ID;
                    gateSummaries[2].FkTrigger = triggers[GateTRGIndex + 2].ID;
                    gateSummaries[3].FkTrigger = triggers[GateTRGIndex + 3].ID;
                    gateSummaries[4].FkTrigger = triggers[GateTRGIndex + 4].ID;
                    // GateTRGIndex + 5 is slot 39, Custom 3, the last collision-clearing gate
                    // action in the trigger list.
                    gateSummaries[5].FkTrigger = triggers[GateTRGIndex + 5].ID;

                    //The "custom feature" actions
                    gateSummaries[0].IsEnabled = true;
                    // All six summaries start enabled, including the three unused custom ones.
                    gateSummaries[1].IsEnabled = true;
                    gateSummaries[2].IsEnabled = true;
                    gateSummaries[3].IsEnabled = true;
                    gateSummaries[4].IsEnabled = true;
                    gateSummaries[5].IsEnabled = true;

                    //The descriptions
                    gateSummaries[0].Description = "Gate trigger action";
                    // Summary descriptions are separate text from the trigger descriptions. Slot
                    // 34's trigger says Gate Trigger, while summary 0 says Gate trigger action.
                    gateSummaries[1].Description = "Pedestrian trigger action";
                    gateSummaries[2].Description = "FRX gate trigger";
                    // The custom summaries have empty descriptions. Only the first three carry
                    // text.
                    gateSummaries[3].Description = "";
                    gateSummaries[4].Description = "";
                    gateSummaries[5].Description = "";

                    //The final open position
                    gateSummaries[0].FinalOpenPosition = 10000;
                    // Only the pedestrian summary opens part way: 1000 with FullLength false,
                    // against 10000 with FullLength true for the others.
                    gateSummaries[1].FinalOpenPosition = 1000;
                    gateSummaries[2].FinalOpenPosition = 10000;
                    gateSummaries[3].FinalOpenPosition = 10000;
                    gateSummaries[4].FinalOpenPosition = 10000;
                    gateSummaries[5].FinalOpenPosition = 10000;

                    //The final open position full length and units
                    gateSummaries[0].FullLength = true;
                    // FullLength is set per index before the shared loop, and the loop leaves it
                    // alone. Summary 1 is the only one with false.
                    gateSummaries[1].FullLength = false;
                    gateSummaries[2].FullLength = true;
                    gateSummaries[3].FullLength = true;
                    gateSummaries[4].FullLength = true;
                    gateSummaries[5].FullLength = true;

                    // Fields shared by every summary are set here. Anything set per index must not
                    // be set again in this loop, or it will be overwritten.
                    for (int i = 0; i < 6; i++)
                    {
                        // The shared loop runs after the per-index blocks. It assigns none of
                        // FkTrigger, IsEnabled, Description, FinalOpenPosition or FullLength, so
                        // those per-index values survive it.
                        gateSummaries[i].FkDevice = _Device.DeviceID;

                        // All six summaries get identical subscription flags. A per-gate
                        // difference would need an index test like the one used for the autoclose
                        // delay below.
                        gateSummaries[i].SubscribedHolidayLock = true;
                        gateSummaries[i].SubscribedFrx = true;
                        // PIRAC and its stop-on-open option start off on all six summaries.
                        // PrePiracDelay below is still given a length and a unit.
                        gateSummaries[i].PiracEnabled = false;
                        gateSummaries[i].PiracStopOnOpenEnabled = false;
                        gateSummaries[i].PowerSaverEnabled = true;

                        //Not initialised to true as we don't know the gate type

                        gateSummaries[i].PircoEnabled = false;
                        gateSummaries[i].PirccEnabled = false;

                        gateSummaries[i].FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                        gateSummaries[i].EnumOperatingMode = APPGATE_OPERATING_MODE.STANDARD;
                        gateSummaries[i].EnumOpenRampUp = APPGATE_RAMP.FAST;
                        gateSummaries[i].EnumOpenRampDown = APPGATE_RAMP.NORMAL;
                        // Open and close speeds of 45 are the highest speeds set anywhere in this
                        // seed, above turbo and hold-to-run at 35, power saving at 15 and crawl at
                        // 5.
                        gateSummaries[i].OpenSpeed = 45;

                        gateSummaries[i].EnumCloseRampUp = APPGATE_RAMP.FAST;
                        gateSummaries[i].EnumCloseRampDown = APPGATE_RAMP.NORMAL;
                        gateSummaries[i].CloseSpeed = 45;

                        gateSummaries[i].EnumTrgStopRampDown = APPGATE_RAMP.FAST;
                        // The trigger stop uses the FAST ramp, distance 0 and millimetres, exactly
                        // the three values free exit uses.
                        gateSummaries[i].TrgStopDist = 0;
                        gateSummaries[i].TrgStopDistUnit = APPGATE_DISTANCE_UNIT.MM;

                        // IRBO non-safety stops use the fast ramp, while IRBC uses the normal
                        // ramp. Both stop at a distance of 0.
                        gateSummaries[i].EnumIrboNonSafetyRampDown = APPGATE_RAMP.FAST;
                        gateSummaries[i].IrboNonSafetyDist = 0;
                        gateSummaries[i].IrboNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;

                        gateSummaries[i].EnumIrbcNonSafetyRampDown = APPGATE_RAMP.NORMAL;
                        gateSummaries[i].IrbcNonSafetyDist = 0;
                        gateSummaries[i].IrbcNonSafetyDistUnit = APPGATE_DISTANCE_UNIT.MM;

                        // Only summary 2, the FRX gate, gets autoclose delay enabled by default.
                        gateSummaries[i].AutocloseDelayIsEnabled = (i == 2) ? true : false;

                        // Autoclose restart on beam and the three autoclose-on conditions are true
                        // for every summary, yet only summary 2 has its delay switch on.
                        gateSummaries[i].AutocloseRestartOnBeam = true;
                        gateSummaries[i].AutocloseOnOpenEnabled = true;
                        gateSummaries[i].AutocloseOnPartlyClosedEnabled = true;
                        gateSummaries[i].AutocloseOnPartlyOpenEnabled = true;
                        // Retract safety is on for IRBC and off for IRBO. This matches IrbConfig,
                        // where only IRBC is enabled.
                        gateSummaries[i].IrbcRetractSafety = true;
                        gateSummaries[i].IrboRetractSafety = false;

                        // All pre-delays start disabled, but each still gets a length of 1 and a
                        // unit of seconds. Enabling one later then gives a one-second delay
                        // without further edits.
                        gateSummaries[i].PreOpenDelayIsEnabled = false;
                        gateSummaries[i].PreCloseDelayIsEnabled = false;
                        gateSummaries[i].PrePiracDelayIsEnabled = false;
                        gateSummaries[i].PreReverseOpenDelayIsEnabled = false;
                        gateSummaries[i].PreReverseCloseDelayIsEnabled = false;

                        // The autoclose delay is 10 seconds once its unit is set below.
                        gateSummaries[i].AutocloseDelayLength = 10;
                        //set the unit in a bit
                        gateSummaries[i].PreOpenDelayLength = 1;
                        //set the unit in a bit
                        gateSummaries[i].PreCloseDelayLength = 1;
                        //set the unit in a bit
                        gateSummaries[i].PrePiracDelayLength = 1;
                        //set the unit in a bit
                        gateSummaries[i].PreReverseOpenDelayLength = 1;
                        //set the unit in a bit
                        gateSummaries[i].PreReverseCloseDelayLength = 1;

                        // Every delay length above pairs with a unit set here. With SECOND, a
                        // length of 1 means one second.
                        gateSummaries[i].EnumAutocloseDelayUnit = GALTELIO_UNIT.SECOND;

                        gateSummaries[i].EnumPreOpenDelayUnit = GALTELIO_UNIT.SECOND;

                        gateSummaries[i].EnumPreCloseDelayUnit = GALTELIO_UNIT.SECOND;

                        gateSummaries[i].EnumPrePiracDelayUnit = GALTELIO_UNIT.SECOND;

                        gateSummaries[i].EnumPreReverseOpenDelayUnit = GALTELIO_UNIT.SECOND;

                        gateSummaries[i].EnumPreReverseCloseDelayUnit = GALTELIO_UNIT.SECOND;
                    }

                    foreach (GateSummary gateSummary in gateSummaries)
                    {
                        // Summaries only reference triggers, so nothing later reads their
                        // generated IDs.
                        Connection.Insert(gateSummary);
                    }

                    logString.AppendLine("Inserted Gate Summaries");

                    #endregion Gate Summaries

                    #region Input Config

                    // Two input configs are made, both with zero filtering and blanking. Index 0
                    // is shared by IO_1 and IO_4, and index 1 belongs to IO_2.
                    List<InputConfig> inputConfigs = new List<InputConfig>(2);
                    // IO_1 and IO_4 both store inputConfigs[0]'s ID, so a later edit to that one
                    // row changes the input timing of both terminals.
                    for (int i = 0; i < 2; i++)
                    {
                        inputConfigs.Add(new InputConfig());
                    }

                    inputConfigs[0].FkDevice = _Device.DeviceID;
                    // All six timing and conditional fields are zero or false on both configs. The
                    // two rows are identical apart from their generated IDs.
                    inputConfigs[0].RisingFilterTimeMs = 0;
                    inputConfigs[0].RisingBlankingTimeMs = 0;
                    inputConfigs[0].RisingConditional = false;
                    inputConfigs[0].FallingFilterTimeMs = 0;
                    inputConfigs[0].FallingBlankingTimeMs = 0;
                    inputConfigs[0].FallingConditional = false;

                    inputConfigs[1].FkDevice = _Device.DeviceID;
                    inputConfigs[1].RisingFilterTimeMs = 0;
                    inputConfigs[1].RisingBlankingTimeMs = 0;
                    inputConfigs[1].RisingConditional = false;
                    inputConfigs[1].FallingFilterTimeMs = 0;
                    inputConfigs[1].FallingBlankingTimeMs = 0;
                    inputConfigs[1].FallingConditional = false;

                    foreach (InputConfig inputConfig in inputConfigs)
                    {
                        // These must be inserted before the terminal section, which reads
                        // inputConfigs[...].ID.
                        Connection.Insert(inputConfig);
                    }

                    logString.AppendLine("Inserted Input Configs");

                    #endregion Input Config

                    #region IO Terminal Functions

                    // Six terminals are configured, IO_1 to IO_6. Each uses its hard-coded
                    // function.
                    List<IoTerminalFunctions> ioTerminalFunctionss = new List<IoTerminalFunctions>(6); //only the first 6 terminals are currently in use
                    // List index i configures terminal IO_(i+1): index 0 is IO_1 and index 5 is
                    // IO_6.
                    for (int i = 0; i < 6; i++)
                    {
                        ioTerminalFunctionss.Add(new IoTerminalFunctions());
                    }

                    ioTerminalFunctionss[0].FkDevice = _Device.DeviceID;
                    ioTerminalFunctionss[0].Terminal = APPIO_TERMINAL.IO_1;
                    // UseHardCoded is true on all six terminals, including IO_5 and IO_6, whose
                    // hard-coded function is None.
                    ioTerminalFunctionss[0].UseHardCoded = true;
                    // The falling edge on IO_1 fires the gate TRG trigger.
                    ioTerminalFunctionss[0].FkFallingTrigger = triggers[GateTRGIndex].ID;
                    // This ID exists only because the input configs were inserted in the section
                    // above.
                    ioTerminalFunctionss[0].FkInputConfig = inputConfigs[0].ID;
                    ioTerminalFunctionss[0].pcbName = "TRG";
                    // Gate0 pairs here with the TRG trigger, and Gate1 below with PED. The
                    // hard-coded function and the falling trigger are separate columns, kept
                    // consistent only by these assignments.
                    ioTerminalFunctionss[0].FkHardCodedFunction = IOFunctions.Gate0;

                    ioTerminalFunctionss[1].FkDevice = _Device.DeviceID;
                    ioTerminalFunctionss[1].Terminal = APPIO_TERMINAL.IO_2;
                    ioTerminalFunctionss[1].UseHardCoded = true;
                    // The falling edge on IO_2 fires the pedestrian trigger. It uses the second
                    // input config.
                    ioTerminalFunctionss[1].FkFallingTrigger = triggers[GatePEDIndex].ID;
                    ioTerminalFunctionss[1].FkInputConfig = inputConfigs[1].ID;
                    ioTerminalFunctionss[1].pcbName = "PED";
                    ioTerminalFunctionss[1].FkHardCodedFunction = IOFunctions.Gate1;

                    ioTerminalFunctionss[2].FkDevice = _Device.DeviceID;
                    ioTerminalFunctionss[2].Terminal = APPIO_TERMINAL.IO_3;
                    ioTerminalFunctionss[2].UseHardCoded = true;
                    // IO_3 gets a hard-coded function but no falling trigger and no input config.
                    // FkFallingTrigger keeps the value a new object holds.
                    ioTerminalFunctionss[2].FkHardCodedFunction = IOFunctions.Irbc;
                    // 0 is written for terminals that are given no input config. IO_3, IO_5 and
                    // IO_6 use it.
                    ioTerminalFunctionss[2].FkInputConfig = 0;
                    ioTerminalFunctionss[2].pcbName = "";

                    ioTerminalFunctionss[3].FkDevice = _Device.DeviceID;
                    ioTerminalFunctionss[3].Terminal = APPIO_TERMINAL.IO_4;
                    ioTerminalFunctionss[3].UseHardCoded = true;
                    // Only IO_1 and IO_2 set FkFallingTrigger. IO_3 to IO_6 leave it unassigned.
                    ioTerminalFunctionss[3].FkHardCodedFunction = IOFunctions.GateStatus;
                    // IO_4 reuses input config 0 instead of getting its own.
                    ioTerminalFunctionss[3].FkInputConfig = inputConfigs[0].ID;
                    // IO_4 is named GS. IO_3 keeps an empty name even though it also has a
                    // hard-coded function.
                    ioTerminalFunctionss[3].pcbName = "GS";

                    ioTerminalFunctionss[4].FkDevice = _Device.DeviceID;
                    ioTerminalFunctionss[4].Terminal = APPIO_TERMINAL.IO_5;
                    ioTerminalFunctionss[4].UseHardCoded = true;
                    // IO_5 and IO_6 have no hard-coded function and no name.
                    ioTerminalFunctionss[4].FkHardCodedFunction = IOFunctions.None;
                    ioTerminalFunctionss[4].FkInputConfig = 0;
                    ioTerminalFunctionss[4].pcbName = "";

                    ioTerminalFunctionss[5].FkDevice = _Device.DeviceID;
                    ioTerminalFunctionss[5].Terminal = APPIO_TERMINAL.IO_6;
                    ioTerminalFunctionss[5].UseHardCoded = true;
                    ioTerminalFunctionss[5].FkHardCodedFunction = IOFunctions.None;
                    ioTerminalFunctionss[5].FkInputConfig = 0;
                    ioTerminalFunctionss[5].pcbName = "";

                    // Terminals are inserted IO_1 to IO_6 in list order. Nothing later in the
                    // method reads their IDs.
                    foreach (IoTerminalFunctions ioTerminalFunctions in ioTerminalFunctionss)
                    {
                        Connection.Insert(ioTerminalFunctions);
                    }

                    logString.AppendLine("Inserted IO Terminal Functions");

                    #endregion IO Terminal Functions

                    #region IRB Config

                    IrbConfig irbConfig = new IrbConfig();
                    irbConfig.FkDevice = _Device.DeviceID;
                    // The opening beam starts disabled, in line with IrboRetractSafety being false
                    // on every gate summary.
                    irbConfig.IrboEnabled = false;
                    // Only the closing beam starts enabled. It uses the most aggressive ramp for
                    // beam safety stops.
                    irbConfig.IrbcEnabled = true;
                    // Neither beam is in 8K2 mode, and the beam test starts off.
                    irbConfig.Irbo8K2 = false;
                    irbConfig.Irbc8K2 = false;
                    irbConfig.BeamSafetyStopRamp = APPGATE_RAMP.MOST_AGGRESSIVE;
                    irbConfig.IrbTestEnabled = false;

                    Connection.Insert(irbConfig);

                    logString.AppendLine("Inserted IRB Config");

                    #endregion IRB Config

                    #region SensitiveEdges

                    // All sensitive edge options start off.
                    SensitiveEdges sensitiveEdges = new SensitiveEdges();
                    sensitiveEdges.FkDevice = _Device.DeviceID;
                    sensitiveEdges.OpenEdgeEnabled = false;
                    sensitiveEdges.OpenEdge8K2 = false;
                    sensitiveEdges.CloseEdgeEnabled = false;
                    sensitiveEdges.CloseEdge8K2 = false;
                    sensitiveEdges.EdgeSafeCommonEnabled = false;

                    Connection.Insert(sensitiveEdges);

                    logString.AppendLine("Inserted SensitiveEdges");

                    #endregion SensitiveEdges

                    #region OperationSafety

                    // This object is filled with defaults: hold-to-run at speed 35, and crawl at
                    // 500 mm and speed 5.
                    OperationSafety operationSafety = new OperationSafety();
                    operationSafety.FkDevice = _Device.DeviceID;
                    // Fail-safe input, emergency stop and hold-to-run all start off, while their
                    // speeds and crawl values are still filled. The Emergency Stop trigger in slot
                    // 71 is a separate row and stays enabled.
                    operationSafety.FailSafeInputEnabled = false;
                    operationSafety.EmergencyStopEnabled = false;
                    operationSafety.HoldToRunEnabled = false;
                    operationSafety.HoldToRunOpenSpeed = 35;
                    operationSafety.HoldToRunCloseSpeed = 35;
                    // Crawl distance here is 500 mm, larger than the 300 mm crawl lengths in
                    // GateConfig and GateProfile. The three are independent columns.
                    operationSafety.CrawlOpenDist = 500;
                    operationSafety.CrawlOpenDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    operationSafety.CrawlCloseDist = 500;
                    operationSafety.CrawlCloseDistUnit = APPGATE_DISTANCE_UNIT.MM;
                    operationSafety.CrawlOpenSpeed = 5;
                    operationSafety.CrawlCloseSpeed = 5;
                    Connection.Insert(operationSafety);

                    #endregion OperationSafety

                    #region Warning Summary

                    // Warnings start disabled.
                    WarningSummary warningSummary = new WarningSummary();
                    warningSummary.FkDevice = _Device.DeviceID;
                    warningSummary.WarningEnabled = false;

                    Connection.Insert(warningSummary);

                    logString.AppendLine("Inserted Warning Summary");

                    #endregion Warning Summary

                    #region Alarm Summary

                    AlarmSummary alarmSummary = new AlarmSummary();
                    alarmSummary.FkDevice = _Device.DeviceID;
                    // XMR starts disabled, but its sensitivity, time length and tamper count are
                    // filled so the row holds complete values.
                    alarmSummary.XmrEnabled = false;
                    // With the unit in milliseconds, 30000 means 30 seconds.
                    alarmSummary.XmrSensitivity = 95;
                    alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                    alarmSummary.XmrTimeLengthValue = 30000;
                    // XmrTamperCount is a plain count with no unit column, unlike the XMR time
                    // length above it.
                    alarmSummary.XmrTamperCount = 2;

                    alarmSummary.TamperEnabled = false;

                    // XMR is armed by default even though it starts disabled.
                    alarmSummary.XmrArmedByDefault = true;

                    // Both beam alarms start disabled, while their durations, units and after-make
                    // values below are still set.
                    alarmSummary.IrboAlarmEnabled = false;
                    alarmSummary.IrbcAlarmEnabled = false;

                    // Ambush is set for both beam alarms while the alarms themselves start off.
                    alarmSummary.IrboAlarmAmbush = true;
                    alarmSummary.IrbcAlarmAmbush = true;

                    // The alarm IO pulse is 1 second. Its unit and value are stored as a pair,
                    // like every time length in this section.
                    alarmSummary.AlarmIoTimeLengthUnit = GALTELIO_UNIT.SECOND;
                    alarmSummary.AlarmIoTimeLengthValue = 1;

                    alarmSummary.IrbcAlarmTimeLengthUnit = GALTELIO_UNIT.SECOND;
                    alarmSummary.IrboAlarmTimeLengthUnit = GALTELIO_UNIT.SECOND;

                    // Both beam alarm durations are 60 seconds. Both after-make delays are 0
                    // seconds.
                    alarmSummary.IrbcAlarmTimeLengthValue = 60;
                    alarmSummary.IrboAlarmTimeLengthValue = 60;

                    alarmSummary.IrbcAlarmAfterMakeUnit = GALTELIO_UNIT.SECOND;
                    alarmSummary.IrboAlarmAfterMakeUnit = GALTELIO_UNIT.SECOND;

                    alarmSummary.IrbcAlarmAfterMakeValue = 0;
                    alarmSummary.IrboAlarmAfterMakeValue = 0;

                    Connection.Insert(alarmSummary);

                    logString.AppendLine("Inserted Alarm Summary");

                    #endregion Alarm Summary

                    #region Notifications

                    // The defaults are read from the DefaultNotifications table inside the same
                    // transaction. If that table is empty, the device gets no notification rows.
                    List<DefaultNotifications> defaultNotifications = Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();

                    // The list starts empty. If no default row passes the filter, both loops do
                    // nothing and the section still logs success.
                    List<Notifications> notifications = new List<Notifications>();
                    // The query has no ORDER BY, so rows arrive in whatever order SQLite returns
                    // them, and notifications are inserted in that same order.
                    foreach (DefaultNotifications dflt in defaultNotifications)
                    {
                        /*We only want the default ones.  The local stack push ones shoudn't get a chance to be set, 
                         * however we can't guarantee that the local stack didn't get it's database corrupted
                         */
                        if (dflt.Enum < 64)
                        {
                            // Example: a default row with Enum 12 is copied as a new notification
                            // for this device, while rows with Enum 64 or 70 are skipped.
                            Notifications notification = new Notifications();
                            notification.FkDevice = _Device.DeviceID;
                            // Every copied notification starts enabled, with the default table's
                            // message.
                            notification.IsEnabled = true;
                            // The stored integer is cast straight to INFRALOG_NOTIF_IND. Values
                            // below 64 that have no named member are kept as plain numbers.
                            notification.Enum = (INFRALOG_NOTIF_IND)dflt.Enum;
                            // Message is copied from the default row's ErrorMessage as is. Editing
                            // DefaultNotifications before seeding changes the text the device
                            // starts with.
                            notification.Message = dflt.ErrorMessage;

                            notifications.Add(notification);
                        }
                    }

                    foreach (Notifications notification in notifications)
                    {
                        Connection.Insert(notification);
                    }

                    logString.AppendLine("Inserted Notifications");

                    #endregion Notifications

                    #region Outputs

                    Outputs outputsObj = new Outputs();
                    // Aux and courtesy outputs start both unarmed and disabled.
                    outputsObj.AuxArmedByDefault = false;
                    outputsObj.AuxEnabled = false;//this gets disabled because when we unsubscribe from these events we no longer have a config place for it
                    // Units and values are paired per output: seconds with 1 for aux and with 120
                    // for courtesy. Switching a unit to MILLISECOND would need the value scaled by
                    // 1000, the way the XMR length stores 30000.
                    outputsObj.AuxPulseUnit = GALTELIO_UNIT.SECOND;
                    // The aux pulse is 1 second and the courtesy pulse is 120 seconds, or two
                    // minutes.
                    outputsObj.AuxPulseValue = 1;
                    outputsObj.CourtesyArmedByDefault = false;
                    outputsObj.CourtesyEnabled = false;//this gets disabled because when we unsubscribe from these events we no longer have a config place for it
                    outputsObj.CourtesyPulseUnit = GALTELIO_UNIT.SECOND;
                    outputsObj.CourtesyPulseValue = 120;
                    // FkDevice is set last here rather than first. Its position does not matter as
                    // long as it comes before the insert.
                    outputsObj.FkDevice = _Device.DeviceID;
                    // DateTime.MinValue.ToString() formats using the current culture, so the
                    // stored text depends on the locale the seed runs under.
                    outputsObj.DaylightStartTime = DateTime.MinValue.ToString();
                    outputsObj.DaylightEndTime = DateTime.MinValue.ToString();

                    Connection.Insert(outputsObj);

                    logString.AppendLine("Inserted Outputs");

                    #endregion Outputs

                    #region Feedback

                    // Ten feedback rows are written, each with Index equal to FkHardCodedFeedback.
                    // The list order (1, 17, 5, 8, 2, 3, 30 to 33) is not the index order.
                    List<Feedback> feedbacks = new List<Feedback>(10); //10 hardcoded
                    for (int i = 0; i < 10; i++)
                    {
                        feedbacks.Add(new Feedback());
                    }

                    feedbacks[0].FkDevice = _Device.DeviceID;
                    // FkHardCodedFeedback and Index must stay equal for each row. Every row here
                    // sets both to the same number.
                    feedbacks[0].FkHardCodedFeedback = 1;
                    feedbacks[0].Index = 1;
                    feedbacks[0].IsEnabled = true;
                    feedbacks[0].Message = "PIRAC Activated";

                    feedbacks[1].FkDevice = _Device.DeviceID;
                    // Index 17 comes between 1 and 5 in the list. Rows are inserted in list order,
                    // so insertion order does not follow Index.
                    feedbacks[1].FkHardCodedFeedback = 17;
                    feedbacks[1].Index = 17;
                    feedbacks[1].IsEnabled = true;
                    feedbacks[1].Message = "Autoclose Activated";

                    feedbacks[2].FkDevice = _Device.DeviceID;
                    feedbacks[2].FkHardCodedFeedback = 5;
                    feedbacks[2].Index = 5;
                    feedbacks[2].IsEnabled = true;
                    feedbacks[2].Message = "Beam Preventing Action";

                    feedbacks[3].FkDevice = _Device.DeviceID;
                    feedbacks[3].FkHardCodedFeedback = 8;
                    feedbacks[3].Index = 8;
                    feedbacks[3].IsEnabled = true;
                    feedbacks[3].Message = "Holiday Lock Preventing Action";

                    feedbacks[4].FkDevice = _Device.DeviceID;
                    feedbacks[4].FkHardCodedFeedback = 2;
                    feedbacks[4].Index = 2;
                    feedbacks[4].IsEnabled = true;
                    feedbacks[4].Message = "Keep open enabled";

                    feedbacks[5].FkDevice = _Device.DeviceID;
                    feedbacks[5].FkHardCodedFeedback = 3;
                    feedbacks[5].Index = 3;
                    feedbacks[5].IsEnabled = true;
                    feedbacks[5].Message = "Keep open condition preventing autoclose";

                    feedbacks[6].FkDevice = _Device.DeviceID;
                    // Indices 30 to 33 are consecutive and fill the last four list positions, 6 to
                    // 9.
                    feedbacks[6].FkHardCodedFeedback = 30;
                    feedbacks[6].Index = 30;
                    feedbacks[6].IsEnabled = true;
                    feedbacks[6].Message = "PIRAC prevented by keep open condition";

                    feedbacks[7].FkDevice = _Device.DeviceID;
                    feedbacks[7].FkHardCodedFeedback = 31;
                    feedbacks[7].Index = 31;
                    feedbacks[7].IsEnabled = true;
                    feedbacks[7].Message = "Loop active";

                    feedbacks[8].FkDevice = _Device.DeviceID;
                    feedbacks[8].FkHardCodedFeedback = 32;
                    feedbacks[8].Index = 32;
                    feedbacks[8].IsEnabled = true;
                    feedbacks[8].Message = "Loop preventing autoclose";

                    feedbacks[9].FkDevice = _Device.DeviceID;
                    feedbacks[9].FkHardCodedFeedback = 33;
                    feedbacks[9].Index = 33;
                    feedbacks[9].IsEnabled = true;
                    feedbacks[9].Message = "PIRAC prevented by loop";

                    foreach (Feedback feedback in feedbacks)
                    {
                        // Feedback is the last section. Commit runs only after this loop finishes
                        // without an exception.
                        Connection.Insert(feedback);
                    }

                    // If any section throws before this point, the lines appended so far are
                    // dropped together with the builder when the method returns false.
                    logString.AppendLine("Inserted Feedback");

                    #endregion Feedback

                    //Commit the transaction once everything has been inserted successfully
                    Connection.Commit();
                }
                catch (Exception)
                {
                    //Rollback if anything went wrong.
                    Connection.Rollback();
                    // The exception is discarded after rollback. Callers see only false and cannot
                    // tell which section failed.
                    return false;
                }

                // This is reached only after a successful commit. The early return true for an
                // existing device is separate.
                return true;
            }
        }
    }
}
