/*
 * Hosts the Xamarin.Forms app as the single launcher activity, and separately receives pushed
 * notification intents. OnCreate sets up Forms, plugins, image caching, toasts, the DFU
 * notification channel and the location permission before loading App. It then waits for APPSTART
 * messages from shared pages to attach the toolbar as the action bar. Permission results go back
 * to shared code as PERMISSIONRESULT. Toolbar Home and hardware back presses run the top page's
 * custom back action when that page is a BackButtonContentPageRenderer. The receiver parses a JSON
 * extra, may speak it aloud, and stores it through NotificationService.
 */
using Android.App;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using System;
using System.Linq;
using Android.Widget;
using D5ConfigApp.Persistence;
using D5ConfigApp.Views;
using AndroidX.AppCompat.App;
using System.Threading;
using FFImageLoading.Forms.Platform;
using D5ConfigApp.Droid.Persistence;
using D5ConfigApp.Interfaces;
using FFImageLoading;
using D5ConfigApp.CustomRenderer;

using D5ConfigApp.Classes;

using Newtonsoft.Json;
using Laerdal.Xamarin.Dfu.Android;

using Android.Content;

namespace D5ConfigApp.Droid
{
    [Activity(Label = "MyMivera Pro", Icon = "@drawable/d5smart", Theme = "@style/splashscreen", MainLauncher = true, ConfigurationChanges = ConfigChanges.ScreenSize | ConfigChanges.Orientation, LaunchMode = LaunchMode.SingleInstance, ScreenOrientation = ScreenOrientation.Portrait)]
    public class MainActivity : Xamarin.Forms.Platform.Android.FormsAppCompatActivity
    {
        /// <summary>
        /// Set by a back press on a page without custom back handling and cleared 3000 ms later, so
        /// a second press inside that window ends the process.
        /// </summary>
        bool doubleBackToExitPressedOnce = false;
        protected override void OnCreate(Bundle savedInstanceState)
        {
            try
            {
                // Flags are set before Forms.Init below, because Forms reads them during
                // initialisation.
                Xamarin.Forms.Forms.SetFlags(new[] { "AppTheme_Experimental", "UseLegacyRenderers" });

                // Assigned before base.OnCreate so that FormsAppCompatActivity inflates these
                // layouts for the tab bar and toolbar.
                Xamarin.Forms.Platform.Android.FormsAppCompatActivity.TabLayoutResource = Resource.Layout.Tabbar;
                Xamarin.Forms.Platform.Android.FormsAppCompatActivity.ToolbarResource = Resource.Layout.Toolbar;

                //We must put this here as these specifics are attached to the base
                //activity
                SetTheme(Resource.Style.MyTheme);

                //This is needed when we change the base activity type
                base.OnCreate(savedInstanceState);

                //This delay is needed due to a Samsung Galaxy Tab A issue whereby
                //an OnRestoreInstanceState firing was being tripped after an
                //OnCreate but only on some hardware when restarting any app previously
                //paused

                Thread.Sleep(200);

                Xamarin.Forms.Forms.Init(this, savedInstanceState);

                // Registers this activity with the plugin; it is read back further down to set the
                // status bar colour.
                Plugin.CurrentActivity.CrossCurrentActivity.Current.Init(this, savedInstanceState);

                LogManager.LogEvent("Mainactivity OnCreated fired");

                //Used for image caching
                CachedImageRenderer.Init(true);

                CachedImageRenderer.InitImageViewHandler();

                //Init the toast class
                ToastMessageDroid.Init(this);

                //https://stackoverflow.com/questions/53086834/caretcachedimagerenderer-with-xamarin-forms-clears-image-cache1
                //Messed you up!!! Must have this line as just above or executing methods don't work!
                Xamarin.Essentials.Platform.Init(this, savedInstanceState);

                //The following normally works out of the box however
                //There exists a bug in the O/S in this location:
                //AppFeatures.CheckSetNoUseDefaultNotificationChannel(context);
                //Which the Dfu library uses as the first line of the CreateDfuNotificationChannel method
                //so we give a try catch block to avoid a crash on non first run

                try
                {
                    DfuServiceInitiator.CreateDfuNotificationChannel(this);
                }
                catch
                {

                }

                // These helpers get this activity as their context before LoadApplication creates
                // the shared App.
                DocumentView.Init(this);
                WifiConnector.Init(this);

                // Runtime permissions exist from Android 6 (e.g. Major 9 on Android 9), so earlier
                // versions skip the request. The answer arrives in OnRequestPermissionsResult with
                // request code 1.
                if (Xamarin.Essentials.DeviceInfo.Version.Major >= 6)
                {
                    RequestPermissions(new String[] { Android.Manifest.Permission.AccessCoarseLocation }, 1);
                }

                LoadApplication(new App());

                //Message from the DeviceConnection screen once all the checks are made
                Xamarin.Forms.MessagingCenter.Subscribe<DeviceConnectionPage>(this, "APPSTART", (sender) => {
                    // When a page sends APPSTART, the toolbar inflated from
                    // Resource.Layout.Toolbar becomes the support action bar, so Home clicks reach
                    // OnOptionsItemSelected; if the view is not found, nothing changes.
                    var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
                    if (toolbar != null)
                    {
                        SetSupportActionBar(toolbar);
                    }

                });

                // MessagingCenter filters subscriptions by sender type, so the same handler must
                // be registered again for messages sent by BackButtonContentPageRenderer.
                Xamarin.Forms.MessagingCenter.Subscribe<BackButtonContentPageRenderer>(this, "APPSTART", (sender) => {
                    var toolbar = FindViewById<AndroidX.AppCompat.Widget.Toolbar>(Resource.Id.toolbar);
                    if (toolbar != null)
                    {
                        SetSupportActionBar(toolbar);
                    }

                });

                //Allow android screens to be coloured by:
                var activity = Plugin.CurrentActivity.CrossCurrentActivity.Current.Activity as MainActivity;
                // The plugin was initialised with this instance above, so the colour is applied to
                // this activity's window.
                activity.SetStatusBarColor(Android.Graphics.Color.ParseColor("#689C34"));


            }
            catch (Exception ex)
            {
                //No test as this is to cater for a setup issue
                Toast.MakeText(this, ex.Message, ToastLength.Long).Show();
            }

            // Create your application here
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                // Runs outside the try block, so the channel is created on Android 8 (API 26) and
                // later even if setup above failed.
                InitialiseNotificationChannels();
            }
        }

