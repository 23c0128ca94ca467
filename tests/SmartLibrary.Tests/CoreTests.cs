/*
 * Runs the library core's jobs against a throwaway home folder. Each test makes its products
 * through SmartProductFactory.GetDevice, as the program does, so the requested product version
 * picks the config classes (ConfigV4_0 or ConfigV5_0) whose BLE objects and DB functions the
 * assertions go through. The constructor points HOME at a fresh temp folder holding a Documents
 * subfolder, and Dispose closes the DB and restores HOME, so each test gets its own database file.
 * DB tests first build the app product, whose CreateDB fills the lookup tables, then a D5 whose
 * default settings point at those tables.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Newtonsoft.Json;
using SmartLibrary;
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.DateSystem;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.JSonConverters;
using SmartLibrary.PortableObjects;
using SmartLibrary.SmartProducts;
using SmartLibrary.XMLDocuments;
using Xunit;
using D5V4 = SmartLibrary.SmartProducts.D5.ConfigV4_0;
using D5V5 = SmartLibrary.SmartProducts.D5.ConfigV5_0;
using NagerCountry = Nager.Date.CountryCode;

namespace SmartLibrary.Tests
{
    /// <summary>
    /// The library core's jobs. Products are made as the program makes them, through
    /// SmartProductFactory.GetDevice, with the documents folder and the DB under a temp folder.
    /// </summary>
    public class CoreTests : IDisposable
    {
        /// <summary>
        /// Temp folder unique to this test instance (GUID suffix), holding Documents, the db file
        /// and any scratch files, so one test never sees another's files.
        /// </summary>
        private readonly string _dir;
        /// <summary>
        /// HOME as it was before the test, put back in Dispose; if HOME was unset this is null, and
        /// setting the variable to null removes it again.
        /// </summary>
        private readonly string _home;

        public CoreTests()
        {
            _dir = Path.Combine(Path.GetTempPath(), "core-" + Guid.NewGuid().ToString("N"));
            // The library's documents folder is expected under HOME, so it has to exist before any
            // product is made.
            Directory.CreateDirectory(Path.Combine(_dir, "Documents"));
            _home = Environment.GetEnvironmentVariable("HOME");
            // HOME is process-wide, which is why tests that change it cannot overlap.
            Environment.SetEnvironmentVariable("HOME", _dir);
        }

        public void Dispose()
        {
            // Closes the shared connection before the folder goes, so the db file is no longer
            // open during the delete and the next test opens a connection to its own file.
            DBConnection.CloseConnection();
            Environment.SetEnvironmentVariable("HOME", _home);
            // Recursive delete removes the db file and every scratch file the test wrote.
            Directory.Delete(_dir, true);
        }

        /// <summary>
        /// Major 5 yields the ConfigV5_0 product and 4 the ConfigV4_0 one, as the type check on
        /// DeserializeLogEntry shows; major 3 has no config and throws, as the last test expects.
        /// </summary>
        private SmartProduct D5(int major = 5)
        {
            return SmartProductFactory.GetDevice(Products.D5Smart, new Version(major, 0), "core", Path.Combine(_dir, "db"));
        }

        /// <summary>The app product, whose CreateDB fills the country, time zone and holiday tables.</summary>
        private SmartProduct App()
        {
            // Uses the same db path as D5, so the country, time zone and holiday rows it writes
            // are the ones a D5's default settings refer to.
            return SmartProductFactory.GetDevice(Products.MyMiveraPro, new Version(1, 0), "core", Path.Combine(_dir, "db"));
        }

        /// <summary>
        /// A D5 with its default settings in the DB, which point at the app's tables: the DB
        /// functions and the device row's ID.
        /// </summary>
        private (GlobalDBFunctions db, int deviceId) D5Db()
        {
            // Called only for its side effect of creating and filling the app tables; it must come
            // first, or the D5 defaults would point at empty tables.
            App();
            var device = D5();
            Assert.True(device.InsertDeviceDefaultSettings());
            // GetOperatorID is read straight after the insert, so it gives the device row just
            // written.
            return (device.DBFunctions, device.DBFunctions.GetOperatorID());
        }

        // Job 1
        [Fact]
        public void PublicHolidays_ForAYearAndARange_FromTheLibrarysProviders()
        {
            // A single-year query for a country the library's own dictionary holds; only dates are
            // compared, so names and order do not matter.
            var year = DateSystemExt.GetPublicHoliday(2024, NagerCountry.CM).Select(h => h.Date).ToList();
            Assert.Contains(new DateTime(2024, 3, 29), year); // Good Friday (Easter 31 March)
            Assert.Contains(new DateTime(2024, 5, 9), year);  // Ascension

            // Both years of a range are asked; only the days inside it come back.
            var range = new DateTime(2024, 12, 1).GetPublicHoliday(new DateTime(2025, 1, 31), CountryCode.CM).Select(h => h.Date).ToList();
            // The range crosses a year boundary, so both years are fetched; the filter keeps just
            // the two holidays inside the range, in year order, and drops the rest of both years.
            Assert.Equal(new[] { new DateTime(2024, 12, 25), new DateTime(2025, 1, 1) }, range);

            // Start after end must throw; ToList makes the throw surface even if the result were
            // produced lazily.
            Assert.Throws<ArgumentException>(() => new DateTime(2025, 1, 1).GetPublicHoliday(new DateTime(2024, 1, 1), CountryCode.CM).ToList());
        }

        [Fact]
        public void PublicHolidays_ListedCountriesUseTheirProvider_OthersFallBackToNager()
        {
            // Burundi is only in the library's dictionary; South Africa only in Nager.Date.
            Assert.Contains(DateSystemExt.GetPublicHoliday(2024, NagerCountry.BI), h => h.Date == new DateTime(2024, 5, 9));
            // South Africa goes through the range extension and falls back to Nager.Date, so the
            // returned holidays carry Nager's ZA code.
            var za = new DateTime(2025, 1, 1).GetPublicHoliday(new DateTime(2025, 12, 31), CountryCode.ZA).ToList();
            Assert.Contains(za, h => h.Date == new DateTime(2025, 4, 21) && h.CountryCode == NagerCountry.ZA); // Family Day
            // France is in neither the library's dictionary nor Nager.Date's providers, so the
            // result is empty rather than an error.
            Assert.Empty(DateSystemExt.GetPublicHoliday(2024, NagerCountry.FR));
        }

        [Fact]
        public void PublicHolidays_BahrainIsNotGivenAlbaniasHolidays()
        {
            // Bahrain must not pick up another country's provider; its list is expected empty.
            Assert.Empty(DateSystemExt.GetPublicHoliday(2024, NagerCountry.BH));
            // Albania's list comes from its own provider and must contain Flag Day, which confirms
            // the AL entry is wired to the right provider.
            Assert.Contains(DateSystemExt.GetPublicHoliday(2024, NagerCountry.AL), h => h.Date == new DateTime(2024, 11, 28)); // Flag Day
        }

        // Job 2
        [Fact]
        public void HelperUtilities_DescriptionsConversionsValidatorsAddressesHashAndLogEntries()
        {
            // GetEnumDescription returns the enum member's display text, for example the space in
            // "D5 Smart" and the lowercase second word in "Safe rapid".
            Assert.Equal("D5 Smart", HelperUtilities.GetEnumDescription(Products.D5Smart));
            // GetExtendedDescription returns the dialling code; several countries share +1, so the
            // mapping is not one-to-one.
            Assert.Equal("+27", HelperUtilities.GetExtendedDescription(CountryCode.ZA));
            Assert.Equal("+358", HelperUtilities.GetExtendedDescription(CountryCode.AX));
            Assert.Equal("+389", HelperUtilities.GetExtendedDescription(CountryCode.MK));
            Assert.Equal("+1", HelperUtilities.GetExtendedDescription(CountryCode.BB));
            Assert.Equal("+1", HelperUtilities.GetExtendedDescription(CountryCode.TT));
            Assert.Equal("Safe rapid", HelperUtilities.GetEnumDescription(SDOTupUpDoorSpeedEnum.SafeRapid));
            Assert.True(HelperUtilities.GetGenericBool(CountryCode.ZA));

            // Little-endian: 0x1234 becomes the low byte 0x34 followed by 0x12.
            Assert.Equal(new byte[] { 0x34, 0x12 }, HelperUtilities.UInt16ToByteArray(0x1234));
            // A negative value must survive the four-byte round trip with its sign intact.
            Assert.Equal(-123456, HelperUtilities.ByteArrayToInt32(HelperUtilities.Int32ToByteArray(-123456)));
            // Any length other than two bytes is rejected with -1 instead of an exception, so -1
            // is ambiguous with a real value of -1.
            Assert.Equal(-1, HelperUtilities.ByteArrayToInt16(new byte[] { 1, 2, 3 })); // wrong length

            // A valid address needs a dotted domain; the second case lacks the dot and fails.
            Assert.True(HelperUtilities.ValidateEmail("ann.lee@example.co.za"));
            Assert.False(HelperUtilities.ValidateEmail("ann.lee@example"));
            // Too few digits after the country code for a phone number.
            Assert.False(HelperUtilities.ValidatePhoneNumber("+2782"));

            // Addresses are stored least significant byte first; the string form reverses them, so
            // the last byte 0x0A is printed first and parsing restores the stored order.
            var address = new byte[] { 0x01, 0x02, 0x03, 0x04, 0x05, 0x0A };
            Assert.Equal("0A:05:04:03:02:01", HelperUtilities.PhotonBeamAddressToString(address));
            Assert.Equal(address, HelperUtilities.AddressStringToByteArray("0A:05:04:03:02:01"));

            var file = Path.Combine(_dir, "abc.txt");
            File.WriteAllText(file, "abc");
            // Lowercase hex with no separators: 32 characters, a 128-bit digest of the three bytes
            // written.
            Assert.Equal("900150983cd24fb0d6963f7d28e17f72", HelperUtilities.GetFileHash(file));
            // A missing file gives an empty string rather than throwing.
            Assert.Equal(string.Empty, HelperUtilities.GetFileHash(Path.Combine(_dir, "missing")));

            // Multi-byte fields are little-endian, so 0x05,0x00 gives log type 5 and 0x34,0x12
            // gives handle 0x1234; the byte 0x07 gives monthsEpoch 7 and the bytes after it become
            // data. The two fields in between are not checked here.
            var raw = new byte[] { 0x05, 0x00, 0x34, 0x12, 0x10, 0x00, 0x20, 0x00, 0x07, 0xAA, 0xBB };
            var entry = (D5V5.BLE.BLEObjects.INFRATP_LOG_ENTRY)HelperUtilities.DeserializeLogEntry(D5(), raw);
            Assert.Equal(5, (int)entry.logType);
            Assert.Equal(0x1234, entry.logHandle);
            Assert.Equal(7, entry.monthsEpoch);
            Assert.Equal(new byte[] { 0xAA, 0xBB }, entry.data);
            // The same bytes fed with a version 4 product come back as the ConfigV4_0 struct, so
            // the product, not the bytes, picks the type.
            Assert.IsType<D5V4.BLE.BLEObjects.INFRATP_LOG_ENTRY>(HelperUtilities.DeserializeLogEntry(D5(4), raw));
        }

        [Fact]
        public void FileOperations_Int16AndUInt32ArraysWriteAndReadBack()
        {
            // Made only for its effect on the library's static state before FileOperations is
            // used.
            D5();
            var files = new FileOperations(_dir, _dir, _dir);
            // Setting arrayLength marks the element as a list whose count has the given type;
            // GetBytes then GetValue must give back the same list, negative values included.
            var int16s = new FwElement(0, FwType.int16) { arrayLength = FwType.uint8 };
            Assert.Equal(new List<long> { -2, 3 }, files.GetValue(typeof(List<long>), int16s, files.GetBytes(int16s, new List<long> { -2, 3 })));
            var uint32s = new FwElement(0, FwType.uint32) { arrayLength = FwType.uint8 };
            // -1 written as a uint32 is expected back as -1, so the 32-bit pattern is kept rather
            // than range-checked.
            Assert.Equal(new List<int> { 1, -1 }, files.GetValue(typeof(List<int>), uint32s, files.GetBytes(uint32s, new List<int> { 1, -1 })));
        }

        [Fact]
        public void LogEntry_SerializedByTheProduct_ReadsBackThroughDeserializeLogEntry()
        {
            var device = D5();
            var ble = (D5V5.BLE.BLEObjects)device.BLEFunctions;
            var entry = new D5V5.BLE.BLEObjects.INFRATP_LOG_ENTRY { logType = (D5V5.Firmware.Fw.INFRALOG_IND)5, logHandle = 0x1234, msMinute = 0x0102, minutesMonth = 300, monthsEpoch = 7, data = new byte[] { 0xAA } };
            // serializeLogEntry and DeserializeLogEntry must agree on the layout, so serializing
            // and reading back gives the same entry.
            var back = (D5V5.BLE.BLEObjects.INFRATP_LOG_ENTRY)HelperUtilities.DeserializeLogEntry(device, ble.serializeLogEntry(entry));
            Assert.Equal(entry.logType, back.logType);
            Assert.Equal(0x1234, back.logHandle);
            // msMinute and minutesMonth are checked here because the raw-byte test above leaves
            // them out.
            Assert.Equal(0x0102, back.msMinute);
            Assert.Equal(300, back.minutesMonth);
        }

        // Job 3
        [Fact]
        public void BackupProcessorSettingsXml_DefaultsSaveAndLoadBack()
        {
            var settings = new BackupProcessorSettingsXML();
            // Fills the defaults; LastRun starts at DateTime.MinValue, which marks a backup that
            // has never run.
            settings.LoaderDefaultSettings();
            Assert.Equal(DateTime.MinValue, settings.LastRun);
            Assert.EndsWith("TempBackups", settings.TemporaryBackupsDirectory);
            settings.NotificationEmailAddresses.Add("ops@example.com");

            var path = Path.Combine(_dir, "backup.xml");
            File.WriteAllText(path, XMLHelpers.SerializeObject(settings));
            // DeserializeObject returns object, hence the cast.
            var loaded = (BackupProcessorSettingsXML)XMLHelpers.DeserializeObject<BackupProcessorSettingsXML>(File.ReadAllText(path));

            Assert.Equal(settings.BackupsDirectory, loaded.BackupsDirectory);
            Assert.Equal(settings.LastStartup, loaded.LastStartup);
            // The address list added after the defaults must survive the XML round trip.
            Assert.Equal(new[] { "ops@example.com" }, loaded.NotificationEmailAddresses);
        }

        // Job 4
        [Fact]
        public void VerConverter_VersionToJsonAndBack()
        {
            var converter = new VerConverter();
            // Uses one converter instance for both directions, so its write and read formats must
            // match.
            var json = JsonConvert.SerializeObject(new Version(6, 1, 2, 3), converter);
            Assert.Equal(new Version(6, 1, 2, 3), JsonConvert.DeserializeObject<Version>(json, converter));
            // Unset parts (-1) come back as 0.
            Assert.Equal(new Version(5, 0, 0, 0), JsonConvert.DeserializeObject<Version>(JsonConvert.SerializeObject(new Version(5, 0), converter), converter));
        }

        // Job 5
        [Fact]
        public void StatusObjects_BuiltFromOverviewBytes()
        {
            var bytes = new byte[64];
            // Little-endian: 0xE8 low, 0x03 high gives 0x03E8 = 1000.
            bytes[0] = 0xE8; bytes[1] = 0x03; // battery voltage 1000
            bytes[2] = 42;                    // gate position

            // ByteArrayToObject lays the bytes over the struct; the 64 zeroed bytes give every
            // other field 0.
            var v4 = new GateStatusObjectV4 { OverviewMessage = HelperUtilities.ByteArrayToObject<D5V4.BLE.BLEObjects.INFRATP_OVERVIEW>(bytes) };
            Assert.Equal(1000, v4.OverviewMessage.batteryVoltage);
            Assert.Equal(42, v4.OverviewMessage.gatePos);

            var v5 = new GateStatusObjectV5
            {
                OverviewMessage = HelperUtilities.ByteArrayToObject<D5V5.BLE.BLEObjects.INFRATP_OVERVIEW_V2>(bytes),
                IOMessage = HelperUtilities.ByteArrayToObject<D5V5.BLE.BLEObjects.INFRATP_IOVIEW>(bytes),
            };
            // The V2 overview keeps battery voltage in the first two bytes, like V4; the IO view
            // is read from the same buffer only to show it builds.
            Assert.Equal(1000, v5.OverviewMessage.batteryVoltage);

            // The overview travels as BitConverter's dash-separated hex, two characters a byte.
            var status = new OperatorStatusObject { ProductType = Products.D5Smart, ConfigVersion = new Version(5, 0), OverviewMessage = BitConverter.ToString(bytes) };
            status.IOAssignements.Add("IO1");
            var back = JsonConvert.DeserializeObject<OperatorStatusObject>(JsonConvert.SerializeObject(status));
            // Split on dashes and base-16 parsing recover the exact bytes after the JSON round
            // trip.
            Assert.Equal(bytes, back.OverviewMessage.Split('-').Select(b => Convert.ToByte(b, 16)).ToArray());
            Assert.Equal(new Version(5, 0), back.ConfigVersion);
        }

        // Job 6
        [Fact]
        public void BaseBle_GsmInfoPhotonBeamAndPeripheralInfoReadBack()
        {
            var ble = D5().BLEFunctions;

            // The length fields match the arrays, since they tell the serializer how many bytes to
            // write and read.
            var gsm = new SmartLibrary.BLE.BaseBLE.INFRATP_GSM_INFO { phoneNumberLength = 3, simSerialLength = 2, phoneNumber = new byte[] { 1, 2, 3 }, simSerial = new byte[] { 9, 8 } };
            var gsmBack = ble.DeserializeGsmInfo(ble.SerializeGsmInfo(gsm));
            Assert.Equal(gsm.phoneNumber, gsmBack.phoneNumber);
            Assert.Equal(gsm.simSerial, gsmBack.simSerial);

            var beam = new SmartLibrary.BLE.BaseBLE.INFRATP_PHOTON_BEAM { advertisingNameLength = 4, bleAddress = new byte[] { 1, 2, 3, 4, 5, 6 }, advertisingName = new byte[] { (byte)'B', (byte)'E', (byte)'A', (byte)'M' } };
            var beamBack = ble.DeserializePhotonBeam(ble.SerializePhotonBeam(beam));
            Assert.Equal(beam.bleAddress, beamBack.bleAddress);
            Assert.Equal("BEAM", System.Text.Encoding.ASCII.GetString(beamBack.advertisingName));

            // 24 bytes with firmware major at byte 8, minor at byte 9 and a little-endian serial
            // at offset 16; byte 13 is set but not asserted.
            var info = new byte[24];
            info[8] = 2; info[9] = 7; info[13] = 14;
            HelperUtilities.UInt32ToByteArray(123456).CopyTo(info, 16);
            var peripheral = ble.DeserializeBlePeripherals(info);
            Assert.Equal(2, peripheral.fwMajor);
            Assert.Equal(7, peripheral.fwMinor);
            Assert.Equal(123456u, peripheral.serialNumber1);
        }

        // Job 7: the DB functions, one test an area.
        [Fact]
        public void Db_Devices()
        {
            var (db, id) = D5Db();
            // Name and GSM updates go to the device row found by its ID; the GSM call takes the
            // phone number and then the SIM serial.
            db.UpdateOperatorName(id, "Front gate");
            db.UpdateGSMInfo(id, "0821234567", "8927000000");
            var device = db.GetOperatorByID(id);
            Assert.Equal("Front gate", device.Name);
            Assert.Equal("8927000000", device.SimSerial);

            // The operator update sets only the fields it is given; stored GPS and GSM fields stay.
            db.UpdateOperatorCoOrdinates(id, "-26.1", "28.0", "1600");
            // Passes the stored values back for every field it should not change, and the test
            // expects GPS and GSM columns, which it does not take, to stay untouched.
            db.UpdateOperator(id, device.CountryCode, device.FkCountryToRegion, device.SerialNumber, true, "5.1", device.ComsVersion, device.ConfigVersion, "Main gate", device.OperatingStandard);
            device = db.GetOperatorByID(id);
            Assert.Equal(("Main gate", "5.1"), (device.Name, device.SoftwareVersion));
            Assert.Equal(("-26.1", "0821234567", "8927000000"), (device.GpsLatitude, device.GSMPhoneNumber, device.SimSerial));

            var second = new Device { SerialNumber = "SN-2", Name = "Back gate" };
            // AddOperator returns the new row's ID and sets it on the object, and the test expects
            // GetOperatorID to follow that newest row.
            Assert.True(db.AddOperator(second) > id);
            Assert.Equal(second.DeviceID, db.GetOperatorID());
            Assert.Single(db.GetOperatorBySerial("SN-2"));
        }

        [Fact]
        public void Db_RemotesAndTemplates_TemplateGoesWithItsLastRemote()
        {
            var (db, id) = D5Db();
            db.AddRemoteTemplate(new RemoteTemplates { FkDevice = id, Name = "Family" });
            var templateId = db.GetLastTemplateID();
            var action = new RemoteButtonActions { FkDevice = id, FkTrigger = db.GetTriggers().First().ID };
            db.AddRemoteActions(action);
            // Links the template to its action, so deleting the template later also clears its
            // actions.
            db.AddRemoteTemplateAss(templateId, action.RemoteButtonActionsID);
            var first = new Remote { FkDevice = id, Name = "Car 1", SerialNumber = "R1", FkTemplate = templateId };
            var second = new Remote { FkDevice = id, Name = "Car 2", SerialNumber = "R2", FkTemplate = templateId };
            db.AddRemote(first);
            db.AddRemote(second);
            // Both remotes share one template, so it counts two associations but still one action.
            Assert.Single(db.GetRemoteActions(templateId));
            Assert.Equal(2, db.GetRemoteTemplateAssociationCount(templateId));

            // With one remote still on it, the template stays.
            db.DeleteRemote(first.RemoteID);
            Assert.Contains(db.GetAllTemplates(), t => t.RemoteTemplatesID == templateId);

            // Deleting the last remote that uses the template removes the template and its
            // actions, and leaves no remote pointing at it.
            db.DeleteRemote(second.RemoteID);
            Assert.DoesNotContain(db.GetAllTemplates(), t => t.RemoteTemplatesID == templateId);
            Assert.Empty(db.GetRemoteActions(templateId));
            Assert.DoesNotContain(db.GetAllRemotes(), r => r.FkTemplate == templateId);
        }

        [Fact]
        public void Db_UsersAndAdmins()
        {
            var (db, id) = D5Db();
            // Only the fields named are set; the rest use the method's defaults.
            var userId = db.InsertMobileUser("Ann", "0821234567", "", "ann@example.com", country: CountryCode.ZA);
            db.UpdateMobileUser(userId, Name: "Anne", CompanyName: "Gates Ltd", countryCode: CountryCode.GB);
            var user = db.GetRegUserByID(userId);
            Assert.Equal("Anne", user.Name);
            Assert.Equal("Gates Ltd", user.CompanyName);
            Assert.Equal(CountryCode.GB, user.CountryCode);
            // Arguments left null keep their stored values, so only name, company and country
            // change.
            Assert.Equal("0821234567", user.PhoneNumber); // a null argument keeps the number

            var admin = new StoredAdmins { FkDevice = id, Name = "Bob", PhoneNumber = "0831234567" };
            // InsertAdmin returns the row count, 1 here, not the new ID; the ID is set on the
            // object.
            Assert.Equal(1, db.InsertAdmin(admin));
            Assert.Single(db.GetAdmins(id));
            db.DeleteAdminUser(admin.StoredAdminsID);
            Assert.Empty(db.GetAdmins(id));
        }

        [Fact]
        public void Db_Schedules_DeletingOneDeletesItsTimeWindow()
        {
            var (db, id) = D5Db();
            var window = new TimeWindows { FkDevice = id, Name = "Night", IsShedule = true, WeeklyStartTime = "22:00", WeeklyEndTime = "06:00" };
            db.AddTimeWindow(window);
            var schedule = new Schedules { FkDevice = id, Name = "Lock at night", FkTimeWindow = window.ID, IsEnabled = true };
            Assert.True(db.AddSchedule(schedule) > 0);
            Assert.Contains(db.GetAllSchedules(id), s => s.Name == "Lock at night");

            // Returns the number of schedule rows deleted.
            Assert.Equal(1, db.DeleteSchedule(schedule));
            Assert.DoesNotContain(db.GetAllSchedules(id), s => s.ID == schedule.ID);
            // Read straight from the table, because the linked time window goes with its schedule.
            Assert.Null(db.Connection.Table<TimeWindows>().FirstOrDefault(t => t.ID == window.ID));
        }

        [Fact]
        public void Db_TimeWindowsAndHolidays()
        {
            var (db, id) = D5Db();
            var window = new TimeWindows { FkDevice = id, Name = "Weekdays", WeeklyMonday = true, WeeklyFriday = true };
            Assert.True(db.AddTimeWindow(window) > 0);
            window.Name = "Workdays";
            // UpdateTimeWindow and the delete methods return rows affected, so 1 means exactly one
            // row matched.
            Assert.Equal(1, db.UpdateTimeWindow(window));
            Assert.Equal("Workdays", db.GetTimeWindow(window.ID, id).Name);
            Assert.Contains(db.GetAllTimeWindows(id), t => t.ID == window.ID);

            // Special dates are stored as strings, so the lookup below is an exact string match.
            var day = new SpecialDays { FkDevice = id, SpecialDate = "2025-12-25", IsCustom = true };
            Assert.True(db.AddSpecialDay(day) > 0);
            Assert.Contains(db.GetDeviceSpecialDays(id), d => d.SpecialDate == "2025-12-25");
            Assert.Equal(1, db.DeleteSpecialDay(day));
            Assert.Equal(1, db.DeleteTimeWindow(window));
        }

        [Fact]
        public void Db_TriggersIoAndOutputs()
        {
            var (db, id) = D5Db();
            // Default settings created the triggers, so First() is safe here.
            var trigger = db.GetAllTriggersNoFilter(id).First();
            trigger.Name = "Open fully";
            db.UpdateTrigger(trigger);
            Assert.Equal("Open fully", db.GetTrigger(trigger.ID).Name);

            var outputs = db.GetOutputs(id);
            outputs.CourtesyPulseValue = 90;
            db.UpdateOutputs(outputs);
            Assert.Equal(90, db.GetOutputs(id).CourtesyPulseValue);
            // Values below 4 are raised to 4: 2 is stored as 4, while 90 is kept.
            outputs.CourtesyPulseValue = 2; // the courtesy pulse is at least 4 seconds
            db.UpdateOutputs(outputs);
            Assert.Equal(4, db.GetOutputs(id).CourtesyPulseValue);
            // The IO terminal table is filled with the defaults.
            Assert.NotEmpty(db.GetIOTerminal());
        }

        [Fact]
        public void Db_GateConfigAndSummaries_FullLengthFollowsTheGateLength()
        {
            var (db, id) = D5Db();
            var autoConfig = db.GetGateAutoConfig(id);
            autoConfig.GateLength = 4000;
            // The gate length is what FullLength is measured against.
            db.UpdateObject(autoConfig);

            var summary = new GateSummary { FkDevice = id, Description = "Full", FinalOpenPosition = 4000, IsEnabled = true };
            Assert.True(db.AddGateSummary(summary) > 0);
            // The update recomputes FullLength: an open position of 4000 equal to the 4000 gate
            // length gives true, and 1500 gives false.
            db.UpdateGateSummary(summary);
            Assert.True(db.GetGateSetting(summary.ID).FullLength);

            summary.FinalOpenPosition = 1500;
            db.UpdateGateSummary(summary);
            Assert.False(db.GetGateSetting(summary.ID).FullLength);
            Assert.Contains(db.GetGateSettings(id), s => s.ID == summary.ID);

            // A device with no enabled gate summaries still has its IRB settings saved.
            var other = new Device { SerialNumber = "SN-2" };
            db.AddOperator(other);
            var irb = new IrbConfig { FkDevice = other.DeviceID };
            db.AddIRB(irb);
            irb.IrboEnabled = true;
            db.UpdateIRB(irb);
            Assert.True(db.GetIRBSettings(other.DeviceID).IrboEnabled);
        }

        [Fact]
        public void Db_FirmwareFilesAndCrc()
        {
            var (db, id) = D5Db();
            var file = new FirmwareFiles { FkDevice = id, File = "sga.bin", ProductType = Products.D5Smart };
            db.InsertFirmwareFile(file);
            // GetFirmwareFile looks up by device ID and returns that device's file.
            Assert.Equal("sga.bin", db.GetFirmwareFile(id).File);
            db.DeleteFirmwareFile(file.ID);
            Assert.Empty(db.GetFirmwareFiles(id));

            db.insertCRC(new CrcValues { FkDevice = id, File = SmartFiles.APPCONFIG_DEVICE, Crc = 0x1234ABCD, LengthComp = 10, LengthDeComp = 20 });
            // CRCFileEntry has two lookups: by file name here, by row ID below.
            var crc = db.CRCFileEntry(SmartFiles.APPCONFIG_DEVICE);
            // The long literal matches the stored uint CRC.
            Assert.Equal(0x1234ABCD, crc.Crc);
            crc.Changed = true;
            db.UpdateCRC(crc);
            Assert.True(db.CRCFileEntry(crc.CrcValuesID).Changed);
            db.ClearCRCTable();
            Assert.Empty(db.GetAllCRCValues());
        }

        [Fact]
        public void Db_BackupsAndAudit_LatestBackupPerSerial()
        {
            var (db, id) = D5Db();
            db.InsertBackup(new Backups { ProductSerial = "S1", BackupName = "a", ConfigVersion = "5.0", BackupState = BackupStates.Offline });
            // InsertBackup returns the stored row with its ID; it is the newer of the two S1 rows.
            var newest = db.InsertBackup(new Backups { ProductSerial = "S1", BackupName = "b", ConfigVersion = "5.0" });
            db.InsertBackup(new Backups { ProductSerial = "S2", BackupName = "c", ConfigVersion = "6.0" });

            var latest = db.GetLatestBackups().ToList();
            // One latest row per product serial: two serials, so two rows.
            Assert.Equal(2, latest.Count);
            Assert.Equal(newest.ID, latest.Single(b => b.ProductSerial == "S1").ID);
            // Only the first S1 backup was saved as offline.
            Assert.True(db.HasOfflineBackup());
            // Deletes every backup for that serial, so the offline flag goes and S2's row is the
            // latest left.
            db.DeleteBackup("S1");
            Assert.False(db.HasOfflineBackup());
            Assert.Equal("c", db.GetLatestBackup().BackupName);

            // Arguments after the date are the old value, the new value and the field name,
            // matched below.
            db.LogAuditTrail(1, id, new DateTime(2025, 6, 1), "Front gate", "Main gate", "Name");
            Assert.Contains(db.GetAllAuditTrail(), a => a.OldValue == "Front gate" && a.NewValue == "Main gate" && a.Field == "Name");
        }

        [Fact]
        public void Db_FaultyDevices_FoundWhateverTheCase()
        {
            var (db, _) = D5Db();
            db.SaveFaultyDevice(new FaultyDevice { SerialNumber = "ab12cd" });
            // Serial lookups ignore case: stored lowercase, found in uppercase.
            Assert.NotNull(db.GetFaultyDevice("AB12CD"));
            db.SaveFaultyDeviceReason(new FaultyDeviceReason { FTitle = "No power", ForSerial = "ab12cd" });
            Assert.Equal("No power", db.GetFaultyDeviceReasonByDeviceSerial("AB12CD").FTitle);
            // Deletion is case-insensitive as well, so the mixed-case serial removes the row.
            db.DeleteFaultyDevice("Ab12Cd");
            Assert.Empty(db.GetFaultyDevices());
        }

        [Fact]
        public void Db_AppSettingsAndCountries()
        {
            var (db, _) = D5Db();
            // Filled by the app product's CreateDB.
            Assert.Contains(db.GetAllCountries(), c => c.CountryCode == CountryCode.ZA && c.PhoneCode == "+27");
            Assert.NotEmpty(db.GetCountryTimeZones(CountryCode.ZA));
            Assert.NotNull(db.GetCountrySupportContact(CountryCode.ZA));

            var settings = db.GetAppSettings();
            // Toggling works from either starting value; the re-read proves it was saved.
            settings.VerboseLogging = !settings.VerboseLogging;
            db.UpdateAppSettings(settings);
            Assert.Equal(settings.VerboseLogging, db.GetAppSettings().VerboseLogging);

            var countryProduct = new CountryProduct { Product = Products.D5Smart, FkCountryId = 1 };
            // SaveCountryProduct returns the new row ID, which the later lookup and delete use.
            var productId = db.SaveCountryProduct(countryProduct);
            Assert.True(productId > 0);
            Assert.Contains(db.GetCountryProducts(), p => p.ID == productId);
            db.DeleteCountryProduct(productId);
            Assert.DoesNotContain(db.GetCountryProducts(), p => p.ID == productId);
        }

        [Fact]
        public void Db_Notifications_MarkAllAsReadCountsTheRows()
        {
            var (db, _) = D5Db();
            var older = new OneSignalNotification { NotificationTitle = "Gate open", DateTime = new DateTime(2025, 1, 1), NotRead = true };
            var newer = new OneSignalNotification { NotificationTitle = "Mains off", DateTime = new DateTime(2025, 2, 1), NotRead = true };
            db.AddOneSignalNotification(older);
            db.AddOneSignalNotification(newer);
            // Listed newest first: the later-dated notification heads the list.
            Assert.Equal("Mains off", db.GetAllOneSignalNotifications().First().NotificationTitle);

            // Returns the number of rows it changed: 2 the first time, 0 once all are read.
            Assert.Equal(2, db.MarkAllAsReadOneSignalNotification());
            Assert.All(db.GetAllOneSignalNotifications(), n => Assert.False(n.NotRead));
            Assert.Equal(0, db.MarkAllAsReadOneSignalNotification());

            // Deletion returns rows removed, leaving the newer notification.
            Assert.Equal(1, db.DeleteOneSignalNotification(older));
            Assert.Single(db.GetAllOneSignalNotifications());
        }

        // Job 8
        [Fact]
        public void Factory_UnmappedProductIsNull_VersionWithoutConfigThrows()
        {
            // A product with no mapping gives null rather than throwing.
            Assert.Null(SmartProductFactory.GetDevice(Products.BLE, new Version(1, 0), "core", Path.Combine(_dir, "db")));
            // A mapped product whose version has no config throws a plain Exception; the message
            // begins with the product name.
            var ex = Assert.Throws<Exception>(() => SmartProductFactory.GetDevice(Products.D5Smart, new Version(3, 0), "core", Path.Combine(_dir, "db")));
            Assert.StartsWith("No Config found for Product: D5Smart", ex.Message);
        }
    }
}
