/*
 * Tests that build SDO4 Smart and MyMivera Pro products through SmartProductFactory.GetDevice and
 * check four things: the tables filled when the database is created, the device-default insert,
 * the round trip from database to binary files and back, and the BLE status and log-entry
 * decoding. Each test instance makes its own temp root. The constructor points HOME and
 * XDG_CONFIG_HOME at that root, and Dispose closes the DB connection, restores both variables and
 * deletes the root. The helpers build on each other: NewSdo can seed the region row,
 * NewSdoWithDefaults then inserts the defaults, and FactoryDevice finds the device those defaults
 * created.
 */
using System;
using System.IO;
using System.Linq;
using SmartLibrary;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts;
using Xunit;
using static SmartLibrary.Firmware.GlobalFw;
using Sdo = SmartLibrary.SmartProducts.SDO;
using SdoBle = SmartLibrary.SmartProducts.SDO.ConfigV1_0.BLE.BLEObjects;
using SdoFw = SmartLibrary.SmartProducts.SDO.ConfigV1_0.Firmware.Fw;

namespace SmartLibrary.Tests
{
    /// <summary>
    /// SDO4 (ConfigV1_0) and AppOnly (MyMivera Pro, ConfigV1_0) jobs, each product made through
    /// SmartProductFactory.GetDevice on temp folders. HOME points at a temp folder, so the Binary
    /// and Ftp folders (MyDocuments/...) land there too.
    /// </summary>
    public class SdoAppOnlyTests : IDisposable
    {
        /// <summary>
        /// Temp root of this test instance, named "sdo_" plus a GUID in "N" form (32 hex digits, no
        /// dashes), so each instance gets a folder of its own.
        /// </summary>
        private readonly string _root;
        /// <summary>
        /// The values HOME and XDG_CONFIG_HOME had before the test, kept so Dispose can put them
        /// back; if a variable was unset this is null, and setting it back to null removes it
        /// again.
        /// </summary>
        private readonly string _oldHome;
        private readonly string _oldXdg;

        /// <summary>
        /// The root is created before HOME points at it, so the product code that builds folders
        /// under HOME finds an existing parent.
        /// </summary>
        public SdoAppOnlyTests()
        {
            _root = Path.Combine(Path.GetTempPath(), "sdo_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_root);
            _oldHome = Environment.GetEnvironmentVariable("HOME");
            _oldXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // With HOME moved, the MyDocuments-based Binary and Ftp folders resolve inside the
            // temp root rather than the real home folder; XDG_CONFIG_HOME is set to root/.config
            // in the same way.
            Environment.SetEnvironmentVariable("HOME", _root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, ".config"));
        }

        /// <summary>
        /// Teardown runs in reverse order of setup: the connection is closed first so the database
        /// file is no longer held when the folder goes.
        /// </summary>
        public void Dispose()
        {
            SmartLibrary.DB.DBConnection.CloseConnection();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldXdg);
            // Deletion errors are swallowed so a leftover file cannot turn a passing test into a
            // failing one.
            try { Directory.Delete(_root, true); } catch { }
        }

        /// <summary>
        /// Every product in one test uses this same path, so a second GetDevice call reopens the
        /// same database, as the create-twice test relies on.
        /// </summary>
        private string DbPath => Path.Combine(_root, "db");

        private SmartProduct NewAppOnly()
        {
            // Version 1.0 selects the ConfigV1_0 classes, as the type checks in the SDO creation
            // test confirm.
            return SmartProductFactory.GetDevice(Products.MyMiveraPro, new Version(1, 0), "appftp", DbPath);
        }

        private SmartProduct NewSdo(bool withRegion = true)
        {
            // Same database path as the AppOnly product but a different third argument ("sdoftp").
            var product = SmartProductFactory.GetDevice(Products.SDO4Smart, new Version(1, 0), "sdoftp", DbPath);
            // withRegion is false only in the test that expects the default insert to fail.
            if (withRegion)
            {
                // The app's own product (AppOnly) fills the country tables of the shared DB; the
                // SDO defaults only need South Africa's region row from them.
                product.DBFunctions.Connection.Insert(new CountryToRegion { CountryCode = CountryCode.ZA, FkTimeZoneRegion = 1 });
            }
            return product;
        }

