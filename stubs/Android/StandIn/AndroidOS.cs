// Stand-in for the Android OS itself: what it keeps of the app's requests (toasts, log lines, speech, notification
// channels, status bar colour, permission requests, started activities and services, the audio playing, the soft
// keyboard), the device's state the app reads (network, display density and font scale, the app's assets), its main
// looper, and how it starts an app and delivers to it what a device would (launch of the MainLauncher activity,
// back, home, permission result, broadcast, low memory).
// Both stubs/AndroidHost and the tests start the app through this class, so they read what the app showed here.
using System;
using System.Collections.Generic;
using Stopwatch = System.Diagnostics.Stopwatch;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;

namespace Android.StandIn
{
    /// <summary>
    /// Thrown by Java.Lang.JavaSystem.Exit: the stand-in of the process ending; the host ends on it.
    /// </summary>
    public class ProcessExitException : Exception
    {
        public int ExitCode { get; }

        public ProcessExitException(int exitCode) : base("Process exited with code " + exitCode)
        {
            ExitCode = exitCode;
        }
    }

    public static class AndroidOS
    {
        public const string AndroidNamespace = "http://schemas.android.com/apk/res/android";

        /// <summary>Everything the app shows or tells the device, as (kind, text): toast, log, speech.</summary>
        public static event Action<string, string> Shown;

        public static List<string> Toasts { get; } = new List<string>();
        public static List<string> LogLines { get; } = new List<string>();
        public static List<string> Spoken { get; } = new List<string>();
        public static Dictionary<string, NotificationChannel> NotificationChannels { get; } = new Dictionary<string, NotificationChannel>();
        public static Graphics.Color? StatusBarColor { get; set; }
        public static List<(Activity Activity, string[] Permissions, int RequestCode)> PermissionRequests { get; } = new List<(Activity, string[], int)>();
        public static HashSet<string> GrantedPermissions { get; } = new HashSet<string>();
        public static List<Intent> StartedActivities { get; } = new List<Intent>();
        public static List<Intent> StartedServices { get; } = new List<Intent>();
        /// <summary>The file the media player is playing; null when nothing plays.</summary>
        public static string PlayingAudio { get; set; }
        /// <summary>Whether the soft keyboard is shown (the user tapped into a text field).</summary>
        public static bool KeyboardShown { get; set; }

        /// <summary>The network the device is on: its access, its connection types and the mobile network type.</summary>
        public static Xamarin.Essentials.NetworkAccess NetworkAccess { get; set; } = Xamarin.Essentials.NetworkAccess.Internet;
        public static List<Xamarin.Essentials.ConnectionProfile> ConnectionProfiles { get; } = new List<Xamarin.Essentials.ConnectionProfile> { Xamarin.Essentials.ConnectionProfile.WiFi };
        public static Android.Telephony.NetworkType MobileNetworkType { get; set; } = Android.Telephony.NetworkType.Lte;

        /// <summary>The display's density (3 = xxhdpi, as Forms' device info says) and the user's font scale.</summary>
        public static float Density { get; set; } = 3;
        public static float FontScale { get; set; } = 1;

        /// <summary>The device's API level and release; Android 10 (API 29) like Debian's framework-res.</summary>
        public static OS.BuildVersionCodes SdkInt { get; set; } = OS.BuildVersionCodes.Q;
        public static string Release { get; set; } = "10";

        public static string PackageName { get; private set; } = "";
        /// <summary>The app's private data folder (/data/data/&lt;package&gt;), under the data root given at launch.</summary>
        public static string DataDirectory { get; private set; }
        public static string FilesDirectory => Path.Combine(DataDirectory, "files");
        public static string CacheDirectory => Path.Combine(DataDirectory, "cache");
        /// <summary>The app's folder on external storage (/storage/emulated/0/Android/data/&lt;package&gt;/files).</summary>
        public static string ExternalFilesDirectory => Path.Combine(dataRoot, "storage", "emulated", "0", "Android", "data", PackageName, "files");
        /// <summary>The content provider authorities the manifest declares.</summary>
        public static HashSet<string> ProviderAuthorities { get; } = new HashSet<string>();

        private static string dataRoot;
        private static readonly Dictionary<string, Java.Lang.Object> systemServices = new Dictionary<string, Java.Lang.Object>();

