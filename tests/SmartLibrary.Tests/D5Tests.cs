/*
 * Exercises the D5 product at config 4.0 through SmartProduct: default settings, export of the DB
 * to firmware files and import back, gate auto-config reading and the AutoGen size check. It also
 * checks single firmware file classes and BLE overview decoding directly. Most tests call NewD5 or
 * NewD5WithDefaults, export once, then change the DB or overwrite one file before importing, so
 * the assertions show which side wins. The constructor points HOME and XDG_CONFIG_HOME at a fresh
 * temp root and closes the static DB connection so the new DB path is used. Dispose closes it
 * again, restores both variables and deletes the root.
 */
using System;
using System.IO;
using System.Linq;
using SmartLibrary;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles;
using Xunit;
using static SmartLibrary.Firmware.GlobalFw;
using V4 = SmartLibrary.SmartProducts.D5.ConfigV4_0;

namespace SmartLibrary.Tests
{
    /// <summary>
    /// D5 ConfigV4_0 jobs, each made through SmartProductFactory.GetDevice on temp folders. HOME
    /// points at a temp folder, so the Binary and Ftp folders (MyDocuments/...) land there too.
    /// </summary>
    public class D5V4Tests : IDisposable
    {
        /// <summary>
        /// Per-test temp root named with a fresh GUID; HOME, the DB and the output folders all go
        /// under it.
        /// </summary>
        private readonly string _root;
        private readonly string _oldHome;
        private readonly string _oldXdg;

        /// <summary>
        /// xUnit makes a new instance per test, so the environment swap and connection reset happen
        /// around each test.
        /// </summary>
        public D5V4Tests()
        {
            _root = Path.Combine(Path.GetTempPath(), "d5v4_" + Guid.NewGuid().ToString("N"));
            // GetFolderPath gives "" for a MyDocuments folder that does not exist.
            Directory.CreateDirectory(Path.Combine(_root, "Documents"));
            // Saved values, possibly null, are put back in Dispose; both variables are
            // process-wide.
            _oldHome = Environment.GetEnvironmentVariable("HOME");
            _oldXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("HOME", _root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, ".config"));
            // The library keeps one static connection; a new DB path takes effect once it is closed.
            SmartLibrary.DB.DBConnection.CloseConnection();
        }

