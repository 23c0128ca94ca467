using D5ConfigApp.Views;
using Xamarin.Forms;

namespace D5ConfigApp
{
    /// <summary>
    /// The Forms application. Its MainPage is a navigation page, so the Android head can read the
    /// navigation stack on back and home presses; it starts on the device connection page.
    /// </summary>
    public class App : Application
    {
        public App()
        {
            MainPage = new NavigationPage(new DeviceConnectionPage());
        }
    }
}
