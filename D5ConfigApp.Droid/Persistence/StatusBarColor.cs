/*
 * Parses a hex color string and applies it as the Android status bar color through the
 * MainActivity currently in front.
 */
using Android.Graphics;
using D5ConfigApp.Persistence;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.StatusBarColor))]
namespace D5ConfigApp.Droid.Persistence
{
    public class StatusBarColor : IStatusBarColor
    {
        public void SetColor(string hexColor)
        {
            // CrossCurrentActivity supplies the activity in front, and the cast expects
            // MainActivity.
            var activity = (Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity as MainActivity);

            // ParseColor accepts forms such as #RRGGBB or #AARRGGBB, so "#FF0000" gives opaque
            // red; an unparseable string throws.
            activity.SetStatusBarColor(Color.ParseColor(hexColor));
        }
    }
}