        /// <summary>
        /// Asserting here makes any test built on the defaults fail at this point if the insert
        /// itself fails, rather than on a later, less clear check.
        /// </summary>
        private SmartProduct NewSdoWithDefaults()
        {
            var product = NewSdo();
            Assert.True(product.InsertDeviceDefaultSettings());
            return product;
        }

        private static Device FactoryDevice(SmartProduct product)
        {
            // Single throws unless the defaults left exactly one device with this serial, so the
            // lookup doubles as a check that the device row is not duplicated.
            return product.DBFunctions.Connection.Table<Device>().Single(d => d.SerialNumber == "000000000000");
        }

        #region SDO

        [Fact]
        public void Sdo_CreateDbAndDefaults_FillsDeviceTables()
        {
            // One call covers both database creation in GetDevice and the default insert.
            var product = NewSdoWithDefaults();
            Assert.IsType<Sdo.ConfigV1_0.Config>(product.Config);
            Assert.IsType<Sdo.ConfigV1_0.DB.DBFunctions>(product.DBFunctions);

            var db = product.DBFunctions.Connection;
            var device = FactoryDevice(product);
            Assert.Equal("SDO SMART", device.Name);
            var config = db.Table<SDO4Config>().First(c => c.FkDevice == device.DeviceID);
            Assert.Equal(SDODoorTypeEnum.SE, config.DoorType);
            // Triggers are counted for this device only, while the TriggerFunctions count on the
            // next line is table-wide.
            Assert.Equal(10, db.Table<Triggers>().Where(t => t.FkDevice == device.DeviceID).Count());
            Assert.Equal(10, db.Table<SmartLibrary.DB.Shared.TriggerFunctions>().Count());
            Assert.Equal(2, db.Table<IoTerminalFunctions>().Where(t => t.FkDevice == device.DeviceID).Count());
            Assert.Single(db.Table<AlarmSummary>().Where(a => a.FkDevice == device.DeviceID).ToList());
            // Each feedback's index is its hard-coded feedback number.
            var feedback = db.Table<Feedback>().Where(f => f.FkDevice == device.DeviceID).ToList();
            Assert.Equal(10, feedback.Count);
            Assert.All(feedback, f => Assert.Equal(f.FkHardCodedFeedback, f.Index));
            // One notification per SDO notification flag, keyed by the flag's bit number.
            var notifications = db.Table<DefaultNotifications>().ToList();
            Assert.Equal(17, notifications.Count);
            // Range(0, 17) yields the bit numbers 0 to 16; the stored values are sorted first, so
            // the order in which they were inserted does not matter.
            Assert.Equal(Enumerable.Range(0, 17), notifications.Select(n => (int)n.Enum).OrderBy(e => e));
        }

        [Fact]
        public void Sdo_InsertDefaultsWithoutCountryRegion_InsertsNoDevice()
        {
            // The device row needs South Africa's region; without it the transaction rolls back.
            var product = NewSdo(withRegion: false);
            // A false result alone is not enough: the next line checks that no Device row at all
            // is left behind.
            Assert.False(product.InsertDeviceDefaultSettings());
            Assert.Empty(product.DBFunctions.Connection.Table<Device>().ToList());
        }

