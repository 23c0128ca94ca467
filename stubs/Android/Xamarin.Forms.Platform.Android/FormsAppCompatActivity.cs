// Stand-in for Xamarin.Forms.Platform.Android.FormsAppCompatActivity: LoadApplication makes the app current
// and, once the activity is laid out (on the main looper, after OnCreate and OnResume), shows its MainPage:
// the toolbar layout (ToolbarResource) for a NavigationPage, the tab layout (TabLayoutResource) for a TabbedPage,
// then the page appears. Back and the home (up) item go to the Forms page first, as the real platform does.
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Xamarin.Forms.Platform.Android
{
    public class FormsAppCompatActivity : AndroidX.AppCompat.App.AppCompatActivity
    {
        private Application _application;

        public static int TabLayoutResource { get; set; }

        public static int ToolbarResource { get; set; }

        protected internal override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);
        }

        protected void LoadApplication(Application application)
        {
            _application = application ?? throw new System.ArgumentNullException(nameof(application));
            Application.SetCurrentApplication(application);
            AndroidOS.Post(ShowMainPage);
        }

        private void ShowMainPage()
        {
            var page = _application.MainPage;
            var content = new ViewGroup(this);
            SetContentView(content);
            if (page is NavigationPage && ToolbarResource != 0)
            {
                LayoutInflater.From(this).Inflate(ToolbarResource, content);
            }
            if (page is TabbedPage && TabLayoutResource != 0)
            {
                LayoutInflater.From(this).Inflate(TabLayoutResource, content);
            }
            page?.SendAppearing();
        }

        protected internal override void OnStart()
        {
            base.OnStart();
            _application?.SendStart();
        }

        public override void OnBackPressed()
        {
            if (_application?.MainPage?.SendBackButtonPressed() == true)
            {
                return;
            }
            base.OnBackPressed();
        }

        public override bool OnOptionsItemSelected(IMenuItem item)
        {
            if (item.ItemId == global::Android.Resource.Id.Home)
            {
                _application?.MainPage?.SendBackButtonPressed();
                return true;
            }
            return base.OnOptionsItemSelected(item);
        }

        public void SetStatusBarColor(global::Android.Graphics.Color color)
        {
            Window.SetStatusBarColor(color);
        }
    }
}
