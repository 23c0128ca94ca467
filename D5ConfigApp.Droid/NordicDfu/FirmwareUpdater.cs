using Android.App;
using Laerdal.Xamarin.Dfu.Android;

namespace D5ConfigApp.Droid.NordicDfu
{
    /// <summary>
    /// One firmware update of one device: Start registers the progress and log listeners with the
    /// DFU library and starts DfuService with the device's MAC address and the zip file. The
    /// listeners are unregistered once the update finishes or fails, so a later update does not
    /// report to them.
    /// </summary>
    public class FirmwareUpdater
    {
        private readonly string _macAddress;
        private readonly Android.Net.Uri _fileUri;
        private readonly DfuProgressListener _progressListener;
        private readonly DfuLogListener _logListener;

        public FirmwareUpdater(string macAddress, Android.Net.Uri fileUri, DfuProgressListener progressListener)
        {
            _macAddress = macAddress;
            _fileUri = fileUri;
            _progressListener = progressListener;
            _logListener = new DfuLogListener();

            _progressListener.Finished += (sender, e) => Unregister();
            _progressListener.Failed += (sender, e) => Unregister();
        }

        public void Start()
        {
            var context = Application.Context;
            DfuServiceListenerHelper.RegisterProgressListener(context, _progressListener);
            DfuServiceListenerHelper.RegisterLogListener(context, _logListener);

            var initiator = new DfuServiceInitiator(_macAddress).SetZip(_fileUri);
            initiator.Start(context, Java.Lang.Class.FromType(typeof(DfuService)));
        }

        private void Unregister()
        {
            DfuServiceListenerHelper.UnregisterProgressListener(Application.Context, _progressListener);
            DfuServiceListenerHelper.UnregisterLogListener(Application.Context, _logListener);
        }
    }
}
