// Stand-in for the AndroidX packages the app head calls: AppCompatActivity (SetSupportActionBar), the
// AppCompat Toolbar view, and AndroidX.Core's ActivityCompat.RequestPermissions and ContextCompat.CheckSelfPermission
// (runtime permissions of the stand-in OS from Android 6; before it every permission is granted at install).
using Android.Content;

namespace AndroidX.AppCompat.Widget
{
    public class Toolbar : Android.Views.ViewGroup
    {
        public Toolbar(Context context) : base(context)
        {
        }
    }
}

namespace AndroidX.AppCompat.App
{
    public class AppCompatActivity : Android.App.Activity
    {
        /// <summary>The toolbar last given to SetSupportActionBar (the real one wraps it in an ActionBar).</summary>
        public AndroidX.AppCompat.Widget.Toolbar SupportActionBarToolbar { get; private set; }

        public void SetSupportActionBar(AndroidX.AppCompat.Widget.Toolbar toolbar)
        {
            SupportActionBarToolbar = toolbar;
        }
    }
}

namespace AndroidX.Core.App
{
    public static class ActivityCompat
    {
        public static void RequestPermissions(Android.App.Activity activity, string[] permissions, int requestCode)
        {
            if (Android.OS.Build.VERSION.SdkInt >= Android.OS.BuildVersionCodes.M)
            {
                activity.RequestPermissions(permissions, requestCode);
                return;
            }
            // No dialog before Android 6: the answer is posted back at once.
            var results = System.Array.ConvertAll(permissions, p => AndroidX.Core.Content.ContextCompat.CheckSelfPermission(activity, p));
            Android.StandIn.AndroidOS.Post(() => activity.OnRequestPermissionsResult(requestCode, permissions, results));
        }
    }
}

namespace AndroidX.Core.Content
{
    public static class ContextCompat
    {
        public static Android.Content.PM.Permission CheckSelfPermission(Context context, string permission)
        {
            bool granted = Android.OS.Build.VERSION.SdkInt < Android.OS.BuildVersionCodes.M
                || Android.StandIn.AndroidOS.GrantedPermissions.Contains(permission);
            return granted ? Android.Content.PM.Permission.Granted : Android.Content.PM.Permission.Denied;
        }
    }
}
