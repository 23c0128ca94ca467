using Xamarin.Forms;

namespace D5ConfigApp.Views
{
    /// <summary>
    /// First page of the app. Once it is shown it tells the Android head with "APPSTART", which then
    /// takes the toolbar as its action bar.
    /// </summary>
    public class DeviceConnectionPage : ContentPage
    {
        public DeviceConnectionPage()
        {
            Title = "Device Connection";
        }

        protected override void OnAppearing()
        {
            base.OnAppearing();
            MessagingCenter.Send(this, "APPSTART");
        }
    }
}