        [Fact]
        public void Sdo_WriteFilesFromDb_WritesEachFileAtItsTableSize()
        {
            var product = NewSdoWithDefaults();

            // The result is a pair: Key is success and Value is a message, used here as the
            // assertion's failure text. The second flag false writes to BinaryFolderPath; true, as
            // further down, writes to FtpFolderPath.
            var result = product.WriteFilesFromDB(false, false);
            Assert.True(result.Key, result.Value);
            // Each EntryAssignment value gives a file name and the exact byte size the written
            // file must have.
            foreach (var file in product.Config.EntryAssignment.Values)
            {
                var path = Path.Combine(product.Config.BinaryFolderPath, file.fileName);
                Assert.True(File.Exists(path), file.fileName);
                Assert.Equal(file.totalSize, new System.IO.FileInfo(path).Length);
            }
            Assert.Equal(64, new System.IO.FileInfo(Path.Combine(product.Config.BinaryFolderPath, "bspStorageSdo4Config.bin")).Length);
            // The remotes config file is 20 × 32 = 640 bytes; 20 is also the remote count
            // GetMaxRemotes returns in a later test.
            Assert.Equal(20 * 32, new System.IO.FileInfo(Path.Combine(product.Config.BinaryFolderPath, "bspStorageRemoteConfig.bin")).Length);

            // To the FTP folder as well.
            result = product.WriteFilesFromDB(false, true);
            Assert.True(result.Key, result.Value);
            Assert.All(product.Config.EntryAssignment.Values, f => Assert.Equal(f.totalSize, new System.IO.FileInfo(Path.Combine(product.Config.FtpFolderPath, f.fileName)).Length));
        }