        /// <summary>
        /// This function informs the devices that the process has been completed
        /// </summary>
        /// <param name="requestCode"></param>
        /// <param name="permissions"></param>
        /// <param name="grantResults"></param>
        public override void OnRequestPermissionsResult(int requestCode, string[] permissions, [GeneratedEnum] Android.Content.PM.Permission[] grantResults)
        {
            // Only the first grant result is sent, as an int with App.Current as the sender. With
            // several permissions, subscribers see just the first outcome; an empty array skips
            // both forwarding calls.
            if (permissions.Count() > 0)
            {
                Xamarin.Essentials.Platform.OnRequestPermissionsResult(requestCode, permissions, grantResults);
                Xamarin.Forms.MessagingCenter.Send<App, int>((App)Xamarin.Forms.Application.Current, "PERMISSIONRESULT", (int)grantResults[0]);
            }

            //Generic zxing call
            ZXing.Net.Mobile.Android.PermissionsHandler.OnRequestPermissionsResult(requestCode, permissions, grantResults);

            // The base call runs after both forwarders whatever the array length.
            base.OnRequestPermissionsResult(requestCode, permissions, grantResults);
        }

        //https://stackoverflow.com/questions/46861219/xamarin-android-low-memory-errors
        public override void OnTrimMemory([GeneratedEnum] TrimMemory level)
        {
            // Dropping the image memory cache and then forcing a full collection lets the decoded
            // bitmaps it held be reclaimed before the system passes the trim level on.
            ImageService.Instance.InvalidateMemoryCache();
            System.GC.Collect(System.GC.MaxGeneration, GCCollectionMode.Forced);
            base.OnTrimMemory(level);
        }
        /// <summary>
        /// Same release steps as OnTrimMemory, for the older low-memory callback.
        /// </summary>
        public override void OnLowMemory()
        {
            ImageService.Instance.InvalidateMemoryCache();
            System.GC.Collect(System.GC.MaxGeneration, GCCollectionMode.Forced);
            base.OnLowMemory();
        }

        /// <summary>
        /// Called after the main xamarin app wakes up
        /// </summary>
        protected override void OnResume()
        {
            LogManager.LogEvent("Main activity OnResume");

            base.OnResume();
        }

        public override bool OnOptionsItemSelected(Android.Views.IMenuItem item)
        {
            // The top of the main page's navigation stack; an empty stack gives null, the cast
            // fails, and the base handler runs.
            var page = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
            var backButtonPage = page as BackButtonContentPageRenderer;
            if (backButtonPage != null)
            {
                if (item.ItemId == Android.Resource.Id.Home)
                {
                    // When the page has a custom action, it replaces the default Home handling,
                    // and false is returned without calling base.
                    if (backButtonPage?.CustomBackButtonAction != null)
                    {
                        backButtonPage?.CustomBackButtonAction();
                        return false;
                    }
                    return base.OnOptionsItemSelected(item);
                }

                return base.OnOptionsItemSelected(item);
            }
            return base.OnOptionsItemSelected(item);
        }

