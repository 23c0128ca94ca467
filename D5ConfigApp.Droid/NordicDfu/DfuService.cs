/*
 * Android service that runs the Nordic DFU firmware update, pointing its notification at
 * DfuNotificationActivity and keeping the base debug setting.
 */
using Laerdal.Xamarin.Dfu.Android;

namespace D5ConfigApp.Droid.NordicDfu
{
    [global::Android.App.Service]
    public class DfuService : DfuBaseService
    {
        protected override bool IsDebug => base.IsDebug;

        protected override Java.Lang.Class NotificationTarget
        {
            get { return Java.Lang.Class.FromType(typeof(DfuNotificationActivity)); }
        }

    }
}
