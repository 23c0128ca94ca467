/*
 * Runs the D5 config version 5 and 6 products through their full cycle against throwaway storage.
 * Each test builds a product on a fresh temp root, usually seeds its default settings, and exports
 * the database to firmware files. It then edits the database or writes single files, imports back,
 * and checks that every value survives. xUnit makes a new class instance per test, so the
 * constructor's temp root and environment change and the Dispose cleanup bracket exactly one test.
 * Exports need the seeded defaults in place, and single-file writes go over files that a full
 * export or CreateDefaultFiles has already laid down.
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
using V5 = SmartLibrary.SmartProducts.D5.ConfigV5_0;
using V6 = SmartLibrary.SmartProducts.D5.ConfigV6_0;

namespace SmartLibrary.Tests
{
    /// <summary>
    /// D5 ConfigV5_0 and ConfigV6_0 jobs, each made through SmartProductFactory.GetDevice on temp
    /// folders. Version 6 keeps version 5's files, so most jobs run for both versions. HOME points
    /// at a temp folder, so the Binary and Ftp folders (MyDocuments/...) land there too.
    /// </summary>
    public class D5V5V6Tests : IDisposable
    {
        /// <summary>
        /// Unique temp folder for this test; the database, Documents and .config folders all live
        /// under it, so parallel instances never share files.
        /// </summary>
        private readonly string _root;
        /// <summary>
        /// Values of HOME and XDG_CONFIG_HOME before the test, put back in Dispose; null if a
        /// variable was unset, which clears it again on restore.
        /// </summary>
        private readonly string _oldHome;
        private readonly string _oldXdg;

        public D5V5V6Tests()
        {
            // The "N" format gives 32 hex digits without dashes, keeping the folder name short and
            // filesystem-safe.
            _root = Path.Combine(Path.GetTempPath(), "d5v56_" + Guid.NewGuid().ToString("N"));
            // MyDocuments (HOME/Documents here) only resolves when the folder exists.
            Directory.CreateDirectory(Path.Combine(_root, "Documents"));
            // Saved before the overwrite below, otherwise Dispose could only restore the temp
            // path.
            _oldHome = Environment.GetEnvironmentVariable("HOME");
            _oldXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            // Environment variables are process-wide, so every path the library resolves from the
            // home or config folder during the test points inside _root.
            Environment.SetEnvironmentVariable("HOME", _root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, ".config"));
        }

        /// <summary>
        /// Restores the process state the constructor changed and removes the temp tree.
        /// </summary>
        public void Dispose()
        {
            // Closes the shared database connection before the folder holding its file is deleted;
            // an open handle could block the delete.
            SmartLibrary.DB.DBConnection.CloseConnection();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldXdg);
            // Cleanup failures are swallowed so a leftover file cannot turn a passing test into a
            // failure.
            try { Directory.Delete(_root, true); } catch { }
        }

        /// <summary>
        /// Builds a bare D5 product of the given major version, with its database under _root/db
        /// and no default settings yet.
        /// </summary>
        private SmartProduct NewD5(int major)
        {
            // The Version is major.0, so 5 and 6 select the ConfigV5_0 and ConfigV6_0 types
            // asserted in the first test.
            var product = SmartProductFactory.GetDevice(Products.D5Smart, new Version(major, 0), "d5ftp", Path.Combine(_root, "db"));
            // The app's own product (AppOnly) fills the country tables of the shared DB; the D5
            // defaults only need South Africa's region row from them.
            product.DBFunctions.Connection.Insert(new CountryToRegion { CountryCode = CountryCode.ZA, FkTimeZoneRegion = 1 });
            // The caller gets a product whose only seeded row is the country mapping; device
            // tables stay empty until defaults are inserted.
            return product;
        }

        /// <summary>
        /// Most tests start here; failing to insert the defaults stops the test at once, before any
        /// export is attempted.
        /// </summary>
        private SmartProduct NewD5WithDefaults(int major)
        {
            var product = NewD5(major);
            Assert.True(product.InsertDeviceDefaultSettings());
            return product;
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void CreateDbAndDefaults_FillsDeviceTables(int major)
        {
            var product = NewD5WithDefaults(major);
            // The factory must pick the config and DB classes of the requested version, not just
            // any D5 type.
            Assert.IsType(major == 5 ? typeof(V5.Config) : typeof(V6.Config), product.Config);
            Assert.IsType(major == 5 ? typeof(V5.DB.DBFunctions) : typeof(V6.DB.DBFunctions), product.DBFunctions);

            var db = product.DBFunctions.Connection;
            // Single fails on zero or several matches, so the defaults must create exactly one
            // device with this serial number.
            var device = db.Table<Device>().Single(d => d.SerialNumber == "000000000000");
            Assert.NotEmpty(db.Table<Triggers>().Where(t => t.FkDevice == device.DeviceID).ToList());
            // Exactly one IR beam config row belongs to the default device.
            Assert.Single(db.Table<IrbConfig>().Where(i => i.FkDevice == device.DeviceID).ToList());
            Assert.NotEmpty(db.Table<SmartLibrary.DB.Shared.TriggerFunctions>().ToList());
        }

        [Theory]
        [InlineData(5, false)]
        [InlineData(6, true)]
        public void WriteFilesFromDB_WritesEveryFileAtItsSize(int major, bool toFtp)
        {
            var product = NewD5WithDefaults(major);
            // The first argument is false in every call here; the second picks the FTP folder over
            // the Binary folder as the target.
            var result = product.WriteFilesFromDB(false, toFtp);
            // Key is the success flag; Value is the message shown if the assertion fails.
            Assert.True(result.Key, result.Value);

            string folder = toFtp ? product.Config.FtpFolderPath : product.Config.BinaryFolderPath;
            // Confirms the HOME redirect worked, so the export never writes outside the temp root.
            Assert.StartsWith(_root, folder);
            // Each file listed in the entry assignment must exist with exactly its declared total
            // size, catching both missing files and short or padded writes.
            foreach (var info in product.Config.EntryAssignment.Values)
            {
                var file = new FileInfo(Path.Combine(folder, info.fileName));
                Assert.True(file.Exists, info.fileName);
                Assert.Equal(info.totalSize, file.Length);
            }
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void WriteDBFromFiles_BringsBackWhatWasWritten(int major)
        {
            var product = NewD5WithDefaults(major);
            var db = product.DBFunctions.Connection;
            // GetOperatorID returns the ID of the default device, which every row inserted below
            // is linked to.
            int deviceId = product.DBFunctions.GetOperatorID();
            db.Insert(new StoredAdmins { FkDevice = deviceId, Name = "Installer", PhoneNumber = "27821234567", IsInstaller = true, Email = "a@b.co" });
            db.Insert(new UserAppUsers { FkDevice = deviceId, Name = "Anna", PhoneNumber = "27820000001", IsEnabled = true });
            var warning = db.Table<WarningSummary>().Single(w => w.FkDevice == deviceId);
            warning.OpeningType = WarningType.Flash;
            db.Update(warning);
            var device = db.Table<Device>().Single(d => d.DeviceID == deviceId);
            device.Name = "Front gate";
            device.LogUserCategory3 = false;
            device.LogEngCategory1 = true;
            db.Update(device);
            // The export captures the edited values; everything changed after this line must be
            // undone by the import.
            Assert.True(product.WriteFilesFromDB(false, false).Key);

            // Change the DB after the export; the import has to restore every value.
            db = product.DBFunctions.Connection;
            // Removing all admins and app users checks that the import inserts rows, not only that
            // it updates existing ones.
            db.DeleteAll<StoredAdmins>();
            db.DeleteAll<UserAppUsers>();
            device.Name = "changed";
            device.LogUserCategory3 = true;
            device.LogEngCategory1 = false;
            db.Update(device);
            // IO_1 and trigger 34 are default rows, so their expected values after the import are
            // the defaults written by the export.
            var io1 = db.Table<IoTerminalFunctions>().Single(t => t.Terminal == APPIO_TERMINAL.IO_1);
            io1.pcbName = "XX";
            io1.FkHardCodedFunction = IOFunctions.None;
            db.Update(io1);
            warning.OpeningType = WarningType.Off;
            db.Update(warning);
            var trigger = db.Table<Triggers>().Single(t => t.TriggerInd == 34);
            trigger.Name = "changed";
            db.Update(trigger);

            // Reads every file back into the database, overwriting the changes made since the
            // export.
            var result = product.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);

            db = product.DBFunctions.Connection;
            var admin = db.Table<StoredAdmins>().Single();
            // Text fields come back with the file's zero padding after them.
            Assert.Equal("Installer", admin.Name.TrimEnd('\0'));
            Assert.Equal("27821234567", admin.PhoneNumber.TrimEnd('\0'));
            Assert.True(admin.IsInstaller);
            var user = db.Table<UserAppUsers>().Single();
            Assert.Equal("Anna", user.Name.TrimEnd('\0'));
            // Compared without trimming, so this field must come back with no padding.
            Assert.Equal("27820000001", user.PhoneNumber);
            Assert.True(user.IsEnabled);
            var back = db.Table<Device>().Single(d => d.DeviceID == deviceId);
            Assert.Equal("Front gate", back.Name.TrimEnd('\0'));
            Assert.False(back.LogUserCategory3);
            Assert.True(back.LogEngCategory1);
            io1 = db.Table<IoTerminalFunctions>().Single(t => t.Terminal == APPIO_TERMINAL.IO_1);
            // IO_1's default name and Gate0 function come back, replacing the "XX" and None set
            // after the export.
            Assert.Equal("TRG", io1.pcbName.TrimEnd('\0'));
            Assert.Equal(IOFunctions.Gate0, io1.FkHardCodedFunction);
            Assert.Equal("TRG", db.Table<Triggers>().Single(t => t.TriggerInd == 34).Name.TrimEnd('\0'));
            // Flash was set before the export and Off after it, so Flash proves the warning row
            // came from the file.
            Assert.Equal(WarningType.Flash, db.Table<WarningSummary>().Single(w => w.FkDevice == deviceId).OpeningType);
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void WriteDBFromFiles_MissingFile_FailsWithItsName(int major)
        {
            var product = NewD5WithDefaults(major);
            // A single admin row gives the rollback check below something to look for.
            product.DBFunctions.Connection.Insert(new StoredAdmins { FkDevice = product.DBFunctions.GetOperatorID(), Name = "Kept" });
            var written = product.WriteFilesFromDB(false, false);
            Assert.True(written.Key, written.Value);
            // Removes one file after a successful export, so the import fails at that file and not
            // earlier.
            File.Delete(Path.Combine(product.Config.BinaryFolderPath, "appPhoneAdmin.bin"));

            var result = product.WriteDBFromFiles(false);
            // The failure message must name the missing file so the caller can tell which one is
            // absent.
            Assert.False(result.Key);
            Assert.Contains("appPhoneAdmin.bin", result.Value);
            // The admins are cleared before their file is read; the rollback brings them back.
            Assert.Equal("Kept", product.DBFunctions.Connection.Table<StoredAdmins>().Single().Name);
        }

        [Fact]
        public void WriteDBFromFiles_GeneralInput_KeepsItsRisingTrigger()
        {
            // Both trigger references of a general-purpose input are trigger file positions.
            var product = NewD5WithDefaults(5);
            var db = product.DBFunctions.Connection;
            int deviceId = product.DBFunctions.GetOperatorID();
            // Takes a trigger whose index differs from its function number, so a rising trigger
            // restored from the wrong field would not match by chance. ToList runs the query
            // before the First filter is applied in memory.
            var trigger = db.Table<Triggers>().Where(t => t.FkDevice == deviceId).ToList().First(t => t.TriggerInd != t.FkTriggerFunction);
            var io1 = db.Table<IoTerminalFunctions>().Single(t => t.Terminal == APPIO_TERMINAL.IO_1);
            // With hard-coded use switched off, IO_1 acts as a general input whose rising trigger
            // reference is exported and read back.
            io1.UseHardCoded = false;
            io1.FkHardCodedFunction = IOFunctions.GateTrigger;
            io1.FkRisingTrigger = trigger.ID;
            db.Update(io1);
            Assert.True(product.WriteFilesFromDB(false, false).Key);

            var result = product.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);
            // The stored reference must equal the trigger row's ID after the round trip, not its
            // index or function number.
            Assert.Equal(trigger.ID, product.DBFunctions.Connection.Table<IoTerminalFunctions>().Single(t => t.Terminal == APPIO_TERMINAL.IO_1).FkRisingTrigger);
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void WriteDBFromFiles_SpecialDayOnTheFirstOfAMonth(int major)
        {
            var product = NewD5WithDefaults(major);
            var config = product.Config;
            Assert.True(product.WriteFilesFromDB(false, false).Key);
            // File object bound to the folders of this product's config, used to replace the
            // exported special-days file with a hand-made entry.
            var file = new V5.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            var entry = new V5.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG();
            // Default fills every field first, so only the fields set below differ from a default
            // entry.
            entry.Default();
            entry.year = 24;
            entry.numberOfSpecialDays = 1;
            // Day 31 counted from 0 on 1 January is 1 February.
            entry.specialDays = Enumerable.Repeat(0, entry.DayValid.Count).ToList();
            entry.specialDays[0] = 31;
            file.AddEntry(entry);
            // Overwrites the special-days file written by the export; the other files stay as
            // exported.
            file.WriteBytes(false, false);

            var result = product.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);
            // SpecialDate is stored as DateTime.ToString text, so the expected value is formatted
            // the same way under the same culture.
            Assert.Equal(new DateTime(2024, 2, 1).ToString(), product.DBFunctions.Connection.Table<SpecialDays>().Single().SpecialDate);
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void WriteDBFromFiles_PreGateLockInSeconds_StoredInMilliseconds(int major)
        {
            var product = NewD5WithDefaults(major);
            var db = product.DBFunctions.Connection;
            int deviceId = product.DBFunctions.GetOperatorID();
            var outputs = db.Table<Outputs>().Single(o => o.FkDevice == deviceId);
            // 2 seconds is exported; the import is expected to convert it to the millisecond unit.
            outputs.GateLockPreOpenUnit = GALTELIO_UNIT.SECOND;
            outputs.GateLockPreOpenValue = 2;
            db.Update(outputs);
            Assert.True(product.WriteFilesFromDB(false, false).Key);

            var result = product.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);
            var back = product.DBFunctions.Connection.Table<Outputs>().Single(o => o.FkDevice == deviceId);
            // Unit and value are compared as one tuple: MILLISECOND with 2 * 1000 = 2000.
            Assert.Equal((GALTELIO_UNIT.MILLISECOND, 2000), (back.GateLockPreOpenUnit, back.GateLockPreOpenValue));
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void WriteAutoConfig_StoresPositionsAndLength(int major)
        {
            var product = NewD5WithDefaults(major);
            var config = product.Config;
            // Lays down the default files so the single file written next lands among a full set.
            config.CreateDefaultFiles(false, false);
            var file = new V5.FirmwareFiles.APPGATE_AUTO_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            file.AddEntry(new V5.FirmwareFiles.APPGATE_AUTO_CONFIG { LimitsSet = true, PositiveOpen = false, closePos = 5000, openPos = 1000 });
            file.WriteBytes(false, false);

            // Reads the auto-config file into the GateAutoConfig table; that table holds exactly
            // one row afterwards.
            var result = product.WriteAutoConfig();
            Assert.True(result.Key, result.Value);
            var row = product.DBFunctions.Connection.Table<GateAutoConfig>().Single();
            Assert.True(row.LimitsSet);
            Assert.Equal(5000, row.ClosePosition);
            Assert.Equal(1000, row.OpenPosition);
            // Open is the negative direction here, so the span is close minus open: 4000 counts
            // with pinion radius 34, ratio 23 and 8 counts a turn.
            Assert.Equal((long)Math.Round(4000 * 34 * 2 * Math.PI / 23 / 8), row.GateLength);
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void ReadLogActionFile_ReadsInfraLogAction(int major)
        {
            // Only the file layer is used here, so no default settings are inserted.
            var config = NewD5(major).Config;
            config.CreateDefaultFiles(false, false);
            var info = config.EntryAssignment[SmartFiles.INFRALOG_ACTION];
            // All bytes start at zero; only the two set below carry values, placed after the CRC
            // header.
            var bytes = new byte[info.totalSize];
            // Sets the storage-valid flag bit in the first byte after the header, which IsValid
            // reflects after the read.
            bytes[config.CrcHeaderSize] = (byte)(1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
            // The log index sits two bytes past the header.
            bytes[config.CrcHeaderSize + 2] = (byte)V5.Firmware.Fw.INFRALOG_IND.BOOTLOAD;
            File.WriteAllBytes(Path.Combine(config.BinaryFolderPath, info.fileName), bytes);

            var file = new V5.FirmwareFiles.INFRALOG_ACTION(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            file.ReadBytes(false);
            // The single entry read from the file is cast to its concrete type to reach its
            // fields.
            var entry = (V5.FirmwareFiles.INFRALOG_ACTION)file.FileEntries[0];
            Assert.True(entry.IsValid);
            Assert.Equal(V5.Firmware.Fw.INFRALOG_IND.BOOTLOAD, entry.log);
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void MaxRemotesAndOverviewStatus(int major)
        {
            var product = NewD5(major);
            // The product's limit and its config's limit are separate values; the test pins both.
            Assert.Equal(1500, product.GetMaxRemotes());
            Assert.Equal(100, product.Config.GetMaxRemotes());
            Assert.Equal(10, product.Config.GetMaxAdmins());

            var ble = product.BLEFunctions;
            // One overview record feeds every status getter below, each reading its own field.
            var overview = new V5.BLE.BLEObjects.INFRATP_OVERVIEW_V2
            {
                gateStatus = APPGATE_STATUS.CLOSING,
                powerStatus = V5.Firmware.Fw.APPPOWER_DISPLAY_STATUS.LOW,
                irboStatus = APPBEAM_DISPLAY.BROKEN,
                irbcStatus = APPBEAM_DISPLAY.MADE,
                batteryVoltage = 1250,
                notificationFlags1 = 0x10000000u,
            };
            Assert.Equal(GateStatuses.Closing, ble.GetGateStatus(overview));
            Assert.Equal(MainsStatuses.Low, ble.GetMainsStatus(overview));
            Assert.Equal(BeamStatuses.Broken, ble.GetIRBOStatus(overview));
            Assert.Equal(BeamStatuses.Made, ble.GetIRBCStatus(overview));
            // For these voltage and flag values, the battery getter must report Replace.
            Assert.Equal(BatteryStatuses.Replace, ble.GetBatteryStatus(overview));
            // The voltage passes through unchanged as a ushort.
            Assert.Equal((ushort)1250, ble.GetBatteryVoltage(overview));
        }

        [Fact]
        public void BleBeamStates_OnlyVersion6KnowsBluetoothBeams()
        {
            // Both beam fields hold states that combine the IO input with Bluetooth.
            var overview = new V5.BLE.BLEObjects.INFRATP_OVERVIEW_V2 { irbcStatus = APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN, irboStatus = APPBEAM_DISPLAY.IO_NC_BLE_WAITING };
            // Version 5 maps such a state to Unknown, while version 6 maps it to the matching
            // named state.
            Assert.Equal(BeamStatuses.Unknown, NewD5(5).BLEFunctions.GetIRBCStatus(overview));
            var v6 = NewD5(6).BLEFunctions;
            Assert.Equal(BeamStatuses.IO_MADE_BLE_BROKEN, v6.GetIRBCStatus(overview));
            Assert.Equal(BeamStatuses.IO_NC_BLE_WAITING, v6.GetIRBOStatus(overview));
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void AutoGenRun_WritesTheCFiles(int major)
        {
            // Each version writes into its own Config_V5_0 or Config_V6_0 folder four levels above
            // the assembly; its path is joined with '\', so off Windows the files land beside the
            // assembly under names that carry that path.
            string asmDir = Path.GetDirectoryName(typeof(SmartProduct).Assembly.Location);
            string outDir = Path.GetFullPath(Path.Combine(asmDir, "..\\..\\..\\..\\D5\\Config_V" + major + "_0"));
            // Removes files from earlier runs that match this version's name pattern, so the
            // checks below only see output of this run.
            foreach (var old in Directory.GetFiles(asmDir, "*Config_V" + major + "_0*")) File.Delete(old);

            NewD5(major).AutoGenRun();

            // The struct text must contain the device config typedef and its name array.
            string structs = File.ReadAllText(outDir + "\\appConfig_structs.txt");
            Assert.Contains("}APPCONFIG_DEVICE_t;", structs);
            Assert.Contains("char_t name[APPCONFIG_DEVICE_NAME_MAX_CHAR];", structs);
            Assert.True(File.Exists(outDir + "\\APPIPPMM_LOGADDR.txt"));
        }

        [Theory]
        [InlineData(5)]
        [InlineData(6)]
        public void DefaultTriggersAndIos_PointAtTheirNamedFunctions(int major)
        {
            // The trigger and IO rows refer to the seeded function tables by ID; a wrong ID (e.g.
            // an IO function number used as a trigger number) shows up as a different name.
            var db = NewD5WithDefaults(major).DBFunctions.Connection;
            // ToList pulls the rows into memory before the dictionary is built, keyed by function
            // ID.
            var functions = db.Table<SmartLibrary.DB.Shared.TriggerFunctions>().ToList().ToDictionary(t => t.TriggerFunctionsID, t => t.Name);
            var userTriggers = db.Table<Triggers>().ToList().Where(t => t.TriggerInd <= 56).ToList();
            // The defaults must produce 57 triggers with an index of 56 or lower.
            Assert.Equal(57, userTriggers.Count);
            // Each such trigger's name must equal the name of the function its foreign key points
            // at.
            Assert.All(userTriggers, t => Assert.Equal(t.Name, functions[t.FkTriggerFunction]));

            var ioFunctions = db.Table<HardCodedIoFunctions>().ToList().ToDictionary(t => t.HardCodedIoFunctionsID, t => t.Name);
            var terminals = db.Table<IoTerminalFunctions>().ToList();
            // IO_1 points at the function named TRG.
            Assert.Equal("TRG", ioFunctions[(int)terminals.Single(t => t.Terminal == APPIO_TERMINAL.IO_1).FkHardCodedFunction]);
            // Every terminal's function ID must exist in the seeded IO function table.
            Assert.All(terminals, t => Assert.True(ioFunctions.ContainsKey((int)t.FkHardCodedFunction)));
        }
    }
}
