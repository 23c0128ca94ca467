// Stand-in for the Android-only packages the app head calls: Plugin.CurrentActivity (CrossCurrentActivity),
// FFImageLoading (ImageService's memory cache, CachedImageRenderer's set-up), ZXing.Net.Mobile's
// PermissionsHandler, Microsoft.AppCenter.Crashes (TrackError kept in a list, as no AppCenter is started), the
// Nordic DFU binding's notification channel (Laerdal.Xamarin.Dfu.Android.DfuServiceInitiator; the rest of the
// binding is in Dfu.cs) and Plugin.BLE's IDevice.
using System;
using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.OS;

namespace Plugin.CurrentActivity
{
    public interface ICurrentActivity
    {
        Activity Activity { get; set; }
        void Init(Activity activity, Bundle bundle);
    }

    public class CrossCurrentActivity : ICurrentActivity
    {
        public static ICurrentActivity Current { get; } = new CrossCurrentActivity();

        public Activity Activity { get; set; }

        public void Init(Activity activity, Bundle bundle)
        {
            Activity = activity;
        }
    }
}

namespace FFImageLoading
{
    public interface IImageService
    {
        void InvalidateMemoryCache();
    }

    public class ImageService : IImageService
    {
        public static IImageService Instance { get; } = new ImageService();

        /// <summary>Stand-in: the decoded images kept in memory, by key.</summary>
        public static Dictionary<string, byte[]> MemoryCache { get; } = new Dictionary<string, byte[]>();

        public void InvalidateMemoryCache()
        {
            MemoryCache.Clear();
        }
    }
}

namespace FFImageLoading.Forms.Platform
{
    public static class CachedImageRenderer
    {
        public static bool IsInitialized { get; private set; }

        public static void Init(bool? enableFastRenderer)
        {
            IsInitialized = true;
        }

        public static void InitImageViewHandler()
        {
        }
    }
}

namespace ZXing.Net.Mobile.Android
{
    public static class PermissionsHandler
    {
        /// <summary>Completes ZXing's own camera permission requests; the scanner makes none here.</summary>
        public static void OnRequestPermissionsResult(int requestCode, string[] permissions, global::Android.Content.PM.Permission[] grantResults)
        {
        }
    }
}

namespace Microsoft.AppCenter.Crashes
{
    public static class Crashes
    {
        /// <summary>Stand-in: the errors tracked, in order.</summary>
        public static List<Exception> TrackedErrors { get; } = new List<Exception>();

        public static void TrackError(Exception exception, IDictionary<string, string> properties = null)
        {
            TrackedErrors.Add(exception);
        }
    }
}

namespace Laerdal.Xamarin.Dfu.Android
{
    public partial class DfuServiceInitiator
    {
        public const string NotificationChannelDfu = "dfu";

        public static void CreateDfuNotificationChannel(Context context)
        {
            var channel = new NotificationChannel(NotificationChannelDfu, "DFU", NotificationImportance.Low);
            ((NotificationManager)context.GetSystemService(Context.NotificationService)).CreateNotificationChannel(channel);
        }
    }
}

namespace Plugin.BLE.Abstractions.Contracts
{
    /// <summary>A BLE device found by Plugin.BLE; on Android its native device is a BluetoothDevice.</summary>
    public interface IDevice
    {
        object NativeDevice { get; }
    }
}