        [Fact]
        public void Sdo_WriteDbFromFiles_ReadsBackWhatWasWritten()
        {
            var product = NewSdoWithDefaults();
            var db = product.DBFunctions.Connection;
            var device = FactoryDevice(product);

            // Every field changed below differs from the default, so reading back the default
            // value would fail the check.
            var config = db.Table<SDO4Config>().First(c => c.FkDevice == device.DeviceID);
            config.DoorType = SDODoorTypeEnum.TU;
            config.RunTime = SDORunTimeEnum.LONG;
            config.CourtesyLight = 5;
            config.openTime = 1234;
            config.TipUpSpeed = 2;
            config.BackJump = false;
            db.Update(config);
            // The admin row tests the phone-admin file; its name, number and installer flag must
            // all survive the trip.
            db.Insert(new StoredAdmins { FkDevice = device.DeviceID, Name = "Ann", PhoneNumber = "27821234569", IsInstaller = true });
            // A remote whose button 1 short press triggers the gate (TRG) and button 2 long press
            // the courtesy light.
            var template = new RemoteTemplates { FkDevice = device.DeviceID, Name = "Gate" };
            db.Insert(template);
            db.Insert(new Remote { FkDevice = device.DeviceID, FkTemplate = template.RemoteTemplatesID, SerialNumber = "123456", Name = "Gate", IsEnabled = true, SyncCount = 7 });
            // For each (button, press, function) tuple, the loop finds this device's trigger row
            // for that function, inserts a button action pointing at it and links the action to
            // the template. The pairs are IND_0 SHORT with function 1 and IND_1 LONG with function
            // 2.
            foreach (var (button, press, function) in new[] { (APPREMOTE_BUTTON.IND_0, APPREMOTE_PRESS_TYPE.SHORT, 1), (APPREMOTE_BUTTON.IND_1, APPREMOTE_PRESS_TYPE.LONG, 2) })
            {
                var trigger = db.Table<Triggers>().First(t => t.FkDevice == device.DeviceID && t.FkTriggerFunction == function);
                var action = new RemoteButtonActions { FkDevice = device.DeviceID, Button = button, PressType = press, FkTrigger = trigger.ID };
                db.Insert(action);
                db.Insert(new RemoteTemplatesToButtonActions { FkTemplate = template.RemoteTemplatesID, FkButtonAction = action.RemoteButtonActionsID });
            }
            // Two photon beams and a SmartGuardAir with one channel.
            db.Insert(new Auxiliary { FkDevice = device.DeviceID, Alias = "Beam1", Enabled = true, MacAddress = "11:22:33:44:55:66" });
            db.Insert(new Auxiliary { FkDevice = device.DeviceID, Alias = "Beam2", Enabled = false, MacAddress = "AA:BB:CC:DD:EE:FF" });
            var sga = new SmartGuardAir { FkDevice = device.DeviceID, SerialNumber = "987654", Name = "SGA", IsEnabled = true };
            db.Insert(sga);
            // FkTrigger is the literal 1, checked unchanged after the import.
            db.Insert(new ChannelActions { FkDevice = device.DeviceID, FkSmartGuardAir = sga.SmartGuardAirID, Channel = APPREMOTE_CHANNEL.IND_3, Name = "Ch3", SyncCount = 9, FkTrigger = 1 });
            var written = product.WriteFilesFromDB(false, false);
            Assert.True(written.Key, written.Value);

            // The import rebuilds the tables from the files just written, with the argument false.
            var read = product.WriteDBFromFiles(false);
            Assert.True(read.Key, read.Value);
            // The connection is fetched again from DBFunctions, so the checks read through
            // whatever connection it holds after the import.
            db = product.DBFunctions.Connection;
            // Single also checks that the import leaves just one config row.
            config = db.Table<SDO4Config>().Single();
            Assert.Equal(SDODoorTypeEnum.TU, config.DoorType);
            Assert.Equal(SDORunTimeEnum.LONG, config.RunTime);
            Assert.Equal(5, config.CourtesyLight);
            Assert.Equal(1234, config.openTime);
            Assert.Equal(2, config.TipUpSpeed);
            Assert.False(config.BackJump);
            // DoorServiceMonitor was never set in this test; its value from the defaults must
            // survive the trip too.
            Assert.True(config.DoorServiceMonitor);
            var admin = db.Table<StoredAdmins>().Single();
            Assert.Equal("Ann", admin.Name);
            Assert.Equal("27821234569", admin.PhoneNumber);
            Assert.True(admin.IsInstaller);
            var remote = db.Table<Remote>().Single();
            Assert.Equal("123456", remote.SerialNumber);
            Assert.Equal("Gate", remote.Name);
            Assert.Equal(7, remote.SyncCount);
            // Beams are ordered by ID and compared as (alias, MAC, enabled) tuples, so both their
            // order and the disabled flag of Beam2 must come back.
            var beams = db.Table<Auxiliary>().OrderBy(a => a.ID).ToList();
            Assert.Equal(new[] { ("Beam1", "11:22:33:44:55:66", true), ("Beam2", "AA:BB:CC:DD:EE:FF", false) }, beams.Select(a => (a.Alias, a.MacAddress, a.Enabled)));
            // The SmartGuardAir's serial travels as a flagged entry of the remotes file.
            var readSga = db.Table<SmartGuardAir>().ToList().Last();
            Assert.Equal(("987654", "SGA"), (readSga.SerialNumber, readSga.Name));
            var channel = db.Table<ChannelActions>().Single(c => c.FkSmartGuardAir == readSga.SmartGuardAirID);
            Assert.Equal((APPREMOTE_CHANNEL.IND_3, "Ch3", 9, 1), (channel.Channel, channel.Name, channel.SyncCount, channel.FkTrigger));
            // GetRemoteActions resolves each action's trigger to a name: function 1 comes back as
            // "TRG" and function 2 as "Courtesy Light On/Off".
            var actions = product.DBFunctions.GetRemoteActions(remote.FkTemplate).OrderBy(a => a.Button).ToList();
            Assert.Equal(2, actions.Count);
            Assert.Equal((APPREMOTE_BUTTON.IND_0, APPREMOTE_PRESS_TYPE.SHORT, "TRG"), (actions[0].Button, actions[0].PressType, actions[0].TriggerName));
            Assert.Equal((APPREMOTE_BUTTON.IND_1, APPREMOTE_PRESS_TYPE.LONG, "Courtesy Light On/Off"), (actions[1].Button, actions[1].PressType, actions[1].TriggerName));
        }

