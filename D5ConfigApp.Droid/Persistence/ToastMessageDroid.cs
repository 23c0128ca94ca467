/*
 * Shows short or long toasts for the shared code. Init must be given an Activity first; until then
 * both alerts do nothing, and nothing is shown while that activity is finishing. The toast itself
 * is built on the application context, so the stored context is used only for that check.
 */
using Android.App;
using Android.Content;
using Android.Widget;
using D5ConfigApp.Classes;
using D5ConfigApp.Persistence;
using System;

[assembly: global::Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.ToastMessageDroid))]
namespace D5ConfigApp.Droid.Persistence
{
    public class ToastMessageDroid : IToastMessage
    {
        private static Context _context;

        public static void Init(Context context)
        {
            _context = context;
        }

        public void LongAlert(string message)
        {
            try
            {
                if (_context == null)
                {
                    return;
                }

                // A context that is not an Activity makes this cast throw; the exception is caught
                // and logged and no toast is shown.
                if (!((Activity)_context).IsFinishing)
                { Toast.MakeText(global::Android.App.Application.Context, message, ToastLength.Long)?.Show(); }
            }
            catch (Exception ex)
            {
                LogManager.LogError(ex);
            }
        }

        public void ShortAlert(string message)
        {
            try
            {
                if (_context == null)
                {
                    return;
                }

                if (!((Activity)_context).IsFinishing)
                { Toast.MakeText(global::Android.App.Application.Context, message, ToastLength.Short)?.Show(); }
            }
            catch (Exception ex)
            {
                LogManager.LogError(ex);
            }
        }
    }
}
