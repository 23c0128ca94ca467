// Stand-in for Xamarin.Forms.Platform.Android (the Android build of Xamarin.Forms, which can't load here):
// Forms.SetFlags and Forms.Init, which, as the real one does, puts the platform's services into
// Device.PlatformServices, sets Device.Info and the idiom, registers the system resources provider and scans the
// loaded assemblies for [Dependency] and [ExportRenderer]; and the platform services themselves.
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Android.Content;
using Android.OS;
using Android.StandIn;
using Xamarin.Forms.Internals;

namespace Xamarin.Forms
{
    public static class Forms
    {
        public static bool IsInitialized { get; private set; }

        public static void SetFlags(params string[] flags)
        {
            Device.SetFlags(flags);
        }

        public static void Init(Context activity, Bundle bundle)
        {
            if (IsInitialized)
            {
                return;
            }

            Device.PlatformServices = new Platform.Android.AndroidPlatformServices();
            Device.Info = new Platform.Android.AndroidDeviceInfo();
            Device.SetIdiom(TargetIdiom.Phone);
            DependencyService.Register<ISystemResourcesProvider, Platform.Android.ResourcesProvider>();
            Registrar.RegisterAll(new[] { typeof(ExportRendererAttribute) });
            IsInitialized = true;
        }
    }
}

namespace Xamarin.Forms.Platform.Android
{
    internal class ResourcesProvider : ISystemResourcesProvider
    {
        public IResourceDictionary GetSystemResources()
        {
            return new ResourceDictionary();
        }
    }

    internal class AndroidDeviceInfo : DeviceInfo
    {
        public override Size PixelScreenSize => new Size(1080, 1920);
        public override Size ScaledScreenSize => new Size(360, 640);
        public override double ScalingFactor => 3;
    }

    internal class AndroidTicker : Ticker
    {
        /// <summary>
        /// The Android build drives ticks from the device's frame timing, but this stub never
        /// ticks, so Forms animations get no frames here.
        /// </summary>
        protected override void EnableTimer()
        {
        }

        protected override void DisableTimer()
        {
        }
    }

    internal class AndroidPlatformServices : IPlatformServices
    {
        /// <summary>
        /// Always false in this stub; the Android build answers by whether the caller is off the
        /// main looper.
        /// </summary>
        public bool IsInvokeRequired => false;

        /// <summary>
        /// Fixed at Light, unlike Android, which follows the device's dark-mode setting.
        /// </summary>
        public OSAppTheme RequestedTheme => OSAppTheme.Light;

        public string RuntimePlatform => Device.Android;

        /// <summary>Runs on the stand-in OS's main looper.</summary>
        public void BeginInvokeOnMainThread(Action action) => AndroidOS.Post(action);

        public Ticker CreateTicker() => new AndroidTicker();

        public Assembly[] GetAssemblies() => AppDomain.CurrentDomain.GetAssemblies();

        public string GetHash(string input) => GetMD5Hash(input);

        public string GetMD5Hash(string input)
        {
            return string.Concat(MD5.HashData(Encoding.UTF8.GetBytes(input)).Select(b => b.ToString("x2")));
        }

        /// <summary>The sizes Xamarin.Forms uses on Android, in sp.</summary>
        public double GetNamedSize(NamedSize size, Type targetElementType, bool useOldSizes)
        {
            switch (size)
            {
                case NamedSize.Micro: return 10;
                case NamedSize.Small: return 14;
                case NamedSize.Medium: return 17;
                case NamedSize.Large: return 22;
                case NamedSize.Body: return 16;
                case NamedSize.Header: return 14;
                case NamedSize.Title: return 24;
                case NamedSize.Subtitle: return 16;
                case NamedSize.Caption: return 12;
                default: return 14;
            }
        }

        public Color GetNamedColor(string name) => Color.Default;

        public async Task<Stream> GetStreamAsync(Uri uri, CancellationToken cancellationToken)
        {
            using (var client = new HttpClient())
            {
                var response = await client.GetAsync(uri, cancellationToken);
                return await response.Content.ReadAsStreamAsync();
            }
        }

        public IIsolatedStorageFile GetUserStoreForApplication() => throw new NotSupportedException();

        /// <summary>
        /// The Intent carries no data, so the URI is dropped; Android would open it.
        /// </summary>
        public void OpenUriAction(Uri uri)
        {
            AndroidOS.StartedActivities.Add(new Intent("android.intent.action.VIEW") { });
        }

        public void StartTimer(TimeSpan interval, Func<bool> callback)
        {
            void Tick()
            {
                if (callback())
                {
                    AndroidOS.Post(Tick, (long)interval.TotalMilliseconds);
                }
            }
            AndroidOS.Post(Tick, (long)interval.TotalMilliseconds);
        }

        public void QuitApplication()
        {
            (Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity)?.Finish();
        }

        /// <summary>
        /// An empty size, where the Android build measures the native view.
        /// </summary>
        public SizeRequest GetNativeSize(VisualElement view, double widthConstraint, double heightConstraint) => new SizeRequest();
    }
}
