// Stand-in for the Nordic DFU library's Android binding (Laerdal.Xamarin.Dfu.Android): DfuServiceInitiator
// (device address, zip file, Start of the app's DFU service), DfuBaseService (the service the app derives, here
// with no BLE radio: it reads the zip and reports connecting, progress by 20-byte packets and completion, or the
// library's error for a file it can't open), DfuServiceListenerHelper and the progress and log listeners it calls
// back on the main looper.
using System;
using System.Collections.Generic;
using System.IO;
using Android.Content;

namespace Laerdal.Xamarin.Dfu.Android
{
    public partial class DfuServiceInitiator : Java.Lang.Object
    {
        private readonly string deviceAddress;
        private global::Android.Net.Uri fileUri;

        public DfuServiceInitiator(string deviceAddress)
        {
            this.deviceAddress = deviceAddress;
        }

        public DfuServiceInitiator SetZip(global::Android.Net.Uri uri)
        {
            fileUri = uri;
            return this;
        }

        /// <summary>Starts the app's DFU service (a DfuBaseService) for the device and file.</summary>
        public void Start(Context context, Java.Lang.Class service)
        {
            if (fileUri == null)
            {
                throw new ArgumentException("You must specify the firmware file before starting the service");
            }
            var intent = new Intent(context, service);
            intent.PutExtra(DfuBaseService.ExtraDeviceAddress, deviceAddress);
            intent.PutExtra(DfuBaseService.ExtraFileUri, fileUri);
            intent.PutExtra(DfuBaseService.ExtraFileMimeType, DfuBaseService.MimeTypeZip);
            context.StartService(intent);
        }
    }

    public interface IDfuLogListener
    {
        void OnLogEvent(string deviceAddress, int level, string message);
    }

    public interface IDfuProgressListener
    {
        void OnDeviceConnecting(string deviceAddress);
        void OnDeviceConnected(string deviceAddress);
        void OnDfuProcessStarting(string deviceAddress);
        void OnDfuProcessStarted(string deviceAddress);
        void OnEnablingDfuMode(string deviceAddress);
        void OnProgressChanged(string deviceAddress, int percent, float speed, float avgSpeed, int currentPart, int partsTotal);
        void OnFirmwareValidating(string deviceAddress);
        void OnDeviceDisconnecting(string deviceAddress);
        void OnDeviceDisconnected(string deviceAddress);
        void OnDfuCompleted(string deviceAddress);
        void OnDfuAborted(string deviceAddress);
        void OnError(string deviceAddress, int error, int errorType, string message);
    }

    /// <summary>The listeners the DFU service reports to (through local broadcasts on Android).</summary>
    public static class DfuServiceListenerHelper
    {
        private static readonly List<IDfuProgressListener> progressListeners = new List<IDfuProgressListener>();
        private static readonly List<IDfuLogListener> logListeners = new List<IDfuLogListener>();

        public static void RegisterProgressListener(Context context, IDfuProgressListener listener)
        {
            if (!progressListeners.Contains(listener)) progressListeners.Add(listener);
        }

        public static void UnregisterProgressListener(Context context, IDfuProgressListener listener)
        {
            progressListeners.Remove(listener);
        }

        public static void RegisterLogListener(Context context, IDfuLogListener listener)
        {
            if (!logListeners.Contains(listener)) logListeners.Add(listener);
        }

        public static void UnregisterLogListener(Context context, IDfuLogListener listener)
        {
            logListeners.Remove(listener);
        }

        /// <summary>
        /// Calls each listener straight away on the caller's thread, with no broadcast between the
        /// service and the listeners.
        /// </summary>
        internal static void Progress(Action<IDfuProgressListener> report)
        {
            foreach (var listener in progressListeners.ToArray()) report(listener);
        }

        internal static void Log(string deviceAddress, int level, string message)
        {
            foreach (var listener in logListeners.ToArray()) listener.OnLogEvent(deviceAddress, level, message);
        }
    }

    public abstract class DfuBaseService : global::Android.App.IntentService
    {
        public const string ExtraDeviceAddress = "no.nordicsemi.android.dfu.extra.EXTRA_DEVICE_ADDRESS";
        public const string ExtraFileUri = "no.nordicsemi.android.dfu.extra.EXTRA_FILE_URI";
        public const string ExtraFileMimeType = "no.nordicsemi.android.dfu.extra.EXTRA_MIME_TYPE";
        public const string MimeTypeZip = "application/zip";
        public const int ErrorFileNotFound = 0x1001;
        public const int ErrorTypeOther = 0;
        public const int LogLevelApplication = 10;

        /// <summary>The bytes a packet carries over BLE.</summary>
        private const int PacketSize = 20;

        protected virtual bool IsDebug => false;

        /// <summary>The activity the progress notification opens.</summary>
        protected abstract Java.Lang.Class NotificationTarget { get; }

        protected internal override void OnHandleIntent(Intent intent)
        {
            var address = (string)intent.GetExtra(ExtraDeviceAddress);
            var uri = (global::Android.Net.Uri)intent.GetExtra(ExtraFileUri);
            var notificationTarget = NotificationTarget;

            byte[] firmware;
            try
            {
                // Opens the URI's path as a local file, where the library reads a content URI
                // through the content resolver; any failure here ends in ErrorFileNotFound before
                // a single progress call.
                firmware = File.ReadAllBytes(uri.Path);
            }
            catch (Exception)
            {
                DfuServiceListenerHelper.Log(address, LogLevelApplication, "Opening file failed: " + uri);
                DfuServiceListenerHelper.Progress(l => l.OnError(address, ErrorFileNotFound, ErrorTypeOther, "DFU FILE NOT FOUND"));
                return;
            }

            DfuServiceListenerHelper.Log(address, LogLevelApplication, "Connecting to DFU target...");
            DfuServiceListenerHelper.Progress(l => l.OnDeviceConnecting(address));
            DfuServiceListenerHelper.Progress(l => l.OnDeviceConnected(address));
            DfuServiceListenerHelper.Progress(l => l.OnDfuProcessStarting(address));
            DfuServiceListenerHelper.Progress(l => l.OnDfuProcessStarted(address));
            DfuServiceListenerHelper.Log(address, LogLevelApplication, "Uploading firmware...");
            int last = -1;
            for (int sent = 0; sent < firmware.Length;)
            {
                sent = Math.Min(sent + PacketSize, firmware.Length);
                int percent = (int)(sent * 100L / firmware.Length);
                if (percent != last)
                {
                    last = percent;
                    // Speed and average speed are always 0 and the part always 1 of 1; for a
                    // 50-byte file the packets give 40, 80 and then 100 percent, and an empty file
                    // gives no progress call at all.
                    DfuServiceListenerHelper.Progress(l => l.OnProgressChanged(address, percent, 0, 0, 1, 1));
                }
            }
            DfuServiceListenerHelper.Progress(l => l.OnFirmwareValidating(address));
            DfuServiceListenerHelper.Progress(l => l.OnDeviceDisconnecting(address));
            DfuServiceListenerHelper.Progress(l => l.OnDeviceDisconnected(address));
            DfuServiceListenerHelper.Log(address, LogLevelApplication, "Upload completed in " + firmware.Length + " bytes");
            DfuServiceListenerHelper.Progress(l => l.OnDfuCompleted(address));
        }
    }
}