        [Fact]
        public void Sdo_WriteDbFromFiles_RemotePressMapsBackToItsTriggerRow()
        {
            // A trigger row already in the table puts each seeded trigger's ID one past its
            // trigger function. The remotes file carries functions, the button action row IDs.
            var product = NewSdo();
            // The trigger of device 99 takes the first row ID, so function 1 of the seeded device
            // gets ID 2. An import that wrote the function number straight into FkTrigger would
            // therefore point at the wrong row.
            product.DBFunctions.Connection.Insert(new Triggers { FkDevice = 99, FkTriggerFunction = 5, Name = "Other" });
            Assert.True(product.InsertDeviceDefaultSettings());
            var db = product.DBFunctions.Connection;
            var device = FactoryDevice(product);
            var template = new RemoteTemplates { FkDevice = device.DeviceID, Name = "Gate" };
            db.Insert(template);
            db.Insert(new Remote { FkDevice = device.DeviceID, FkTemplate = template.RemoteTemplatesID, SerialNumber = "123456", Name = "Gate", IsEnabled = true });
            var trg = db.Table<Triggers>().First(t => t.FkDevice == device.DeviceID && t.FkTriggerFunction == 1);
            var action = new RemoteButtonActions { FkDevice = device.DeviceID, Button = APPREMOTE_BUTTON.IND_0, PressType = APPREMOTE_PRESS_TYPE.SHORT, FkTrigger = trg.ID };
            db.Insert(action);
            db.Insert(new RemoteTemplatesToButtonActions { FkTemplate = template.RemoteTemplatesID, FkButtonAction = action.RemoteButtonActionsID });
            Assert.True(product.WriteFilesFromDB(false, false).Key);

            var read = product.WriteDBFromFiles(false);
            Assert.True(read.Key, read.Value);
            db = product.DBFunctions.Connection;
            var link = db.Table<RemoteTemplatesToButtonActions>().Single(l => l.FkTemplate == db.Table<Remote>().Single().FkTemplate);
            // After the import, the button action linked to the remote's template must point at
            // trg.ID, which here differs from its function number 1.
            Assert.Equal(trg.ID, db.Table<RemoteButtonActions>().Single(a => a.RemoteButtonActionsID == link.FkButtonAction).FkTrigger);
        }

        [Fact]
        public void Sdo_WriteDbFromFiles_InputForTerminalNotInDb_IsImported()
        {
            // IO_1 is a TRG input in the file; without its terminal row the import creates one.
            var product = NewSdoWithDefaults();
            // The files are written while IO_1 still exists, so the file holds its input even
            // though the row is deleted afterwards.
            Assert.True(product.WriteFilesFromDB(false, false).Key);
            var db = product.DBFunctions.Connection;
            db.Delete(db.Table<IoTerminalFunctions>().Single(t => t.Terminal == APPIO_TERMINAL.IO_1));

            var read = product.WriteDBFromFiles(false);
            Assert.True(read.Key, read.Value);
            var io1 = product.DBFunctions.Connection.Table<IoTerminalFunctions>().Single(t => t.Terminal == APPIO_TERMINAL.IO_1);
            // The TRG input in the file comes back as the Gate0 hard-coded function.
            Assert.Equal(IOFunctions.Gate0, io1.FkHardCodedFunction);
        }

        [Fact]
        public void Sdo_WriteDbFromFiles_MissingFile_GivesFalseAndItsMessage()
        {
            var product = NewSdoWithDefaults();
            Assert.True(product.WriteFilesFromDB(false, false).Key);
            // Only the phone-admin file is removed; all other files are still in place.
            File.Delete(Path.Combine(product.Config.BinaryFolderPath, "appPhoneAdmin.bin"));

            var result = product.WriteDBFromFiles(false);
            Assert.False(result.Key);
            // The failure message names the missing file.
            Assert.Contains("appPhoneAdmin.bin", result.Value);
        }

        [Fact]
        public void Sdo_WriteAutoConfig_Succeeds()
        {
            var product = NewSdoWithDefaults();
            var result = product.WriteAutoConfig();
            Assert.True(result.Key);
            // On success the message is the empty string, not null.
            Assert.Equal(string.Empty, result.Value);
        }

        [Fact]
        public void Sdo_GetMaxRemotes_IsTheFirmwareSlotCount()
        {
            // NewSdo here has no defaults, so the value comes from the firmware constant and not
            // from database rows.
            var product = NewSdo();
            Assert.Equal(SdoFw.maxRemotes, product.GetMaxRemotes());
            Assert.Equal(20, product.GetMaxRemotes());
        }

