/*
 * Starts the app on the AndroidOS test host and checks the platform services it registers with
 * DependencyService, plus three custom renderers. StartedApp installs and launches the app in a
 * fresh temp folder for each test and points GlobalVariables.SmartProduct at a product whose
 * folders lie under it. FtpTests and ServicesTests both derive from it. FtpTests share one
 * pyftpdlib server per class through IClassFixture, so files one FTP test leaves in the server
 * root stay there for the others. Many tests read or set static host state such as toasts, log
 * lines, started activities and font scale, so they must not run in parallel.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Threading;
using Android.Bluetooth;
using Android.Content;
using Android.StandIn;
using D5ConfigApp.Classes;
using D5ConfigApp.CustomRenderer;
using D5ConfigApp.Enums;
using D5ConfigApp.GlobalEnums;
using D5ConfigApp.Interfaces;
using D5ConfigApp.Persistence;
using Plugin.BLE.Abstractions.Contracts;
using SmartLibrary.Enums;
using SQLite;
using Xamarin.Forms;
using Xunit;
using Essentials = Xamarin.Essentials;
using FormsPlatform = Xamarin.Forms.Platform.Android.Platform;

namespace D5ConfigApp.Droid.Tests
{
    /// <summary>The app started on the stand-in OS in a temp folder, as AppStartTests start it.</summary>
    public abstract class StartedApp : IDisposable
    {
        /// <summary>
        /// One folder per test instance, holding the installed app, its assets, the product
        /// database and local upload files.
        /// </summary>
        protected readonly string dataRoot = Path.Combine(Path.GetTempPath(), "d5svc-tests-" + Guid.NewGuid().ToString("N"));
        protected readonly MainActivity activity;

        protected StartedApp()
        {
            AndroidOS.SdkInt = Android.OS.BuildVersionCodes.Q;
            AndroidOS.Release = "10";
            AndroidOS.Install(typeof(MainActivity).Assembly, dataRoot);
            // The assets folder starts empty. Tests that need an asset write the file here before
            // the service reads it.
            AndroidOS.AssetsDirectory = Directory.CreateDirectory(Path.Combine(dataRoot, "assets")).FullName;
            // Launch comes after Install and after the assets folder exists, so start-up finds
            // both.
            activity = (MainActivity)AndroidOS.Launch();
            // The product the app works with: its binary and FTP folders are under the app's documents folder.
            GlobalVariables.SmartProduct = SmartLibrary.SmartProductFactory.GetDevice(Products.MyMiveraPro, new Version(1, 0), "", Path.Combine(dataRoot, "smart.db3"), false);
        }

        /// <summary>
        /// Removes everything the test and the app wrote under dataRoot.
        /// </summary>
        public void Dispose() => Directory.Delete(dataRoot, true);

        /// <summary>
        /// Writes bytes to dataRoot/local/name, creating the folder first, and returns the full
        /// path. The FTP tests upload from there.
        /// </summary>
        protected string Local(string name, byte[] bytes)
        {
            var path = Path.Combine(dataRoot, "local", name);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            File.WriteAllBytes(path, bytes);
            return path;
        }

        /// <summary>
        /// The file LogManager writes, D5Folder under the app's files folder; tests read it to find
        /// logged failures.
        /// </summary>
        protected string LogFile => Path.Combine(AndroidOS.FilesDirectory, "D5Folder", LogManager.LogFileName);
    }

    /// <summary>Debian's pyftpdlib on 127.0.0.1 with a user, a password and a temp folder. FluentFTP's
    /// FtpClient(host) that FtpDroid uses takes no port, so it listens on the FTP port, 21.</summary>
    public sealed class FtpServer : IDisposable
    {
        public const string User = "d5user", Password = "d5pass", Address = "ftp://127.0.0.1";
        /// <summary>
        /// Created before the process starts, so pyftpdlib can serve it from its first connection.
        /// </summary>
        public string Root { get; } = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "d5ftp-" + Guid.NewGuid().ToString("N"))).FullName;
        private readonly Process process;

        public FtpServer()
        {
            // -w gives the user write access, which the uploads and directory creation in the
            // tests need.
            process = Process.Start(new ProcessStartInfo("/usr/bin/python3", $"-m pyftpdlib -i 127.0.0.1 -p 21 -w -u {User} -P {Password} -d {Root}")
            {
                UseShellExecute = false, RedirectStandardError = true, RedirectStandardOutput = true
            });
            // Its log is read and dropped, so a full pipe never stops it.
            process.BeginErrorReadLine();
            // Both redirected streams are read asynchronously and discarded.
            process.BeginOutputReadLine();
            // Polls up to 100 times, 100 ms apart, which is about 10 seconds, and stops early if
            // the process has died.
            for (int i = 0; i < 100 && !process.HasExited; i++)
            {
                // A successful TCP connect means the server is listening, so the constructor
                // returns at once.
                try { using (new TcpClient("127.0.0.1", 21)) return; }
                catch (SocketException) { Thread.Sleep(100); }
            }
            // Reached on timeout or early exit, for example when port 21 is taken or binding needs
            // root.
            throw new InvalidOperationException("pyftpdlib did not start on 127.0.0.1:21 (port busy, or not root?)");
        }

        public void Dispose()
        {
            // Kill, then WaitForExit, so the server has stopped before its root folder is deleted.
            process.Kill();
            process.WaitForExit();
            Directory.Delete(Root, true);
        }
    }

    /// <summary>
    /// Each test gets a new StartedApp, but xUnit injects the same FtpServer instance into every
    /// test of this class.
    /// </summary>
    public class FtpTests : StartedApp, IClassFixture<FtpServer>
    {
        private const string U = FtpServer.User, P = FtpServer.Password, S = FtpServer.Address;
        private readonly FtpServer server;
        private readonly IFtp ftp;

        public FtpTests(FtpServer server)
        {
            this.server = server;
            // Runs after the base constructor has launched the app, so the IFtp implementation is
            // already registered.
            ftp = DependencyService.Get<IFtp>();
        }

        [Fact]
        public void UploadToServerDirectory_MakesTheDirectoryAndTheFileLands_WrongPasswordFails()
        {
            var progress = new List<double>();
            // Single uploads report on Upload with a string sender, in percent, so the last value
            // is 100.
            MessagingCenter.Subscribe<string, double>(this, "Upload", (s, p) => progress.Add(p));
            try
            {
                var local = Local("a.bin", new byte[5000]);
                // The file name and its local folder are passed separately; dev1 does not exist on
                // the server yet and is created.
                Assert.True(ftp.UploadToFtpServerDirectory(U, P, S, "a.bin", Path.GetDirectoryName(local), "dev1"));
                Assert.Equal(5000, new FileInfo(Path.Combine(server.Root, "dev1", "a.bin")).Length);
                Assert.Equal(100, progress.Last());

                // The directory exists now: the upload still goes ahead.
                File.WriteAllBytes(local, new byte[] { 1, 2, 3 });
                // Uploading again overwrites the server file with the new three bytes.
                Assert.True(ftp.UploadToFtpServerDirectory(U, P, S, "a.bin", Path.GetDirectoryName(local), "dev1"));
                Assert.Equal(new byte[] { 1, 2, 3 }, File.ReadAllBytes(Path.Combine(server.Root, "dev1", "a.bin")));

                // A wrong password returns false instead of throwing, and the error is logged with
                // an FTP: prefix.
                Assert.False(ftp.UploadToFtpServerDirectory(U, "wrong", S, "a.bin", Path.GetDirectoryName(local), "dev1"));
                Assert.Contains("FTP: ", File.ReadAllText(LogFile));
            }
            finally
            {
                MessagingCenter.Unsubscribe<string, double>(this, "Upload");
            }
        }

        [Fact]
        public void BulkUpload_23FilesLandAndProgressIsSent()
        {
            var progress = new List<double>();
            // Bulk progress uses an object sender and lies between 0 and 1. The lock guards the
            // list against callbacks arriving at the same time.
            MessagingCenter.Subscribe<object, double>(this, "Upload", (s, p) => { lock (progress) progress.Add(p); });
            try
            {
                // 23 one-byte files, with file i holding the single byte i.
                var files = Enumerable.Range(0, 23).Select(i => Local("f" + i + ".bin", new byte[] { (byte)i })).ToList();

                Assert.True(ftp.BulkUploadToFtpServerDirectory(U, P, S, files, Path.GetDirectoryName(files[0]), "bulk"));

                Assert.Equal(23, Directory.GetFiles(Path.Combine(server.Root, "bulk")).Length);
                // f22 holding 22 shows that the last file landed with its own content.
                Assert.Equal(new byte[] { 22 }, File.ReadAllBytes(Path.Combine(server.Root, "bulk", "f22.bin")));
                Assert.NotEmpty(progress);
                Assert.All(progress, p => Assert.InRange(p, 0, 1));
            }
            finally
            {
                MessagingCenter.Unsubscribe<object, double>(this, "Upload");
            }
        }

        [Fact]
        public void UploadToServer_FileLandsAtTheDestinationPath()
        {
            var local = Local("b.bin", new byte[] { 9, 8, 7 });

            // The destination is a path relative to the server root, and the upload creates its
            // folder.
            Assert.True(ftp.UploadToFtpServer(U, P, S, "b.bin", Path.GetDirectoryName(local), "single/b.bin"));

            Assert.Equal(new byte[] { 9, 8, 7 }, File.ReadAllBytes(Path.Combine(server.Root, "single", "b.bin")));
        }

        [Fact]
        public void BulkAndSingleUpload_WrongPasswordFails()
        {
            var local = Local("w.bin", new byte[] { 1 });

            // Both the bulk and the single-path upload return false on a failed login.
            Assert.False(ftp.BulkUploadToFtpServerDirectory(U, "wrong", S, new List<string> { local }, Path.GetDirectoryName(local), "bulk"));
            Assert.False(ftp.UploadToFtpServer(U, "wrong", S, "w.bin", Path.GetDirectoryName(local), "single/w.bin"));
        }

        [Fact]
        public void Downloads_GiveTheBytes_NullForAnUriNotFtpAndForAMissingFile()
        {
            Directory.CreateDirectory(Path.Combine(server.Root, "fw"));
            File.WriteAllBytes(Path.Combine(server.Root, "fw", "x.bin"), new byte[] { 1, 2, 3, 4 });
            // The tracked-error list is static and other tests add to it, so the count is taken
            // before the downloads.
            int tracked = Microsoft.AppCenter.Crashes.Crashes.TrackedErrors.Count;

            Assert.Equal(new byte[] { 1, 2, 3, 4 }, ftp.DownloadFromFtpServer(U, P, new Uri(S + "/fw/x.bin")));
            // The same file fetched by URI and by server, name and folder gives the same bytes.
            Assert.Equal(new byte[] { 1, 2, 3, 4 }, ftp.DownloadBinFromFtpServer(U, P, S, "x.bin", "fw"));
            // A non-FTP scheme gives null.
            Assert.Null(ftp.DownloadFromFtpServer(U, P, new Uri("http://127.0.0.1/fw/x.bin")));
            Assert.Null(ftp.DownloadBinFromFtpServer(U, P, "http://127.0.0.1", "x.bin", "fw"));
            Assert.Null(ftp.DownloadBinFromFtpServer(U, P, S, "missing.bin", "fw"));
            Assert.Null(ftp.DownloadFromFtpServer(U, P, new Uri(S + "/fw/missing.bin")));

            // Exactly two of the four null results are tracked as errors.
            Assert.Equal(tracked + 2, Microsoft.AppCenter.Crashes.Crashes.TrackedErrors.Count);
            // 550 is the FTP reply for a file that is not available, as for the missing file here.
            Assert.Contains("(550)", File.ReadAllText(LogFile));
        }

        [Fact]
        public void LastModified_IsTheFilesDate()
        {
            var path = Path.Combine(server.Root, "dated.bin");
            File.WriteAllBytes(path, new byte[1]);
            // Set at noon UTC.
            File.SetLastWriteTimeUtc(path, new DateTime(2021, 3, 4, 12, 0, 0, DateTimeKind.Utc));

            // Compared as a long date string, so only the day counts; with noon UTC the local day
            // is the same in any time zone within twelve hours of UTC.
            Assert.Equal(new DateTime(2021, 3, 4).ToLongDateString(), ftp.GetFtpLastModified(U, P, S, "dated.bin", ""));
        }

        [Fact]
        public void CheckFtpDirectory_FalseWhenItIsMade_TrueWhenItExists()
        {
            // False on the first call means the directory was missing and has now been made; the
            // second call finds it and returns true.
            Assert.False(ftp.CheckFtpDirectory(U, P, S, "newdir"));
            Assert.True(Directory.Exists(Path.Combine(server.Root, "newdir")));
            Assert.True(ftp.CheckFtpDirectory(U, P, S, "newdir"));
        }
    }

    public class ServicesTests : StartedApp
    {
        /// <summary>
        /// Minimal IDevice that only carries the native Bluetooth device the DFU service reads the
        /// MAC address from.
        /// </summary>
        private sealed class BleDevice : IDevice
        {
            public object NativeDevice { get; set; }
        }

        /// <summary>A product like the app's, with its boot folder under the test's temp folder.</summary>
        private sealed class TempBootProduct : SmartLibrary.SmartProducts.AppOnly.AppOnly
        {
            /// <summary>
            /// The test sets it before constructing the product. GetConfig passes it as the last
            /// argument in place of the value it was given.
            /// </summary>
            public static string BootFolder;

            public TempBootProduct(string dbPath) : base(new Version(1, 0), dbPath, "", false)
            {
            }

            public override SmartLibrary.Files GetConfig(Version v, int crcHeader, string binary, string debug, string ftp, string engBoot)
            {
                return base.GetConfig(v, crcHeader, binary, debug, ftp, BootFolder);
            }
        }

        [Fact]
        public void FileService_FoldersBytesCopyAndDelete()
        {
            var files = DependencyService.Get<IFileService>();
            var config = GlobalVariables.SmartProduct.Config;
            Directory.CreateDirectory(config.BinaryFolderPath);
            Directory.CreateDirectory(config.FtpFolderPath);

            // GetFolderPath is D5Folder under the files folder, while GetFtpPath is the files
            // folder itself.
            Assert.Equal(Path.Combine(AndroidOS.FilesDirectory, "D5Folder"), files.GetFolderPath());
            Assert.Equal(AndroidOS.FilesDirectory, files.GetFtpPath());
            // The language folder exists after the call, so asking for the path also creates it.
            Assert.True(Directory.Exists(files.GetLocalFileLangPath()));
            Assert.Equal(Path.Combine(files.GetFolderPath(), "language"), files.GetLocalFileLangPath());
            // GetSubFolder also creates the folder it returns.
            Assert.True(Directory.Exists(files.GetSubFolder("Backups")));
            Assert.Equal(Path.Combine(AndroidOS.FilesDirectory, "x.txt"), files.GetLocalFilePath("x.txt"));

            // With a name only, the file is written to the product's binary folder and its full
            // path returned; GetByteArrayFromFile reads from that same folder.
            Assert.Equal(Path.Combine(config.BinaryFolderPath, "cfg.bin"), files.WriteByteArrayToFile("cfg.bin", new byte[] { 1, 2 }));
            Assert.Equal(new byte[] { 1, 2 }, files.GetByteArrayFromFile("cfg.bin"));
            // The FTP variant writes to the product's FTP folder instead.
            Assert.Equal(Path.Combine(config.FtpFolderPath, "cfg.bin"), files.WriteByteArrayToFtpFile("cfg.bin", new byte[] { 3 }));
            Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(Path.Combine(config.FtpFolderPath, "cfg.bin")));
            // The overload that takes a folder returns the folder, not the file's path;
            // GetByteArray then reads from GetFolderPath.
            Assert.Equal(files.GetFolderPath(), files.WriteByteArrayToFile("d.bin", files.GetFolderPath(), new byte[] { 4 }));
            Assert.Equal(new byte[] { 4 }, files.GetByteArray("d.bin"));

            // CopyFile puts the copy in the binary folder, where GetByteArrayFromFile finds it.
            files.CopyFile(Path.Combine(files.GetFolderPath(), "d.bin"), "copy.bin");
            Assert.Equal(new byte[] { 4 }, files.GetByteArrayFromFile("copy.bin"));
            files.DeleteFile(Path.Combine(config.BinaryFolderPath, "copy.bin"));
            // Deleting a file that is already gone must not throw.
            files.DeleteFile(Path.Combine(config.BinaryFolderPath, "copy.bin"));
            Assert.False(File.Exists(Path.Combine(config.BinaryFolderPath, "copy.bin")));

            var folder = Path.Combine(dataRoot, "made", "deep");
            Assert.True(files.CreateDirectory(folder));
            // CreateDirectory also returns true when the folder already exists.
            Assert.True(files.CreateDirectory(folder));
            files.DeleteDirectory(Path.Combine(dataRoot, "made"), true);
            Assert.False(Directory.Exists(folder));
        }

        [Fact]
        public void FileService_LogFileDropsItsOldestEntriesOnceOverTheLimit()
        {
            var files = DependencyService.Get<IFileService>();
            var entry = new string('x', 1000);

            // 300 entries of just over 1000 characters would make about 300,000 characters without
            // trimming. The test expects the oldest entry gone, the newest kept and the text
            // shorter than that.
            for (int i = 0; i < 300; i++)
            {
                files.WriteLogToFile("entry" + i + " " + entry + ";", "trim.txt");
            }

            var text = File.ReadAllText(Path.Combine(files.GetFolderPath(), "trim.txt"));
            Assert.DoesNotContain("entry0 ", text);
            Assert.Contains("entry299 ", text);
            Assert.True(text.Length < 300 * 1000);
        }

        [Fact]
        public void FileService_AssetsAndBootFiles()
        {
            var files = DependencyService.Get<IFileService>();
            File.WriteAllText(Path.Combine(AndroidOS.AssetsDirectory, "lang.json"), "{\"a\":1}");
            Assert.Equal("{\"a\":1}", files.ReadAsset("lang.json"));
            Assert.Equal(File.ReadAllBytes(Path.Combine(AndroidOS.AssetsDirectory, "lang.json")), files.GetByteArrayFromAssetFile("lang.json"));

            TempBootProduct.BootFolder = Path.Combine(dataRoot, "MyMivera", "boot");
            // Swaps in a product whose boot folder lies under the temp folder, so the boot-file
            // calls stay inside dataRoot.
            GlobalVariables.SmartProduct = new TempBootProduct(Path.Combine(dataRoot, "smart.db3"));

            // Asking for a missing boot file answers false and also creates the boot folder.
            Assert.False(files.DoesBootFileExist("boot.bin"));
            Assert.True(Directory.Exists(TempBootProduct.BootFolder));
            // A missing boot file reads as an empty array, not null.
            Assert.Empty(files.GetByteArrayFromBootFile("boot.bin"));
            // GetBootFilePath gives the path the two calls above look at, so a file written there
            // is found.
            File.WriteAllBytes(files.GetBootFilePath("boot.bin"), new byte[] { 7, 7 });
            Assert.True(files.DoesBootFileExist("boot.bin"));
            Assert.Equal(new byte[] { 7, 7 }, files.GetByteArrayFromBootFile("boot.bin"));
        }

        private class Stamp
        {
            [PrimaryKey, AutoIncrement]
            public int Id { get; set; }
            public DateTime When { get; set; }
        }

        [Fact]
        public void SQLiteDb_BothConnectionsOpenTheSameFileWithTicks()
        {
            var db = DependencyService.Get<ISQLiteDb>();
            var when = new DateTime(2024, 5, 6, 7, 8, 9, 123);
            using (var connection = db.GetConnection())
            {
                // The connection opens D5config.db3 in the files folder, the file the notification
                // tests read.
                Assert.Equal(Path.Combine(AndroidOS.FilesDirectory, "D5config.db3"), connection.DatabasePath);
                connection.CreateTable<Stamp>();
                connection.Insert(new Stamp { When = when });
                // The raw column holds a long equal to the ticks, so DateTime values are stored as
                // ticks and not as text.
                Assert.Equal(when.Ticks, connection.ExecuteScalar<long>("SELECT \"When\" FROM Stamp"));
            }

            var async = db.GetAsyncConnection();
            // The async connection opens the same file and reads the value back equal,
            // milliseconds included.
            Assert.Equal(when, async.Table<Stamp>().FirstAsync().Result.When);
            // Closing the async connection releases the file before Dispose deletes the folder.
            async.CloseAsync().Wait();
        }

        [Fact]
        public void DocumentView_SavesThenOpensAndShares()
        {
            var view = DependencyService.Get<IDocumentView>();

            // Both calls first save the stream under a fixed folder in Documents of the external
            // files folder.
            view.SaveAndOpen("report.pdf", "Report", new MemoryStream(new byte[] { 1, 2 }));
            view.SaveAndShare("log.txt", "Log", new MemoryStream(new byte[] { 3 }), "Logs");

            var folder = Path.Combine(AndroidOS.ExternalFilesDirectory, "Documents", "MyMivera Pro Log Files");
            Assert.Equal(new byte[] { 1, 2 }, File.ReadAllBytes(Path.Combine(folder, "report.pdf")));
            Assert.Equal(new byte[] { 3 }, File.ReadAllBytes(Path.Combine(folder, "log.txt")));
            // The view intent is started first and the share intent second, in call order.
            var open = AndroidOS.StartedActivities[0];
            Assert.Equal(Intent.ActionView, open.Action);
            Assert.Equal("application/pdf", open.Type);
            // The file is handed over as a content URI with read permission granted, not as a file
            // path.
            Assert.Equal("content", open.Data.Scheme);
            Assert.True(open.Flags.HasFlag(ActivityFlags.GrantReadUriPermission));
            var share = AndroidOS.StartedActivities[1];
            Assert.Equal(Intent.ActionSend, share.Action);
            Assert.Equal("Logs", share.GetExtra(Intent.ExtraSubject));
            Assert.Equal("text/plain", share.Type);
        }

        [Fact]
        public void WifiConnector_SuggestsFromAndroid10_ConfiguresAndConnectsBefore()
        {
            var wifi = DependencyService.Get<IWifiConnector>();
            var manager = (Android.Net.Wifi.WifiManager)AndroidOS.GetSystemService(Context.WifiService);

            // From Android 10 the connector adds a network suggestion; connecting twice still
            // leaves a single suggestion.
            Assert.True(wifi.ConnectToWifi("Gate", "secret"));
            Assert.True(wifi.ConnectToWifi("Gate", "secret"));
            Assert.Equal("Gate", manager.Suggestions.Single().Ssid);

            // Below Q the older path runs: Wi-Fi is off here, and the connector must turn it on,
            // add a configured network and enable it.
            AndroidOS.SdkInt = Android.OS.BuildVersionCodes.P;
            manager.SetWifiEnabled(false);
            Assert.True(wifi.ConnectToWifi("Gate", "secret"));
            var network = manager.ConfiguredNetworks.Single();
            // The configured SSID is wrapped in double quotes, as WifiConfiguration expects.
            Assert.Equal("\"Gate\"", network.Ssid);
            Assert.Equal(network.NetworkId, manager.EnabledNetworkId);
            Assert.True(manager.IsWifiEnabled && manager.IsConnected);
        }

        [Fact]
        public void DeviceNetworkInfo_SortsTheConnectionIntoBands()
        {
            var info = DependencyService.Get<IDeviceNetworkInfo>();
            // Sets network access, a single connection profile and the mobile network type on the
            // host, then asks for the speed band.
            NetworkSpeed On(Essentials.NetworkAccess access, Essentials.ConnectionProfile profile, Android.Telephony.NetworkType type = Android.Telephony.NetworkType.Lte)
            {
                AndroidOS.NetworkAccess = access;
                AndroidOS.ConnectionProfiles.Clear();
                AndroidOS.ConnectionProfiles.Add(profile);
                AndroidOS.MobileNetworkType = type;
                return info.GetNetworkSpeed();
            }

            // Internet over Wi-Fi is Broadband, while local-only access is None even on Wi-Fi.
            Assert.Equal(NetworkSpeed.Broadband, On(Essentials.NetworkAccess.Internet, Essentials.ConnectionProfile.WiFi));
            Assert.Equal(NetworkSpeed.None, On(Essentials.NetworkAccess.Local, Essentials.ConnectionProfile.WiFi));
            // For cellular the band follows the network type: LTE and HSPA give Broadband, EDGE
            // and NR give Cellular3G.
            Assert.Equal(NetworkSpeed.Broadband, On(Essentials.NetworkAccess.Internet, Essentials.ConnectionProfile.Cellular));
            Assert.Equal(NetworkSpeed.Cellular3G, On(Essentials.NetworkAccess.Internet, Essentials.ConnectionProfile.Cellular, Android.Telephony.NetworkType.Edge));
            Assert.Equal(NetworkSpeed.Broadband, On(Essentials.NetworkAccess.Internet, Essentials.ConnectionProfile.Cellular, Android.Telephony.NetworkType.Hspa));
            Assert.Equal(NetworkSpeed.Cellular3G, On(Essentials.NetworkAccess.Internet, Essentials.ConnectionProfile.Cellular, Android.Telephony.NetworkType.Nr));
            // An unknown profile gives None, and Ethernet gives Cellular3G, as the test pins them.
            Assert.Equal(NetworkSpeed.None, On(Essentials.NetworkAccess.Internet, Essentials.ConnectionProfile.Unknown));
            Assert.Equal(NetworkSpeed.Cellular3G, On(Essentials.NetworkAccess.Internet, Essentials.ConnectionProfile.Ethernet));
        }

        [Fact]
        public void Permissions_OneRequestForAll_ChecksReadTheGrants()
        {
            var permissions = DependencyService.Get<IPermissions>();
            // The host denies every request, so the request below returns false.
            AndroidOS.AnswerPermissions(false);

            // One request covers every permission asked for.
            Assert.False(permissions.RequestPermissions(new[] { PermissionsEnum.Location, PermissionsEnum.Storage }));
            var request = AndroidOS.PermissionRequests.Single();
            Assert.Same(activity, request.Activity);
            // Request code 255 is the code whose result MainActivity relays as PERMISSIONRESULT.
            Assert.Equal(255, request.RequestCode);
            // Location maps to coarse location and Storage to write then read external storage, in
            // that order.
            Assert.Equal(new[] { Android.Manifest.Permission.AccessCoarseLocation, Android.Manifest.Permission.WriteExternalStorage, Android.Manifest.Permission.ReadExternalStorage }, request.Permissions);

            AndroidOS.AnswerPermissions(true);
            // With grants on, Location plus Storage checks true. The test expects false for a set
            // with Camera and for an empty set.
            Assert.True(permissions.CheckPermissions(new[] { PermissionsEnum.Location, PermissionsEnum.Storage }));
            Assert.False(permissions.CheckPermissions(new[] { PermissionsEnum.Location, PermissionsEnum.Camera }));
            Assert.False(permissions.CheckPermissions(new PermissionsEnum[0]));
            Assert.False(permissions.RequestCameraPermission());
            // The camera request is a separate request for the camera permission only.
            Assert.Equal(new[] { Android.Manifest.Permission.Camera }, AndroidOS.PermissionRequests.Single().Permissions);
        }

        [Fact]
        public void Toast_LongAndShortAlertsAreShown()
        {
            DependencyService.Get<IToastMessage>().LongAlert("long");
            DependencyService.Get<IToastMessage>().ShortAlert("short");
            Assert.Equal(new[] { "long", "short" }, AndroidOS.Toasts);
        }

        [Fact]
        public void ConsoleLogger_WritesEachSeverityUnderItsTag()
        {
            var console = DependencyService.Get<IConsoleLogger>();
            console.LogError("e");
            console.LogInfo("i");
            console.LogWarning("w");
            // Only the last three lines are compared, because start-up logged before. The prefix
            // letter is the Android log priority.
            Assert.Equal(new[] { "E/D5LoggerTag: e", "I/D5LoggerTag: i", "W/D5LoggerTag: w" }, AndroidOS.LogLines.Skip(AndroidOS.LogLines.Count - 3));
        }

        [Fact]
        public void KeyboardDismissal_HidesTheSoftKeyboard()
        {
            AndroidOS.KeyboardShown = true;
            DependencyService.Get<IForceKeyboardDismissalService>().DismissKeyboard();
            Assert.False(AndroidOS.KeyboardShown);
        }

        [Fact]
        public void OsVersion_IsTheApiLevel()
        {
            // 29 is the API level of Q, which StartedApp sets.
            Assert.Equal(29, DependencyService.Get<IOsVersion>().GetOsVersion());
        }

        [Fact]
        public void StatusBarColor_SetsTheColourGiven()
        {
            DependencyService.Get<IStatusBarColor>().SetColor("#123456");
            Assert.Equal(Android.Graphics.Color.ParseColor("#123456"), AndroidOS.StatusBarColor);
        }

        [Fact]
        public void Audio_PlaysAnAssetAndStops_AMissingAssetPlaysNothing()
        {
            var audio = DependencyService.Get<IAudioService>();
            File.WriteAllBytes(Path.Combine(AndroidOS.AssetsDirectory, "beep.mp3"), new byte[64]);

            // The task finishes before playback starts; RunPending runs the host's queued work so
            // the player starts.
            audio.PlayAudioFile("beep.mp3").Wait();
            AndroidOS.RunPending();
            Assert.Equal(Path.Combine(AndroidOS.AssetsDirectory, "beep.mp3"), AndroidOS.PlayingAudio);

            audio.StopPlayingAudioFile().Wait();
            // Stopping clears the playing file.
            Assert.Null(AndroidOS.PlayingAudio);

            // A missing asset plays nothing and throws nothing.
            audio.PlayAudioFile("missing.mp3").Wait();
            AndroidOS.RunPending();
            Assert.Null(AndroidOS.PlayingAudio);

            // Playback works again after a stop and after a failed play.
            audio.PlayAudioFile("beep.mp3").Wait();
            AndroidOS.RunPending();
            Assert.NotNull(AndroidOS.PlayingAudio);
        }

        [Fact]
        public void NordicDfu_StartsTheServiceForTheDevice_ProgressAndFinishArrive()
        {
            var dfu = DependencyService.Get<INordicDfu>();
            File.WriteAllBytes(Path.Combine(AndroidOS.AssetsDirectory, "fw.zip"), new byte[100]);
            var device = new BleDevice { NativeDevice = new BluetoothDevice("C0:FF:EE:00:00:01") };
            var progress = new List<int>();
            int finished = 0;
            dfu.ProgressChanged += (s, p) => progress.Add(p);
            dfu.Finished += (s, e) => finished++;
            // Throwing here fails the test if the update reports a failure.
            dfu.Failed += (s, e) => throw new Xunit.Sdk.XunitException("failed: " + e);

            Assert.Equal("C0:FF:EE:00:00:01", dfu.GetMacAddress(device));
            var path = dfu.GetPath("fw.zip");
            // GetPath copies the asset into the cache directory and returns the copy's path; a
            // missing asset gives an empty string.
            Assert.Equal(Path.Combine(Essentials.FileSystem.CacheDirectory, "fw.zip"), path);
            Assert.Equal(100, File.ReadAllBytes(path).Length);
            Assert.Equal("", dfu.GetPath("missing.zip"));

            // Start only queues the DFU service; progress and finish arrive when pending work
            // runs.
            Assert.True(dfu.StartApplicationDfu(null, device, path));
            var started = AndroidOS.StartedServices.Single();
            Assert.Equal(typeof(NordicDfu.DfuService), started.Component.Type);
            // The service intent carries the device's MAC address and the zip's file URI as DFU
            // extras.
            Assert.Equal("C0:FF:EE:00:00:01", started.GetExtra(Laerdal.Xamarin.Dfu.Android.DfuBaseService.ExtraDeviceAddress));
            Assert.Equal(path, ((Android.Net.Uri)started.GetExtra(Laerdal.Xamarin.Dfu.Android.DfuBaseService.ExtraFileUri)).Path);
            AndroidOS.RunPending();

            // Progress comes in steps of 20 up to 100, and Finished fires once.
            Assert.Equal(new[] { 20, 40, 60, 80, 100 }, progress);
            Assert.Equal(1, finished);
            // The DFU log line carries the device address and the log level.
            Assert.Contains("I/DFU: C0:FF:EE:00:00:01, lvl 10: Connecting to DFU target...", AndroidOS.LogLines);

            // A second update reports once, to its own listener only.
            progress.Clear();
            Assert.True(dfu.StartApplicationDfu(null, device, path));
            AndroidOS.RunPending();
            Assert.Equal(new[] { 20, 40, 60, 80, 100 }, progress);
            // Two finishes in all, one for each update.
            Assert.Equal(2, finished);
        }

        [Fact]
        public void NordicDfu_AFileItCannotOpenFails()
        {
            var dfu = DependencyService.Get<INordicDfu>();
            var failures = new List<string>();
            dfu.Failed += (s, e) => failures.Add(e);
            dfu.Finished += (s, e) => throw new Xunit.Sdk.XunitException("finished");
            var device = new BleDevice { NativeDevice = new BluetoothDevice("C0:FF:EE:00:00:02") };

            // Start returns true even for a missing file; the failure arrives later through Failed
            // with this message.
            Assert.True(dfu.StartApplicationDfu(null, device, Path.Combine(dataRoot, "none.zip")));
            AndroidOS.RunPending();

            Assert.Equal(new[] { "DFU FILE NOT FOUND" }, failures);
            // A device without a native Bluetooth device gives false at once.
            Assert.False(dfu.StartApplicationDfu(null, new BleDevice(), Path.Combine(dataRoot, "none.zip")));
        }

        [Fact]
        public void EntryRenderer_TransparentWithItsSizeInDip()
        {
            // With ForcedFontSize 18, the text size must be 18 times the density, unchanged by
            // font scale 1.5 and by FontSize 30.
            AndroidOS.FontScale = 1.5f;
            var entry = new CustomEntry { ForcedFontSize = 18, FontSize = 30 };

            var renderer = (CustomRenderers.CustomEntryRenderer)FormsPlatform.CreateRendererWithContext(entry, activity);

            Assert.Equal(18 * AndroidOS.Density, renderer.Control.TextSize);
            Assert.Equal(Android.Graphics.Color.Transparent, renderer.Control.BackgroundColor);
        }

        [Fact]
        public void ImageButtonRenderer_ReportsPressesInsideTheButtonOnly()
        {
            var button = new CustomImageButton();
            var events = new List<string>();
            button.Pressed += (s, e) => events.Add("pressed");
            button.Released += (s, e) => events.Add("released");
            button.Clicked += (s, e) => events.Add("clicked");
            var view = (Android.Views.View)FormsPlatform.CreateRendererWithContext(button, activity);
            // Lays the button out 100 by 40 pixels so touches can land inside or outside it.
            view.Layout(0, 0, 100, 40);
            // Sends one motion event of the given action at x, y straight to the rendered view.
            void Touch(Android.Views.MotionEventActions action, float x, float y) => view.DispatchTouchEvent(Android.Views.MotionEvent.Obtain(0, 0, action, x, y, 0));

            Touch(Android.Views.MotionEventActions.Down, 50, 20);
            // Up at (100, 40), the bottom-right corner, still counts as inside, so a click follows
            // the release.
            Touch(Android.Views.MotionEventActions.Up, 100, 40);
            Assert.Equal(new[] { "pressed", "released", "clicked" }, events);

            events.Clear();
            Touch(Android.Views.MotionEventActions.Down, 50, 20);
            // Moving to x = 101 leaves the 100-wide button, which reports a release; the up
            // outside gives a second release and no click.
            Touch(Android.Views.MotionEventActions.Move, 101, 0);
            Touch(Android.Views.MotionEventActions.Up, 101, 0);
            Assert.Equal(new[] { "pressed", "released", "released" }, events);
        }

        [Fact]
        public void RadioButtonRenderer_SizeInDip_DisabledTintOnlyWhenDisabled()
        {
            AndroidOS.FontScale = 1.5f;
            var disabled = new CustomFontSFRadioButton { ForcedFontSize = 12, DisabledColor = Xamarin.Forms.Color.FromRgb(255, 0, 0), IsEnabled = false };
            var enabled = new CustomFontSFRadioButton { ForcedFontSize = 12, DisabledColor = Xamarin.Forms.Color.FromRgb(255, 0, 0) };

            var off = (CustomRenderers.CustomFontSFRadioButtonRenderer)FormsPlatform.CreateRendererWithContext(disabled, activity);
            var on = (CustomRenderers.CustomFontSFRadioButtonRenderer)FormsPlatform.CreateRendererWithContext(enabled, activity);

            // As for the entry, the forced size times the density sets the text size, whatever the
            // font scale.
            Assert.Equal(12 * AndroidOS.Density, off.Control.TextSize);
            // The disabled button's tint is the DisabledColor, opaque red from RGB 255, 0, 0.
            Assert.Equal(unchecked((int)0xFFFF0000), off.Control.ButtonTintList.DefaultColor);
            // An enabled button gets no tint list at all.
            Assert.Null(on.Control.ButtonTintList);
        }
    }
}