        /// <summary>The device's one instance of each system service the stand-in has; null for others.</summary>
        public static Java.Lang.Object GetSystemService(string name)
        {
            lock (systemServices)
            {
                if (!systemServices.TryGetValue(name, out var service))
                {
                    service = name switch
                    {
                        Context.NotificationService => new NotificationManager(),
                        Context.WifiService => new Android.Net.Wifi.WifiManager(),
                        _ => null
                    };
                    if (service != null)
                    {
                        systemServices[name] = service;
                    }
                }
                return service;
            }
        }
        /// <summary>The folder the app was installed from (its assembly, AndroidManifest.xml, res/ and assets/).</summary>
        public static string InstallDirectory { get; private set; }
        /// <summary>The app's packaged assets (assets/ of the installed app); a test may package others.</summary>
        public static string AssetsDirectory { get; set; }
        public static Assembly AppAssembly { get; private set; }
        public static Android.App.Application Application { get; private set; }

        #region main looper
        private static readonly Stopwatch clock = Stopwatch.StartNew();
        private static TimeSpan clockOffset = TimeSpan.Zero;
        private static readonly List<(TimeSpan Due, long Seq, Action Action)> queue = new List<(TimeSpan, long, Action)>();
        private static long seq;

        /// <summary>Uptime of the stand-in device; AdvanceClock moves it on without waiting.</summary>
        public static TimeSpan Uptime => clock.Elapsed + clockOffset;

        public static void Post(Action action, long delayMillis = 0)
        {
            lock (queue)
            {
                queue.Add((Uptime + TimeSpan.FromMilliseconds(delayMillis), seq++, action));
            }
        }

        /// <summary>Runs on the calling thread, as the main thread, every posted action that is due.</summary>
        public static void RunPending()
        {
            while (true)
            {
                Action next;
                lock (queue)
                {
                    var due = queue.Where(q => q.Due <= Uptime).OrderBy(q => q.Due).ThenBy(q => q.Seq).ToList();
                    if (due.Count == 0)
                    {
                        return;
                    }
                    queue.Remove(due[0]);
                    next = due[0].Action;
                }
                next();
            }
        }

        public static void AdvanceClock(TimeSpan by)
        {
            clockOffset += by;
            RunPending();
        }
        #endregion

        #region what the app shows
        internal static void Show(string kind, string text)
        {
            switch (kind)
            {
                case "toast": lock (Toasts) { Toasts.Add(text); } break;
                case "log": lock (LogLines) { LogLines.Add(text); } break;
                case "speech": lock (Spoken) { Spoken.Add(text); } break;
            }
            Shown?.Invoke(kind, text);
        }
        #endregion

        /// <summary>
        /// Clears what earlier runs recorded and installs the app of the given assembly (its folder holds
        /// AndroidManifest.xml and res/), with its private data under dataRoot.
        /// </summary>
        public static void Install(Assembly app, string dataRoot)
        {
            lock (Toasts) { Toasts.Clear(); }
            lock (LogLines) { LogLines.Clear(); }
            lock (Spoken) { Spoken.Clear(); }
            NotificationChannels.Clear();
            StatusBarColor = null;
            PermissionRequests.Clear();
            GrantedPermissions.Clear();
            StartedActivities.Clear();
            StartedServices.Clear();
            PlayingAudio = null;
            KeyboardShown = false;
            NetworkAccess = Xamarin.Essentials.NetworkAccess.Internet;
            ConnectionProfiles.Clear();
            ConnectionProfiles.Add(Xamarin.Essentials.ConnectionProfile.WiFi);
            MobileNetworkType = Android.Telephony.NetworkType.Lte;
            FontScale = 1;
            ActivityThread.Reset();
            ProviderAuthorities.Clear();
            lock (systemServices) { systemServices.Clear(); }
            lock (queue) { queue.Clear(); }

            AppAssembly = app;
            InstallDirectory = Path.GetDirectoryName(app.Location);
            AssetsDirectory = Path.Combine(InstallDirectory, "assets");
            var manifest = XDocument.Load(Path.Combine(InstallDirectory, "AndroidManifest.xml"));
            PackageName = (string)manifest.Root.Attribute("package");
            foreach (var provider in manifest.Descendants("provider"))
            {
                foreach (var authority in ((string)provider.Attribute(XName.Get("authorities", AndroidNamespace)) ?? "").Split(';'))
                {
                    ProviderAuthorities.Add(authority);
                }
            }
            AndroidOS.dataRoot = dataRoot;
            DataDirectory = Path.Combine(dataRoot, "data", PackageName);
            Directory.CreateDirectory(FilesDirectory);
            Directory.CreateDirectory(CacheDirectory);

            // Xamarin.Android sets HOME to the app's files folder, and its Personal and MyDocuments folders are that
            // folder; on .NET they follow XDG_DOCUMENTS_DIR.
            System.Environment.SetEnvironmentVariable("HOME", FilesDirectory);
            System.Environment.SetEnvironmentVariable("XDG_DOCUMENTS_DIR", FilesDirectory);

            Application = new Android.App.Application();
            Android.App.Application.Context = Application;
        }