        [Fact]
        public void Sdo_BleStatus_DecodesDoorBatteryMainsAndBeamFromBothOverviews()
        {
            // IsType both checks the BLE class and returns it cast for the calls below.
            var ble = Assert.IsType<SdoBle>(NewSdo().BLEFunctions);
            var doors = new[]
            {
                (SdoFw.APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_OPEN, GateStatuses.Open),
                (SdoFw.APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_OPENING, GateStatuses.Opening),
                (SdoFw.APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_CLOSED, GateStatuses.Closed),
                (SdoFw.APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_CLOSING, GateStatuses.Closing),
                (SdoFw.APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_PARTIALLY_OPEN, GateStatuses.PartlyOpen),
                (SdoFw.APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_LOST, GateStatuses.Unknown),
            };
            // Each door status must decode the same through the V1 and the V2 overview; LOST maps
            // to Unknown.
            foreach (var (door, gate) in doors)
            {
                Assert.Equal(gate, ble.GetGateStatus(new SdoBle.APPMOBILE_STATUS_OVERVIEW { doorStatus = door }));
                Assert.Equal(gate, ble.GetGateStatus(new SdoBle.APPMOBILE_STATUS_OVERVIEWV2 { doorStatus = door }));
            }

            // notificationFlags 0x201 sets bits 0 and 9; with these flags the decoder reports both
            // a collision and an error state, and the LOW power status gives Low for battery and
            // mains.
            var v1 = new SdoBle.APPMOBILE_STATUS_OVERVIEW { notificationFlags = 0x201, batteryVoltage = 2400, powerStatus = SdoFw.APPMOBILE_POWER_STATUS.APPMOBILE_POWER_STATUS_LOW, irbcStatus = APPBEAM_DISPLAY.BROKEN };
            Assert.Equal(BatteryStatuses.Low, ble.GetBatteryStatus(v1));
            // The voltage is passed through unchanged: 2400 in, 2400 out.
            Assert.Equal(2400, ble.GetBatteryVoltage(v1));
            Assert.Equal(MainsStatuses.Low, ble.GetMainsStatus(v1));
            Assert.Equal(BeamStatuses.Broken, ble.GetIRBCStatus(v1));
            Assert.True(ble.OperatorDetectedCollision(v1));
            Assert.True(ble.OperatorInErrorState(v1));

            // The V2 overview carries the mains-off flag (bit 16) the V1 one cannot hold.
            var v2 = new SdoBle.APPMOBILE_STATUS_OVERVIEWV2 { notificationFlags = 0x10800, powerStatus = SdoFw.APPMOBILE_POWER_STATUS.APPMOBILE_POWER_STATUS_MAINS_OFF, irbcStatus = APPBEAM_DISPLAY.MADE };
            Assert.Equal(BatteryStatuses.Good, ble.GetBatteryStatus(v2));
            Assert.False(ble.OperatorMainsOn(v2));
            Assert.False(ble.OperatorLimitsSet(v2));
            Assert.Equal(MainsStatuses.Off, ble.GetMainsStatus(v2));
            Assert.Equal(BeamStatuses.Made, ble.GetIRBCStatus(v2));
        }

        [Fact]
        public void Sdo_BleLogEntry_SerialisesAndReadsBack()
        {
            var ble = Assert.IsType<SdoBle>(NewSdo().BLEFunctions);
            // Each header value is at the top of its range: 59999 is the last millisecond of a
            // minute and 44639 is 31 × 1440 − 1, the last minute of a 31-day month.
            var entry = new SdoBle.INFRATP_LOG_ENTRY { logHandle = 0x1234, msMinute = 59999, minutesMonth = 44639, monthsEpoch = 200, data = new byte[] { 1, 2, 3, 4 } };

            var bytes = ble.serializeLogEntry(entry);
            // 13 bytes in all: 4 bytes of data and 9 of header.
            Assert.Equal(13, bytes.Length);
            var back = ble.deserializeLogEntry(bytes);
            Assert.Equal((entry.logHandle, entry.msMinute, entry.minutesMonth, entry.monthsEpoch), (back.logHandle, back.msMinute, back.minutesMonth, back.monthsEpoch));
            Assert.Equal(entry.data, back.data);
        }

