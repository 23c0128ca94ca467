// Stand-in for the Android members of Xamarin.Essentials that the app calls (its served netstandard build throws
// for them): Platform.Init and OnRequestPermissionsResult, DeviceInfo.Version, FileSystem's folders,
// TextToSpeech.SpeakAsync, which the stand-in OS shows as speech, and Connectivity (the stand-in OS's network).
using System;
using System.Threading;
using System.Threading.Tasks;
using Android.App;
using Android.OS;
using Android.StandIn;

namespace Xamarin.Essentials
{
    public static class Platform
    {
        public static Activity CurrentActivity { get; private set; }

        public static void Init(Activity activity, Bundle bundle)
        {
            CurrentActivity = activity;
        }

        /// <summary>Completes Essentials' own permission requests; the app makes none through Essentials.</summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, Android.Content.PM.Permission[] grantResults)
        {
        }
    }

    public static class DeviceInfo
    {
        public static Version Version => Version.TryParse(AndroidOS.Release, out var v) ? v : new Version(int.Parse(AndroidOS.Release), 0);

        public static string VersionString => AndroidOS.Release;
    }

    public static class FileSystem
    {
        public static string CacheDirectory => AndroidOS.CacheDirectory;

        public static string AppDataDirectory => AndroidOS.FilesDirectory;
    }

    public static class TextToSpeech
    {
        public static Task SpeakAsync(string text, CancellationToken cancelToken = default)
        {
            AndroidOS.Show("speech", text);
            return Task.CompletedTask;
        }
    }

    public enum NetworkAccess
    {
        Unknown = 0,
        None = 1,
        Local = 2,
        ConstrainedInternet = 3,
        Internet = 4
    }

    public enum ConnectionProfile
    {
        Unknown = 0,
        Bluetooth = 1,
        Cellular = 2,
        Ethernet = 3,
        WiFi = 4
    }

    public static class Connectivity
    {
        public static NetworkAccess NetworkAccess => AndroidOS.NetworkAccess;

        public static System.Collections.Generic.IEnumerable<ConnectionProfile> ConnectionProfiles => AndroidOS.ConnectionProfiles.ToArray();
    }
}
