// Stand-in for the AndroidX packages the app head calls: AppCompatActivity (SetSupportActionBar) and the
// AppCompat Toolbar view.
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