        #endregion

        #region AppOnly

        [Fact]
        public void AppOnly_CreateDb_FillsCountries()
        {
            var db = NewAppOnly().DBFunctions.Connection;
            // A country counts as offered when GetGenericBool returns true for its CountryCode
            // value; the table must hold exactly that many rows.
            var offered = Enum.GetValues(typeof(CountryCode)).Cast<CountryCode>().Count(c => HelperUtilities.GetGenericBool(c));
            var countries = db.Table<Country>().ToList();
            Assert.Equal(offered, countries.Count);
            var za = countries.Single(c => c.CountryCode == CountryCode.ZA);
            Assert.Equal("+27", za.PhoneCode);
            // ZA takes the default operating standard, while Germany (DE) is under EUROPE.
            Assert.Equal(APPCONFIG_STANDARD.DEFAULT, za.OperatingStandard);
            Assert.Equal(APPCONFIG_STANDARD.EUROPE, countries.Single(c => c.CountryCode == CountryCode.DE).OperatingStandard);
            // Slovenia (SI) is in the EU list, Sierra Leone (SL) is not.
            Assert.Equal(APPCONFIG_STANDARD.EUROPE, countries.Single(c => c.CountryCode == CountryCode.SI).OperatingStandard);
            Assert.Equal("+386", countries.Single(c => c.CountryCode == CountryCode.SI).PhoneCode);
            Assert.Equal(APPCONFIG_STANDARD.DEFAULT, countries.Single(c => c.CountryCode == CountryCode.SL).OperatingStandard);
        }

        [Fact]
        public void AppOnly_CreateDb_FillsSupportContactsAndProductsPerCountry()
        {
            var db = NewAppOnly().DBFunctions.Connection;
            var countries = db.Table<Country>().ToList();
            var contacts = db.Table<CountrySupportContact>().ToList();
            // Equal counts plus the Single lookups below mean one support contact per country.
            Assert.Equal(countries.Count, contacts.Count);
            // Local helper that maps a code to its Country row ID; Single throws if a code appears
            // twice.
            int Id(CountryCode code) => countries.Single(c => c.CountryCode == code).ID;
            Assert.Equal("1300 000 000", contacts.Single(c => c.FkCountryId == Id(CountryCode.AU)).TelNumber);
            Assert.Equal("0800 000 000", contacts.Single(c => c.FkCountryId == Id(CountryCode.ZA)).TelNumber);

            var products = db.Table<CountryProduct>().ToList();
            // South Africa has five product rows, SDO4Smart among them, while Great Britain has
            // only D5SmartV2.
            Assert.Equal(5, products.Count(p => p.FkCountryId == Id(CountryCode.ZA)));
            Assert.Contains(products, p => p.FkCountryId == Id(CountryCode.ZA) && p.Product == Products.SDO4Smart);
            Assert.Equal(Products.D5SmartV2, products.Single(p => p.FkCountryId == Id(CountryCode.GB)).Product);
        }

        [Fact]
        public void AppOnly_CreateDb_FillsTimeZoneRegionsAndCountryRegions()
        {
            var db = NewAppOnly().DBFunctions.Connection;
            var regions = db.Table<TimeZoneRegions>().ToList();
            // One region row for each time zone the system reports.
            Assert.Equal(TimeZoneInfo.GetSystemTimeZones().Count, regions.Count);
            var johannesburg = regions.Single(r => r.TimeZoneIdentifierName == "Africa/Johannesburg");
            // 120 minutes is the UTC+2 offset, which the name also shows as "(GMT+02:00)".
            Assert.Equal(120, johannesburg.TimeZoneMinuteDifference);
            Assert.EndsWith("(GMT+02:00)", johannesburg.TimeZoneName);
            // The country-to-region link the SDO defaults need is filled here, pointing ZA at the
            // Johannesburg row.
            Assert.Contains(db.Table<CountryToRegion>().ToList(), c => c.CountryCode == CountryCode.ZA && c.FkTimeZoneRegion == johannesburg.ID);
        }

