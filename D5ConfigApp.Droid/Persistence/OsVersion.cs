/*
 * Returns the Android API level the app runs on, as the integer value of Build.VERSION.SdkInt.
 */
using Android.OS;
using D5ConfigApp.Persistence;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.OsVersion))]
namespace D5ConfigApp.Droid.Persistence
{
    public class OsVersion : IOsVersion
    {
        public int GetOsVersion()
        {
            int sdkInt = (int)Build.VERSION.SdkInt;
            return sdkInt;
        }
    }
}
