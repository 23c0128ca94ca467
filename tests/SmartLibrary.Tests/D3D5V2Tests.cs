/*
 * Exercises D3 and D5V2 products at their 1.x and 2.x configs through the SmartProduct surface,
 * and runs D5 5.0 and 6.0 for some import cases. The areas covered are default settings, export of
 * the DB to firmware files, import of those files back into the DB, gate auto-config reading,
 * AutoGen output and overview status decoding. Each test builds a product with New or
 * NewWithDefaults, and most then export once. They then overwrite a single file with a D5
 * ConfigV5_0 file class, or edit the DB, before importing, so the assertions show which side wins.
 * The constructor and Dispose swap HOME and XDG_CONFIG_HOME around each test and close the
 * library's static DB connection at the end, so every test starts on fresh folders and a fresh
 * database.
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
using Overview = SmartLibrary.SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_OVERVIEW_V2;
using PowerDisplay = SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware.Fw.APPPOWER_DISPLAY_STATUS;

namespace SmartLibrary.Tests
{
    /// <summary>
    /// D3 (ConfigV1_0, ConfigV2_0) and D5V2 (ConfigV1_0, ConfigV2_0) jobs, each product made through
    /// SmartProductFactory.GetDevice on temp folders. HOME points at a temp folder, so the Binary
    /// and Ftp folders (MyDocuments/...) land there too. The 1.x configs of both products share the
    /// D5V2 ConfigV1_0 path; D5V2 2.x and D3 2.x each read the files with their own code. Import
    /// cases that write the same D5 ConfigV5_0 file classes run D5 5.0/6.0 here as well.
    /// </summary>
    public class D3D5V2Tests : IDisposable
    {
        /// <summary>
        /// Per-test temp root named with a fresh GUID; it becomes HOME, and the DB, Documents and
        /// .config folders all live under it.
        /// </summary>
        private readonly string _root;
        /// <summary>
        /// HOME and XDG_CONFIG_HOME as they were before the test, possibly null, for Dispose to put
        /// back.
        /// </summary>
        private readonly string _oldHome;
        private readonly string _oldXdg;

        /// <summary>
        /// xUnit builds a new instance for each test, so each test gets its own root and its own
        /// environment swap.
        /// </summary>
        public D3D5V2Tests()
        {
            // The "N" format gives 32 hex digits with no dashes, so the folder name is one plain
            // segment.
            _root = Path.Combine(Path.GetTempPath(), "d3d5v2_" + Guid.NewGuid().ToString("N"));
            // MyDocuments is $HOME/Documents, and only when that folder exists.
            Directory.CreateDirectory(Path.Combine(_root, "Documents"));
            _oldHome = Environment.GetEnvironmentVariable("HOME");
            _oldXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Both variables are process-wide; pointing them at the root sends the product's
            // Documents-based Binary and Ftp folders, and the config home, into the temp tree.
            Environment.SetEnvironmentVariable("HOME", _root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, ".config"));
        }

        public void Dispose()
        {
            // Closing first releases the DB file under _root before the folder is deleted, and
            // makes the next test open its own path.
            SmartLibrary.DB.DBConnection.CloseConnection();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldXdg);
            // Delete errors are swallowed so a locked or half-removed folder never turns a passed
            // test into a failure.
            try { Directory.Delete(_root, true); } catch { }
        }

        /// <summary>
        /// Builds a product of the given major version with its DB under _root/db; with withRegion
        /// false the country table stays empty, which the rollback tests rely on.
        /// </summary>
        private SmartProduct New(Products product, int major, bool withRegion = true)
        {
            var device = SmartProductFactory.GetDevice(product, new Version(major, 0), "ftp", Path.Combine(_root, "db"));
            if (withRegion)
            {
                // The app's own product fills the country tables of the shared DB; the defaults
                // only need South Africa's region row from them.
                device.DBFunctions.Connection.Insert(new CountryToRegion { CountryCode = CountryCode.ZA, FkTimeZoneRegion = 1 });
            }
            return device;
        }

        /// <summary>
        /// Same as New plus the default rows; the assert stops the test here if the default insert
        /// fails, rather than in a later, less telling check.
        /// </summary>
        private SmartProduct NewWithDefaults(Products product, int major)
        {
            var device = New(product, major);
            Assert.True(device.InsertDeviceDefaultSettings());
            return device;
        }

        /// <summary>
        /// Each row pairs a product and major version with the Config and DBFunctions types the
        /// factory must return for it.
        /// </summary>
        [Theory]
        [InlineData(Products.D3Smart, 1, typeof(SmartProducts.D3.ConfigV1_0.Config), typeof(SmartProducts.D3.ConfigV1_0.DB.DBFunctions))]
        [InlineData(Products.D3Smart, 2, typeof(SmartProducts.D3.ConfigV2_0.Config), typeof(SmartProducts.D3.ConfigV2_0.DB.DBFunctions))]
        [InlineData(Products.D5SmartV2, 1, typeof(SmartProducts.D5V2.ConfigV1_0.Config), typeof(SmartProducts.D5V2.ConfigV1_0.DB.DBFunctions))]
        [InlineData(Products.D5SmartV2, 2, typeof(SmartProducts.D5V2.ConfigV2_0.Config), typeof(SmartProducts.D5V2.ConfigV2_0.DB.DBFunctions))]
        public void CreateDbAndDefaults_FillsDeviceTables(Products product, int major, Type config, Type dbFunctions)
        {
            var device = NewWithDefaults(product, major);
            Assert.IsType(config, device.Config);
            Assert.IsType(dbFunctions, device.DBFunctions);

            var db = device.DBFunctions.Connection;
            // The default device is found by its fixed serial; Single also proves there is exactly
            // one such row.
            var row = db.Table<Device>().Single(d => d.SerialNumber == "000000000000");
            Assert.NotEmpty(db.Table<Triggers>().Where(t => t.FkDevice == row.DeviceID).ToList());
            Assert.NotEmpty(db.Table<GateSummary>().ToList());
            // A second call finds the default device and adds nothing.
            Assert.True(device.InsertDeviceDefaultSettings());
            Assert.Single(device.DBFunctions.Connection.Table<Device>().ToList());
        }

        [Theory]
        [InlineData(Products.D3Smart, 1)]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        public void DefaultTriggers_CarryTheGateFunctions(Products product, int major)
        {
            // The 1.x defaults name their trigger functions differently from the 2.x ones; the
            // same place in the list must give the same firmware function.
            var device = NewWithDefaults(product, major);
            // TriggerInd is the trigger's place in the list, so 34, 35 and 68 are compared by
            // position: a 1.x function with another name must still map to the same firmware
            // value.
            var triggers = device.DBFunctions.Connection.Table<Triggers>().ToList();
            var trg = triggers.Single(t => t.TriggerInd == 34);
            Assert.Equal("TRG", trg.Name);
            // Both sides are cast to int so the stored function key is compared by value with the
            // firmware enum, whatever type it is held in.
            Assert.Equal((int)APPGATE_TRIGGER_FUNCTION.GATE_TRIGGER, (int)trg.FkTriggerFunction);
            Assert.Equal((int)APPGATE_TRIGGER_FUNCTION.PEDESTRIAN_TRIGGER, (int)triggers.Single(t => t.TriggerInd == 35).FkTriggerFunction);
            Assert.Equal((int)APPGATE_TRIGGER_FUNCTION.EXIT_REMOTE_LOST, (int)triggers.Single(t => t.TriggerInd == 68).FkTriggerFunction);
        }

        /// <summary>
        /// Only D5V2 is covered; these rows leave out the CountryToRegion insert.
        /// </summary>
        [Theory]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        public void Defaults_WithoutCountryRegion_RollBackAndFail(Products product, int major)
        {
            var device = New(product, major, withRegion: false);
            // The insert reports false, and the empty Device table below shows the work done
            // before the failure was rolled back.
            Assert.False(device.InsertDeviceDefaultSettings());
            Assert.Empty(device.DBFunctions.Connection.Table<Device>().ToList());
        }

        /// <summary>
        /// toFtp picks the output folder; the D3 2.x row checks the Ftp folder, the D5V2 rows the
        /// Binary folder.
        /// </summary>
        [Theory]
        [InlineData(Products.D5SmartV2, 1, false)]
        [InlineData(Products.D5SmartV2, 2, false)]
        [InlineData(Products.D3Smart, 2, true)]
        public void WriteFilesFromDB_WritesEveryFileAtItsSize(Products product, int major, bool toFtp)
        {
            var device = NewWithDefaults(product, major);
            // The result is a pair: Key is success and Value the message, passed to Assert.True so
            // a failure prints the reason.
            var result = device.WriteFilesFromDB(false, toFtp);
            Assert.True(result.Key, result.Value);

            string folder = toFtp ? device.Config.FtpFolderPath : device.Config.BinaryFolderPath;
            // Proves the HOME redirect worked and nothing was written outside the temp root.
            Assert.StartsWith(_root, folder);
            // EntryAssignment lists each firmware file with its name and total size; each must
            // exist with exactly that length in bytes.
            foreach (var info in device.Config.EntryAssignment.Values)
            {
                var file = new FileInfo(Path.Combine(folder, info.fileName));
                Assert.True(file.Exists, info.fileName);
                Assert.Equal(info.totalSize, file.Length);
            }
        }

        /// <summary>
        /// Values set before the export must win over changes made after it. This covers an admin
        /// in a table that is cleared and refilled, a device flag and a trigger name.
        /// </summary>
        [Theory]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        [InlineData(Products.D3Smart, 2)]
        public void WriteDBFromFiles_BringsBackWhatWasWritten(Products product, int major)
        {
            var device = NewWithDefaults(product, major);
            var db = device.DBFunctions.Connection;
            // The returned ID is used as the DeviceID of the default Device row that the file data
            // belongs to.
            int deviceId = device.DBFunctions.GetOperatorID();
            db.Insert(new StoredAdmins { FkDevice = deviceId, Name = "Installer", PhoneNumber = "27821234567", IsInstaller = true, Email = "a@b.co" });
            var row = db.Table<Device>().Single(d => d.DeviceID == deviceId);
            row.LogUserCategory3 = false;
            db.Update(row);
            var trigger = db.Table<Triggers>().Single(t => t.FkDevice == deviceId && t.TriggerInd == 1);
            trigger.Name = "Renamed";
            db.Update(trigger);
            // The export captures the new admin, the cleared flag and the new trigger name in the
            // Binary folder files.
            var written = device.WriteFilesFromDB(false, false);
            Assert.True(written.Key, written.Value);

            // Change the DB after the export; the import has to restore the written values.
            db = device.DBFunctions.Connection;
            db.DeleteAll<StoredAdmins>();
            row.LogUserCategory3 = true;
            db.Update(row);
            trigger.Name = "changed";
            db.Update(trigger);

            // The import reads those files back over the later DB edits.
            var result = device.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);

            db = device.DBFunctions.Connection;
            var admin = db.Table<StoredAdmins>().Single();
            Assert.Equal("Installer", admin.Name);
            Assert.Equal("27821234567", admin.PhoneNumber);
            Assert.True(admin.IsInstaller);
            Assert.False(db.Table<Device>().Single(d => d.DeviceID == deviceId).LogUserCategory3);
            // The trigger keeps its row ID across the import, so the ID captured before the export
            // still finds it.
            Assert.Equal("Renamed", db.Table<Triggers>().Single(t => t.ID == trigger.ID).Name);
        }

        [Theory]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        [InlineData(Products.D3Smart, 2)]
        public void WriteDBFromFiles_MissingFile_FailsWithItsName(Products product, int major)
        {
            var device = NewWithDefaults(product, major);
            Assert.True(device.WriteFilesFromDB(false, false).Key);
            // Removing one file after a good export makes the import fail when it reaches that
            // file.
            File.Delete(Path.Combine(device.Config.BinaryFolderPath, "appPhoneAdmin.bin"));

            var result = device.WriteDBFromFiles(false);
            Assert.False(result.Key);
            // The failure message names the file that could not be read.
            Assert.Contains("appPhoneAdmin.bin", result.Value);
        }

        /// <summary>
        /// The log config file is replaced by one holding an invalid entry; the import must still
        /// succeed and restore the device name, for D5V2, D3 2.x and D5 5.0 and 6.0.
        /// </summary>
        [Theory]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        [InlineData(Products.D3Smart, 2)]
        [InlineData(Products.D5Smart, 5)]
        [InlineData(Products.D5Smart, 6)]
        public void WriteDBFromFiles_InvalidLogConfig_StillSavesTheDeviceFields(Products product, int major)
        {
            var device = NewWithDefaults(product, major);
            var config = device.Config;
            int deviceId = device.DBFunctions.GetOperatorID();
            var row = device.DBFunctions.Connection.Table<Device>().Single(d => d.DeviceID == deviceId);
            row.Name = "Front gate";
            device.DBFunctions.Connection.Update(row);
            Assert.True(device.WriteFilesFromDB(false, false).Key);
            // The file instance built with the config's table, header size and folders holds
            // entries and writes the file; the parameterless instance below is a single entry.
            var log = new SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            var entry = new SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_CONFIG();
            entry.Default();
            // Default() fills every field first, so only the valid switch differs from a default
            // entry.
            entry.IsValid = false;
            log.AddEntry(entry);
            // Overwrites the exported log file with this single invalid entry. The rename below
            // comes after it, so only the import can bring Front gate back.
            log.WriteBytes(false, false);
            row.Name = "changed";
            device.DBFunctions.Connection.Update(row);

            var result = device.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);
            // The name read back from the files may end in NUL padding, so it is trimmed before
            // the compare.
            Assert.Equal("Front gate", device.DBFunctions.Connection.Table<Device>().Single(d => d.DeviceID == deviceId).Name.TrimEnd('\0'));
        }

        /// <summary>
        /// The D5V2 1.x import converts file data. A special day stored as a year and a day offset
        /// becomes a date, and a pre-open time in seconds becomes milliseconds.
        /// </summary>
        [Fact]
        public void WriteDBFromFiles_V1_SpecialDayOnTheFirstOfAMonth_PreGateLockInMilliseconds()
        {
            var device = NewWithDefaults(Products.D5SmartV2, 1);
            var config = device.Config;
            int deviceId = device.DBFunctions.GetOperatorID();
            var outputs = device.DBFunctions.Connection.Table<Outputs>().Single(o => o.FkDevice == deviceId);
            // 2 seconds here; after the round trip through the files it is expected as 2 × 1000 =
            // 2000 milliseconds.
            outputs.GateLockPreOpenUnit = GALTELIO_UNIT.SECOND;
            outputs.GateLockPreOpenValue = 2;
            device.DBFunctions.Connection.Update(outputs);
            Assert.True(device.WriteFilesFromDB(false, false).Key);
            var file = new SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            var entry = new SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG();
            entry.Default();
            // year holds the two-digit year; 24 is read back as 2024.
            entry.year = 24;
            entry.numberOfSpecialDays = 1;
            // Day 31 counted from 0 on 1 January is 1 February.
            entry.specialDays = Enumerable.Repeat(0, entry.DayValid.Count).ToList();
            // Only the first slot counts, as numberOfSpecialDays is 1; 31 days after 1 January
            // 2024 gives 1 February 2024.
            entry.specialDays[0] = 31;
            file.AddEntry(entry);
            // Replaces the exported special days file, so the import sees this entry instead of
            // the defaults.
            file.WriteBytes(false, false);

            var result = device.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);
            var db = device.DBFunctions.Connection;
            // SpecialDate is stored as text, so the expected value is formatted with
            // DateTime.ToString in the current culture.
            Assert.Equal(new DateTime(2024, 2, 1).ToString(), db.Table<SpecialDays>().Single().SpecialDate);
            var back = db.Table<Outputs>().Single(o => o.FkDevice == deviceId);
            Assert.Equal((GALTELIO_UNIT.MILLISECOND, 2000), (back.GateLockPreOpenUnit, back.GateLockPreOpenValue));
        }

        /// <summary>
        /// A default gate config file is imported while the device has no GateAutoConfig row; the
        /// import must not fail and must leave exactly one gate profile.
        /// </summary>
        [Theory]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        [InlineData(Products.D3Smart, 2)]
        [InlineData(Products.D5Smart, 5)]
        [InlineData(Products.D5Smart, 6)]
        public void WriteDBFromFiles_ValidGateConfigWithoutAutoConfigRow(Products product, int major)
        {
            var device = NewWithDefaults(product, major);
            var config = device.Config;
            Assert.True(device.WriteFilesFromDB(false, false).Key);
            var file = new SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            var entry = new SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_CONFIG();
            entry.Default();
            file.AddEntry(entry);
            file.WriteBytes(false, false);
            // A device whose gate was never set up has no auto config row.
            device.DBFunctions.Connection.DeleteAll<GateAutoConfig>();

            var result = device.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);
            // Single also proves the import did not add a second profile next to the default one.
            Assert.Single(device.DBFunctions.Connection.Table<GateProfile>().ToList());
        }

        /// <summary>
        /// WriteAutoConfig reads the auto config file into this device's GateAutoConfig row and
        /// derives the gate length from the two positions.
        /// </summary>
        [Theory]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        [InlineData(Products.D3Smart, 2)]
        public void WriteAutoConfig_StoresPositionsAndLength(Products product, int major)
        {
            var device = NewWithDefaults(product, major);
            var config = device.Config;
            // Creating all default files first gives the product a complete file set; only the
            // auto config file is then overwritten with the test entry.
            config.CreateDefaultFiles(false, false);
            // Each config reads the file through its own firmware file class; the bytes are the same.
            var file = new SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_AUTO_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            // closePos 1000 and openPos 5000 give a travel of 5000 − 1000 = 4000 counts.
            file.AddEntry(new SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_AUTO_CONFIG { IsValid = true, LimitsSet = true, PositiveOpen = true, closePos = 1000, openPos = 5000 });
            file.WriteBytes(false, false);

            var result = device.WriteAutoConfig();
            Assert.True(result.Key, result.Value);
            var row = device.DBFunctions.Connection.Table<GateAutoConfig>().Single();
            Assert.True(row.LimitsSet);
            Assert.Equal(1000, row.ClosePosition);
            Assert.Equal(5000, row.OpenPosition);
            // 4000 counts with pinion radius 34, the product's ratio and 8 counts a turn.
            double ratio = product == Products.D3Smart ? 39 : 23;
            // Worked for D5V2: 4000 × 34 × 2π ≈ 854513, / 23 ≈ 37153, / 8 ≈ 4644. For D3 the / 39
            // step gives ≈ 21911 and the result ≈ 2739.
            Assert.Equal((long)Math.Round(4000 * 34 * 2 * Math.PI / ratio / 8), row.GateLength);
        }

        /// <summary>
        /// A GateAutoConfig row of another device must survive WriteAutoConfig, so the write may
        /// replace only this device's row.
        /// </summary>
        [Theory]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        [InlineData(Products.D3Smart, 2)]
        public void WriteAutoConfig_KeepsOtherDevicesRows(Products product, int major)
        {
            var device = NewWithDefaults(product, major);
            var config = device.Config;
            config.CreateDefaultFiles(false, false);
            var file = new SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_AUTO_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            file.AddEntry(new SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_AUTO_CONFIG { IsValid = true, LimitsSet = true, PositiveOpen = true, closePos = 1000, openPos = 5000 });
            file.WriteBytes(false, false);
            int deviceId = device.DBFunctions.GetOperatorID();
            // deviceId + 1 only has to differ from the product's own device ID.
            device.DBFunctions.Connection.Insert(new GateAutoConfig { FkDevice = deviceId + 1, ClosePosition = 7 });

            var result = device.WriteAutoConfig();
            Assert.True(result.Key, result.Value);
            var db = device.DBFunctions.Connection;
            Assert.Equal(7, db.Table<GateAutoConfig>().Single(g => g.FkDevice == deviceId + 1).ClosePosition);
            // This device's row carries the file's close position, 1000.
            Assert.Equal(1000, db.Table<GateAutoConfig>().Single(g => g.FkDevice == deviceId).ClosePosition);
        }

        /// <summary>
        /// Each product's own APPIO_CONFIG class is checked; D5V2 1.x uses the D5 ConfigV5_0 class.
        /// </summary>
        [Theory]
        [InlineData(Products.D3Smart, 2, typeof(SmartProducts.D3.ConfigV2_0.FirmwareFiles.APPIO_CONFIG))]
        [InlineData(Products.D5SmartV2, 1, typeof(SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPIO_CONFIG))]
        [InlineData(Products.D5SmartV2, 2, typeof(SmartProducts.D5V2.ConfigV2_0.FirmwareFiles.APPIO_CONFIG))]
        [InlineData(Products.D10Smart, 2, typeof(SmartProducts.D10.ConfigV2_0.FirmwareFiles.APPIO_CONFIG))]
        [InlineData(Products.D10TurboSmart, 2, typeof(SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles.APPIO_CONFIG))]
        [InlineData(Products.D20Smart, 2, typeof(SmartProducts.D20.ConfigV2_0.FirmwareFiles.APPIO_CONFIG))]
        public void AppIoConfig_FlagsWordClearsTheSwitchesWhoseBitsAreClear(Products product, int major, Type type)
        {
            // Only the product's creation matters here; the returned product is not kept.
            New(product, major);
            // Default() marks the entry valid; the expander and two Bluetooth switches are then on.
            dynamic config = Activator.CreateInstance(type);
            config.Expander = true;
            config.BtAux1IsIrbo = true;
            config.BtAux2IsSwEnabled = true;
            // A stored word with only the warning bit set, and Bluetooth words with no bit set.
            int warning = 1 << Flags[FwType.APPIO_WARNING_ENABLED].bit;
            // Assigning the word decodes it into the switches. A word with only the warning bit
            // must turn off validity and the expander, and the zero Bluetooth words must clear
            // both Bluetooth switches.
            config.flags = warning;
            config.btAux1Flags = 0;
            config.btAux2Flags = 0;
            // The word reads back unchanged, so assigning it does not add back the bits of
            // switches that were on before.
            Assert.Equal(warning, (int)config.flags);
            Assert.False(config.IsValid);
            Assert.False(config.Expander);
            Assert.Equal(0, (int)(config.btAux1Flags | config.btAux2Flags));
        }

        /// <summary>
        /// The AutoGens write beside the library into their own product and version folder (D5V2
        /// 1.x runs the D5 5.0 one), named with Windows separators, which on Linux is one file-name
        /// segment of the assembly folder.
        /// </summary>
        private static string AutoGenFile(Products product, int major, string name)
        {
            // The output path starts from the folder of the library assembly, the same base the
            // AutoGen uses.
            string asmDir = Path.GetDirectoryName(typeof(SmartProduct).Assembly.Location);
            // D5V2 1.x maps to D5\\Config_V5_0. Otherwise "Smart" is dropped from the product
            // name, so D3Smart 2 gives D3\\Config_V2_0 and D5SmartV2 2 gives D5V2\\Config_V2_0.
            string folder = product == Products.D5SmartV2 && major == 1 ? "D5\\Config_V5_0" : product.ToString().Replace("Smart", "") + "\\Config_V" + major + "_0";
            // On Linux a backslash is not a separator, so GetFullPath keeps the ..\\ text
            // literally and the result is one long file name inside the assembly folder.
            return Path.GetFullPath(Path.Combine(asmDir, "..\\..\\..\\..\\" + folder)) + "\\" + name;
        }

        /// <summary>
        /// On the 1.x tables the AutoGen gets as far as writing the C struct text.
        /// </summary>
        [Theory]
        [InlineData(Products.D3Smart, 1)]
        [InlineData(Products.D5SmartV2, 1)]
        public void AutoGenRun_WritesTheCFiles(Products product, int major)
        {
            var device = New(product, major);
            string structs = AutoGenFile(product, major, "appGate_structs.txt");
            // Deleting the output first means File.Exists below can only pass if this run wrote
            // it.
            File.Delete(structs);
            device.AutoGenRun();
            Assert.True(File.Exists(structs));
            Assert.Contains("typedef struct", File.ReadAllText(structs));
        }

        [Theory]
        [InlineData(Products.D3Smart, 2)]
        [InlineData(Products.D5SmartV2, 2)]
        public void AutoGenRun_V2_ReportsTheFileTheBleTableHasNoAddressFor(Products product, int major)
        {
            // The 2.x file tables list GALTELIO_DST, which their BLE address tables lack; the
            // AutoGen reports it (and the files after it, whose addresses shift) instead of
            // writing headers.
            var device = New(product, major);
            string report = AutoGenFile(product, major, "EntryAssignment.txt");
            string structs = AutoGenFile(product, major, "appGate_structs.txt");
            // Both outputs are removed so the asserts see only what this run produced.
            File.Delete(report);
            File.Delete(structs);
            device.AutoGenRun();
            // The report opens with GALTELIO_DST followed by its address in hex.
            Assert.StartsWith("GALTELIO_DST  0x", File.ReadAllText(report));
            // No struct file means the run stopped after writing the report.
            Assert.False(File.Exists(structs));
        }

        /// <summary>
        /// The same overview values are decoded on all four configs; only the closing beam result
        /// differs between 1.x and 2.x.
        /// </summary>
        [Theory]
        [InlineData(Products.D3Smart, 1)]
        [InlineData(Products.D3Smart, 2)]
        [InlineData(Products.D5SmartV2, 1)]
        [InlineData(Products.D5SmartV2, 2)]
        public void MaxRemotesAndOverviewStatus(Products product, int major)
        {
            var device = New(product, major);
            // For these products the product-level maximum and the config's own maximum differ:
            // 1500 against 100.
            Assert.Equal(1500, device.GetMaxRemotes());
            Assert.Equal(100, device.Config.GetMaxRemotes());

            var ble = device.BLEFunctions;
            // A D5 ConfigV5_0 BLE overview filled by hand; each field feeds one getter below.
            var overview = new Overview
            {
                gateStatus = APPGATE_STATUS.PARTLY_OPEN,
                powerStatus = PowerDisplay.PSU_COMMS_OFF,
                irboStatus = APPBEAM_DISPLAY.BROKEN,
                irbcStatus = APPBEAM_DISPLAY.IO_MADE_BLE_WAITING,
                batteryVoltage = 1320,
                notificationFlags1 = 0x10000000u,
            };
            Assert.Equal(GateStatuses.PartlyOpen, ble.GetGateStatus(overview));
            Assert.Equal(MainsStatuses.CommsOff, ble.GetMainsStatus(overview));
            Assert.Equal(BeamStatuses.Broken, ble.GetIRBOStatus(overview));
            // notificationFlags1 has only bit 28 set (0x10000000), which decodes as Replace.
            Assert.Equal(BatteryStatuses.Replace, ble.GetBatteryStatus(overview));
            // The voltage comes back unchanged as a ushort.
            Assert.Equal((ushort)1320, ble.GetBatteryVoltage(overview));
            // The 1.x configs know only the four plain beam states; the 2.x ones decode the
            // IO/BLE beam pairs.
            Assert.Equal(major == 1 ? BeamStatuses.Unknown : BeamStatuses.IO_MADE_BLE_WAITING, ble.GetIRBCStatus(overview));
        }
    }
}
