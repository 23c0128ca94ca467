/*
 * xUnit tests that run the D10, D10Turbo and D20 products against both config majors, 1 and 2. The
 * constructor points HOME and XDG_CONFIG_HOME at a fresh temp root for the test instance. Dispose
 * closes the static DB connection, restores the two variables and removes the root. Each theory
 * builds its product through New, or through NewWithDefaults, which also inserts default settings.
 * It then checks one job: default rows, the file round trip, a missing-file failure, auto-config
 * import, the C code generator, BLE status mapping or factory version selection. Environment
 * variables are process-wide, so every test shares them while it runs.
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

namespace SmartLibrary.Tests
{
    /// <summary>
    /// D10, D10Turbo and D20 jobs for each config version their ConfigFactory maps (1.x and 2.x),
    /// each made through SmartProductFactory.GetDevice on temp folders. HOME points at a temp
    /// folder, so the Binary and Ftp folders (MyDocuments/...) land there too.
    /// </summary>
    public class D10D20Tests : IDisposable
    {
        /// <summary>
        /// Unique per test instance: the GUID in "N" format is 32 hex digits without dashes, so the
        /// DB, Documents and generated folders of different instances never collide.
        /// </summary>
        private readonly string _root;
        /// <summary>
        /// Saved before HOME is overwritten so Dispose can put it back; it may be null, and setting
        /// null removes the variable again.
        /// </summary>
        private readonly string _oldHome;
        private readonly string _oldXdg;

        public D10D20Tests()
        {
            // The database path and the redirected HOME both sit under this root, so deleting it
            // in Dispose removes everything a test wrote there.
            _root = Path.Combine(Path.GetTempPath(), "d10d20_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_root);
            // MyDocuments is HOME/Documents and is empty (so paths go relative) unless it exists.
            Directory.CreateDirectory(Path.Combine(_root, "Documents"));
            _oldHome = Environment.GetEnvironmentVariable("HOME");
            _oldXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("HOME", _root);
            // Only the variable is set here; the .config folder itself is not created.
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, ".config"));
        }

        public void Dispose()
        {
            // Closed before the folder delete, because the database file lives under _root/db and
            // an open connection could keep it from being removed.
            SmartLibrary.DB.DBConnection.CloseConnection();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldXdg);
            // Errors are swallowed so a folder that cannot be removed does not fail a test that
            // already passed.
            try { Directory.Delete(_root, true); } catch { }
        }

        /// <summary>
        /// Six cases: each product with major 1 and major 2, each turned into Version(major, 0) by
        /// New.
        /// </summary>
        public static TheoryData<Products, int> All => new TheoryData<Products, int>
        {
            { Products.D10Smart, 1 }, { Products.D10Smart, 2 },
            { Products.D10TurboSmart, 1 }, { Products.D10TurboSmart, 2 },
            { Products.D20Smart, 1 }, { Products.D20Smart, 2 },
        };

        private SmartProduct New(Products productType, int major)
        {
            // The DB path under the temp root keeps every test's database separate.
            var product = SmartProductFactory.GetDevice(productType, new Version(major, 0), "d10ftp", Path.Combine(_root, "db"));
            // The app's own product (AppOnly) fills the country tables of the shared DB; the
            // defaults only need South Africa's region row from them.
            product.DBFunctions.Connection.Insert(new CountryToRegion { CountryCode = CountryCode.ZA, FkTimeZoneRegion = 1 });
            return product;
        }

        private SmartProduct NewWithDefaults(Products productType, int major)
        {
            var product = New(productType, major);
            // Failing here stops each caller before its own checks, so later failures never come
            // from missing defaults.
            Assert.True(product.InsertDeviceDefaultSettings());
            return product;
        }

        [Theory]
        [MemberData(nameof(All))]
        public void CreateDbAndDefaults_FillsDeviceTables(Products productType, int major)
        {
            var product = NewWithDefaults(productType, major);
            Assert.Equal(productType, product.ProductType);
            var db = product.DBFunctions.Connection;
            // Single throws unless exactly one device row with this all-zero serial exists after
            // defaults.
            var device = db.Table<Device>().Single(d => d.SerialNumber == "000000000000");
            var triggers = db.Table<Triggers>().Where(t => t.FkDevice == device.DeviceID).ToList();
            Assert.NotEmpty(triggers);
            if (major == 1)
            {
                // Every 1.x default trigger names a trigger function the DB holds.
                var functions = db.Table<SmartLibrary.DB.Shared.TriggerFunctions>().ToList().Select(f => f.TriggerFunctionsID).ToHashSet();
                Assert.All(triggers, t => Assert.Contains(t.FkTriggerFunction, functions));
            }
            else
            {
                // The 2.x files-to-DB job needs the device's operation safety row.
                Assert.Single(db.Table<OperationSafety>().Where(o => o.FkDevice == device.DeviceID).ToList());
            }
        }

        [Theory]
        [MemberData(nameof(All))]
        public void WriteFilesFromDB_WritesEveryFileAtItsSize(Products productType, int major)
        {
            var product = NewWithDefaults(productType, major);
            // 1.x writes to the Binary folder, 2.x to the Ftp one, so both targets are covered.
            bool toFtp = major == 2;
            var result = product.WriteFilesFromDB(false, toFtp);
            // result.Value is the failure message shown when Key is false.
            Assert.True(result.Key, result.Value);

            string folder = toFtp ? product.Config.FtpFolderPath : product.Config.BinaryFolderPath;
            // Proves the folder was resolved under the redirected HOME and not under the real
            // user's documents.
            Assert.StartsWith(_root, folder);
            // Each entry gives a file name and its expected total size, so a file that is short or
            // padded fails the length check.
            foreach (var info in product.Config.EntryAssignment.Values)
            {
                var file = new FileInfo(Path.Combine(folder, info.fileName));
                Assert.True(file.Exists, info.fileName);
                Assert.Equal(info.totalSize, file.Length);
            }
        }

        [Theory]
        [MemberData(nameof(All))]
        public void WriteDBFromFiles_BringsBackWhatWasWritten(Products productType, int major)
        {
            var product = NewWithDefaults(productType, major);
            var db = product.DBFunctions.Connection;
            // The operator ID is used as the device ID, both for the admin row and for the device
            // lookup.
            int deviceId = product.DBFunctions.GetOperatorID();
            db.Insert(new StoredAdmins { FkDevice = deviceId, Name = "Installer", PhoneNumber = "27821234567", IsInstaller = true, Email = "a@b.co" });
            var device = db.Table<Device>().Single(d => d.DeviceID == deviceId);
            device.Name = "Front gate";
            device.LogUserCategory3 = false;
            db.Update(device);
            // Written to the Binary folder, which WriteDBFromFiles reads back below.
            var written = product.WriteFilesFromDB(false, false);
            Assert.True(written.Key, written.Value);

            db = product.DBFunctions.Connection;
            // After the admins are cleared and the device is changed, the values asserted below
            // can only come from the files.
            db.DeleteAll<StoredAdmins>();
            device.Name = "changed";
            device.LogUserCategory3 = true;
            db.Update(device);

            var result = product.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);

            db = product.DBFunctions.Connection;
            // Single also proves that the import did not duplicate the admin.
            var admin = db.Table<StoredAdmins>().Single();
            Assert.Equal("Installer", admin.Name);
            Assert.Equal("27821234567", admin.PhoneNumber);
            Assert.True(admin.IsInstaller);
            var back = db.Table<Device>().Single(d => d.DeviceID == deviceId);
            Assert.Equal("Front gate", back.Name);
            Assert.False(back.LogUserCategory3);
        }

        [Theory]
        [MemberData(nameof(All))]
        public void WriteDBFromFiles_MissingFile_FailsWithItsName(Products productType, int major)
        {
            var product = NewWithDefaults(productType, major);
            Assert.True(product.WriteFilesFromDB(false, false).Key);
            // Only this one file is removed, so the failure below can be tied to it by name.
            File.Delete(Path.Combine(product.Config.BinaryFolderPath, "appPhoneAdmin.bin"));

            var result = product.WriteDBFromFiles(false);
            Assert.False(result.Key);
            // The failure message must name the missing file.
            Assert.Contains("appPhoneAdmin.bin", result.Value);
        }

        [Theory]
        [MemberData(nameof(All))]
        public void WriteAutoConfig_StoresPositions(Products productType, int major)
        {
            var product = NewWithDefaults(productType, major);
            var config = product.Config;
            // Writes the default file set first; the auto-config file is then rewritten with the
            // single entry below.
            config.CreateDefaultFiles(false, false);
            // The D5 5.0 file class is built from this product's entry table, CRC header size and
            // folders, so it writes the same file the product reads.
            var file = new V5.FirmwareFiles.APPGATE_AUTO_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            file.AddEntry(new V5.FirmwareFiles.APPGATE_AUTO_CONFIG { LimitsSet = true, PositiveOpen = false, closePos = 5000, openPos = 1000 });
            file.WriteBytes(false, false);

            var result = product.WriteAutoConfig();
            Assert.True(result.Key, result.Value);
            var row = product.DBFunctions.Connection.Table<GateAutoConfig>().Single();
            Assert.True(row.LimitsSet);
            Assert.Equal(5000, row.ClosePosition);
            Assert.Equal(1000, row.OpenPosition);
            // Open is the negative direction here, so the span is close minus open: 4000 counts
            // through each product's own pinion radius and gearbox ratio, 8 counts a turn.
            var (pinion, ratio) = productType == Products.D10Smart ? (34, 34) : productType == Products.D10TurboSmart ? (40, 24) : (26, 34);
            // Example for D10Smart: 4000 × 34 × 2π / 34 / 8 ≈ 3141.6, which rounds to 3142.
            // D10Turbo gives 4000 × 40 × 2π / 24 / 8 ≈ 5236, and D20 gives about 2402.
            Assert.Equal((long)Math.Round(4000 * pinion * 2 * Math.PI / ratio / 8), row.GateLength);
        }

        [Theory]
        [MemberData(nameof(All))]
        public void AutoGenRun_WritesTheCFiles(Products productType, int major)
        {
            var product = New(productType, major);
            string asmDir = Path.GetDirectoryName(typeof(SmartProduct).Assembly.Location);
            // The D5 5.0 generator's output, which this product's generator must leave alone.
            string d5Output = Path.Combine(asmDir, "..\\..\\..\\..\\D5\\Config_V5_0\\SmartFiles.txt");
            File.WriteAllText(d5Output, "D5");
            // One second of slack keeps files whose timestamps are rounded down from being missed
            // by the check below.
            DateTime before = DateTime.UtcNow.AddSeconds(-1);
            product.AutoGenRun();
            // The D5 marker must still read "D5" after this product's generator has run.
            Assert.Equal("D5", File.ReadAllText(d5Output));
            // Each generator writes under "..\..\..\..\<product>\Config_V<version>" beside the
            // library (one file name on Linux). The 1.x tables pass their checks and give the C
            // files of every block; the 2.x file tables hold GALTELIO_DST, which their BLE address
            // tables lack, so they give only the correction files, listing the addresses from
            // GALTELIO_DST on.
            string folder = productType.ToString().Replace("Smart", "") + "\\Config_V" + major + "_0\\";
            // Generated files are found by that folder text inside their names in the assembly
            // folder, and kept only if written after the run began.
            var written = Directory.GetFiles(asmDir).Where(f => f.Contains(folder) && File.GetLastWriteTimeUtc(f) >= before).ToList();
            if (major == 1)
            {
                Assert.Contains(written, f => f.EndsWith("sysFileTable.txt"));
                Assert.Contains(written, f => f.EndsWith("appGate_structs.txt"));
            }
            else
            {
                // Single throws unless exactly one EntryAssignment file was written; its text must
                // begin with the first address that has no BLE entry.
                Assert.StartsWith("GALTELIO_DST", File.ReadAllText(written.Single(f => f.EndsWith("EntryAssignment.txt"))).TrimStart());
            }
        }

        [Theory]
        [MemberData(nameof(All))]
        public void MaxRemotesAndOverviewStatus(Products productType, int major)
        {
            var product = New(productType, major);
            // The same limit of 1500 is expected for both majors.
            Assert.Equal(1500, product.GetMaxRemotes());

            var ble = product.BLEFunctions;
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
            Assert.Equal(BatteryStatuses.Replace, ble.GetBatteryStatus(overview));
            Assert.Equal((ushort)1250, ble.GetBatteryVoltage(overview));

            // Only the 2.x BLE objects know the Bluetooth beam states.
            overview.irbcStatus = APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN;
            overview.irboStatus = APPBEAM_DISPLAY.IO_NC_BLE_WAITING;
            // Under 1.x both new beam values fall through to Unknown, so the same overview checks
            // both mappings.
            Assert.Equal(major == 1 ? BeamStatuses.Unknown : BeamStatuses.IO_MADE_BLE_BROKEN, ble.GetIRBCStatus(overview));
            Assert.Equal(major == 1 ? BeamStatuses.Unknown : BeamStatuses.IO_NC_BLE_WAITING, ble.GetIRBOStatus(overview));
        }

        [Theory]
        [InlineData(Products.D10Smart)]
        [InlineData(Products.D10TurboSmart)]
        [InlineData(Products.D20Smart)]
        public void Factories_PickTheVersionedParts(Products productType)
        {
            // For example, D20Smart gives "SmartLibrary.SmartProducts.D20", the prefix of each
            // expected type name.
            string ns = "SmartLibrary.SmartProducts." + productType.ToString().Replace("Smart", "");
            var v15 = New(productType, 1);
            Assert.Equal(ns + ".ConfigV1_0.Config", v15.Config.GetType().FullName);
            Assert.Equal(ns + ".ConfigV1_0.DB.DBFunctions", v15.DBFunctions.GetType().FullName);
            // Version 2.9 must still resolve to the ConfigV2_0 parts, so any 2.x minor is expected
            // to share them.
            var v2 = SmartProductFactory.GetDevice(productType, new Version(2, 9), "d10ftp", Path.Combine(_root, "db"));
            Assert.Equal(ns + ".ConfigV2_0.Config", v2.Config.GetType().FullName);
            Assert.Equal(ns + ".ConfigV2_0.BLE.BLEObjects", v2.BLEFunctions.GetType().FullName);
            // D20's own 2.x generator.
            Assert.Equal(ns + ".ConfigV2_0.AutoGen", v2.GetAutoGen(v2.ConfigVersion, v2.CrcHeaderSize).GetType().FullName);
            // The 2.x file tables: 100 remote templates and 10 admins.
            Assert.Equal(100, v2.Config.GetMaxRemotes());
            Assert.Equal(10, v2.Config.GetMaxAdmins());

            // Assert.Throws matches the exact type Exception and not a subclass, and the message
            // must show the version as "3.0".
            var ex = Assert.Throws<Exception>(() => SmartProductFactory.GetDevice(productType, new Version(3, 0), "d10ftp", Path.Combine(_root, "db")));
            Assert.Equal($"No Config found for Product: {productType}, Config Version: 3.0", ex.Message);
        }
    }
}
