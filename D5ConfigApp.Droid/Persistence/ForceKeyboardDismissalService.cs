/*
 * Hides the Android soft keyboard for the current activity, using its decor view's window token
 * and the NotAlways flag, which leaves up a keyboard shown with the forced flag.
 */
using Android.Content;
using Android.Views.InputMethods;
using D5ConfigApp.Interfaces;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.ForceKeyboardDismissalService))]
namespace D5ConfigApp.Droid.Persistence
{
    public class ForceKeyboardDismissalService : IForceKeyboardDismissalService
    {
        public void DismissKeyboard()
        {
            var inputMethodManager = InputMethodManager.FromContext(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.ApplicationContext);
            inputMethodManager.HideSoftInputFromWindow(Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity.Window.DecorView.WindowToken, HideSoftInputFlags.NotAlways);
        }
    }
}
