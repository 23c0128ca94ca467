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
        private readonly string _root;
        private readonly string _oldHome;
        private readonly string _oldXdg;

        public D10D20Tests()
        {
            _root = Path.Combine(Path.GetTempPath(), "d10d20_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(_root);
            // MyDocuments is HOME/Documents and is empty (so paths go relative) unless it exists.
            Directory.CreateDirectory(Path.Combine(_root, "Documents"));
            _oldHome = Environment.GetEnvironmentVariable("HOME");
            _oldXdg = Environment.GetEnvironmentVariable("XDG_CONFIG_HOME");
            Environment.SetEnvironmentVariable("HOME", _root);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, ".config"));
        }

        public void Dispose()
        {
            SmartLibrary.DB.DBConnection.CloseConnection();
            Environment.SetEnvironmentVariable("HOME", _oldHome);
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", _oldXdg);
            try { Directory.Delete(_root, true); } catch { }
        }

        public static TheoryData<Products, int> All => new TheoryData<Products, int>
        {
            { Products.D10Smart, 1 }, { Products.D10Smart, 2 },
            { Products.D10TurboSmart, 1 }, { Products.D10TurboSmart, 2 },
            { Products.D20Smart, 1 }, { Products.D20Smart, 2 },
        };

        private SmartProduct New(Products productType, int major)
        {
            var product = SmartProductFactory.GetDevice(productType, new Version(major, 0), "d10ftp", Path.Combine(_root, "db"));
            // The app's own product (AppOnly) fills the country tables of the shared DB; the
            // defaults only need South Africa's region row from them.
            product.DBFunctions.Connection.Insert(new CountryToRegion { CountryCode = CountryCode.ZA, FkTimeZoneRegion = 1 });
            return product;
        }

        private SmartProduct NewWithDefaults(Products productType, int major)
        {
            var product = New(productType, major);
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
            var device = db.Table<Device>().Single(d => d.SerialNumber == "000000000000");
            Assert.NotEmpty(db.Table<Triggers>().Where(t => t.FkDevice == device.DeviceID).ToList());
            Assert.NotEmpty(db.Table<SmartLibrary.DB.Shared.TriggerFunctions>().ToList());
        }

        [Theory]
        [MemberData(nameof(All))]
        public void WriteFilesFromDB_WritesEveryFileAtItsSize(Products productType, int major)
        {
            var product = NewWithDefaults(productType, major);
            var result = product.WriteFilesFromDB(false, true);
            Assert.True(result.Key, result.Value);

            string folder = product.Config.FtpFolderPath;
            Assert.StartsWith(_root, folder);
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
            int deviceId = product.DBFunctions.GetOperatorID();
            db.Insert(new StoredAdmins { FkDevice = deviceId, Name = "Installer", PhoneNumber = "27821234567", IsInstaller = true, Email = "a@b.co" });
            var device = db.Table<Device>().Single(d => d.DeviceID == deviceId);
            device.Name = "Front gate";
            device.LogUserCategory3 = false;
            db.Update(device);
            var written = product.WriteFilesFromDB(false, false);
            Assert.True(written.Key, written.Value);

            db = product.DBFunctions.Connection;
            db.DeleteAll<StoredAdmins>();
            device.Name = "changed";
            device.LogUserCategory3 = true;
            db.Update(device);

            var result = product.WriteDBFromFiles(false);
            Assert.True(result.Key, result.Value);

            db = product.DBFunctions.Connection;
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
            File.Delete(Path.Combine(product.Config.BinaryFolderPath, "appPhoneAdmin.bin"));

            var result = product.WriteDBFromFiles(false);
            Assert.False(result.Key);
            Assert.Contains("appPhoneAdmin.bin", result.Value);
        }

        [Theory]
        [MemberData(nameof(All))]
        public void WriteAutoConfig_StoresPositions(Products productType, int major)
        {
            var product = NewWithDefaults(productType, major);
            var config = product.Config;
            config.CreateDefaultFiles(false, false);
            var file = new V5.FirmwareFiles.APPGATE_AUTO_CONFIG(config.EntryAssignment, config.CrcHeaderSize, config.BinaryFolderPath, config.DebugFolderPath, config.FtpFolderPath);
            file.AddEntry(new V5.FirmwareFiles.APPGATE_AUTO_CONFIG { LimitsSet = true, PositiveOpen = false, closePos = 5000, openPos = 1000 });
            file.WriteBytes(false, false);

            var result = product.WriteAutoConfig();
            Assert.True(result.Key, result.Value);
            var row = product.DBFunctions.Connection.Table<GateAutoConfig>().Single();
            Assert.True(row.LimitsSet);
            Assert.Equal(5000, row.ClosePosition);
            Assert.Equal(1000, row.OpenPosition);
        }

        [Theory]
        [MemberData(nameof(All))]
        public void AutoGenRun_WritesTheCFiles(Products productType, int major)
        {
            var product = New(productType, major);
            product.AutoGenRun();
            string asmDir = Path.GetDirectoryName(typeof(SmartProduct).Assembly.Location);
            string outDir = Path.GetFullPath(Path.Combine(asmDir, "..\\..\\..\\..\\D5\\Config_V5_0"));
            Assert.True(File.Exists(outDir + "\\EntryAssignment.txt") || File.Exists(outDir + "\\sysFileTable.txt"));
        }

        [Theory]
        [MemberData(nameof(All))]
        public void MaxRemotesAndOverviewStatus(Products productType, int major)
        {
            var product = New(productType, major);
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
        }
    }
}