        public void Dispose()
        {
            // Closing first releases the DB file so the root can be deleted.
            SmartLibrary.DB.DBConnection.CloseConnection();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldXdg);
            // Delete errors are ignored so cleanup never fails a test.
            try { Directory.Delete(_root, true); } catch { }
        }

        /// <summary>
        /// The 4.0 D5 product with its DB under _root/db; with withRegion false the CountryToRegion
        /// row the defaults need is left out.
        /// </summary>
        private SmartProduct NewD5(bool withRegion = true)
        {
            var product = SmartProductFactory.GetDevice(Products.D5Smart, new Version(4, 0), "d5ftp", Path.Combine(_root, "db"));
            if (withRegion)
            {
                // The app's own product (AppOnly) fills the country tables of the shared DB; the
                // D5 defaults only need South Africa's region row from them.
                product.DBFunctions.Connection.Insert(new CountryToRegion { CountryCode = CountryCode.ZA, FkTimeZoneRegion = 1 });
            }
            return product;
        }

        private SmartProduct NewD5WithDefaults()
        {
            // Stops the test at once if the default insert fails, before any later check runs.
            var product = NewD5();
            Assert.True(product.InsertDeviceDefaultSettings());
            return product;
        }

        [Fact]
        public void CreateDbAndDefaults_FillsDeviceTables()
        {
            var product = NewD5WithDefaults();
            Assert.IsType<V4.Config>(product.Config);
            Assert.IsType<V4.DB.DBFunctions>(product.DBFunctions);

            var db = product.DBFunctions.Connection;
            // The default device is found by its fixed serial; Single proves it is the only one.
            var device = db.Table<Device>().Single(d => d.SerialNumber == "000000000000");
            Assert.NotEmpty(db.Table<Triggers>().Where(t => t.FkDevice == device.DeviceID).ToList());
            // The 4.0 defaults give this device 39 feedback rows and one IrbConfig row, and the
            // table holds 54 default notifications in all.
            Assert.Equal(39, db.Table<Feedback>().Where(f => f.FkDevice == device.DeviceID).Count());
            Assert.Single(db.Table<IrbConfig>().Where(i => i.FkDevice == device.DeviceID).ToList());
            Assert.Equal(54, db.Table<DefaultNotifications>().Count());
            // Each default feedback keeps the file position its name has in the feedback file.
            Assert.Equal(1, db.Table<Feedback>().First(f => f.FkHardCodedFeedback == (int)HardcodedFeedback.PiracCloseAction).Index);
        }

        [Fact]
        public void Defaults_WithoutCountryRegion_RollBackAndFail()
        {
            var product = NewD5(withRegion: false);
            // With no region row the insert returns false and leaves no Device row, so the whole
            // default insert was rolled back.
            Assert.False(product.InsertDeviceDefaultSettings());
            Assert.Empty(product.DBFunctions.Connection.Table<Device>().ToList());
        }

        /// <summary>
        /// Runs once for the Binary folder and once for the Ftp folder.
        /// </summary>
        [Theory]
        [InlineData(false)]
        [InlineData(true)]
        public void WriteFilesFromDB_WritesEveryFileAtItsSize(bool toFtp)
        {
            var product = NewD5WithDefaults();
            var result = product.WriteFilesFromDB(false, toFtp);
            Assert.True(result.Key, result.Value);

            string folder = toFtp ? product.Config.FtpFolderPath : product.Config.BinaryFolderPath;
            // Proves the output folder is under the temp root, so the HOME redirect took effect.
            Assert.StartsWith(_root, folder);
            // Each file in EntryAssignment must exist with exactly its listed total size in bytes.
            foreach (var info in product.Config.EntryAssignment.Values)
            {
                var file = new FileInfo(Path.Combine(folder, info.fileName));
                Assert.True(file.Exists, info.fileName);
                Assert.Equal(info.totalSize, file.Length);
            }
        }

        /// <summary>
        /// Round trip across many tables: admins, a device flag, a feedback message, a remote and
        /// its template, a SmartGuardAir with a channel action, template button links and an alarm
        /// value.
        /// </summary>
        [Fact]
        public void WriteDBFromFiles_BringsBackWhatWasWritten()
        {
            var product = NewD5WithDefaults();
            var db = product.DBFunctions.Connection;
            int deviceId = product.DBFunctions.GetOperatorID();
            db.Insert(new StoredAdmins { FkDevice = deviceId, Name = "Installer", PhoneNumber = "27821234567", IsInstaller = true, Email = "a@b.co" });
            var device = db.Table<Device>().Single(d => d.DeviceID == deviceId);
            device.LogUserCategory3 = false;
            db.Update(device);
            // The feedback is chosen by its file position, Index 5, and looked up by its row ID
            // after the import.
            var feedback = db.Table<Feedback>().First(f => f.Index == 5);
            feedback.Message = "Keep open on";
            db.Update(feedback);
            var template = db.Table<RemoteTemplates>().First();
            // The remote refers to a template by row ID; after the import that ID must lead to a
            // template with the same name.
            db.Insert(new Remote { FkDevice = deviceId, SerialNumber = "8811223", Name = "Gate remote", IsEnabled = true, FkTemplate = template.RemoteTemplatesID });
            db.Insert(new SmartGuardAir { FkDevice = deviceId, SerialNumber = "445566", Name = "Guard" });
            var guard = db.Table<SmartGuardAir>().Single();
            var trigger = db.Table<Triggers>().First(t => t.FkDevice == deviceId);
            // The channel action ties the SmartGuardAir to an existing trigger, whose ID is
            // checked after the import.
            db.Insert(new ChannelActions { FkDevice = deviceId, FkSmartGuardAir = guard.SmartGuardAirID, Channel = APPREMOTE_CHANNEL.IND_8, Name = "Ch 9", FkTrigger = trigger.ID });
            // The link count is taken before the export; the rebuilt links must end with the same
            // count.
            int links = db.Table<RemoteTemplatesToButtonActions>().Count();
            Assert.True(links > 0);
            var alarm = db.Table<AlarmSummary>().Single(a => a.FkDevice == deviceId);
            alarm.IrbcAlarmAfterMakeValue = 7;
            db.Update(alarm);
            // The export captures every value above; the changes below happen only in the DB.
            Assert.True(product.WriteFilesFromDB(false, false).Key);

            // Change the DB after the export; the import has to restore every value.
            db = product.DBFunctions.Connection;
            db.DeleteAll<StoredAdmins>();
            device.LogUserCategory3 = true;
            db.Update(device);
            feedback.Message = "changed";
            db.Update(feedback);
            alarm.IrbcAlarmAfterMakeValue = 0;
            db.Update(alarm);

            // The import reads the Binary folder files over the later DB edits.
            var result = product.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);

            db = product.DBFunctions.Connection;
            var admin = db.Table<StoredAdmins>().Single();
            Assert.Equal("Installer", admin.Name);
            Assert.Equal("27821234567", admin.PhoneNumber);
            Assert.True(admin.IsInstaller);
            Assert.False(db.Table<Device>().Single(d => d.DeviceID == deviceId).LogUserCategory3);
            Assert.Equal("Keep open on", db.Table<Feedback>().Single(f => f.FeedbackID == feedback.FeedbackID).Message);
            // Templates and button links are rebuilt from the files; the remote points at its
            // template again through the file's template position.
            var remote = db.Table<Remote>().Single();
            Assert.Equal(("8811223", "Gate remote"), (remote.SerialNumber, remote.Name));
            Assert.Equal(template.Name, db.Table<RemoteTemplates>().Single(t => t.RemoteTemplatesID == remote.FkTemplate).Name);
            Assert.Equal(links, db.Table<RemoteTemplatesToButtonActions>().Count());
            Assert.Equal("Guard", db.Table<SmartGuardAir>().Single().Name);
            var channel = db.Table<ChannelActions>().Single();
            Assert.Equal((APPREMOTE_CHANNEL.IND_8, "Ch 9", trigger.ID), (channel.Channel, channel.Name, channel.FkTrigger));
            // The IO file keeps IO_3 as the closing beam, so the beam stays enabled.
            Assert.Equal(7, db.Table<AlarmSummary>().Single(a => a.FkDevice == deviceId).IrbcAlarmAfterMakeValue);
            Assert.True(db.Table<IrbConfig>().Single(i => i.FkDevice == deviceId).IrbcEnabled);
        }

        [Fact]
        public void WriteDBFromFiles_MissingFile_FailsWithItsName()
        {
            var product = NewD5WithDefaults();
            // An admin that exists before the export; the failed import must leave it in place.
            product.DBFunctions.Connection.Insert(new StoredAdmins { FkDevice = product.DBFunctions.GetOperatorID(), Name = "Kept" });
            Assert.True(product.WriteFilesFromDB(false, false).Key);
            // Deleting one file after a good export makes the import fail when it reaches that
            // file.
            File.Delete(Path.Combine(product.Config.BinaryFolderPath, "appPhoneAdmin.bin"));

            var result = product.WriteDBFromFiles(false);
            Assert.False(result.Key);
            // The failure message names the missing file.
            Assert.Contains("appPhoneAdmin.bin", result.Value);
            // The admins are cleared just before their file is read; the rollback brings them back.
            Assert.Equal("Kept", product.DBFunctions.Connection.Table<StoredAdmins>().Single().Name);
        }

        [Fact]
        public void WriteAutoConfig_StoresPositionsAndLength()
        {
            var product = NewD5WithDefaults();
            var config = product.Config;
            // All default files are created first, then only the auto config file is overwritten.
            config.CreateDefaultFiles(false, false);
            var file = new APPGATE_AUTO_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            // closePos 1000 and openPos 5000 give 5000 − 1000 = 4000 counts of travel.
            var entry = new APPGATE_AUTO_CONFIG { LimitsSet = true, PositiveOpen = true, closePos = 1000, openPos = 5000 };
            file.AddEntry(entry);
            file.WriteBytes(false, false);

            // Worked: 4000 × 34 × 2π ≈ 854513, / 23 ≈ 37153, / 8 ≈ 4644, so GateLength is 4644.
            var result = product.WriteAutoConfig();
            Assert.True(result.Key, result.Value);
            var row = product.DBFunctions.Connection.Table<GateAutoConfig>().Single();
            Assert.True(row.LimitsSet);
            Assert.Equal(1000, row.ClosePosition);
            Assert.Equal(5000, row.OpenPosition);
            // 4000 counts with pinion radius 34, ratio 23 and 8 counts a turn.
            Assert.Equal((long)Math.Round(4000 * 34 * 2 * Math.PI / 23 / 8), row.GateLength);
        }

        [Fact]
        public void GateSummaryFile_KeepsAnInvalidTriggerInvalid()
        {
            // Only the product's config is needed; no default rows are inserted.
            var config = NewD5().Config;
            config.CreateDefaultFiles(false, false);
            var file = new APPGATE_SUMMARY(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            var entry = new APPGATE_SUMMARY();
            // A new entry's triggers come back valid, as triggers[0] shows; only the second is
            // made invalid.
            entry.triggers[1].TriggerValid = false;
            file.AddEntry(entry);
            file.WriteBytes(false, false);

            // A second instance reads the file from disk, so the check goes through the written
            // bytes and not the object set above.
            var back = new APPGATE_SUMMARY(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            back.ReadBytes(false);
            var triggers = ((APPGATE_SUMMARY)back.FileEntries[0]).triggers;
            Assert.True(triggers[0].TriggerValid);
            // The invalid flag survives the write and read, and the neighbouring trigger stays
            // valid.
            Assert.False(triggers[1].TriggerValid);
        }

        [Fact]
        public void BuzzerEventFlags_CarryEnabledAndValid()
        {
            // The product is created for its side effects only.
            NewD5();
            // A new entry counts as valid and IsEnabled adds the other bit, so flags is 3. The
            // read case below, 2 giving not valid but enabled, shows bit 1 is the enabled bit and
            // bit 0 the valid bit.
            Assert.Equal(3, new APPBUZZER_EVENT_ACTION { IsEnabled = true }.flags);
            // A read entry starts invalid; its word decides both switches.
            var read = new APPBUZZER_EVENT_ACTION { IsValid = false, flags = 2 };
            Assert.Equal((false, true), (read.IsValid, read.IsEnabled));
        }

        [Theory]
        [InlineData(TimeWindowType.Visitor)]
        [InlineData(TimeWindowType.Composite)]
        public void WindowSetType_KeepsTheRequestedType(TimeWindowType type)
        {
            // A new window whose type is set through SetType; each requested type must be stored
            // as given.
            var window = new GALTELIO_WINDOW();
            window.SetType(type);
            Assert.Equal(type, window.parameters.TimeWindowType);
        }

        [Fact]
        public void WriteDBFromFiles_GeneralInput_KeepsItsRisingTrigger()
        {
            // Both trigger references of a general-purpose input are trigger file positions.
            var product = NewD5WithDefaults();
            var db = product.DBFunctions.Connection;
            int deviceId = product.DBFunctions.GetOperatorID();
            // The chosen trigger's list position differs from its function value, so mixing the
            // two up on import would land on another trigger.
            var trigger = db.Table<Triggers>().Where(t => t.FkDevice == deviceId).ToList().First(t => t.TriggerInd != t.FkTriggerFunction);
            var io1 = db.Table<IoTerminalFunctions>().Single(t => t.Terminal == APPIO_TERMINAL.IO_1);
            // The input uses a configurable gate trigger function with the chosen rising trigger
            // instead of its hard-coded setup.
            io1.UseHardCoded = false;
            io1.FkHardCodedFunction = IOFunctions.GateTrigger;
            io1.FkRisingTrigger = trigger.ID;
            db.Update(io1);
            Assert.True(product.WriteFilesFromDB(false, false).Key);

            var result = product.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);
            // The import must map the file position back to the same trigger ID.
            Assert.Equal(trigger.ID, product.DBFunctions.Connection.Table<IoTerminalFunctions>().Single(t => t.Terminal == APPIO_TERMINAL.IO_1).FkRisingTrigger);
        }

        [Fact]
        public void WriteAutoConfig_KeepsOtherDevicesRows()
        {
            var product = NewD5WithDefaults();
            var config = product.Config;
            config.CreateDefaultFiles(false, false);
            var file = new APPGATE_AUTO_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            file.AddEntry(new APPGATE_AUTO_CONFIG { LimitsSet = true, PositiveOpen = true, closePos = 1000, openPos = 5000 });
            file.WriteBytes(false, false);
            int deviceId = product.DBFunctions.GetOperatorID();
            // deviceId + 1 only has to differ from the product's own device ID; its row must
            // survive the write.
            product.DBFunctions.Connection.Insert(new GateAutoConfig { FkDevice = deviceId + 1, ClosePosition = 7 });

            var result = product.WriteAutoConfig();
            Assert.True(result.Key, result.Value);
            var db = product.DBFunctions.Connection;
            Assert.Equal(7, db.Table<GateAutoConfig>().Single(g => g.FkDevice == deviceId + 1).ClosePosition);
            // Only this device's row takes the file's close position.
            Assert.Equal(1000, db.Table<GateAutoConfig>().Single(g => g.FkDevice == deviceId).ClosePosition);
        }

        [Fact]
        public void AutoGenRun_ChecksEveryStructAgainstItsSize()
        {
            var product = NewD5();
            // The run writes its size report beside the assembly.
            product.AutoGenRun();
            // The output folder is written as the generator spells it (Windows separators), so
            // on Linux the names below are plain file names beside the assembly.
            string asmDir = Path.GetDirectoryName(typeof(SmartProduct).Assembly.Location);
            // With Windows separators this resolves to one long file-name segment inside the
            // assembly folder, not a folder four levels up.
            string outDir = Path.GetFullPath(Path.Combine(asmDir, "..\\..\\..\\..\\D5\\Config_V4_0"));
            // Every file and structure layout matches its size except APPIO_CONFIG, whose table
            // covers 220 of its 260 bytes; that mismatch stops the run before the C files.
            Assert.Equal("APPIO_CONFIG 220", File.ReadAllText(outDir + "\\Sizes.txt").Trim());
            Assert.False(File.Exists(outDir + "\\appGate_structs.txt"));
        }

        [Fact]
        public void MaxRemotesAndOverviewStatus()
        {
            var product = NewD5();
            Assert.Equal(1500, product.GetMaxRemotes());
            // For 4.0 the product and its config give the same maximum, 1500.
            Assert.Equal(1500, product.Config.GetMaxRemotes());

            var ble = product.BLEFunctions;
            // A 4.0 BLE overview filled by hand; each field feeds one getter below.
            var overview = new V4.BLE.BLEObjects.INFRATP_OVERVIEW
            {
                gateStatus = APPGATE_STATUS.PARTLY_OPEN,
                powerStatus = V4.Firmware.Fw.APPPOWER_DISPLAY_STATUS.PSU_COMMS_OFF,
                irboStatus = APPBEAM_DISPLAY.BROKEN,
                irbcStatus = APPBEAM_DISPLAY.MADE,
                batteryVoltage = 1320,
                notificationFlags1 = 0x10000000u,
            };
            Assert.Equal(GateStatuses.PartlyOpen, ble.GetGateStatus(overview));
            Assert.Equal(MainsStatuses.CommsOff, ble.GetMainsStatus(overview));
            Assert.Equal(BeamStatuses.Broken, ble.GetIRBOStatus(overview));
            // The 4.0 decode maps MADE straight to Made.
            Assert.Equal(BeamStatuses.Made, ble.GetIRBCStatus(overview));
            Assert.Equal(BatteryStatuses.Replace, ble.GetBatteryStatus(overview));
            // The voltage comes back unchanged as a ushort.
            Assert.Equal((ushort)1320, ble.GetBatteryVoltage(overview));
        }

        [Fact]
        public void OverviewFlags_LowBatteryWinsAndErrorsMasked()
        {
            // A bare product without defaults is enough to decode overviews.
            var ble = NewD5().BLEFunctions;
            // Low (bit 0) is tested before Replace (bit 28), so both set reads as Low.
            Assert.Equal(BatteryStatuses.Low, ble.GetBatteryStatus(new V4.BLE.BLEObjects.INFRATP_OVERVIEW { notificationFlags1 = 0x10000001u }));
            // An empty overview has no flag set and reads as Good.
            Assert.Equal(BatteryStatuses.Good, ble.GetBatteryStatus(new V4.BLE.BLEObjects.INFRATP_OVERVIEW()));
            // Collision (0x80) is in the error mask; mains on (0x02) is not.
            Assert.True(ble.OperatorInErrorState(new V4.BLE.BLEObjects.INFRATP_OVERVIEW { notificationFlags1 = 0x80u }));
            Assert.False(ble.OperatorInErrorState(new V4.BLE.BLEObjects.INFRATP_OVERVIEW { notificationFlags1 = 0x02u }));
            // The limits flag means "not set", so the answer is its inverse.
            Assert.False(ble.OperatorLimitsSet(new V4.BLE.BLEObjects.INFRATP_OVERVIEW { notificationFlags1 = 0x04000000u }));
            Assert.Equal(GateStatuses.Unknown, ble.GetGateStatus(new V4.BLE.BLEObjects.INFRATP_OVERVIEW { gateStatus = APPGATE_STATUS.TOTAL_NUMBER }));
        }
    }
}