        public override void OnBackPressed()
        {
            // A BackButtonContentPageRenderer on top always consumes the press, even with no
            // action set, and base.OnBackPressed is never called anywhere in this method. For
            // other pages the double-press rule applies: the first press sets the flag and shows a
            // toast, and a second press within 3000 ms calls Exit(0).
            var page = Xamarin.Forms.Application.Current.MainPage.Navigation.NavigationStack.LastOrDefault();
            var backButtonPage = page as BackButtonContentPageRenderer;
            if (backButtonPage != null)
            {
                backButtonPage.CustomBackButtonAction?.Invoke();
                return;
            }

            if (doubleBackToExitPressedOnce)
            {
                Java.Lang.JavaSystem.Exit(0);
            }

            doubleBackToExitPressedOnce = true;
            Toast.MakeText(this, "Please press back again to exit.", ToastLength.Short).Show();

            // A Handler made without a looper binds to the current thread's looper, here the UI
            // thread, so the reset runs there after 3000 ms.
            new Handler().PostDelayed(() =>
            {
                doubleBackToExitPressedOnce = false;
            }, 3000);
        }

        private void InitialiseNotificationChannels()
        {
            // Notifications must be posted with this id to use the channel's settings: maximum
            // importance, vibration, lights and full content on the lock screen.
            string eventChannelId = "com.VelneVel.MyMiveraPro.event";
            string eventChannelName = "Events";

            var eventChannel = new NotificationChannel(eventChannelId, eventChannelName, NotificationImportance.Max);
            eventChannel.EnableVibration(true);
            eventChannel.LockscreenVisibility = NotificationVisibility.Public;
            eventChannel.EnableLights(true);

            // Creating a channel whose id already exists does not change its importance or
            // behaviour, so repeating this call on every launch keeps any settings the user has
            // changed.
            var notificationManager = (NotificationManager)GetSystemService(NotificationService);
            notificationManager.CreateNotificationChannel(eventChannel);
        }
    }

    /// <summary>
    /// Not exported, so it only gets broadcasts with this custom action from within the app, not
    /// from other apps.
    /// </summary>
    [BroadcastReceiver(Enabled = true, Exported = false)]
    [IntentFilter(new[] { "VelneVel.MyMiveraPro.intent.action.CUSTOM_ONE_SIGNAL" })]
    public class OneSignalBroadcastReceiver : BroadcastReceiver
    {

        private string LogTag = "MYMIVERA_LOGGING";

        //https://stackoverflow.com/questions/31803888/set-onesignal-api-key-android-broadcast-receiver-how-properly
        private class OneSignalNotification
        {
            /// <summary>
            /// Json.NET fills these by property name; keys absent from the JSON leave them null.
            /// </summary>
            public string NotificationTitle { get; set; }
            public string NotificationBody { get; set; }
            public string NotificationType { get; set; }
        }

        public override void OnReceive(Context context, Intent intent)
        {
            try
            {
                // A missing extra, malformed JSON or a null NotificationType throws, and the
                // exception is only logged in the catch below.
                string message = intent.GetStringExtra("NotificationObject");

                //Used for the TTS service
                Xamarin.Forms.Forms.Init(context, new Bundle());

                // Ignoring null values means JSON nulls leave properties unset, which here also
                // leaves them null.
                OneSignalNotification oneNotification = JsonConvert.DeserializeObject<OneSignalNotification>(message, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });

                var notificationType = oneNotification.NotificationType;
                // Case-sensitive substring test: "NOTIFICATION" and "NEW_NOTIFICATION" are
                // processed, while "notification" or any other type is dropped silently.
                if (notificationType.Contains("NOTIFICATION"))
                {
                    ProcessNotification(oneNotification, context);
                }
            }
            catch (Exception ex)
            {
                Android.Util.Log.Info(LogTag, "Exception in broadcast receiver, " + ex.ToString());
            }


        }

        private void ProcessNotification(OneSignalNotification oneNotification, Context context)
        {
            Android.Util.Log.Info(LogTag, "Process Normal Notification broadcast receiver");

            // Title and body are crossed over: the title goes into NotificationDetail and the body
            // into NotificationText, and the read flag starts at 0.
            var notify = new Classes.Notification()
            {
                NotificationText = oneNotification.NotificationBody,
                NotificationDetail = oneNotification.NotificationTitle,
                NotificationReadFlag = 0
            };

            // Speaks the title, then the body, separated by a comma; e.g. title "Alarm" and body
            // "Door open" are read as "Alarm, Door open".
            if (TextToSpeech.TtsEnabled)
            {
                TextToSpeech.TTS(notify.NotificationDetail + ", " + notify.NotificationText);
            }

            var notificationService = new D5ConfigApp.Services.NotificationService();
            // Stored with the local receive time, marked unread, with no project number and device
            // key 0, so it is not tied to any device.
            var notificationModel = new D5ConfigApp.Models.NotificationModel()
            {
                DateTime = DateTime.Now,
                NotRead = true,
                FromProjectNumber = "",
                FkDevice = 0,
                Body = oneNotification.NotificationBody,
                Title = oneNotification.NotificationTitle
            };
            notificationService.SaveNotification(notificationModel);
        }


        //https://stackoverflow.com/questions/32000691/automate-actions-on-receiving-gcm-notification-in-android/32001209
        //https://documentation.onesignal.com/docs/android-native-sdk#section--badges
    }

}