        [Fact]
        public void AppOnly_CreateDb_FillsPublicHolidaysWithSouthAfricasSundayRule()
        {
            var db = NewAppOnly().DBFunctions.Connection;
            var za = db.Table<CountryPublicHolidays>().Where(h => h.CountryCode == CountryCode.ZA).ToList();
            // Holiday names carry their year: next year's Freedom Day is named "Freedom Day" plus
            // that year and falls on 27 April.
            Assert.Contains(za, h => h.LocalName == "Freedom Day " + DateTime.Now.AddYears(1).Year && h.SpecialDate.Date == new DateTime(DateTime.Now.Year + 1, 4, 27));
            // A holiday on a Sunday gives the Monday after it off, unless that Monday is a holiday.
            var mondays = za.Where(h => h.LocalName == "Public Holiday").ToList();
            Assert.NotEmpty(mondays);
            Assert.All(mondays, m =>
            {
                Assert.Equal(DayOfWeek.Monday, m.SpecialDate.DayOfWeek);
                // Each added Monday must follow a real holiday, not another added "Public
                // Holiday".
                Assert.Contains(za, h => h.SpecialDate.Date == m.SpecialDate.Date.AddDays(-1) && h.LocalName != "Public Holiday");
            });
            // A Sunday holiday with no holiday on the following day would mean the rule missed it,
            // so this list must be empty.
            var sundays = za.Where(h => h.SpecialDate.DayOfWeek == DayOfWeek.Sunday && !za.Any(o => o.SpecialDate.Date == h.SpecialDate.Date.AddDays(1))).ToList();
            Assert.Empty(sundays);
            // The rule is South Africa's alone.
            Assert.DoesNotContain(db.Table<CountryPublicHolidays>().ToList(), h => h.CountryCode != CountryCode.ZA && h.LocalName == "Public Holiday");
        }

        [Fact]
        public void AppOnly_CreateDb_FillsDaylightSavingPeriods()
        {
            var db = NewAppOnly().DBFunctions.Connection;
            var london = db.Table<TimeZoneRegions>().ToList().Single(r => r.TimeZoneIdentifierName == "Europe/London");
            Assert.True(london.HasDayLightSavings);
            var periods = db.Table<RegionDaylightSavings>().Where(d => d.FkRegion == london.ID).ToList();
            // One period moves clocks forward 60 minutes and another sets 0, so both the summer
            // change and the return to standard time are stored.
            Assert.Contains(periods, p => p.MinutesForward == 60);
            Assert.Contains(periods, p => p.MinutesForward == 0);
            // Zones without daylight saving get no periods.
            var johannesburg = db.Table<TimeZoneRegions>().ToList().Single(r => r.TimeZoneIdentifierName == "Africa/Johannesburg");
            Assert.Empty(db.Table<RegionDaylightSavings>().Where(d => d.FkRegion == johannesburg.ID).ToList());
        }

        [Fact]
        public void AppOnly_CreateDbTwice_KeepsOneSetOfAppRows()
        {
            var first = NewAppOnly().DBFunctions.Connection;
            // Row counts from the first creation, compared after the same database path is opened
            // again.
            int countries = first.Table<Country>().Count(), dst = first.Table<RegionDaylightSavings>().Count(), holidays = first.Table<CountryPublicHolidays>().Count();

            var again = NewAppOnly().DBFunctions.Connection;
            Assert.Equal(countries, again.Table<Country>().Count());
            Assert.Equal(holidays, again.Table<CountryPublicHolidays>().Count());
            Assert.Equal(dst, again.Table<RegionDaylightSavings>().Count());
            // Opening the same database again still leaves a single AppSettings row.
            Assert.Single(again.Table<AppSettings>().ToList());
        }

        #endregion
    }
}
