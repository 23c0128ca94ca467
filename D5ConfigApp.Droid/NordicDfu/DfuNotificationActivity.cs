/*
 * Activity the DFU service targets from its notification; it finishes as soon as it is created, so
 * opening it shows nothing.
 */
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Laerdal.Xamarin.Dfu.Android;

namespace D5ConfigApp.Droid.NordicDfu
{
    public class DfuNotificationActivity : Android.App.Activity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            // We want to finish the notification activity immediately
            Finish();
        }

    }
}
