/*
 * Seeds the database with a complete default configuration for one new device, replacing the
 * default-settings insert of the inherited D5 ConfigV5_0 DBFunctions class. The single override
 * first looks for the placeholder device row and returns early if it finds one. Otherwise it opens
 * a transaction on the inherited Connection and inserts rows in a fixed order: the device, 69
 * triggers, remote button actions, remote templates and their join rows, gate settings, gate
 * summaries, input configs, IO terminals, beam, warning and alarm settings, notifications copied
 * from the DefaultNotifications table, outputs and feedback messages. The order is forced by keys,
 * because later rows read dev.DeviceID and the trigger, action, template and input-config IDs back
 * from objects that earlier inserts filled in. An exception rolls everything back and yields
 * false, and a commit yields true.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.DB;
using SmartLibrary.DB.Shared;

namespace SmartLibrary.SmartProducts.D20.ConfigV1_0.DB
{
    /// <summary>
    /// Database defaults for this product and configuration version. It reuses the connection and
    /// other members of the inherited DBFunctions class and replaces only the default-settings
    /// insert.
    /// </summary>
    public class DBFunctions : SmartProducts.D5.ConfigV5_0.DB.DBFunctions
    {
        /// <summary>
        /// All three arguments go to the base constructor as they are, and this class adds no state
        /// of its own. The override below therefore works only through members it does not declare,
        /// such as Connection for every query and insert and _ProductType for the device name.
        /// </summary>
        public DBFunctions(Products productType, string dbConnectionString, string dbName) : base(productType,
                                                                                                   dbConnectionString,
                                                                                                   dbName)
        {
        }

        /// <summary>
        /// Writes the complete default configuration for one new device inside a single
        /// transaction. It returns true when the defaults are written or were already there, and
        /// false after any failure, which undoes everything written so far. The config argument is
        /// not read.
        /// </summary>
        public override bool InsertDeviceDefaultSettings(Files config)
        {
            // Each stage appends one line only after its inserts have finished, so at any moment
            // the last line names the last stage that completed.
            StringBuilder cmdString = new StringBuilder();

            // A device row with the all-zero placeholder serial means the defaults were already
            // written, so the method returns true without inserting anything. A second call
            // therefore never duplicates triggers, templates or settings. It also means a partly
            // filled database that has the device row but lacks the other rows is left as it is.
            if (Connection.Table<Device>().Where(d => d.SerialNumber == "000000000000").ToList().Count != 0)
            {
                // This true is the same value a fresh, committed setup returns, so a caller cannot
                // tell from the result whether any rows were written on this call.
                return true;
            }

            // The transaction begins only after the existence check, so the early return above
            // never leaves a transaction open.
            Connection.BeginTransaction();

            // The try covers everything from the device insert through the commit. Any exception
            // raised inside it, whether from a lookup, a list index or an insert, therefore
            // reaches the single rollback path in the catch.
            try
            {
                // Declared here and assigned only once the device row exists, because every
                // trigger needs dev.DeviceID before it can be filled in.
                List<Triggers> triggerList;

                // dev is inserted once, and after that only its DeviceID is read. Field changes
                // made to dev after the insert would not reach the database, since no update call
                // follows in this method.
                Device dev = new Device();
                // The country code must have a matching CountryToRegion row, since the region
                // lookup below depends on it.
                dev.CountryCode               = CountryCode.ZA;
                // The zone name and the minute difference are written as a pair, and nothing here
                // derives one from the other. Changing the time zone means changing both lines,
                // and the difference is stored as negative 120 exactly as written.
                dev.IANATimeZoneName          = "SAST";
                dev.TimeZoneMinuteDifference  = -120;
                // FirstOrDefault returns null when no CountryToRegion row matches the country
                // code, and reading .ID then throws. That exception lands in the catch below,
                // which rolls everything back and returns false. The region table must therefore
                // be seeded before this method runs.
                dev.FkCountryToRegion  = Connection.Table<CountryToRegion>().FirstOrDefault(x => x.CountryCode == dev.CountryCode).ID;
                // Both expander flags start false, and nothing later in this method sets them
                // again.
                dev.GsmExpanderConnected      = false;
                dev.IoExpanderConnected       = false;
                // This placeholder serial is the same value the existence check above looks for.
                // Changing one without the other breaks the guard against running twice.
                dev.SerialNumber              = "000000000000";
                // BinariesGenerated starts false because this method only writes database rows and
                // produces no binary files.
                dev.BinariesGenerated         = false;
                // The software version is text made of three dotted parts, while the coms and
                // config versions are plain integers set to 1. ConfigVersion 1 matches the V1_0 in
                // this class's namespace.
                dev.SoftwareVersion           = "0.0.0";
                dev.ComsVersion               = 1;
                dev.ConfigVersion             = 1;
                // The device name is the description text of the product type passed to the
                // constructor.
                dev.Name                      = HelperUtilities.GetEnumDescription(_ProductType);
                // Address and the GPS coordinates are set to empty strings rather than left null,
                // so code that reads them back gets a string object, not null.
                dev.Address                   = "";
                dev.GpsLatitude               = "";
                dev.GpsLongitude              = "";
                // Lock-down starts off, the operating standard is the default and the charger type
                // is unknown until changed.
                dev.IsLockDown                = false;
                dev.OperatingStandard         = APPCONFIG_STANDARD.DEFAULT;
                dev.ChargerType               = APPPOWER_CHARGER_TYPE.UNKNOWN;
                // Logging is on for every user category except 10 and 12.
                dev.LogUserCategory0          = true;
                dev.LogUserCategory1          = true;
                dev.LogUserCategory2          = true;
                dev.LogUserCategory3          = true;
                dev.LogUserCategory4          = true;
                dev.LogUserCategory5          = true;
                dev.LogUserCategory6          = true;
                dev.LogUserCategory7          = true;
                dev.LogUserCategory8          = true;
                dev.LogUserCategory9          = true;
                dev.LogUserCategory10         = false;
                dev.LogUserCategory11         = true;
                dev.LogUserCategory12         = false;
                dev.LogUserCategory13         = true;
                dev.LogUserCategory14         = true;
                // Engineering logging is on for categories 4, 10, 11, 13 and 14 and off for 5 and
                // 12. Categories not listed keep the defaults of the Device type.
                dev.LogEngCategory4           = true;
                dev.LogEngCategory5           = false;
                dev.LogEngCategory10          = true;
                dev.LogEngCategory11          = true;
                dev.LogEngCategory12          = false;
                dev.LogEngCategory13          = true;
                dev.LogEngCategory14          = true;
                // SimSerial and GSMPhoneNumber end up holding the same value, because "" and
                // string.Empty are equal strings in C#.
                dev.SimSerial                 = "";
                dev.GSMPhoneNumber            = string.Empty;
                // Every later FkDevice assignment reads dev.DeviceID, which is filled in by this
                // insert. The insert must stay ahead of all of them, or the child rows would carry
                // the default key.
                Connection.Insert(dev);

                // This first progress line is added only after the device insert has returned
                // without throwing.
                cmdString.AppendLine("Inserted Device");

                // A List cannot grow through indexed assignment, so every slot is created empty
                // first by the loop below and then filled by position.
                triggerList = new List<Triggers>();
                // The count 69 must match the highest index used below (68) plus one. Adding a
                // trigger means raising this bound, or the new index throws
                // ArgumentOutOfRangeException and the whole setup rolls back.
                for (int i = 0; i < 69; i++)
                {
                    // Each slot is a separate Triggers object. The per-index blocks below set the
                    // fields they list, and any field not listed keeps the default value of the
                    // Triggers type.
                    triggerList.Add(new Triggers());
                }

                // For every entry TriggerInd equals its list position. The remote, summary and
                // terminal code below picks triggers by that position (34 for TRG, 35 for PED, 36
                // to 39 for FRX and custom), so reordering these blocks silently repoints those
                // links.
                triggerList[0].FkDevice                = dev.DeviceID;
                // FkTriggerFunction stores an enum value cast to int, so the stored number depends
                // on the underlying values of that enum. Renumbering an enum member changes which
                // function these rows point to, without any error here.
                triggerList[0].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_NONE;
                triggerList[0].TriggerInd         = 0;
                // The entries that start visible are 0, 1, 4, 25, 26, 27 and 31 to 35. Every other
                // entry in the list, including 36 to 39 and all from 40 on, starts hidden.
                triggerList[0].IsVisible           = true;
                // IsIoFunction is true only for entries 16 to 24, the courtesy light, gate lock
                // and aux output group. Every other entry sets it false.
                triggerList[0].IsIoFunction        = false;
                // IsGateAction is true for entries 16, 17 and 34 to 39 only. Entries 16 and 17 set
                // it without IsClearCollisions or IsAppRemote, which is what separates them from
                // the gate-action triggers at 34 to 39.
                triggerList[0].IsGateAction        = false;
                // IsClearCollisions is true on entries 34 to 53 only. This covers the six
                // gate-action triggers, the two loop entries and the twelve keep-open persist
                // entries. Entries 54 to 68 clear it again.
                triggerList[0].IsClearCollisions   = false;
                // Every one of the 69 entries sets IsEnabled to true, so no default trigger starts
                // disabled.
                triggerList[0].IsEnabled           = true;
                triggerList[0].IsOverview          = false;
                // IsAppRemote is true on entries 34 to 39 only. These are the same six triggers
                // that the gate summaries point to, and TRG and PED are also used by the remote
                // button actions.
                triggerList[0].IsAppRemote         = false;
                // IsReserved1 is set on the primary commands and IsReserved2 on their paired On
                // and Off variants. Entries such as 7, 10 and 13 set neither, so the flags are not
                // strictly tied to the On/Off naming.
                triggerList[0].IsReserved1         = true;
                triggerList[0].IsReserved2         = false;
                // IsReserved3 to IsReserved7 are false on every entry in this list. Only
                // IsReserved1 and IsReserved2 ever differ between entries.
                triggerList[0].IsReserved3         = false;
                triggerList[0].IsReserved4         = false;
                triggerList[0].IsReserved5         = false;
                triggerList[0].IsReserved6         = false;
                triggerList[0].IsReserved7         = false;
                // Index 0 is the "None" entry with function IND_NONE.
                triggerList[0].Name                = "None";
                // Among entries 0 to 39, only this one has an empty description. From entry 40 on,
                // every description holds the same fixed notice text.
                triggerList[0].Description         = "";
                triggerList[1].FkDevice                = dev.DeviceID;
                // Entries 1 to 15 come in groups of three per feature, each taken from
                // APPGATE_COMMAND in the same order: a toggle, then On, then Off. The groups are
                // holiday lock at 1, keep open at 4, autoclose override at 7, PIRAC override at 10
                // and auto activation override at 13.
                triggerList[1].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_HLC_ONOFF;
                triggerList[1].TriggerInd         = 1;
                triggerList[1].IsVisible           = true;
                triggerList[1].IsIoFunction        = false;
                triggerList[1].IsGateAction        = false;
                triggerList[1].IsClearCollisions   = false;
                triggerList[1].IsEnabled           = true;
                triggerList[1].IsOverview          = false;
                triggerList[1].IsAppRemote         = false;
                triggerList[1].IsReserved1         = true;
                triggerList[1].IsReserved2         = false;
                triggerList[1].IsReserved3         = false;
                triggerList[1].IsReserved4         = false;
                triggerList[1].IsReserved5         = false;
                triggerList[1].IsReserved6         = false;
                triggerList[1].IsReserved7         = false;
                triggerList[1].Name                = "Holiday Lock On/Off";
                triggerList[1].Description         = "Holiday lock on/off";
                triggerList[2].FkDevice                = dev.DeviceID;
                triggerList[2].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_HLC_ON;
                triggerList[2].TriggerInd         = 2;
                // For holiday lock and keep open, the toggle is visible and its On and Off
                // variants are hidden. The autoclose, PIRAC and auto activation override toggles
                // at 7, 10 and 13 are hidden as well, so only entries 1 and 4 show from this
                // range.
                triggerList[2].IsVisible           = false;
                triggerList[2].IsIoFunction        = false;
                triggerList[2].IsGateAction        = false;
                triggerList[2].IsClearCollisions   = false;
                triggerList[2].IsEnabled           = true;
                triggerList[2].IsOverview          = false;
                triggerList[2].IsAppRemote         = false;
                triggerList[2].IsReserved1         = false;
                triggerList[2].IsReserved2         = true;
                triggerList[2].IsReserved3         = false;
                triggerList[2].IsReserved4         = false;
                triggerList[2].IsReserved5         = false;
                triggerList[2].IsReserved6         = false;
                triggerList[2].IsReserved7         = false;
                triggerList[2].Name                = "Holiday Lock On";
                triggerList[2].Description         = "Holiday lock on";
                triggerList[3].FkDevice                = dev.DeviceID;
                triggerList[3].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_HLC_OFF;
                triggerList[3].TriggerInd         = 3;
                triggerList[3].IsVisible           = false;
                triggerList[3].IsIoFunction        = false;
                triggerList[3].IsGateAction        = false;
                triggerList[3].IsClearCollisions   = false;
                triggerList[3].IsEnabled           = true;
                triggerList[3].IsOverview          = false;
                triggerList[3].IsAppRemote         = false;
                triggerList[3].IsReserved1         = false;
                triggerList[3].IsReserved2         = true;
                triggerList[3].IsReserved3         = false;
                triggerList[3].IsReserved4         = false;
                triggerList[3].IsReserved5         = false;
                triggerList[3].IsReserved6         = false;
                triggerList[3].IsReserved7         = false;
                triggerList[3].Name                = "Holiday Lock Off";
                triggerList[3].Description         = "Holiady lock off";
                triggerList[4].FkDevice                = dev.DeviceID;
                triggerList[4].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_KO_ONOFF;
                triggerList[4].TriggerInd         = 4;
                triggerList[4].IsVisible           = true;
                triggerList[4].IsIoFunction        = false;
                triggerList[4].IsGateAction        = false;
                triggerList[4].IsClearCollisions   = false;
                triggerList[4].IsEnabled           = true;
                triggerList[4].IsOverview          = false;
                triggerList[4].IsAppRemote         = false;
                triggerList[4].IsReserved1         = true;
                triggerList[4].IsReserved2         = false;
                triggerList[4].IsReserved3         = false;
                triggerList[4].IsReserved4         = false;
                triggerList[4].IsReserved5         = false;
                triggerList[4].IsReserved6         = false;
                triggerList[4].IsReserved7         = false;
                triggerList[4].Name                = "Keep Open On/Off";
                triggerList[4].Description         = "Keep open on/off";
                triggerList[5].FkDevice                = dev.DeviceID;
                triggerList[5].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_KO_ON;
                triggerList[5].TriggerInd         = 5;
                triggerList[5].IsVisible           = false;
                triggerList[5].IsIoFunction        = false;
                triggerList[5].IsGateAction        = false;
                triggerList[5].IsClearCollisions   = false;
                triggerList[5].IsEnabled           = true;
                triggerList[5].IsOverview          = false;
                triggerList[5].IsAppRemote         = false;
                triggerList[5].IsReserved1         = false;
                triggerList[5].IsReserved2         = true;
                triggerList[5].IsReserved3         = false;
                triggerList[5].IsReserved4         = false;
                triggerList[5].IsReserved5         = false;
                triggerList[5].IsReserved6         = false;
                triggerList[5].IsReserved7         = false;
                triggerList[5].Name                = "Keep Open On";
                triggerList[5].Description         = "Keep open on";
                triggerList[6].FkDevice                = dev.DeviceID;
                triggerList[6].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_KO_OFF;
                triggerList[6].TriggerInd         = 6;
                triggerList[6].IsVisible           = false;
                triggerList[6].IsIoFunction        = false;
                triggerList[6].IsGateAction        = false;
                triggerList[6].IsClearCollisions   = false;
                triggerList[6].IsEnabled           = true;
                triggerList[6].IsOverview          = false;
                triggerList[6].IsAppRemote         = false;
                triggerList[6].IsReserved1         = false;
                triggerList[6].IsReserved2         = true;
                triggerList[6].IsReserved3         = false;
                triggerList[6].IsReserved4         = false;
                triggerList[6].IsReserved5         = false;
                triggerList[6].IsReserved6         = false;
                triggerList[6].IsReserved7         = false;
                triggerList[6].Name                = "Keep Open Off";
                triggerList[6].Description         = "Keep open off";
                triggerList[7].FkDevice                = dev.DeviceID;
                triggerList[7].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_AO_ONOFF;
                triggerList[7].TriggerInd         = 7;
                triggerList[7].IsVisible           = false;
                triggerList[7].IsIoFunction        = false;
                triggerList[7].IsGateAction        = false;
                triggerList[7].IsClearCollisions   = false;
                triggerList[7].IsEnabled           = true;
                triggerList[7].IsOverview          = false;
                triggerList[7].IsAppRemote         = false;
                triggerList[7].IsReserved1         = false;
                triggerList[7].IsReserved2         = false;
                triggerList[7].IsReserved3         = false;
                triggerList[7].IsReserved4         = false;
                triggerList[7].IsReserved5         = false;
                triggerList[7].IsReserved6         = false;
                triggerList[7].IsReserved7         = false;
                triggerList[7].Name                = "Autoclose Override On/Off";
                triggerList[7].Description         = "Autoclose override on/off";
                triggerList[8].FkDevice                = dev.DeviceID;
                triggerList[8].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_AO_ON;
                triggerList[8].TriggerInd         = 8;
                triggerList[8].IsVisible           = false;
                triggerList[8].IsIoFunction        = false;
                triggerList[8].IsGateAction        = false;
                triggerList[8].IsClearCollisions   = false;
                triggerList[8].IsEnabled           = true;
                triggerList[8].IsOverview          = false;
                triggerList[8].IsAppRemote         = false;
                triggerList[8].IsReserved1         = false;
                triggerList[8].IsReserved2         = true;
                triggerList[8].IsReserved3         = false;
                triggerList[8].IsReserved4         = false;
                triggerList[8].IsReserved5         = false;
                triggerList[8].IsReserved6         = false;
                triggerList[8].IsReserved7         = false;
                triggerList[8].Name                = "Autoclose Override On";
                triggerList[8].Description         = "Autoclose override on";
                triggerList[9].FkDevice                = dev.DeviceID;
                triggerList[9].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_AO_OFF;
                triggerList[9].TriggerInd         = 9;
                triggerList[9].IsVisible           = false;
                triggerList[9].IsIoFunction        = false;
                triggerList[9].IsGateAction        = false;
                triggerList[9].IsClearCollisions   = false;
                triggerList[9].IsEnabled           = true;
                triggerList[9].IsOverview          = false;
                triggerList[9].IsAppRemote         = false;
                triggerList[9].IsReserved1         = false;
                triggerList[9].IsReserved2         = true;
                triggerList[9].IsReserved3         = false;
                triggerList[9].IsReserved4         = false;
                triggerList[9].IsReserved5         = false;
                triggerList[9].IsReserved6         = false;
                triggerList[9].IsReserved7         = false;
                triggerList[9].Name                = "Autoclose Override Off";
                triggerList[9].Description         = "Autoclose override off";
                triggerList[10].FkDevice                = dev.DeviceID;
                triggerList[10].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_PO_ONOFF;
                triggerList[10].TriggerInd         = 10;
                triggerList[10].IsVisible           = false;
                triggerList[10].IsIoFunction        = false;
                triggerList[10].IsGateAction        = false;
                triggerList[10].IsClearCollisions   = false;
                triggerList[10].IsEnabled           = true;
                triggerList[10].IsOverview          = false;
                triggerList[10].IsAppRemote         = false;
                triggerList[10].IsReserved1         = false;
                triggerList[10].IsReserved2         = false;
                triggerList[10].IsReserved3         = false;
                triggerList[10].IsReserved4         = false;
                triggerList[10].IsReserved5         = false;
                triggerList[10].IsReserved6         = false;
                triggerList[10].IsReserved7         = false;
                triggerList[10].Name                = "PIRAC Override On/Off";
                triggerList[10].Description         = "PIRAC override on/off";
                triggerList[11].FkDevice                = dev.DeviceID;
                triggerList[11].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_PO_ON;
                triggerList[11].TriggerInd         = 11;
                triggerList[11].IsVisible           = false;
                triggerList[11].IsIoFunction        = false;
                triggerList[11].IsGateAction        = false;
                triggerList[11].IsClearCollisions   = false;
                triggerList[11].IsEnabled           = true;
                triggerList[11].IsOverview          = false;
                triggerList[11].IsAppRemote         = false;
                triggerList[11].IsReserved1         = false;
                triggerList[11].IsReserved2         = true;
                triggerList[11].IsReserved3         = false;
                triggerList[11].IsReserved4         = false;
                triggerList[11].IsReserved5         = false;
                triggerList[11].IsReserved6         = false;
                triggerList[11].IsReserved7         = false;
                triggerList[11].Name                = "PIRAC Override On";
                triggerList[11].Description         = "PIRAC override on";
                triggerList[12].FkDevice                = dev.DeviceID;
                triggerList[12].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_PO_OFF;
                triggerList[12].TriggerInd         = 12;
                triggerList[12].IsVisible           = false;
                triggerList[12].IsIoFunction        = false;
                triggerList[12].IsGateAction        = false;
                triggerList[12].IsClearCollisions   = false;
                triggerList[12].IsEnabled           = true;
                triggerList[12].IsOverview          = false;
                triggerList[12].IsAppRemote         = false;
                triggerList[12].IsReserved1         = false;
                triggerList[12].IsReserved2         = true;
                triggerList[12].IsReserved3         = false;
                triggerList[12].IsReserved4         = false;
                triggerList[12].IsReserved5         = false;
                triggerList[12].IsReserved6         = false;
                triggerList[12].IsReserved7         = false;
                triggerList[12].Name                = "PIRAC Override Off";
                triggerList[12].Description         = "PIRAC override off";
                triggerList[13].FkDevice                = dev.DeviceID;
                triggerList[13].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_AA_ONOFF;
                triggerList[13].TriggerInd         = 13;
                triggerList[13].IsVisible           = false;
                triggerList[13].IsIoFunction        = false;
                triggerList[13].IsGateAction        = false;
                triggerList[13].IsClearCollisions   = false;
                triggerList[13].IsEnabled           = true;
                triggerList[13].IsOverview          = false;
                triggerList[13].IsAppRemote         = false;
                triggerList[13].IsReserved1         = false;
                triggerList[13].IsReserved2         = false;
                triggerList[13].IsReserved3         = false;
                triggerList[13].IsReserved4         = false;
                triggerList[13].IsReserved5         = false;
                triggerList[13].IsReserved6         = false;
                triggerList[13].IsReserved7         = false;
                triggerList[13].Name                = "Auto Activation Override On/Off";
                triggerList[13].Description         = "Auto activation override on/off";
                triggerList[14].FkDevice                = dev.DeviceID;
                triggerList[14].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_AA_ON;
                triggerList[14].TriggerInd         = 14;
                triggerList[14].IsVisible           = false;
                triggerList[14].IsIoFunction        = false;
                triggerList[14].IsGateAction        = false;
                triggerList[14].IsClearCollisions   = false;
                triggerList[14].IsEnabled           = true;
                triggerList[14].IsOverview          = false;
                triggerList[14].IsAppRemote         = false;
                triggerList[14].IsReserved1         = false;
                triggerList[14].IsReserved2         = true;
                triggerList[14].IsReserved3         = false;
                triggerList[14].IsReserved4         = false;
                triggerList[14].IsReserved5         = false;
                triggerList[14].IsReserved6         = false;
                triggerList[14].IsReserved7         = false;
                triggerList[14].Name                = "Auto Activation Override On";
                triggerList[14].Description         = "Auto activation override on";
                triggerList[15].FkDevice                = dev.DeviceID;
                triggerList[15].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_AA_OFF;
                triggerList[15].TriggerInd         = 15;
                triggerList[15].IsVisible           = false;
                triggerList[15].IsIoFunction        = false;
                triggerList[15].IsGateAction        = false;
                triggerList[15].IsClearCollisions   = false;
                triggerList[15].IsEnabled           = true;
                triggerList[15].IsOverview          = false;
                triggerList[15].IsAppRemote         = false;
                triggerList[15].IsReserved1         = false;
                triggerList[15].IsReserved2         = true;
                triggerList[15].IsReserved3         = false;
                triggerList[15].IsReserved4         = false;
                triggerList[15].IsReserved5         = false;
                triggerList[15].IsReserved6         = false;
                triggerList[15].IsReserved7         = false;
                triggerList[15].Name                = "Auto Activation Override Off";
                triggerList[15].Description         = "Auto activation override off";
                // Entry 16 takes its function from APPGATE_COMMAND, while its courtesy light
                // siblings at 17 to 19 take theirs from APPZONE_COMMAND. The courtesy light group
                // therefore spans two enums, and the int stored for each entry has to be read
                // against the enum that supplied it.
                triggerList[16].FkDevice                = dev.DeviceID;
                triggerList[16].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_START_COURTESY;
                triggerList[16].TriggerInd         = 16;
                triggerList[16].IsVisible           = false;
                triggerList[16].IsIoFunction        = true;
                // Within the IO-function group, only entries 16 and 17 also count as gate actions.
                // Entries 18 to 24 are IO functions without that flag.
                triggerList[16].IsGateAction        = true;
                triggerList[16].IsClearCollisions   = false;
                triggerList[16].IsEnabled           = true;
                triggerList[16].IsOverview          = false;
                triggerList[16].IsAppRemote         = false;
                triggerList[16].IsReserved1         = true;
                triggerList[16].IsReserved2         = false;
                triggerList[16].IsReserved3         = false;
                triggerList[16].IsReserved4         = false;
                triggerList[16].IsReserved5         = false;
                triggerList[16].IsReserved6         = false;
                triggerList[16].IsReserved7         = false;
                triggerList[16].Name                = "Courtesy Light On/Off";
                triggerList[16].Description         = "Courtesy light on/off";
                triggerList[17].FkDevice                = dev.DeviceID;
                // From here the function values come from several different enums: zone, sub-zone,
                // alarm and endpoint commands. FkTriggerFunction therefore holds plain ints whose
                // meaning depends on which enum supplied them.
                triggerList[17].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_COURTESY_TSET;
                triggerList[17].TriggerInd         = 17;
                triggerList[17].IsVisible           = false;
                triggerList[17].IsIoFunction        = true;
                triggerList[17].IsGateAction        = true;
                triggerList[17].IsClearCollisions   = false;
                triggerList[17].IsEnabled           = true;
                triggerList[17].IsOverview          = false;
                triggerList[17].IsAppRemote         = false;
                triggerList[17].IsReserved1         = true;
                triggerList[17].IsReserved2         = false;
                triggerList[17].IsReserved3         = false;
                triggerList[17].IsReserved4         = false;
                triggerList[17].IsReserved5         = false;
                triggerList[17].IsReserved6         = false;
                triggerList[17].IsReserved7         = false;
                triggerList[17].Name                = "Courtesy Light Timer";
                triggerList[17].Description         = "Courtesy light timer";
                triggerList[18].FkDevice                = dev.DeviceID;
                triggerList[18].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_COURTESY_ON;
                triggerList[18].TriggerInd         = 18;
                triggerList[18].IsVisible           = false;
                triggerList[18].IsIoFunction        = true;
                triggerList[18].IsGateAction        = false;
                triggerList[18].IsClearCollisions   = false;
                triggerList[18].IsEnabled           = true;
                triggerList[18].IsOverview          = false;
                triggerList[18].IsAppRemote         = false;
                triggerList[18].IsReserved1         = false;
                triggerList[18].IsReserved2         = true;
                triggerList[18].IsReserved3         = false;
                triggerList[18].IsReserved4         = false;
                triggerList[18].IsReserved5         = false;
                triggerList[18].IsReserved6         = false;
                triggerList[18].IsReserved7         = false;
                triggerList[18].Name                = "Courtesy Light On";
                triggerList[18].Description         = "Courtesy light on";
                triggerList[19].FkDevice                = dev.DeviceID;
                triggerList[19].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_COURTESY_OFF;
                triggerList[19].TriggerInd         = 19;
                triggerList[19].IsVisible           = false;
                triggerList[19].IsIoFunction        = true;
                triggerList[19].IsGateAction        = false;
                triggerList[19].IsClearCollisions   = false;
                triggerList[19].IsEnabled           = true;
                triggerList[19].IsOverview          = false;
                triggerList[19].IsAppRemote         = false;
                triggerList[19].IsReserved1         = false;
                triggerList[19].IsReserved2         = true;
                triggerList[19].IsReserved3         = false;
                triggerList[19].IsReserved4         = false;
                triggerList[19].IsReserved5         = false;
                triggerList[19].IsReserved6         = false;
                triggerList[19].IsReserved7         = false;
                triggerList[19].Name                = "Courtesy Light Off";
                triggerList[19].Description         = "Courtesy light off";
                triggerList[20].FkDevice                = dev.DeviceID;
                // Gate lock has only this timer entry at 20, with no separate On, Off or toggle
                // entry anywhere in the list.
                triggerList[20].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_START_GATE_LOCK;
                triggerList[20].TriggerInd         = 20;
                triggerList[20].IsVisible           = false;
                triggerList[20].IsIoFunction        = true;
                triggerList[20].IsGateAction        = false;
                triggerList[20].IsClearCollisions   = false;
                triggerList[20].IsEnabled           = true;
                triggerList[20].IsOverview          = false;
                triggerList[20].IsAppRemote         = false;
                triggerList[20].IsReserved1         = true;
                triggerList[20].IsReserved2         = false;
                triggerList[20].IsReserved3         = false;
                triggerList[20].IsReserved4         = false;
                triggerList[20].IsReserved5         = false;
                triggerList[20].IsReserved6         = false;
                triggerList[20].IsReserved7         = false;
                triggerList[20].Name                = "Gate Lock Timer";
                triggerList[20].Description         = "Gate lock timer";
                triggerList[21].FkDevice                = dev.DeviceID;
                // Aux output keeps its toggle, On and Off at 21 to 23 and places its timer last,
                // at 24. Courtesy light instead placed its timer second in its group, at 17. All
                // four aux entries come from APPSUBZONE_COMMAND.
                triggerList[21].FkTriggerFunction  = (int)APPSUBZONE_COMMAND.IND_AUX_ONOFF;
                triggerList[21].TriggerInd         = 21;
                triggerList[21].IsVisible           = false;
                triggerList[21].IsIoFunction        = true;
                triggerList[21].IsGateAction        = false;
                triggerList[21].IsClearCollisions   = false;
                triggerList[21].IsEnabled           = true;
                triggerList[21].IsOverview          = false;
                triggerList[21].IsAppRemote         = false;
                triggerList[21].IsReserved1         = true;
                triggerList[21].IsReserved2         = false;
                triggerList[21].IsReserved3         = false;
                triggerList[21].IsReserved4         = false;
                triggerList[21].IsReserved5         = false;
                triggerList[21].IsReserved6         = false;
                triggerList[21].IsReserved7         = false;
                triggerList[21].Name                = "Aux Output On/Off";
                triggerList[21].Description         = "Aux output on/off";
                triggerList[22].FkDevice                = dev.DeviceID;
                triggerList[22].FkTriggerFunction  = (int)APPSUBZONE_COMMAND.IND_AUX_ON;
                triggerList[22].TriggerInd         = 22;
                triggerList[22].IsVisible           = false;
                triggerList[22].IsIoFunction        = true;
                triggerList[22].IsGateAction        = false;
                triggerList[22].IsClearCollisions   = false;
                triggerList[22].IsEnabled           = true;
                triggerList[22].IsOverview          = false;
                triggerList[22].IsAppRemote         = false;
                triggerList[22].IsReserved1         = false;
                triggerList[22].IsReserved2         = true;
                triggerList[22].IsReserved3         = false;
                triggerList[22].IsReserved4         = false;
                triggerList[22].IsReserved5         = false;
                triggerList[22].IsReserved6         = false;
                triggerList[22].IsReserved7         = false;
                triggerList[22].Name                = "Aux Output On";
                triggerList[22].Description         = "Aux output on";
                triggerList[23].FkDevice                = dev.DeviceID;
                triggerList[23].FkTriggerFunction  = (int)APPSUBZONE_COMMAND.IND_AUX_OFF;
                triggerList[23].TriggerInd         = 23;
                triggerList[23].IsVisible           = false;
                triggerList[23].IsIoFunction        = true;
                triggerList[23].IsGateAction        = false;
                triggerList[23].IsClearCollisions   = false;
                triggerList[23].IsEnabled           = true;
                triggerList[23].IsOverview          = false;
                triggerList[23].IsAppRemote         = false;
                triggerList[23].IsReserved1         = false;
                triggerList[23].IsReserved2         = true;
                triggerList[23].IsReserved3         = false;
                triggerList[23].IsReserved4         = false;
                triggerList[23].IsReserved5         = false;
                triggerList[23].IsReserved6         = false;
                triggerList[23].IsReserved7         = false;
                triggerList[23].Name                = "Aux Output Off";
                triggerList[23].Description         = "Aux output off";
                triggerList[24].FkDevice                = dev.DeviceID;
                triggerList[24].FkTriggerFunction  = (int)APPSUBZONE_COMMAND.IND_START_AUXILLIARY;
                triggerList[24].TriggerInd         = 24;
                triggerList[24].IsVisible           = false;
                triggerList[24].IsIoFunction        = true;
                triggerList[24].IsGateAction        = false;
                triggerList[24].IsClearCollisions   = false;
                triggerList[24].IsEnabled           = true;
                triggerList[24].IsOverview          = false;
                triggerList[24].IsAppRemote         = false;
                triggerList[24].IsReserved1         = true;
                triggerList[24].IsReserved2         = false;
                triggerList[24].IsReserved3         = false;
                triggerList[24].IsReserved4         = false;
                triggerList[24].IsReserved5         = false;
                triggerList[24].IsReserved6         = false;
                triggerList[24].IsReserved7         = false;
                triggerList[24].Name                = "Aux Output Timer";
                triggerList[24].Description         = "Aux output timer";
                triggerList[25].FkDevice                = dev.DeviceID;
                // Arm, disarm and clear alarm at 25 to 27 are visible and each carries
                // IsReserved1. The beam alarm group that follows at 28 to 30 is hidden instead.
                triggerList[25].FkTriggerFunction  = (int)APPALARM_COMMAND.IND_ARM;
                triggerList[25].TriggerInd         = 25;
                triggerList[25].IsVisible           = true;
                triggerList[25].IsIoFunction        = false;
                triggerList[25].IsGateAction        = false;
                triggerList[25].IsClearCollisions   = false;
                triggerList[25].IsEnabled           = true;
                triggerList[25].IsOverview          = false;
                triggerList[25].IsAppRemote         = false;
                triggerList[25].IsReserved1         = true;
                triggerList[25].IsReserved2         = false;
                triggerList[25].IsReserved3         = false;
                triggerList[25].IsReserved4         = false;
                triggerList[25].IsReserved5         = false;
                triggerList[25].IsReserved6         = false;
                triggerList[25].IsReserved7         = false;
                triggerList[25].Name                = "Arm Theft Alarm";
                triggerList[25].Description         = "Arm theft alarm";
                triggerList[26].FkDevice                = dev.DeviceID;
                triggerList[26].FkTriggerFunction  = (int)APPALARM_COMMAND.IND_DISARM;
                triggerList[26].TriggerInd         = 26;
                triggerList[26].IsVisible           = true;
                triggerList[26].IsIoFunction        = false;
                triggerList[26].IsGateAction        = false;
                triggerList[26].IsClearCollisions   = false;
                triggerList[26].IsEnabled           = true;
                triggerList[26].IsOverview          = false;
                triggerList[26].IsAppRemote         = false;
                triggerList[26].IsReserved1         = true;
                triggerList[26].IsReserved2         = false;
                triggerList[26].IsReserved3         = false;
                triggerList[26].IsReserved4         = false;
                triggerList[26].IsReserved5         = false;
                triggerList[26].IsReserved6         = false;
                triggerList[26].IsReserved7         = false;
                triggerList[26].Name                = "Disarm Theft Alarm";
                triggerList[26].Description         = "Disarm theft alarm";
                triggerList[27].FkDevice                = dev.DeviceID;
                triggerList[27].FkTriggerFunction  = (int)APPALARM_COMMAND.IND_RESET;
                triggerList[27].TriggerInd         = 27;
                triggerList[27].IsVisible           = true;
                triggerList[27].IsIoFunction        = false;
                triggerList[27].IsGateAction        = false;
                triggerList[27].IsClearCollisions   = false;
                triggerList[27].IsEnabled           = true;
                triggerList[27].IsOverview          = false;
                triggerList[27].IsAppRemote         = false;
                triggerList[27].IsReserved1         = true;
                triggerList[27].IsReserved2         = false;
                triggerList[27].IsReserved3         = false;
                triggerList[27].IsReserved4         = false;
                triggerList[27].IsReserved5         = false;
                triggerList[27].IsReserved6         = false;
                triggerList[27].IsReserved7         = false;
                triggerList[27].Name                = "Clear Alarm";
                triggerList[27].Description         = "Clear alarm";
                triggerList[28].FkDevice                = dev.DeviceID;
                // These three entries take their function values from the Events enum instead of a
                // command enum, and like the others the value is cast to int.
                triggerList[28].FkTriggerFunction  = (int)SmartLibrary.Enums.Events.IND_XMR_ARM_DISARM;
                // The beam alarm group follows the toggle pattern of entries 1 to 15: the combined
                // arm/disarm at 28 carries IsReserved1, while the separate arm and disarm at 29
                // and 30 carry IsReserved2.
                triggerList[28].TriggerInd         = 28;
                triggerList[28].IsVisible           = false;
                triggerList[28].IsIoFunction        = false;
                triggerList[28].IsGateAction        = false;
                triggerList[28].IsClearCollisions   = false;
                triggerList[28].IsEnabled           = true;
                triggerList[28].IsOverview          = false;
                triggerList[28].IsAppRemote         = false;
                triggerList[28].IsReserved1         = true;
                triggerList[28].IsReserved2         = false;
                triggerList[28].IsReserved3         = false;
                triggerList[28].IsReserved4         = false;
                triggerList[28].IsReserved5         = false;
                triggerList[28].IsReserved6         = false;
                triggerList[28].IsReserved7         = false;
                triggerList[28].Name                = "Beam Alarms Arm/Disarm";
                triggerList[28].Description         = "Beam alarms arm/disarm";
                triggerList[29].FkDevice                = dev.DeviceID;
                triggerList[29].FkTriggerFunction  = (int)SmartLibrary.Enums.Events.IND_XMR_ARM;
                triggerList[29].TriggerInd         = 29;
                triggerList[29].IsVisible           = false;
                triggerList[29].IsIoFunction        = false;
                triggerList[29].IsGateAction        = false;
                triggerList[29].IsClearCollisions   = false;
                triggerList[29].IsEnabled           = true;
                triggerList[29].IsOverview          = false;
                triggerList[29].IsAppRemote         = false;
                triggerList[29].IsReserved1         = false;
                triggerList[29].IsReserved2         = true;
                triggerList[29].IsReserved3         = false;
                triggerList[29].IsReserved4         = false;
                triggerList[29].IsReserved5         = false;
                triggerList[29].IsReserved6         = false;
                triggerList[29].IsReserved7         = false;
                triggerList[29].Name                = "Beam Alarms Arm";
                triggerList[29].Description         = "Beam alarms arm";
                triggerList[30].FkDevice                = dev.DeviceID;
                triggerList[30].FkTriggerFunction  = (int)SmartLibrary.Enums.Events.IND_XMR_DISARM;
                triggerList[30].TriggerInd         = 30;
                triggerList[30].IsVisible           = false;
                triggerList[30].IsIoFunction        = false;
                triggerList[30].IsGateAction        = false;
                triggerList[30].IsClearCollisions   = false;
                triggerList[30].IsEnabled           = true;
                triggerList[30].IsOverview          = false;
                triggerList[30].IsAppRemote         = false;
                triggerList[30].IsReserved1         = false;
                triggerList[30].IsReserved2         = true;
                triggerList[30].IsReserved3         = false;
                triggerList[30].IsReserved4         = false;
                triggerList[30].IsReserved5         = false;
                triggerList[30].IsReserved6         = false;
                triggerList[30].IsReserved7         = false;
                triggerList[30].Name                = "Beam Alarms Disarm";
                triggerList[30].Description         = "Beam alarms disarm";
                triggerList[31].FkDevice                = dev.DeviceID;
                triggerList[31].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_PIRAC_CANCEL;
                triggerList[31].TriggerInd         = 31;
                triggerList[31].IsVisible           = true;
                triggerList[31].IsIoFunction        = false;
                triggerList[31].IsGateAction        = false;
                triggerList[31].IsClearCollisions   = false;
                triggerList[31].IsEnabled           = true;
                // Triggers 31 to 33 are the only ones shown on the overview.
                triggerList[31].IsOverview          = true;
                triggerList[31].IsAppRemote         = false;
                triggerList[31].IsReserved1         = true;
                triggerList[31].IsReserved2         = false;
                triggerList[31].IsReserved3         = false;
                triggerList[31].IsReserved4         = false;
                triggerList[31].IsReserved5         = false;
                triggerList[31].IsReserved6         = false;
                triggerList[31].IsReserved7         = false;
                triggerList[31].Name                = "Cancel Autoclose";
                triggerList[31].Description         = "Cancel autoclose";
                triggerList[32].FkDevice                = dev.DeviceID;
                triggerList[32].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_CANCEL;
                triggerList[32].TriggerInd         = 32;
                triggerList[32].IsVisible           = true;
                triggerList[32].IsIoFunction        = false;
                triggerList[32].IsGateAction        = false;
                triggerList[32].IsClearCollisions   = false;
                triggerList[32].IsEnabled           = true;
                triggerList[32].IsOverview          = true;
                triggerList[32].IsAppRemote         = false;
                triggerList[32].IsReserved1         = true;
                triggerList[32].IsReserved2         = false;
                triggerList[32].IsReserved3         = false;
                triggerList[32].IsReserved4         = false;
                triggerList[32].IsReserved5         = false;
                triggerList[32].IsReserved6         = false;
                triggerList[32].IsReserved7         = false;
                triggerList[32].Name                = "Cancel PIRAC";
                triggerList[32].Description         = "Cancel PIRAC";
                triggerList[33].FkDevice                = dev.DeviceID;
                triggerList[33].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_PIRAC_AND_ACLOSE_CANCEL;
                triggerList[33].TriggerInd         = 33;
                triggerList[33].IsVisible           = true;
                triggerList[33].IsIoFunction        = false;
                triggerList[33].IsGateAction        = false;
                triggerList[33].IsClearCollisions   = false;
                triggerList[33].IsEnabled           = true;
                triggerList[33].IsOverview          = true;
                triggerList[33].IsAppRemote         = false;
                triggerList[33].IsReserved1         = true;
                triggerList[33].IsReserved2         = false;
                triggerList[33].IsReserved3         = false;
                triggerList[33].IsReserved4         = false;
                triggerList[33].IsReserved5         = false;
                triggerList[33].IsReserved6         = false;
                triggerList[33].IsReserved7         = false;
                triggerList[33].Name                = "Cancel Autoclose and PIRAC";
                triggerList[33].Description         = "Cancel autoclose and PIRAC";

                triggerList[34].FkDevice                = dev.DeviceID;
                // Entries 34 to 39 are the gate-action triggers. They alone set IsGateAction,
                // IsClearCollisions and IsAppRemote together, and the summaries, remotes and
                // terminals refer to them by position.
                triggerList[34].FkTriggerFunction  = (int)APP_IOTRG.TRG_INDEX;
                triggerList[34].TriggerInd         = 34;
                triggerList[34].IsVisible           = true;
                triggerList[34].IsIoFunction        = false;
                triggerList[34].IsGateAction        = true;
                triggerList[34].IsClearCollisions   = true;
                triggerList[34].IsEnabled           = true;
                triggerList[34].IsOverview          = false;
                triggerList[34].IsAppRemote         = true;
                triggerList[34].IsReserved1         = true;
                triggerList[34].IsReserved2         = false;
                triggerList[34].IsReserved3         = false;
                triggerList[34].IsReserved4         = false;
                triggerList[34].IsReserved5         = false;
                triggerList[34].IsReserved6         = false;
                triggerList[34].IsReserved7         = false;
                triggerList[34].Name                = "TRG";
                triggerList[34].Description         = "Gate Trigger";
                triggerList[35].FkDevice                = dev.DeviceID;
                triggerList[35].FkTriggerFunction  = (int)APP_IOPED.PED_INDEX;
                triggerList[35].TriggerInd         = 35;
                triggerList[35].IsVisible           = true;
                triggerList[35].IsIoFunction        = false;
                triggerList[35].IsGateAction        = true;
                triggerList[35].IsClearCollisions   = true;
                triggerList[35].IsEnabled           = true;
                triggerList[35].IsOverview          = false;
                triggerList[35].IsAppRemote         = true;
                triggerList[35].IsReserved1         = true;
                triggerList[35].IsReserved2         = false;
                triggerList[35].IsReserved3         = false;
                triggerList[35].IsReserved4         = false;
                triggerList[35].IsReserved5         = false;
                triggerList[35].IsReserved6         = false;
                triggerList[35].IsReserved7         = false;
                triggerList[35].Name                = "PED";
                triggerList[35].Description         = "Pedestrian Trigger";
                triggerList[36].FkDevice                = dev.DeviceID;
                // Names and enum members are offset by one here. FRX uses TRG_CUSTOM_1, and Custom
                // 1 to Custom 3 use TRG_CUSTOM_2 to TRG_CUSTOM_4. Look these triggers up by
                // position or by function value, not by matching a name to an enum member.
                triggerList[36].FkTriggerFunction  = (int)APP_IOTRG.TRG_CUSTOM_1;
                triggerList[36].TriggerInd         = 36;
                triggerList[36].IsVisible           = false;
                triggerList[36].IsIoFunction        = false;
                triggerList[36].IsGateAction        = true;
                triggerList[36].IsClearCollisions   = true;
                triggerList[36].IsEnabled           = true;
                triggerList[36].IsOverview          = false;
                triggerList[36].IsAppRemote         = true;
                triggerList[36].IsReserved1         = true;
                triggerList[36].IsReserved2         = false;
                triggerList[36].IsReserved3         = false;
                triggerList[36].IsReserved4         = false;
                triggerList[36].IsReserved5         = false;
                triggerList[36].IsReserved6         = false;
                triggerList[36].IsReserved7         = false;
                // FRX and the three custom triggers are hidden but still usable from the app
                // remote.
                triggerList[36].Name                = "FRX";
                triggerList[36].Description         = "FRX Gate Trigger";
                triggerList[37].FkDevice                = dev.DeviceID;
                triggerList[37].FkTriggerFunction  = (int)APP_IOTRG.TRG_CUSTOM_2;
                triggerList[37].TriggerInd         = 37;
                triggerList[37].IsVisible           = false;
                triggerList[37].IsIoFunction        = false;
                triggerList[37].IsGateAction        = true;
                triggerList[37].IsClearCollisions   = true;
                triggerList[37].IsEnabled           = true;
                triggerList[37].IsOverview          = false;
                triggerList[37].IsAppRemote         = true;
                triggerList[37].IsReserved1         = true;
                triggerList[37].IsReserved2         = false;
                triggerList[37].IsReserved3         = false;
                triggerList[37].IsReserved4         = false;
                triggerList[37].IsReserved5         = false;
                triggerList[37].IsReserved6         = false;
                triggerList[37].IsReserved7         = false;
                triggerList[37].Name                = "Custom 1";
                triggerList[37].Description         = "Gate Trigger";
                triggerList[38].FkDevice                = dev.DeviceID;
                triggerList[38].FkTriggerFunction  = (int)APP_IOTRG.TRG_CUSTOM_3;
                triggerList[38].TriggerInd         = 38;
                triggerList[38].IsVisible           = false;
                triggerList[38].IsIoFunction        = false;
                triggerList[38].IsGateAction        = true;
                triggerList[38].IsClearCollisions   = true;
                triggerList[38].IsEnabled           = true;
                triggerList[38].IsOverview          = false;
                triggerList[38].IsAppRemote         = true;
                triggerList[38].IsReserved1         = true;
                triggerList[38].IsReserved2         = false;
                triggerList[38].IsReserved3         = false;
                triggerList[38].IsReserved4         = false;
                triggerList[38].IsReserved5         = false;
                triggerList[38].IsReserved6         = false;
                triggerList[38].IsReserved7         = false;
                triggerList[38].Name                = "Custom 2";
                triggerList[38].Description         = "Gate Trigger";
                triggerList[39].FkDevice                = dev.DeviceID;
                triggerList[39].FkTriggerFunction  = (int)APP_IOTRG.TRG_CUSTOM_4;
                triggerList[39].TriggerInd         = 39;
                triggerList[39].IsVisible           = false;
                triggerList[39].IsIoFunction        = false;
                triggerList[39].IsGateAction        = true;
                triggerList[39].IsClearCollisions   = true;
                triggerList[39].IsEnabled           = true;
                triggerList[39].IsOverview          = false;
                triggerList[39].IsAppRemote         = true;
                triggerList[39].IsReserved1         = true;
                triggerList[39].IsReserved2         = false;
                triggerList[39].IsReserved3         = false;
                triggerList[39].IsReserved4         = false;
                triggerList[39].IsReserved5         = false;
                triggerList[39].IsReserved6         = false;
                triggerList[39].IsReserved7         = false;
                triggerList[39].Name                = "Custom 3";
                triggerList[39].Description         = "Gate Trigger";
                triggerList[40].FkDevice                = dev.DeviceID;
                // Loop On and Loop Off at 40 and 41 are the only entries taken from
                // APPENDPOINT_COMMAND. They set clear-collisions but neither reserved flag.
                triggerList[40].FkTriggerFunction  = (int)APPENDPOINT_COMMAND.IND_LOOP_ON;
                triggerList[40].TriggerInd         = 40;
                triggerList[40].IsVisible           = false;
                triggerList[40].IsIoFunction        = false;
                triggerList[40].IsGateAction        = false;
                triggerList[40].IsClearCollisions   = true;
                triggerList[40].IsEnabled           = true;
                triggerList[40].IsOverview          = false;
                triggerList[40].IsAppRemote         = false;
                triggerList[40].IsReserved1         = false;
                triggerList[40].IsReserved2         = false;
                triggerList[40].IsReserved3         = false;
                triggerList[40].IsReserved4         = false;
                triggerList[40].IsReserved5         = false;
                triggerList[40].IsReserved6         = false;
                triggerList[40].IsReserved7         = false;
                triggerList[40].Name                = "Loop On";
                // Entries from 40 on are described as not available to the user and are all
                // hidden.
                triggerList[40].Description         = "NOT AVAILABLE TO USER";
                triggerList[41].FkDevice                = dev.DeviceID;
                triggerList[41].FkTriggerFunction  = (int)APPENDPOINT_COMMAND.IND_LOOP_OFF;
                triggerList[41].TriggerInd         = 41;
                triggerList[41].IsVisible           = false;
                triggerList[41].IsIoFunction        = false;
                triggerList[41].IsGateAction        = false;
                triggerList[41].IsClearCollisions   = true;
                triggerList[41].IsEnabled           = true;
                triggerList[41].IsOverview          = false;
                triggerList[41].IsAppRemote         = false;
                triggerList[41].IsReserved1         = false;
                triggerList[41].IsReserved2         = false;
                triggerList[41].IsReserved3         = false;
                triggerList[41].IsReserved4         = false;
                triggerList[41].IsReserved5         = false;
                triggerList[41].IsReserved6         = false;
                triggerList[41].IsReserved7         = false;
                triggerList[41].Name                = "Loop Off";
                triggerList[41].Description         = "NOT AVAILABLE TO USER";
                triggerList[42].FkDevice                = dev.DeviceID;
                // Entries 42 to 53 are six Enter/Exit pairs of keep-open persist commands, each
                // pair In first and then Out. The gate number in the name does not follow the enum
                // suffix: Gate 1 and Gate 2 use the IRBC and IRBO members, Gate 3 uses the _2
                // members, Gate 4 the _3 members and Gate 5 the _4 members.
                triggerList[42].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_KO_PERSIST_IN;
                triggerList[42].TriggerInd         = 42;
                triggerList[42].IsVisible           = false;
                triggerList[42].IsIoFunction        = false;
                triggerList[42].IsGateAction        = false;
                triggerList[42].IsClearCollisions   = true;
                triggerList[42].IsEnabled           = true;
                triggerList[42].IsOverview          = false;
                triggerList[42].IsAppRemote         = false;
                triggerList[42].IsReserved1         = false;
                // All twelve persist entries set IsReserved2 and clear-collisions, although none
                // of them is visible or available to the user.
                triggerList[42].IsReserved2         = true;
                triggerList[42].IsReserved3         = false;
                triggerList[42].IsReserved4         = false;
                triggerList[42].IsReserved5         = false;
                triggerList[42].IsReserved6         = false;
                triggerList[42].IsReserved7         = false;
                triggerList[42].Name                = "Gate 0 Keep Open Enter";
                triggerList[42].Description         = "NOT AVAILABLE TO USER";
                triggerList[43].FkDevice                = dev.DeviceID;
                triggerList[43].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_KO_PERSIST_OUT;
                triggerList[43].TriggerInd         = 43;
                triggerList[43].IsVisible           = false;
                triggerList[43].IsIoFunction        = false;
                triggerList[43].IsGateAction        = false;
                triggerList[43].IsClearCollisions   = true;
                triggerList[43].IsEnabled           = true;
                triggerList[43].IsOverview          = false;
                triggerList[43].IsAppRemote         = false;
                triggerList[43].IsReserved1         = false;
                triggerList[43].IsReserved2         = true;
                triggerList[43].IsReserved3         = false;
                triggerList[43].IsReserved4         = false;
                triggerList[43].IsReserved5         = false;
                triggerList[43].IsReserved6         = false;
                triggerList[43].IsReserved7         = false;
                triggerList[43].Name                = "Gate 0 Keep Open Exit";
                triggerList[43].Description         = "NOT AVAILABLE TO USER";
                triggerList[44].FkDevice                = dev.DeviceID;
                triggerList[44].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_IRBC_ACLOSE_KO_PERSIST_IN;
                triggerList[44].TriggerInd         = 44;
                triggerList[44].IsVisible           = false;
                triggerList[44].IsIoFunction        = false;
                triggerList[44].IsGateAction        = false;
                triggerList[44].IsClearCollisions   = true;
                triggerList[44].IsEnabled           = true;
                triggerList[44].IsOverview          = false;
                triggerList[44].IsAppRemote         = false;
                triggerList[44].IsReserved1         = false;
                triggerList[44].IsReserved2         = true;
                triggerList[44].IsReserved3         = false;
                triggerList[44].IsReserved4         = false;
                triggerList[44].IsReserved5         = false;
                triggerList[44].IsReserved6         = false;
                triggerList[44].IsReserved7         = false;
                triggerList[44].Name                = "Gate 1 Keep Open Enter";
                triggerList[44].Description         = "NOT AVAILABLE TO USER";
                triggerList[45].FkDevice                = dev.DeviceID;
                triggerList[45].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_IRBC_ACLOSE_KO_PERSIST_OUT;
                triggerList[45].TriggerInd         = 45;
                triggerList[45].IsVisible           = false;
                triggerList[45].IsIoFunction        = false;
                triggerList[45].IsGateAction        = false;
                triggerList[45].IsClearCollisions   = true;
                triggerList[45].IsEnabled           = true;
                triggerList[45].IsOverview          = false;
                triggerList[45].IsAppRemote         = false;
                triggerList[45].IsReserved1         = false;
                triggerList[45].IsReserved2         = true;
                triggerList[45].IsReserved3         = false;
                triggerList[45].IsReserved4         = false;
                triggerList[45].IsReserved5         = false;
                triggerList[45].IsReserved6         = false;
                triggerList[45].IsReserved7         = false;
                triggerList[45].Name                = "Gate 1 Keep Open Exit";
                triggerList[45].Description         = "NOT AVAILABLE TO USER";
                triggerList[46].FkDevice                = dev.DeviceID;
                triggerList[46].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_IRBO_ACLOSE_KO_PERSIST_IN;
                triggerList[46].TriggerInd         = 46;
                triggerList[46].IsVisible           = false;
                triggerList[46].IsIoFunction        = false;
                triggerList[46].IsGateAction        = false;
                triggerList[46].IsClearCollisions   = true;
                triggerList[46].IsEnabled           = true;
                triggerList[46].IsOverview          = false;
                triggerList[46].IsAppRemote         = false;
                triggerList[46].IsReserved1         = false;
                triggerList[46].IsReserved2         = true;
                triggerList[46].IsReserved3         = false;
                triggerList[46].IsReserved4         = false;
                triggerList[46].IsReserved5         = false;
                triggerList[46].IsReserved6         = false;
                triggerList[46].IsReserved7         = false;
                triggerList[46].Name                = "Gate 2 Keep Open Enter";
                triggerList[46].Description         = "NOT AVAILABLE TO USER";
                triggerList[47].FkDevice                = dev.DeviceID;
                triggerList[47].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_IRBO_ACLOSE_KO_PERSIST_OUT;
                triggerList[47].TriggerInd         = 47;
                triggerList[47].IsVisible           = false;
                triggerList[47].IsIoFunction        = false;
                triggerList[47].IsGateAction        = false;
                triggerList[47].IsClearCollisions   = true;
                triggerList[47].IsEnabled           = true;
                triggerList[47].IsOverview          = false;
                triggerList[47].IsAppRemote         = false;
                triggerList[47].IsReserved1         = false;
                triggerList[47].IsReserved2         = true;
                triggerList[47].IsReserved3         = false;
                triggerList[47].IsReserved4         = false;
                triggerList[47].IsReserved5         = false;
                triggerList[47].IsReserved6         = false;
                triggerList[47].IsReserved7         = false;
                triggerList[47].Name                = "Gate 2 Keep Open Exit";
                triggerList[47].Description         = "NOT AVAILABLE TO USER";
                triggerList[48].FkDevice                = dev.DeviceID;
                triggerList[48].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_KO_PERSIST_IN_2;
                triggerList[48].TriggerInd         = 48;
                triggerList[48].IsVisible           = false;
                triggerList[48].IsIoFunction        = false;
                triggerList[48].IsGateAction        = false;
                triggerList[48].IsClearCollisions   = true;
                triggerList[48].IsEnabled           = true;
                triggerList[48].IsOverview          = false;
                triggerList[48].IsAppRemote         = false;
                triggerList[48].IsReserved1         = false;
                triggerList[48].IsReserved2         = true;
                triggerList[48].IsReserved3         = false;
                triggerList[48].IsReserved4         = false;
                triggerList[48].IsReserved5         = false;
                triggerList[48].IsReserved6         = false;
                triggerList[48].IsReserved7         = false;
                triggerList[48].Name                = "Gate 3 Keep Open Enter";
                triggerList[48].Description         = "NOT AVAILABLE TO USER";
                triggerList[49].FkDevice                = dev.DeviceID;
                triggerList[49].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_KO_PERSIST_OUT_2;
                triggerList[49].TriggerInd         = 49;
                triggerList[49].IsVisible           = false;
                triggerList[49].IsIoFunction        = false;
                triggerList[49].IsGateAction        = false;
                triggerList[49].IsClearCollisions   = true;
                triggerList[49].IsEnabled           = true;
                triggerList[49].IsOverview          = false;
                triggerList[49].IsAppRemote         = false;
                triggerList[49].IsReserved1         = false;
                triggerList[49].IsReserved2         = true;
                triggerList[49].IsReserved3         = false;
                triggerList[49].IsReserved4         = false;
                triggerList[49].IsReserved5         = false;
                triggerList[49].IsReserved6         = false;
                triggerList[49].IsReserved7         = false;
                triggerList[49].Name                = "Gate 3 Keep Open Exit";
                triggerList[49].Description         = "NOT AVAILABLE TO USER";
                triggerList[50].FkDevice                = dev.DeviceID;
                triggerList[50].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_KO_PERSIST_IN_3;
                triggerList[50].TriggerInd         = 50;
                triggerList[50].IsVisible           = false;
                triggerList[50].IsIoFunction        = false;
                triggerList[50].IsGateAction        = false;
                triggerList[50].IsClearCollisions   = true;
                triggerList[50].IsEnabled           = true;
                triggerList[50].IsOverview          = false;
                triggerList[50].IsAppRemote         = false;
                triggerList[50].IsReserved1         = false;
                triggerList[50].IsReserved2         = true;
                triggerList[50].IsReserved3         = false;
                triggerList[50].IsReserved4         = false;
                triggerList[50].IsReserved5         = false;
                triggerList[50].IsReserved6         = false;
                triggerList[50].IsReserved7         = false;
                triggerList[50].Name                = "Gate 4 Keep Open Enter";
                triggerList[50].Description         = "NOT AVAILABLE TO USER";
                triggerList[51].FkDevice                = dev.DeviceID;
                triggerList[51].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_KO_PERSIST_OUT_3;
                triggerList[51].TriggerInd         = 51;
                triggerList[51].IsVisible           = false;
                triggerList[51].IsIoFunction        = false;
                triggerList[51].IsGateAction        = false;
                triggerList[51].IsClearCollisions   = true;
                triggerList[51].IsEnabled           = true;
                triggerList[51].IsOverview          = false;
                triggerList[51].IsAppRemote         = false;
                triggerList[51].IsReserved1         = false;
                triggerList[51].IsReserved2         = true;
                triggerList[51].IsReserved3         = false;
                triggerList[51].IsReserved4         = false;
                triggerList[51].IsReserved5         = false;
                triggerList[51].IsReserved6         = false;
                triggerList[51].IsReserved7         = false;
                triggerList[51].Name                = "Gate 4 Keep Open Exit";
                triggerList[51].Description         = "NOT AVAILABLE TO USER";
                triggerList[52].FkDevice                = dev.DeviceID;
                triggerList[52].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_KO_PERSIST_IN_4;
                triggerList[52].TriggerInd         = 52;
                triggerList[52].IsVisible           = false;
                triggerList[52].IsIoFunction        = false;
                triggerList[52].IsGateAction        = false;
                triggerList[52].IsClearCollisions   = true;
                triggerList[52].IsEnabled           = true;
                triggerList[52].IsOverview          = false;
                triggerList[52].IsAppRemote         = false;
                triggerList[52].IsReserved1         = false;
                triggerList[52].IsReserved2         = true;
                triggerList[52].IsReserved3         = false;
                triggerList[52].IsReserved4         = false;
                triggerList[52].IsReserved5         = false;
                triggerList[52].IsReserved6         = false;
                triggerList[52].IsReserved7         = false;
                triggerList[52].Name                = "Gate 5 Keep Open Enter";
                triggerList[52].Description         = "NOT AVAILABLE TO USER";
                triggerList[53].FkDevice                = dev.DeviceID;
                triggerList[53].FkTriggerFunction  = (int)APPZONE_COMMAND.IND_ACLOSE_KO_PERSIST_OUT_4;
                triggerList[53].TriggerInd         = 53;
                triggerList[53].IsVisible           = false;
                triggerList[53].IsIoFunction        = false;
                triggerList[53].IsGateAction        = false;
                triggerList[53].IsClearCollisions   = true;
                triggerList[53].IsEnabled           = true;
                triggerList[53].IsOverview          = false;
                triggerList[53].IsAppRemote         = false;
                triggerList[53].IsReserved1         = false;
                triggerList[53].IsReserved2         = true;
                triggerList[53].IsReserved3         = false;
                triggerList[53].IsReserved4         = false;
                triggerList[53].IsReserved5         = false;
                triggerList[53].IsReserved6         = false;
                triggerList[53].IsReserved7         = false;
                triggerList[53].Name                = "Gate 5 Keep Open Exit";
                triggerList[53].Description         = "NOT AVAILABLE TO USER";
                triggerList[54].FkDevice                = dev.DeviceID;
                // Mains indication On and Off at 54 and 55 come from APPGATE_COMMAND. Like every
                // entry from 54 to 68, they set no flag other than IsEnabled.
                triggerList[54].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_INDICATE_MAINS_ON;
                triggerList[54].TriggerInd         = 54;
                triggerList[54].IsVisible           = false;
                triggerList[54].IsIoFunction        = false;
                triggerList[54].IsGateAction        = false;
                triggerList[54].IsClearCollisions   = false;
                triggerList[54].IsEnabled           = true;
                triggerList[54].IsOverview          = false;
                triggerList[54].IsAppRemote         = false;
                triggerList[54].IsReserved1         = false;
                triggerList[54].IsReserved2         = false;
                triggerList[54].IsReserved3         = false;
                triggerList[54].IsReserved4         = false;
                triggerList[54].IsReserved5         = false;
                triggerList[54].IsReserved6         = false;
                triggerList[54].IsReserved7         = false;
                triggerList[54].Name                = "Indicate Mains On";
                triggerList[54].Description         = "NOT AVAILABLE TO USER";
                triggerList[55].FkDevice                = dev.DeviceID;
                triggerList[55].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_INDICATE_MAINS_OFF;
                triggerList[55].TriggerInd         = 55;
                triggerList[55].IsVisible           = false;
                triggerList[55].IsIoFunction        = false;
                triggerList[55].IsGateAction        = false;
                triggerList[55].IsClearCollisions   = false;
                triggerList[55].IsEnabled           = true;
                triggerList[55].IsOverview          = false;
                triggerList[55].IsAppRemote         = false;
                triggerList[55].IsReserved1         = false;
                triggerList[55].IsReserved2         = false;
                triggerList[55].IsReserved3         = false;
                triggerList[55].IsReserved4         = false;
                triggerList[55].IsReserved5         = false;
                triggerList[55].IsReserved6         = false;
                triggerList[55].IsReserved7         = false;
                triggerList[55].Name                = "Indicate Mains Off";
                triggerList[55].Description         = "NOT AVAILABLE TO USER";
                triggerList[56].FkDevice                = dev.DeviceID;
                // Trigger Theft Alarm shares APPALARM_COMMAND with the arm, disarm and clear
                // entries at 25 to 27. It sits far from them in the list, is hidden and carries no
                // reserved flag.
                triggerList[56].FkTriggerFunction  = (int)APPALARM_COMMAND.IND_TRIGGER;
                triggerList[56].TriggerInd         = 56;
                triggerList[56].IsVisible           = false;
                triggerList[56].IsIoFunction        = false;
                triggerList[56].IsGateAction        = false;
                triggerList[56].IsClearCollisions   = false;
                triggerList[56].IsEnabled           = true;
                triggerList[56].IsOverview          = false;
                triggerList[56].IsAppRemote         = false;
                triggerList[56].IsReserved1         = false;
                triggerList[56].IsReserved2         = false;
                triggerList[56].IsReserved3         = false;
                triggerList[56].IsReserved4         = false;
                triggerList[56].IsReserved5         = false;
                triggerList[56].IsReserved6         = false;
                triggerList[56].IsReserved7         = false;
                triggerList[56].Name                = "Trigger Theft Alarm";
                triggerList[56].Description         = "NOT AVAILABLE TO USER";
                triggerList[57].FkDevice                = dev.DeviceID;
                // Entries 57 and 59 carry the same name but different functions (path ambush and
                // path break), as do the names around 58 and 60. The function value, not the name,
                // tells them apart.
                triggerList[57].FkTriggerFunction  = (int)SmartLibrary.Enums.Events.IND_IRBC_PATH_AMBUSH;
                triggerList[57].TriggerInd         = 57;
                triggerList[57].IsVisible           = false;
                triggerList[57].IsIoFunction        = false;
                triggerList[57].IsGateAction        = false;
                triggerList[57].IsClearCollisions   = false;
                triggerList[57].IsEnabled           = true;
                triggerList[57].IsOverview          = false;
                triggerList[57].IsAppRemote         = false;
                triggerList[57].IsReserved1         = false;
                triggerList[57].IsReserved2         = false;
                triggerList[57].IsReserved3         = false;
                triggerList[57].IsReserved4         = false;
                triggerList[57].IsReserved5         = false;
                triggerList[57].IsReserved6         = false;
                triggerList[57].IsReserved7         = false;
                triggerList[57].Name                = "IRBC Break Independent Trigger";
                triggerList[57].Description         = "NOT AVAILABLE TO USER";
                triggerList[58].FkDevice                = dev.DeviceID;
                triggerList[58].FkTriggerFunction  = (int)SmartLibrary.Enums.Events.IND_IRBO_PATH_AMBUSH;
                triggerList[58].TriggerInd         = 58;
                triggerList[58].IsVisible           = false;
                triggerList[58].IsIoFunction        = false;
                triggerList[58].IsGateAction        = false;
                triggerList[58].IsClearCollisions   = false;
                triggerList[58].IsEnabled           = true;
                triggerList[58].IsOverview          = false;
                triggerList[58].IsAppRemote         = false;
                triggerList[58].IsReserved1         = false;
                triggerList[58].IsReserved2         = false;
                triggerList[58].IsReserved3         = false;
                triggerList[58].IsReserved4         = false;
                triggerList[58].IsReserved5         = false;
                triggerList[58].IsReserved6         = false;
                triggerList[58].IsReserved7         = false;
                triggerList[58].Name                = "IRBO Make Independent Trigger";
                triggerList[58].Description         = "NOT AVAILABLE TO USER";
                triggerList[59].FkDevice                = dev.DeviceID;
                triggerList[59].FkTriggerFunction  = (int)SmartLibrary.Enums.Events.IND_IRBC_PATH_BREAK;
                triggerList[59].TriggerInd         = 59;
                triggerList[59].IsVisible           = false;
                triggerList[59].IsIoFunction        = false;
                triggerList[59].IsGateAction        = false;
                triggerList[59].IsClearCollisions   = false;
                triggerList[59].IsEnabled           = true;
                triggerList[59].IsOverview          = false;
                triggerList[59].IsAppRemote         = false;
                triggerList[59].IsReserved1         = false;
                triggerList[59].IsReserved2         = false;
                triggerList[59].IsReserved3         = false;
                triggerList[59].IsReserved4         = false;
                triggerList[59].IsReserved5         = false;
                triggerList[59].IsReserved6         = false;
                triggerList[59].IsReserved7         = false;
                triggerList[59].Name                = "IRBC Break Independent Trigger";
                triggerList[59].Description         = "NOT AVAILABLE TO USER";
                triggerList[60].FkDevice                = dev.DeviceID;
                triggerList[60].FkTriggerFunction  = (int)SmartLibrary.Enums.Events.IND_IRBO_PATH_BREAK;
                triggerList[60].TriggerInd         = 60;
                triggerList[60].IsVisible           = false;
                triggerList[60].IsIoFunction        = false;
                triggerList[60].IsGateAction        = false;
                triggerList[60].IsClearCollisions   = false;
                triggerList[60].IsEnabled           = true;
                triggerList[60].IsOverview          = false;
                triggerList[60].IsAppRemote         = false;
                triggerList[60].IsReserved1         = false;
                triggerList[60].IsReserved2         = false;
                triggerList[60].IsReserved3         = false;
                triggerList[60].IsReserved4         = false;
                triggerList[60].IsReserved5         = false;
                triggerList[60].IsReserved6         = false;
                triggerList[60].IsReserved7         = false;
                triggerList[60].Name                = "IRBC Make Independent Trigger";
                triggerList[60].Description         = "NOT AVAILABLE TO USER";
                triggerList[61].FkDevice                = dev.DeviceID;
                // Entries 61 to 66 map gate position and movement commands from APPGATE_COMMAND in
                // pairs: final open and close, then partial open and close, then open and close.
                triggerList[61].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_FINAL_OPEN;
                triggerList[61].TriggerInd         = 61;
                triggerList[61].IsVisible           = false;
                triggerList[61].IsIoFunction        = false;
                triggerList[61].IsGateAction        = false;
                triggerList[61].IsClearCollisions   = false;
                triggerList[61].IsEnabled           = true;
                triggerList[61].IsOverview          = false;
                triggerList[61].IsAppRemote         = false;
                triggerList[61].IsReserved1         = false;
                triggerList[61].IsReserved2         = false;
                triggerList[61].IsReserved3         = false;
                triggerList[61].IsReserved4         = false;
                triggerList[61].IsReserved5         = false;
                triggerList[61].IsReserved6         = false;
                triggerList[61].IsReserved7         = false;
                triggerList[61].Name                = "Gate Open Independent Trigger";
                triggerList[61].Description         = "NOT AVAILABLE TO USER";
                triggerList[62].FkDevice                = dev.DeviceID;
                triggerList[62].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_FINAL_CLOSE;
                triggerList[62].TriggerInd         = 62;
                triggerList[62].IsVisible           = false;
                triggerList[62].IsIoFunction        = false;
                triggerList[62].IsGateAction        = false;
                triggerList[62].IsClearCollisions   = false;
                triggerList[62].IsEnabled           = true;
                triggerList[62].IsOverview          = false;
                triggerList[62].IsAppRemote         = false;
                triggerList[62].IsReserved1         = false;
                triggerList[62].IsReserved2         = false;
                triggerList[62].IsReserved3         = false;
                triggerList[62].IsReserved4         = false;
                triggerList[62].IsReserved5         = false;
                triggerList[62].IsReserved6         = false;
                triggerList[62].IsReserved7         = false;
                triggerList[62].Name                = "Gate Closed Independent Trigger";
                triggerList[62].Description         = "NOT AVAILABLE TO USER";
                triggerList[63].FkDevice                = dev.DeviceID;
                triggerList[63].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_PARTIAL_OPEN;
                triggerList[63].TriggerInd         = 63;
                triggerList[63].IsVisible           = false;
                triggerList[63].IsIoFunction        = false;
                triggerList[63].IsGateAction        = false;
                triggerList[63].IsClearCollisions   = false;
                triggerList[63].IsEnabled           = true;
                triggerList[63].IsOverview          = false;
                triggerList[63].IsAppRemote         = false;
                triggerList[63].IsReserved1         = false;
                triggerList[63].IsReserved2         = false;
                triggerList[63].IsReserved3         = false;
                triggerList[63].IsReserved4         = false;
                triggerList[63].IsReserved5         = false;
                triggerList[63].IsReserved6         = false;
                triggerList[63].IsReserved7         = false;
                triggerList[63].Name                = "Gate Partly Open Independent Trigger";
                triggerList[63].Description         = "NOT AVAILABLE TO USER";
                triggerList[64].FkDevice                = dev.DeviceID;
                triggerList[64].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_PARTIAL_CLOSE;
                triggerList[64].TriggerInd         = 64;
                triggerList[64].IsVisible           = false;
                triggerList[64].IsIoFunction        = false;
                triggerList[64].IsGateAction        = false;
                triggerList[64].IsClearCollisions   = false;
                triggerList[64].IsEnabled           = true;
                triggerList[64].IsOverview          = false;
                triggerList[64].IsAppRemote         = false;
                triggerList[64].IsReserved1         = false;
                triggerList[64].IsReserved2         = false;
                triggerList[64].IsReserved3         = false;
                triggerList[64].IsReserved4         = false;
                triggerList[64].IsReserved5         = false;
                triggerList[64].IsReserved6         = false;
                triggerList[64].IsReserved7         = false;
                triggerList[64].Name                = "Gate Partly Closed Independent Trigger";
                triggerList[64].Description         = "NOT AVAILABLE TO USER";
                triggerList[65].FkDevice                = dev.DeviceID;
                triggerList[65].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_OPEN;
                triggerList[65].TriggerInd         = 65;
                triggerList[65].IsVisible           = false;
                triggerList[65].IsIoFunction        = false;
                triggerList[65].IsGateAction        = false;
                triggerList[65].IsClearCollisions   = false;
                triggerList[65].IsEnabled           = true;
                triggerList[65].IsOverview          = false;
                triggerList[65].IsAppRemote         = false;
                triggerList[65].IsReserved1         = false;
                triggerList[65].IsReserved2         = false;
                triggerList[65].IsReserved3         = false;
                triggerList[65].IsReserved4         = false;
                triggerList[65].IsReserved5         = false;
                triggerList[65].IsReserved6         = false;
                triggerList[65].IsReserved7         = false;
                triggerList[65].Name                = "Gate Opening Independent Trigger";
                triggerList[65].Description         = "NOT AVAILABLE TO USER";
                triggerList[66].FkDevice                = dev.DeviceID;
                triggerList[66].FkTriggerFunction  = (int)APPGATE_COMMAND.IND_CLOSE;
                triggerList[66].TriggerInd         = 66;
                triggerList[66].IsVisible           = false;
                triggerList[66].IsIoFunction        = false;
                triggerList[66].IsGateAction        = false;
                triggerList[66].IsClearCollisions   = false;
                triggerList[66].IsEnabled           = true;
                triggerList[66].IsOverview          = false;
                triggerList[66].IsAppRemote         = false;
                triggerList[66].IsReserved1         = false;
                triggerList[66].IsReserved2         = false;
                triggerList[66].IsReserved3         = false;
                triggerList[66].IsReserved4         = false;
                triggerList[66].IsReserved5         = false;
                triggerList[66].IsReserved6         = false;
                triggerList[66].IsReserved7         = false;
                triggerList[66].Name                = "Gate Closing Independent Trigger";
                triggerList[66].Description         = "NOT AVAILABLE TO USER";
                triggerList[67].FkDevice                = dev.DeviceID;
                // The last two entries use the CAN command enum for lost-input and opposite-safety
                // inputs.
                triggerList[67].FkTriggerFunction  = (int)APP_THE_CAN_COMMAND.IND_PCMP_INPUT_GOT_LOST;
                triggerList[67].TriggerInd         = 67;
                triggerList[67].IsVisible           = false;
                triggerList[67].IsIoFunction        = false;
                triggerList[67].IsGateAction        = false;
                triggerList[67].IsClearCollisions   = false;
                triggerList[67].IsEnabled           = true;
                triggerList[67].IsOverview          = false;
                triggerList[67].IsAppRemote         = false;
                triggerList[67].IsReserved1         = false;
                triggerList[67].IsReserved2         = false;
                triggerList[67].IsReserved3         = false;
                triggerList[67].IsReserved4         = false;
                triggerList[67].IsReserved5         = false;
                triggerList[67].IsReserved6         = false;
                triggerList[67].IsReserved7         = false;
                triggerList[67].Name                = "Enter Lost Trigger";
                triggerList[67].Description         = "NOT AVAILABLE TO USER";
                triggerList[68].FkDevice                = dev.DeviceID;
                triggerList[68].FkTriggerFunction  = (int)APP_THE_CAN_COMMAND.IND_PCMP_INPUT_OPPOSITE_SAFETY;
                triggerList[68].TriggerInd         = 68;
                triggerList[68].IsVisible           = false;
                triggerList[68].IsIoFunction        = false;
                triggerList[68].IsGateAction        = false;
                triggerList[68].IsClearCollisions   = false;
                triggerList[68].IsEnabled           = true;
                triggerList[68].IsOverview          = false;
                triggerList[68].IsAppRemote         = false;
                triggerList[68].IsReserved1         = false;
                triggerList[68].IsReserved2         = false;
                triggerList[68].IsReserved3         = false;
                triggerList[68].IsReserved4         = false;
                triggerList[68].IsReserved5         = false;
                triggerList[68].IsReserved6         = false;
                triggerList[68].IsReserved7         = false;
                triggerList[68].Name                = "Exit Lost Trigger";
                triggerList[68].Description         = "NOT AVAILABLE TO USER";

                // Each trigger is inserted on its own, but all of them sit inside the transaction
                // opened above. A failure on any row discards the device and every earlier trigger
                // as well.
                foreach (Triggers ele in triggerList)
                {
                    // The loop inserts in list order. Later code reads each generated key from the
                    // same Triggers objects held in triggerList, not by querying the database
                    // again, so these objects must stay in the list after their insert.
                    Connection.Insert(ele);
                }

                // The cmdString lines only record progress within this method and are never
                // returned or written out.
                cmdString.AppendLine("Inserted Triggers");

                List<RemoteButtonActions> remoteActionList;

                // Eight actions are built: four for TRG and four for PED.
                remoteActionList = new List<RemoteButtonActions>();
                // The bound 8 must equal the highest index set below, 7, plus one. The join-row
                // list further down uses the same count because it needs one row per action.
                for (int i = 0; i < 8; i++)
                {
                    remoteActionList.Add(new RemoteButtonActions());
                }

                remoteActionList[0].FkDevice       = dev.DeviceID;
                // TRG actions take buttons IND_0 to IND_3 with a short unshifted press.
                remoteActionList[0].Button    = APPREMOTE_BUTTON.IND_0;
                // None of the eight actions uses the shifted state or a long press, so every one
                // is a plain short press of buttons IND_0 to IND_3.
                remoteActionList[0].IsShifted = false;
                remoteActionList[0].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                // triggerList[34] (TRG) and triggerList[35] (PED) have their IDs only because the
                // trigger loop above has already inserted them. Moving this block above that loop
                // would store zero trigger keys.
                remoteActionList[0].FkTrigger = triggerList[34].ID;
                remoteActionList[1].FkDevice       = dev.DeviceID;
                remoteActionList[1].Button    = APPREMOTE_BUTTON.IND_1;
                remoteActionList[1].IsShifted = false;
                remoteActionList[1].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionList[1].FkTrigger = triggerList[34].ID;
                remoteActionList[2].FkDevice       = dev.DeviceID;
                remoteActionList[2].Button    = APPREMOTE_BUTTON.IND_2;
                remoteActionList[2].IsShifted = false;
                remoteActionList[2].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionList[2].FkTrigger = triggerList[34].ID;
                remoteActionList[3].FkDevice       = dev.DeviceID;
                remoteActionList[3].Button    = APPREMOTE_BUTTON.IND_3;
                remoteActionList[3].IsShifted = false;
                remoteActionList[3].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionList[3].FkTrigger = triggerList[34].ID;
                remoteActionList[4].FkDevice       = dev.DeviceID;
                // Buttons IND_0 to IND_3 are mapped a second time here, now to PED with a short
                // unshifted press. The same button and press type therefore appear twice, once per
                // template. They are told apart only by the template they are linked to below.
                remoteActionList[4].Button    = APPREMOTE_BUTTON.IND_0;
                remoteActionList[4].IsShifted = false;
                remoteActionList[4].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionList[4].FkTrigger = triggerList[35].ID;
                remoteActionList[5].FkDevice       = dev.DeviceID;
                remoteActionList[5].Button    = APPREMOTE_BUTTON.IND_1;
                remoteActionList[5].IsShifted = false;
                remoteActionList[5].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionList[5].FkTrigger = triggerList[35].ID;
                remoteActionList[6].FkDevice       = dev.DeviceID;
                remoteActionList[6].Button    = APPREMOTE_BUTTON.IND_2;
                remoteActionList[6].IsShifted = false;
                remoteActionList[6].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionList[6].FkTrigger = triggerList[35].ID;
                remoteActionList[7].FkDevice       = dev.DeviceID;
                remoteActionList[7].Button    = APPREMOTE_BUTTON.IND_3;
                remoteActionList[7].IsShifted = false;
                remoteActionList[7].PressType = APPREMOTE_PRESS_TYPE.SHORT;
                remoteActionList[7].FkTrigger = triggerList[35].ID;

                // Actions are inserted before the templates, but neither table refers to the
                // other. The order between these two loops could change without harm; only the
                // join rows must come after both.
                foreach (RemoteButtonActions ele in remoteActionList)
                {
                    Connection.Insert(ele);
                }

                cmdString.AppendLine("Inserted remoteButtonActions");

                List<RemoteTemplates> remoteTemplateList;

                remoteTemplateList = new List<RemoteTemplates>();
                // Two templates are built, TRG first and PED second. The join rows below depend on
                // that order.
                for (int i = 0; i < 2; i++)
                {
                    remoteTemplateList.Add(new RemoteTemplates());
                }

                // The template name is free text; the join table below is what binds buttons to
                // each template.
                remoteTemplateList[0].FkDevice = dev.DeviceID;
                remoteTemplateList[0].Name = "TRG remote template";

                remoteTemplateList[1].FkDevice = dev.DeviceID;
                remoteTemplateList[1].Name = "PED remote template";

                foreach (RemoteTemplates ele in remoteTemplateList)
                {
                    Connection.Insert(ele);
                }

                cmdString.AppendLine("Inserted Remote Templates");

                List<RemoteTemplatesToButtonActions> remoteTemplatesToButtonActionsList;

                remoteTemplatesToButtonActionsList = new List<RemoteTemplatesToButtonActions>();
                // There is one join row per button action, so this count must equal the size of
                // remoteActionList.
                for (int i = 0; i < 8; i++)
                {
                    remoteTemplatesToButtonActionsList.Add(new RemoteTemplatesToButtonActions());
                }

                // Each join row pairs a template ID with a button-action ID, and both exist only
                // after the two insert loops above. Rows 0 to 3 link the TRG template to the four
                // TRG actions. Rows 4 to 7 link the PED template to the four PED actions.
                remoteTemplatesToButtonActionsList[0].FkTemplate = remoteTemplateList[0].RemoteTemplatesID;
                // The join rows set no FkDevice. They reach the device only through the template
                // and the button action they point to, both of which carry dev.DeviceID.
                remoteTemplatesToButtonActionsList[0].FkButtonAction = remoteActionList[0].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[1].FkTemplate = remoteTemplateList[0].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[1].FkButtonAction = remoteActionList[1].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[2].FkTemplate = remoteTemplateList[0].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[2].FkButtonAction = remoteActionList[2].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[3].FkTemplate = remoteTemplateList[0].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[3].FkButtonAction = remoteActionList[3].RemoteButtonActionsID;
                // Worked pairing: row 5 links remoteTemplateList[1], the PED template, to
                // remoteActionList[5], which is button IND_1 with a short unshifted press firing
                // trigger 35, PED.
                remoteTemplatesToButtonActionsList[4].FkTemplate = remoteTemplateList[1].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[4].FkButtonAction = remoteActionList[4].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[5].FkTemplate = remoteTemplateList[1].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[5].FkButtonAction = remoteActionList[5].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[6].FkTemplate = remoteTemplateList[1].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[6].FkButtonAction = remoteActionList[6].RemoteButtonActionsID;
                remoteTemplatesToButtonActionsList[7].FkTemplate = remoteTemplateList[1].RemoteTemplatesID;
                remoteTemplatesToButtonActionsList[7].FkButtonAction = remoteActionList[7].RemoteButtonActionsID;

                foreach (RemoteTemplatesToButtonActions ele in remoteTemplatesToButtonActionsList)
                {
                    Connection.Insert(ele);
                }

                cmdString.AppendLine("Inserted Remote Templates to Button Actions");

                GateConfig gateConfig;

                gateConfig = new GateConfig();

                // GateConfig is a single row per device. Most of its lengths carry their own unit
                // field set to MM beside them.
                gateConfig.FkDevice                   = dev.DeviceID;
                // Both end-stop flags start false, while the end-stop zone and the over and under
                // end-stop lengths further down are still filled in.
                gateConfig.UseOpenEndStop           = false;
                gateConfig.UseCloseEndStop          = false;
                gateConfig.CalibrateOpenCycle       = 255;
                // The open and close calibration cycle values are the two extremes, 255 and 0.
                gateConfig.CalibrateCloseCycle      = 0;
                // Set-limit sensitivity is 30, while the turbo and lost open and close
                // sensitivities are all 50.
                gateConfig.SetLimitSensitivity      = 30;
                gateConfig.TurboSensitivity         = 50;
                gateConfig.LostOpenSensitivity      = 50;
                gateConfig.LostCloseSensitivity     = 50;
                // The crawl ramps use MOST_ECONOMICAL. Free exit and the gate summaries use FAST
                // and NORMAL ramps, and the beam safety stop later uses MOST_AGGRESSIVE, so each
                // area picks its ramps separately.
                gateConfig.CrawlOpenRamp            = APPGATE_RAMP.MOST_ECONOMICAL;
                gateConfig.CrawlCloseRamp           = APPGATE_RAMP.MOST_ECONOMICAL;
                // A length and its unit are separate columns, and nothing here converts between
                // units. Switching a unit field away from MM leaves the number as it is, so the
                // number has to be rescaled by hand at the same time.
                gateConfig.SlipDistLength           = 74;
                gateConfig.SlipDistDistanceUnit     = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.MagnetIgnoreLength       = 74;
                gateConfig.MagnetIgnoreDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.EndStopZoneLength        = 74;
                gateConfig.EndStopZoneDistanceUnit  = APPGATE_DISTANCE_UNIT.MM;
                // The crawl limits length of 296 mm is four times the 74 mm used for the slip,
                // magnet-ignore and end-stop zones.
                gateConfig.CrawlLimitsLength        = 296;
                gateConfig.CrawlLimitsDistanceUnit  = APPGATE_DISTANCE_UNIT.MM;
                // The over and under end-stop lengths differ: 74 mm over against 22 mm under.
                gateConfig.UseEndStopLengthOver     = 74;
                gateConfig.UseEndStopOverDistanceUnit  = APPGATE_DISTANCE_UNIT.MM;
                gateConfig.UseEndStopLengthUnder       = 22;
                gateConfig.UseEndStopUnderDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                // Calibration takes the close end stop as its origin.
                gateConfig.OriginReferenceEndStop     = APPGATE_CALIBRATE_END_STOP.CloseEndStop;
                // The "fully reached" distance of 37 is half of the 74 used for a full cycle.
                gateConfig.DistConsideredFullyReached = 37;
                gateConfig.DistConsideredFullCycle    = 74;
                gateConfig.DistEndStopAcceptableError = 74;
                gateConfig.DistOriginAcceptableError  = 74;
                gateConfig.StateDistNormal            = 59;
                gateConfig.DistCrawlDontRamp          = 74;
                // Minimum and maximum gate distance bound the range from 74 to 131071. Unlike the
                // lengths above, these two have no unit field beside them.
                gateConfig.MinDistGate                = 74;
                gateConfig.MaxDistGate                = 131071;
                gateConfig.DistRetract                = 443;
                gateConfig.TurboSpeed                 = 30;
                // Set-limit, lost and crawl speeds are all 5, one sixth of the turbo speed of 30.
                gateConfig.SetLimitSpeed              = 5;
                gateConfig.LostOpenSpeed              = 5;
                gateConfig.LostCloseSpeed             = 5;
                gateConfig.CrawlOpenSpeed             = 5;
                gateConfig.CrawlCloseSpeed            = 5;

                // GateConfig is written as one row, and nothing later in this method reads its
                // generated ID.
                Connection.Insert(gateConfig);

                cmdString.AppendLine("Inserted Gate Config");

                GateSafety gateSafety;

                gateSafety = new GateSafety();

                gateSafety.FkDevice        = dev.DeviceID;
                // At most three collisions are allowed by default.
                gateSafety.MaxCollisions          = 3;
                // The user's top open and close speeds (30) equal TurboSpeed in the gate config
                // above.
                gateSafety.UserMaxOpenSpeed       = 30;
                gateSafety.UserMaxCloseSpeed      = 30;
                // Open and close torque limits are both 20 and all four sensitivities are 50, so
                // the safety defaults are the same in both directions.
                gateSafety.OpenTorqueLimit        = 20;
                gateSafety.CloseTorqueLimit       = 20;
                gateSafety.CrawlOpenSensitivity   = 50;
                gateSafety.CrawlCloseSensitivity  = 50;
                gateSafety.OpenSensitivity        = 50;
                gateSafety.CloseSensitivity       = 50;

                Connection.Insert(gateSafety);

                cmdString.AppendLine("Inserted Gate Safety");

                GatePowerSaving gatePowerSaving;

                gatePowerSaving = new GatePowerSaving();

                gatePowerSaving.FkDevice = dev.DeviceID;
                // Power-saving speeds (15) sit below the normal summary speeds of 18 and the
                // free-exit speeds of 20.
                gatePowerSaving.OpenSpeed = 15;
                gatePowerSaving.CloseSpeed = 15;

                Connection.Insert(gatePowerSaving);

                cmdString.AppendLine("Inserted Gate Power Saving");

                GateProfile gateProfile;

                gateProfile = new GateProfile();

                gateProfile.FkDevice            = dev.DeviceID;
                // PCM and POM start disabled, so their force values of 5 have no effect until they
                // are switched on.
                gateProfile.PCMEnabled             = false;
                gateProfile.POMEnabled             = false;
                gateProfile.PcmForce               = 5;
                gateProfile.PomForce               = 5;
                // Crawl open and close lengths here are 100 mm, which differs from the 296 mm
                // crawl limits in the gate config.
                gateProfile.CrawlOpenLength        = 100;
                gateProfile.CrawlOpenDistanceUnit  = APPGATE_DISTANCE_UNIT.MM;
                gateProfile.CrawlCloseLength       = 100;
                gateProfile.CrawlCloseDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
                // RobustEnabled starts false along with PCM and POM, so every optional profile
                // mode set in this block begins switched off.
                gateProfile.RobustEnabled          = false;

                Connection.Insert(gateProfile);

                cmdString.AppendLine("Inserted Gate Profile");

                GateAutoConfig gateAutoConfig;

                gateAutoConfig = new GateAutoConfig();

                gateAutoConfig.FkDevice     = dev.DeviceID;
                // LimitsSet starts false, so the gate has no limits recorded until they are set.
                gateAutoConfig.LimitsSet = false;

                // GateAutoConfig gets one row with only its device key and the limits flag set
                // here. Every other field keeps the default of its type.
                Connection.Insert(gateAutoConfig);

                cmdString.AppendLine("Inserted Auto Config");

                FreeExit freeExit;

                freeExit = new FreeExit();

                freeExit.FkDevice                = dev.DeviceID;
                // Power saver starts on for free exit, as it does for every gate summary below.
                freeExit.PowerSaverEnabled        = true;
                // The name and description are fixed text, and this is the only FreeExit row the
                // method creates.
                freeExit.Name                     = "Free Exit";
                freeExit.Description              = "All free exit functionality";
                // The free-exit final open position is given in millimetres through the unit line
                // below.
                freeExit.FinalOpenPosition        = 65535;
                freeExit.FinalOpenUnit            = APPGATE_DISTANCE_UNIT.MM;
                // Free exit ramps up fast and ramps down normally in both directions.
                freeExit.EnumOpenRampUp        = APPGATE_RAMP.FAST;
                freeExit.EnumOpenRampDown      = APPGATE_RAMP.NORMAL;
                freeExit.OpenSpeed                = 20;
                freeExit.EnumCloseRampUp       = APPGATE_RAMP.FAST;
                freeExit.EnumCloseRampDown     = APPGATE_RAMP.NORMAL;
                freeExit.CloseSpeed               = 20;
                freeExit.EnumTrgStopRampDown   = APPGATE_RAMP.FAST;
                // A zero stop distance with the MM unit is the default for the trigger-stop ramp.
                freeExit.TrgStopDist              = 0;
                freeExit.TrgStopDistUnit          = APPGATE_DISTANCE_UNIT.MM;

                Connection.Insert(freeExit);

                cmdString.AppendLine("Inserted Free Exit");

                List<GateSummary> gateSummaryList;

                gateSummaryList = new List<GateSummary>();
                // The count 6 must match the six trigger-linked summaries and the fixed loop bound
                // below.
                for (int i = 0; i < 6; i++)
                {
                    gateSummaryList.Add(new GateSummary());
                }

                // Summaries 0 to 5 follow triggers 34 to 39 in order: TRG, PED, FRX, then the
                // three custom triggers. Their trigger IDs exist only after the trigger insert
                // loop above.
                gateSummaryList[0].FkTrigger                                = triggerList[34].ID;
                gateSummaryList[1].FkTrigger                                = triggerList[35].ID;
                gateSummaryList[2].FkTrigger                                = triggerList[36].ID;
                gateSummaryList[3].FkTrigger                                = triggerList[37].ID;
                gateSummaryList[4].FkTrigger                                = triggerList[38].ID;
                gateSummaryList[5].FkTrigger                                = triggerList[39].ID;
                // All six summaries start enabled, matching the enabled flag on triggers 34 to 39
                // that they point to.
                gateSummaryList[0].IsEnabled                              = true;
                gateSummaryList[1].IsEnabled                              = true;
                gateSummaryList[2].IsEnabled                              = true;
                gateSummaryList[3].IsEnabled                              = true;
                gateSummaryList[4].IsEnabled                              = true;
                gateSummaryList[5].IsEnabled                              = true;
                // Only the first three summaries, for TRG, PED and FRX, carry a description. The
                // custom ones at 3 to 5 get empty text.
                gateSummaryList[0].Description                              = "Gate trigger action";
                gateSummaryList[1].Description                              = "Pedestrian trigger action";
                gateSummaryList[2].Description                              = "FRX gate trigger";
                gateSummaryList[3].Description                              = "";
                gateSummaryList[4].Description                              = "";
                gateSummaryList[5].Description                              = "";
                // These positions are read with the FinalOpenUnit that the loop below sets to MM
                // for all six summaries.
                gateSummaryList[0].FinalOpenPosition                        = 10000;
                // Only the pedestrian summary uses a shorter opening, 1000 against 10000 for the
                // others, and it is the only one with FullLength set to false.
                gateSummaryList[1].FinalOpenPosition                        = 1000;
                gateSummaryList[2].FinalOpenPosition                        = 10000;
                gateSummaryList[3].FinalOpenPosition                        = 10000;
                gateSummaryList[4].FinalOpenPosition                        = 10000;
                gateSummaryList[5].FinalOpenPosition                        = 10000;
                gateSummaryList[0].FullLength                               = true;
                gateSummaryList[1].FullLength                               = false;
                gateSummaryList[2].FullLength                               = true;
                gateSummaryList[3].FullLength                               = true;
                gateSummaryList[4].FullLength                               = true;
                gateSummaryList[5].FullLength                               = true;

                // These values are the same for all six summaries. Per-trigger differences are set
                // above this loop, apart from the autoclose delay flag.
                for (int i = 0; i < 6; i++)
                {
                    // FkDevice for the summaries is set inside the loop instead of next to
                    // FkTrigger above. Both only need to be in place before the insert loop runs.
                    gateSummaryList[i].FkDevice                                = dev.DeviceID;
                    // Every summary subscribes to holiday lock and FRX from the start.
                    gateSummaryList[i].SubscribedHolidayLock                   = true;
                    gateSummaryList[i].SubscribedFrx                           = true;
                    // PIRAC, PIRCO and PIRCC all start disabled on every summary.
                    gateSummaryList[i].PiracEnabled                            = false;
                    gateSummaryList[i].PiracStopOnOpenEnabled                  = false;
                    gateSummaryList[i].PowerSaverEnabled                       = true;
                    gateSummaryList[i].PircoEnabled                            = false;
                    gateSummaryList[i].PirccEnabled                            = false;
                    gateSummaryList[i].FinalOpenUnit                           = APPGATE_DISTANCE_UNIT.MM;
                    // All six summaries use the STANDARD operating mode, the same FAST-up and
                    // NORMAL-down ramps and a speed of 18 in both directions.
                    gateSummaryList[i].EnumOperatingMode                    = APPGATE_OPERATING_MODE.STANDARD;
                    gateSummaryList[i].EnumOpenRampUp                       = APPGATE_RAMP.FAST;
                    gateSummaryList[i].EnumOpenRampDown                     = APPGATE_RAMP.NORMAL;
                    gateSummaryList[i].OpenSpeed                               = 18;
                    gateSummaryList[i].EnumCloseRampUp                      = APPGATE_RAMP.FAST;
                    gateSummaryList[i].EnumCloseRampDown                    = APPGATE_RAMP.NORMAL;
                    gateSummaryList[i].CloseSpeed                              = 18;
                    gateSummaryList[i].EnumTrgStopRampDown                  = APPGATE_RAMP.FAST;
                    gateSummaryList[i].TrgStopDist                             = 0;
                    gateSummaryList[i].TrgStopDistUnit                         = APPGATE_DISTANCE_UNIT.MM;
                    // Opening-beam non-safety stops ramp down fast, while closing-beam ones ramp
                    // down normally. Both have zero distance.
                    gateSummaryList[i].EnumIrboNonSafetyRampDown            = APPGATE_RAMP.FAST;
                    gateSummaryList[i].IrboNonSafetyDist                       = 0;
                    gateSummaryList[i].IrboNonSafetyDistUnit                   = APPGATE_DISTANCE_UNIT.MM;
                    gateSummaryList[i].EnumIrbcNonSafetyRampDown            = APPGATE_RAMP.NORMAL;
                    gateSummaryList[i].IrbcNonSafetyDist                       = 0;
                    gateSummaryList[i].IrbcNonSafetyDistUnit                   = APPGATE_DISTANCE_UNIT.MM;
                    // Only index 2, the FRX trigger summary, starts with the autoclose delay
                    // enabled. The other five summaries keep the 10 second delay length set below
                    // but leave it switched off.
                    gateSummaryList[i].AutocloseDelayIsEnabled                 = (i == 2 ? true : false);
                    // The four autoclose behaviour flags are on for every summary, yet only index
                    // 2 has the delay itself enabled. The other five summaries carry these flags
                    // with the delay switched off.
                    gateSummaryList[i].AutocloseRestartOnBeam                  = true;
                    gateSummaryList[i].AutocloseOnOpenEnabled                  = true;
                    gateSummaryList[i].AutocloseOnPartlyClosedEnabled          = true;
                    gateSummaryList[i].AutocloseOnPartlyOpenEnabled            = true;
                    // Closing beams force a safety retract, but opening beams do not.
                    gateSummaryList[i].IrbcRetractSafety                       = true;
                    gateSummaryList[i].IrboRetractSafety                       = false;
                    // All pre-delays are off, so their one second lengths below take effect only
                    // when enabled.
                    gateSummaryList[i].PreOpenDelayIsEnabled                   = false;
                    gateSummaryList[i].PreCloseDelayIsEnabled                  = false;
                    gateSummaryList[i].PrePiracDelayIsEnabled                  = false;
                    gateSummaryList[i].PreReverseOpenDelayIsEnabled            = false;
                    gateSummaryList[i].PreReverseCloseDelayIsEnabled           = false;
                    // The 10 second autoclose length is used only where the delay flag is set,
                    // which is index 2 alone.
                    gateSummaryList[i].AutocloseDelayLength                    = 10;
                    gateSummaryList[i].EnumAutocloseDelayUnit               = GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PreOpenDelayLength                      = 1;
                    gateSummaryList[i].EnumPreOpenDelayUnit                 = GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PreCloseDelayLength                     = 1;
                    gateSummaryList[i].EnumPreCloseDelayUnit                = GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PrePiracDelayLength                     = 1;
                    gateSummaryList[i].EnumPrePiracDelayUnit                = GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PreReverseOpenDelayLength               = 1;
                    gateSummaryList[i].EnumPreReverseOpenDelayUnit          = GALTELIO_UNIT.SECOND;
                    gateSummaryList[i].PreReverseCloseDelayLength              = 1;
                    gateSummaryList[i].EnumPreReverseCloseDelayUnit         = GALTELIO_UNIT.SECOND;
                }

                // Summaries are inserted in list order, TRG first. Nothing after this loop reads a
                // summary ID.
                foreach (GateSummary ele in gateSummaryList)
                {
                    Connection.Insert(ele);
                }

                cmdString.AppendLine("Inserted Gate Summaries");

                List<InputConfig> inputConfigList;

                inputConfigList = new List<InputConfig>();
                // Two input configs are built, one shared by IO_1 and IO_4 and one used by IO_2.
                for (int i = 0; i < 2; i++)
                {
                    inputConfigList.Add(new InputConfig());
                }

                inputConfigList[0].FkDevice                        = dev.DeviceID;
                // All filter and blanking times are 0 ms and no edge is conditional, so inputs are
                // taken without debouncing.
                inputConfigList[0].RisingFilterTimeMs             = 0;
                inputConfigList[0].RisingBlankingTimeMs           = 0;
                inputConfigList[0].RisingConditional              = false;
                inputConfigList[0].FallingFilterTimeMs            = 0;
                inputConfigList[0].FallingBlankingTimeMs          = 0;
                inputConfigList[0].FallingConditional             = false;
                // The two configs hold identical values but are written as two rows, and the
                // terminal rows point at them separately. Editing the second one therefore changes
                // only IO_2, and editing the first changes both IO_1 and IO_4.
                inputConfigList[1].FkDevice                        = dev.DeviceID;
                inputConfigList[1].RisingFilterTimeMs             = 0;
                inputConfigList[1].RisingBlankingTimeMs           = 0;
                inputConfigList[1].RisingConditional              = false;
                inputConfigList[1].FallingFilterTimeMs            = 0;
                inputConfigList[1].FallingBlankingTimeMs          = 0;
                inputConfigList[1].FallingConditional             = false;

                foreach (InputConfig ele in inputConfigList)
                {
                    Connection.Insert(ele);
                }

                cmdString.AppendLine("Inserted Input Configs");

                List<IoTerminalFunctions> ioTerminalFunctionsList;

                ioTerminalFunctionsList = new List<IoTerminalFunctions>();
                // Six terminal rows are built, one for each terminal from IO_1 to IO_6.
                for (int i = 0; i < 6; i++)
                {
                    ioTerminalFunctionsList.Add(new IoTerminalFunctions());
                }

                ioTerminalFunctionsList[0].FkDevice = dev.DeviceID;
                ioTerminalFunctionsList[0].Terminal = APPIO_TERMINAL.IO_1;
                // Every terminal sets UseHardCoded to true, including IO_5 and IO_6, whose
                // hard-coded function is None.
                ioTerminalFunctionsList[0].UseHardCoded = true;
                // The falling edge on IO_1 fires the TRG trigger. IO_2 below does the same for
                // PED, matching the pcbName labels.
                ioTerminalFunctionsList[0].FkFallingTrigger = triggerList[34].ID;
                // Input config IDs are available only after the inputConfigList loop above has
                // inserted them. TRG on IO_1 and GS on IO_4 share the first config, and PED on
                // IO_2 uses the second.
                ioTerminalFunctionsList[0].FkInputConfig = inputConfigList[0].ID;
                ioTerminalFunctionsList[0].pcbName = "TRG";
                // IO_1 pairs hard-coded Gate0 with the TRG falling trigger, and IO_2 pairs Gate1
                // with PED. These two terminals each carry both a hard-coded function and a
                // trigger link.
                ioTerminalFunctionsList[0].FkHardCodedFunction = IOFunctions.Gate0;

                ioTerminalFunctionsList[1].FkDevice = dev.DeviceID;
                ioTerminalFunctionsList[1].Terminal = APPIO_TERMINAL.IO_2;
                ioTerminalFunctionsList[1].UseHardCoded = true;
                ioTerminalFunctionsList[1].FkFallingTrigger = triggerList[35].ID;
                ioTerminalFunctionsList[1].FkInputConfig = inputConfigList[1].ID;
                ioTerminalFunctionsList[1].pcbName = "PED";
                ioTerminalFunctionsList[1].FkHardCodedFunction = IOFunctions.Gate1;

                ioTerminalFunctionsList[2].FkDevice = dev.DeviceID;
                ioTerminalFunctionsList[2].Terminal = APPIO_TERMINAL.IO_3;
                ioTerminalFunctionsList[2].UseHardCoded = true;
                // IO_3 is hard-coded to the closing beam input, which matches IrbcEnabled in the
                // beam config below.
                ioTerminalFunctionsList[2].FkHardCodedFunction = IOFunctions.Irbc; 
                // IO_3, IO_5 and IO_6 store 0 instead of an inserted InputConfig ID, and have no
                // falling trigger set.
                ioTerminalFunctionsList[2].FkInputConfig = 0;
                // IO_3 has a hard-coded function but an empty PCB label, unlike IO_1, IO_2 and
                // IO_4, which are labelled TRG, PED and GS.
                ioTerminalFunctionsList[2].pcbName = "";

                ioTerminalFunctionsList[3].FkDevice = dev.DeviceID;
                ioTerminalFunctionsList[3].Terminal = APPIO_TERMINAL.IO_4;
                ioTerminalFunctionsList[3].UseHardCoded = true;
                // IO_4 has the hard-coded GateStatus function but no falling trigger, even though
                // it shares the first input config with IO_1.
                ioTerminalFunctionsList[3].FkHardCodedFunction = IOFunctions.GateStatus;
                ioTerminalFunctionsList[3].FkInputConfig = inputConfigList[0].ID;
                ioTerminalFunctionsList[3].pcbName = "GS";

                ioTerminalFunctionsList[4].FkDevice = dev.DeviceID;
                ioTerminalFunctionsList[4].Terminal = APPIO_TERMINAL.IO_5;
                ioTerminalFunctionsList[4].UseHardCoded = true;
                // IO_5 and IO_6 keep no hard-coded function and no PCB label.
                ioTerminalFunctionsList[4].FkHardCodedFunction = IOFunctions.None;
                ioTerminalFunctionsList[4].FkInputConfig = 0;
                ioTerminalFunctionsList[4].pcbName = "";

                ioTerminalFunctionsList[5].FkDevice = dev.DeviceID;
                ioTerminalFunctionsList[5].Terminal = APPIO_TERMINAL.IO_6;
                ioTerminalFunctionsList[5].UseHardCoded = true;
                ioTerminalFunctionsList[5].FkHardCodedFunction = IOFunctions.None;
                ioTerminalFunctionsList[5].FkInputConfig = 0;
                ioTerminalFunctionsList[5].pcbName = "";

                foreach (IoTerminalFunctions ele in ioTerminalFunctionsList)
                {
                    Connection.Insert(ele);
                }

                cmdString.AppendLine("Inserted IO Terminal Functions");

                //IRB Config
                IrbConfig irbConfig;

                irbConfig = new IrbConfig();

                irbConfig.FkDevice     = dev.DeviceID;
                irbConfig.IrboEnabled        = false;
                // Only the closing beam is enabled by default; the opening beam stays off.
                irbConfig.IrbcEnabled        = true;
                // A beam-triggered safety stop uses the most aggressive ramp.
                irbConfig.BeamSafetyStopRamp = APPGATE_RAMP.MOST_AGGRESSIVE;
                // The beam test starts disabled.
                irbConfig.IrbTestEnabled     = false;

                Connection.Insert(irbConfig);

                cmdString.AppendLine("Inserted IRB Config");

                WarningSummary warningSummary;

                warningSummary = new WarningSummary();

                warningSummary.FkDevice       = dev.DeviceID;
                // Warnings start disabled.
                warningSummary.WarningEnabled = false;

                Connection.Insert(warningSummary);

                cmdString.AppendLine("Inserted Warning Summary");

                AlarmSummary alarmSummary;

                alarmSummary = new AlarmSummary();

                alarmSummary.FkDevice = dev.DeviceID;
                alarmSummary.XmrEnabled = false;
                // XMR starts disabled, so the sensitivity, time length and tamper count below
                // apply only once it is switched on.
                alarmSummary.XmrSensitivity = 95;
                alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                // With a millisecond unit, 30000 here is 30 seconds.
                alarmSummary.XmrTimeLengthValue = 30000;
                // The tamper count is set to 2 even though TamperEnabled, set just below, also
                // starts false.
                alarmSummary.XmrTamperCount = 2;
                alarmSummary.TamperEnabled = false;
                // XMR is set to be armed by default even though XmrEnabled is false above.
                alarmSummary.XmrArmedByDefault = true;
                alarmSummary.IrboAlarmEnabled = false;
                // Both beam alarms are disabled. Their 60 second alarm lengths and zero after-make
                // delays below take effect only when enabled.
                alarmSummary.IrbcAlarmEnabled = false;
                // Ambush is on for both beams even though both beam alarms start disabled.
                alarmSummary.IrboAlarmAmbush = true;
                alarmSummary.IrbcAlarmAmbush = true;
                // The alarm IO time length is one second. As with the other durations here, the
                // unit and the value are separate fields that must change together.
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

                cmdString.AppendLine("Inserted Alarm Summary");

                // The notification defaults are read from the DefaultNotifications table already
                // in the database instead of being listed here. If that table is empty, no
                // Notifications rows are written and the method still succeeds. If the table is
                // missing, the query throws and the whole setup is rolled back.
                var defaultNotifications = Connection.CreateCommand("SELECT * FROM DefaultNotifications;").ExecuteQuery<DefaultNotifications>();
                // Matching rows are gathered first and written in a separate loop. An exception
                // while gathering therefore leaves no Notifications row written before the
                // rollback.
                List<Notifications> notificationList = new List<Notifications>();
                // Worked example: a default row with Enum 12 becomes one enabled Notifications row
                // holding that value and its message. A row with Enum 64 or 70 is dropped.
                foreach (var notif in defaultNotifications)
                {
                    // Only default notifications whose Enum is below 64 are copied. Anything from
                    // 64 up is skipped, and the remaining values are cast straight to
                    // INFRALOG_NOTIF_IND without any other range check.
                    if (notif.Enum < 64)
                    {
                        Notifications notification = new Notifications();

                        notification.FkDevice = dev.DeviceID;
                        // Every copied notification is enabled here, whatever any other column of
                        // its DefaultNotifications row holds.
                        notification.IsEnabled = true;
                        notification.Enum = (INFRALOG_NOTIF_IND)notif.Enum;
                        // The message text is copied from the ErrorMessage column as it stands,
                        // with no change or length check.
                        notification.Message = notif.ErrorMessage;

                        notificationList.Add(notification);
                    }
                }

                foreach (var ele in notificationList)
                {
                    Connection.Insert(ele);
                }

                cmdString.AppendLine("Inserted Notifications");

                Outputs outputs;

                // One Outputs row holds the aux, courtesy, daylight and gate-lock settings
                // together.
                outputs = new Outputs();

                // The aux and courtesy outputs both start disabled and not armed.
                outputs.AuxArmedByDefault     = false;
                outputs.AuxEnabled            = false;
                outputs.AuxPulseUnit          = GALTELIO_UNIT.SECOND;
                outputs.AuxPulseValue         = 1;
                outputs.CourtesyArmedByDefault = false;
                outputs.CourtesyEnabled       = false;
                outputs.CourtesyPulseUnit     = GALTELIO_UNIT.SECOND;
                // With a second unit, 120 is a two-minute courtesy pulse.
                outputs.CourtesyPulseValue = 120;
                // FkDevice is set in the middle of this block, but it is still set before the
                // insert below, which is all that matters.
                outputs.FkDevice         = dev.DeviceID;
                // The date part comes from DateTime.MinValue (1 January of year 1), so only the
                // 06:00 time of day carries meaning. ToString() uses the current culture, so the
                // stored text differs between machines with different regional settings. Start and
                // end are both 06:00.
                outputs.DaylightStartTime     = new DateTime(DateTime.MinValue.Year, DateTime.MinValue.Month, DateTime.MinValue.Day, 6, 0, 0).ToString();
                outputs.DaylightEndTime       = new DateTime(DateTime.MinValue.Year, DateTime.MinValue.Month, DateTime.MinValue.Day, 6, 0, 0).ToString();
                // The gate lock pulse is one second, stored, like the aux pulse, as a separate
                // unit and value.
                outputs.GateLockPulseUnit     = GALTELIO_UNIT.SECOND;
                outputs.GateLockPulseValue    = 1;

                Connection.Insert(outputs);

                cmdString.AppendLine("Inserted Outputs");

                //Feedback
                List<Feedback> feedbackList;

                feedbackList = new List<Feedback>();
                // The count 10 must match the feedback entries 0 to 9 filled in below.
                for (int i = 0; i < 10; i++)
                {
                    feedbackList.Add(new Feedback());
                }

                // Every feedback message starts enabled.
                feedbackList[0].FkDevice = dev.DeviceID;
                // This entry is keyed on POWER_SAVER_ENTERED, while its message text speaks of
                // PIRAC activation.
                feedbackList[0].FkHardCodedFeedback = (int)APPGATE_FUNCTION_ID.POWER_SAVER_ENTERED;
                // Index and FkHardCodedFeedback hold the same enum value, both as
                // int. Changing the function ID means changing both together.
                feedbackList[0].Index = (int)APPGATE_FUNCTION_ID.POWER_SAVER_ENTERED;
                feedbackList[0].IsEnabled = true;
                // The message strings are user-facing text stored as they are written here.
                feedbackList[0].Message = "PIRAC Activated";

                // Entries 0 to 2 take their values from APPGATE_FUNCTION_ID and entries 3 to 9
                // from APPZONE_FUNCTION_ID. Index values from the two enums are stored side by
                // side, and nothing here checks them for repeats.
                feedbackList[1].FkDevice = dev.DeviceID;
                feedbackList[1].FkHardCodedFeedback = (int)APPGATE_FUNCTION_ID.ACLOSE_ACTIVATED;
                feedbackList[1].Index = (int)APPGATE_FUNCTION_ID.ACLOSE_ACTIVATED;
                feedbackList[1].IsEnabled = true;
                feedbackList[1].Message = "Autoclose Activated";

                feedbackList[2].FkDevice = dev.DeviceID;
                feedbackList[2].FkHardCodedFeedback = (int)APPGATE_FUNCTION_ID.BEAM_STOPPED;
                feedbackList[2].Index = (int)APPGATE_FUNCTION_ID.BEAM_STOPPED;
                feedbackList[2].IsEnabled = true;
                feedbackList[2].Message = "Beam Preventing Action";

                feedbackList[3].FkDevice = dev.DeviceID;
                feedbackList[3].FkHardCodedFeedback = (int)APPZONE_FUNCTION_ID.FB_HLOCK_PREVENTED_ACTION;
                feedbackList[3].Index = (int)APPZONE_FUNCTION_ID.FB_HLOCK_PREVENTED_ACTION;
                feedbackList[3].IsEnabled = true;
                feedbackList[3].Message = "Holiday Lock Preventing Action";

                feedbackList[4].FkDevice = dev.DeviceID;
                feedbackList[4].FkHardCodedFeedback = (int)APPZONE_FUNCTION_ID.FB_KEEP_OPEN_ENABLED;
                feedbackList[4].Index = (int)APPZONE_FUNCTION_ID.FB_KEEP_OPEN_ENABLED;
                feedbackList[4].IsEnabled = true;
                feedbackList[4].Message = "Keep open enabled";

                feedbackList[5].FkDevice = dev.DeviceID;
                feedbackList[5].FkHardCodedFeedback = (int)APPZONE_FUNCTION_ID.FB_KEEP_OPEN_PREVENTED_ACLOSE;
                feedbackList[5].Index = (int)APPZONE_FUNCTION_ID.FB_KEEP_OPEN_PREVENTED_ACLOSE;
                feedbackList[5].IsEnabled = true;
                feedbackList[5].Message = "Keep open condition preventing autoclose";

                feedbackList[6].FkDevice = dev.DeviceID;
                feedbackList[6].FkHardCodedFeedback = (int)APPZONE_FUNCTION_ID.FB_KEEP_OPEN_PREVENTED_PIRAC;
                feedbackList[6].Index = (int)APPZONE_FUNCTION_ID.FB_KEEP_OPEN_PREVENTED_PIRAC;
                feedbackList[6].IsEnabled = true;
                feedbackList[6].Message = "PIRAC prevented by keep open condition";

                feedbackList[7].FkDevice = dev.DeviceID;
                feedbackList[7].FkHardCodedFeedback = (int)APPZONE_FUNCTION_ID.FB_LOOP_ACTIVE;
                feedbackList[7].Index = (int)APPZONE_FUNCTION_ID.FB_LOOP_ACTIVE;
                feedbackList[7].IsEnabled = true;
                feedbackList[7].Message = "Loop active";

                feedbackList[8].FkDevice = dev.DeviceID;
                feedbackList[8].FkHardCodedFeedback = (int)APPZONE_FUNCTION_ID.FB_LOOP_PREVENTED_ACLOSE;
                feedbackList[8].Index = (int)APPZONE_FUNCTION_ID.FB_LOOP_PREVENTED_ACLOSE;
                feedbackList[8].IsEnabled = true;
                feedbackList[8].Message = "Loop preventing autoclose";

                feedbackList[9].FkDevice = dev.DeviceID;
                feedbackList[9].FkHardCodedFeedback = (int)APPZONE_FUNCTION_ID.FB_LOOP_PREVENTED_PIRAC;
                feedbackList[9].Index = (int)APPZONE_FUNCTION_ID.FB_LOOP_PREVENTED_PIRAC;
                feedbackList[9].IsEnabled = true;
                feedbackList[9].Message = "PIRAC prevented by loop";

                // Feedback is the last table written. A failure here still rolls back everything
                // above, the device row included.
                foreach (Feedback ele in feedbackList)
                {
                    Connection.Insert(ele);
                }

                cmdString.AppendLine("Inserted Feedback");

                // Nothing is stored permanently until this commit succeeds. A throw at any earlier
                // point leaves the database as it was before the call.
                Connection.Commit();
            }
            catch (Exception err)
            {
                // Any exception from a lookup, cast or insert rolls back every row written since
                // BeginTransaction and reports failure as false. The exception itself and the
                // cmdString progress log are not returned to the caller.
                Connection.Rollback();

                // After the rollback the placeholder device row is gone again, so a later call
                // passes the existence check and retries the whole setup from the start.
                return false;
            }

            // Reached only after a successful commit. The early return for an already existing
            // device is the only other path that yields true.
            return true;
        }
    }
}
