// Stand-in for the device parts of Mono.Android the services call: Android.Media.MediaPlayer (plays on the stand-in
// OS, which records the file playing), Android.Bluetooth.BluetoothDevice (a device the radio found, known by its
// MAC address) and Android.Telephony.TelephonyManager (the mobile network type the stand-in OS is on).
using System;
using System.Threading.Tasks;
using Android.Content;
using Android.StandIn;

namespace Android.Media
{
    /// <summary>
    /// The player's state machine as Android's: a data source only in Idle (after Reset), Prepare from Initialized,
    /// Start from Prepared, Stop from Prepared or Started; any other call throws IllegalStateException.
    /// Prepared is raised on the main looper once preparation completes.
    /// </summary>
    public class MediaPlayer : Java.Lang.Object
    {
        private enum State { Idle, Initialized, Prepared, Started, Stopped }

        private State state = State.Idle;
        private string source;

        public event EventHandler Prepared;

        public void Reset()
        {
            if (state == State.Started)
            {
                AndroidOS.PlayingAudio = null;
            }
            state = State.Idle;
            source = null;
        }

        public Task SetDataSourceAsync(Java.IO.FileDescriptor fd, long offset, long length)
        {
            if (state != State.Idle)
            {
                throw new Java.Lang.IllegalStateException("setDataSource in state " + state);
            }
            source = fd.Path;
            state = State.Initialized;
            return Task.CompletedTask;
        }

        public void Prepare()
        {
            if (state != State.Initialized && state != State.Stopped)
            {
                throw new Java.Lang.IllegalStateException("prepare in state " + state);
            }
            state = State.Prepared;
            AndroidOS.Post(() => Prepared?.Invoke(this, EventArgs.Empty));
        }

        public void Start()
        {
            if (state != State.Prepared && state != State.Started)
            {
                throw new Java.Lang.IllegalStateException("start in state " + state);
            }
            state = State.Started;
            AndroidOS.PlayingAudio = source;
        }

        public void Stop()
        {
            if (state != State.Prepared && state != State.Started && state != State.Stopped)
            {
                throw new Java.Lang.IllegalStateException("stop in state " + state);
            }
            if (state == State.Started)
            {
                AndroidOS.PlayingAudio = null;
            }
            state = State.Stopped;
        }
    }
}

namespace Android.Bluetooth
{
    public sealed class BluetoothDevice : Java.Lang.Object
    {
        /// <summary>Stand-in: the device the radio found at this address (Android hands these out from scans).</summary>
        public BluetoothDevice(string address)
        {
            Address = address;
        }

        public string Address { get; }
    }
}

namespace Android.Telephony
{
    public enum NetworkType
    {
        Unknown = 0,
        Gprs = 1,
        Edge = 2,
        Umts = 3,
        Cdma = 4,
        Evdo0 = 5,
        EvdoA = 6,
        OneXrtt = 7,
        Hsdpa = 8,
        Hsupa = 9,
        Hspa = 10,
        Iden = 11,
        EvdoB = 12,
        Lte = 13,
        Ehrpd = 14,
        Hspap = 15,
        Gsm = 16,
        TdScdma = 17,
        Iwlan = 18,
        Nr = 20
    }

    public class TelephonyManager : Java.Lang.Object
    {
        public static TelephonyManager FromContext(Context context) => new TelephonyManager();

        /// <summary>The mobile data network the stand-in device is on.</summary>
        public NetworkType NetworkType => AndroidOS.MobileNetworkType;
    }
}