        /// <summary>
        /// Starts the activity marked MainLauncher: OnCreate, OnStart, OnResume, then what they posted to the looper.
        /// </summary>
        public static Activity Launch()
        {
            var type = AppAssembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true)
                ?? throw new InvalidOperationException("No activity is marked MainLauncher in " + AppAssembly.GetName().Name);
            var activity = (Activity)Activator.CreateInstance(type);
            activity.OnCreate(null);
            activity.OnStart();
            activity.OnResume();
            ActivityThread.Resumed(activity);
            RunPending();
            return activity;
        }

        public static void Back(Activity activity)
        {
            activity.OnBackPressed();
            RunPending();
        }

        public static bool Home(Activity activity)
        {
            var handled = activity.OnOptionsItemSelected(new MenuItem(Android.Resource.Id.Home));
            RunPending();
            return handled;
        }

        /// <summary>The user answers the last permission dialog: every permission it asked for granted or denied.</summary>
        public static void AnswerPermissions(bool granted)
        {
            if (PermissionRequests.Count == 0)
            {
                return;
            }
            var request = PermissionRequests[PermissionRequests.Count - 1];
            PermissionRequests.RemoveAt(PermissionRequests.Count - 1);
            foreach (var p in request.Permissions)
            {
                if (granted) GrantedPermissions.Add(p); else GrantedPermissions.Remove(p);
            }
            var results = request.Permissions.Select(_ => granted ? Permission.Granted : Permission.Denied).ToArray();
            request.Activity.OnRequestPermissionsResult(request.RequestCode, request.Permissions, results);
            RunPending();
        }

        public static void LowMemory(Activity activity)
        {
            activity.OnLowMemory();
            RunPending();
        }

        public static void TrimMemory(Activity activity, TrimMemory level)
        {
            activity.OnTrimMemory(level);
            RunPending();
        }

        /// <summary>
        /// Delivers the intent to each enabled receiver of the app whose IntentFilter names its action; a receiver
        /// that is not exported only gets the app's own broadcasts, which these are.
        /// </summary>
        public static void SendBroadcast(Intent intent)
        {
            foreach (var type in AppAssembly.GetTypes().Where(t => typeof(BroadcastReceiver).IsAssignableFrom(t) && !t.IsAbstract))
            {
                var receiver = type.GetCustomAttribute<BroadcastReceiverAttribute>();
                if (receiver == null || !receiver.Enabled)
                {
                    continue;
                }
                if (type.GetCustomAttributes<IntentFilterAttribute>().Any(f => f.Actions.Contains(intent.Action)))
                {
                    ((BroadcastReceiver)Activator.CreateInstance(type)).OnReceive(Application, intent);
                }
            }
            RunPending();
        }

        /// <summary>
        /// Starts the app's service the intent names, if it is one the app declares ([Service]): a new instance
        /// handles the intent on the main looper. Null, as on Android, for a service the app does not have.
        /// </summary>
        internal static ComponentName StartService(Context context, Intent intent)
        {
            var type = intent.Component?.Type;
            if (type == null || !typeof(IntentService).IsAssignableFrom(type) || type.GetCustomAttribute<ServiceAttribute>() == null)
            {
                return null;
            }
            StartedServices.Add(intent);
            var service = (IntentService)Activator.CreateInstance(type);
            Post(() => service.OnHandleIntent(intent));
            return new ComponentName(PackageName, type.FullName);
        }

        internal static void RequestPermissions(Activity activity, string[] permissions, int requestCode)
        {
            PermissionRequests.Add((activity, permissions, requestCode));
        }

        public static void Exit(int code)
        {
            throw new ProcessExitException(code);
        }
    }

    /// <summary>A menu item as the OS hands it to OnOptionsItemSelected.</summary>
    public class MenuItem : Java.Lang.Object, Android.Views.IMenuItem
    {
        public MenuItem(int itemId)
        {
            ItemId = itemId;
        }

        public int ItemId { get; }
    }
}
