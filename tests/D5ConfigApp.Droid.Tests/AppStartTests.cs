/*
 * Launches the app through the AndroidOS test host and checks what the app head does at start and
 * when later OS events arrive. The constructor sets Android 10 (API Q) and installs the app's
 * assembly into a fresh temp folder. Each test then calls Launch and drives back, home, permission
 * results, broadcasts or memory pressure, and Dispose deletes the folder. Tests that need an older
 * or broken OS change SdkInt or Release before Launch, because start-up reads them. Two helpers
 * build the custom broadcast intent and read the notifications the app stored in its SQLite file.
 */
using System;
using System.IO;
using System.Linq;
using Android.App;
using Android.Content;
using Android.Content.PM;
using Android.StandIn;
using D5ConfigApp.CustomRenderer;
using D5ConfigApp.Droid;
using D5ConfigApp.Models;
using SQLite;
using Xunit;

namespace D5ConfigApp.Droid.Tests
{
    /// <summary>
    /// The app head's jobs, started as stubs/AndroidHost starts it: the stand-in OS installs the app in a temp folder
    /// and launches the MainLauncher activity, then delivers back, home, permission results, broadcasts and low memory.
    /// </summary>
    public class AppStartTests : IDisposable
    {
        /// <summary>
        /// Action of the broadcast the app's notification receiver listens for; the OneSignal
        /// helper builds every test intent with it.
        /// </summary>
        private const string OneSignalAction = "VelneVel.MyMiveraPro.intent.action.CUSTOM_ONE_SIGNAL";
        /// <summary>
        /// Unique folder per test instance, so no test sees another test's installed files; xUnit
        /// builds a new instance of the class for each test.
        /// </summary>
        private readonly string dataRoot = Path.Combine(Path.GetTempPath(), "d5app-tests-" + Guid.NewGuid().ToString("N"));

        public AppStartTests()
        {
            // Defaults every test starts from. Tests that need other values override them before
            // calling Launch, not after.
            AndroidOS.SdkInt = Android.OS.BuildVersionCodes.Q;
            AndroidOS.Release = "10";
            // Installs the assembly that holds MainActivity into dataRoot, so the app's files,
            // database and log land in the temp folder.
            AndroidOS.Install(typeof(MainActivity).Assembly, dataRoot);
        }

        public void Dispose()
        {
            // The recursive delete also removes the database and log files the app wrote during
            // the test.
            Directory.Delete(dataRoot, true);
        }

        /// <summary>
        /// The cast holds only if the host starts MainActivity as the launcher activity; any other
        /// activity ends in an InvalidCastException.
        /// </summary>
        private static MainActivity Launch() => (MainActivity)AndroidOS.Launch();

        [Fact]
        public void StartUp_LoadsAppAndMakesSubscriptionsChannelAndStatusBar()
        {
            var activity = Launch();

            Assert.IsType<App>(Xamarin.Forms.Application.Current);
            // The exact line, with its I/ priority prefix and tag, shows that OnCreate ran to its
            // log call.
            Assert.Contains("I/D5LoggerTag: GENERAL: Mainactivity OnCreated fired", AndroidOS.LogLines);
            // No toast here, because a toast at start carries a start-up failure, as the next test
            // shows.
            Assert.Empty(AndroidOS.Toasts);
            Assert.Equal(Android.Graphics.Color.ParseColor("#689C34"), AndroidOS.StatusBarColor);
            // The indexer throws if the channel was never created, which fails the test before the
            // importance checks.
            var channel = AndroidOS.NotificationChannels["com.VelneVel.MyMiveraPro.event"];
            Assert.Equal(NotificationImportance.Max, channel.Importance);
            Assert.Equal(NotificationVisibility.Public, channel.LockscreenVisibility);
            // Single: start-up makes exactly one runtime permission request, and it asks only for
            // coarse location.
            Assert.Equal(new[] { Android.Manifest.Permission.AccessCoarseLocation }, AndroidOS.PermissionRequests.Single().Permissions);

            // The device connection page's APPSTART made the toolbar of the Toolbar layout the action bar.
            Assert.Equal(Resource.Id.toolbar, activity.SupportActionBarToolbar.Id);
            // Clearing the action bar first means the next assertion can pass only if the APPSTART
            // message sets it again.
            activity.SetSupportActionBar(null);
            // MessagingCenter delivers by sender type, so the sender must be a
            // BackButtonContentPageRenderer to reach the page's subscription.
            Xamarin.Forms.MessagingCenter.Send(new BackButtonContentPageRenderer(), "APPSTART");
            // The null-conditional turns a missing toolbar into null, so a failure shows as an
            // assertion instead of a NullReferenceException.
            Assert.Equal(Resource.Id.toolbar, activity.SupportActionBarToolbar?.Id);
        }

        [Fact]
        public void StartUp_FailureShowsItsMessageAndStillMakesTheChannel()
        {
            // A release string that does not parse makes start-up fail. The test expects one toast
            // holding that text, and the channel is still created.
            AndroidOS.Release = "not-a-version";

            Launch();

            Assert.Single(AndroidOS.Toasts);
            Assert.Contains("not-a-version", AndroidOS.Toasts[0]);
            Assert.True(AndroidOS.NotificationChannels.ContainsKey("com.VelneVel.MyMiveraPro.event"));
        }

        [Fact]
        public void StartUp_OldAndroidAsksNoRuntimePermissionAndMakesNoEventChannel()
        {
            // Lollipop is API 21, below runtime permissions (API 23) and notification channels
            // (API 26), so the app must touch neither.
            AndroidOS.SdkInt = Android.OS.BuildVersionCodes.Lollipop;
            AndroidOS.Release = "5.1";

            Launch();

            Assert.Empty(AndroidOS.PermissionRequests);
            Assert.False(AndroidOS.NotificationChannels.ContainsKey("com.VelneVel.MyMiveraPro.event"));
        }

        [Fact]
        public void Back_PressTwiceWithinThreeSecondsExits()
        {
            var activity = Launch();

            // The first press only shows the prompt; the activity stays open.
            AndroidOS.Back(activity);
            Assert.Equal(new[] { "Please press back again to exit." }, AndroidOS.Toasts);

            // The host raises ProcessExitException when the app exits the process; exit code 0 is
            // expected.
            var exit = Assert.Throws<ProcessExitException>(() => AndroidOS.Back(activity));
            Assert.Equal(0, exit.ExitCode);
        }

        [Fact]
        public void Back_SecondPressAfterThreeSecondsOnlyAsksAgain()
        {
            var activity = Launch();

            AndroidOS.Back(activity);
            // 3001 ms is just past the three-second window, so the second press counts as a first
            // press again and repeats the prompt.
            AndroidOS.AdvanceClock(TimeSpan.FromMilliseconds(3001));
            AndroidOS.Back(activity);

            Assert.Equal(2, AndroidOS.Toasts.Count(t => t == "Please press back again to exit."));
        }

        [Fact]
        public void BackAndHome_OnCustomBackPageRunItsAction()
        {
            var activity = Launch();
            int runs = 0;
            var page = new BackButtonContentPageRenderer { CustomBackButtonAction = () => runs++ };
            // Wait blocks until the push completes, so the presses below reach the pushed page and
            // not the root page.
            Xamarin.Forms.Application.Current.MainPage.Navigation.PushAsync(page).Wait();

            AndroidOS.Back(activity);
            AndroidOS.Back(activity);
            // The home press runs the same action but returns false, so it is not marked as
            // handled.
            bool handled = AndroidOS.Home(activity);

            // Three runs: two back presses plus one home press.
            Assert.Equal(3, runs);
            Assert.False(handled);
            Assert.Empty(AndroidOS.Toasts);

            // Without an action the page still takes the press: no exit prompt.
            page.CustomBackButtonAction = null;
            AndroidOS.Back(activity);
            Assert.Empty(AndroidOS.Toasts);
        }

        [Fact]
        public void PermissionResult_IsRelayedWithTheFirstGrantResult()
        {
            var activity = Launch();
            var results = new System.Collections.Generic.List<int>();
            var subscriber = new object();
            Xamarin.Forms.MessagingCenter.Subscribe<App, int>(subscriber, "PERMISSIONRESULT", (app, result) => results.Add(result));
            try
            {
                // Answers the request made at start-up with a denial. That relays Denied, the
                // first value the assertion expects.
                AndroidOS.AnswerPermissions(false);
                // 255 is the request code the permission service uses, as ServicesTests also
                // checks. Only grantResults[0] is relayed, so Denied in the second slot is
                // dropped.
                activity.OnRequestPermissionsResult(255, new[] { "a", "b" }, new[] { Permission.Granted, Permission.Denied });
                // An interrupted request brings empty arrays: nothing is relayed.
                activity.OnRequestPermissionsResult(255, new string[0], new Permission[0]);

                // Denied comes from the answer to the start-up request and Granted from the
                // explicit call; the empty call adds nothing.
                Assert.Equal(new[] { (int)Permission.Denied, (int)Permission.Granted }, results);
            }
            finally
            {
                // MessagingCenter is static, so unsubscribing in finally keeps this handler from
                // collecting results in later tests.
                Xamarin.Forms.MessagingCenter.Unsubscribe<App, int>(subscriber, "PERMISSIONRESULT");
            }
        }

        /// <summary>
        /// A null json leaves out the NotificationObject extra, which is the case the receiver logs
        /// and drops.
        /// </summary>
        private static Intent OneSignal(string json)
        {
            var intent = new Intent(OneSignalAction);
            if (json != null)
            {
                intent.PutExtra("NotificationObject", json);
            }
            return intent;
        }

        private static NotificationModel[] SavedNotifications()
        {
            // Opens the same database file the app writes in its files folder.
            using (var db = new SQLiteConnection(Path.Combine(AndroidOS.FilesDirectory, "D5config.db3")))
            {
                // CreateTable first, so reading before the app made the table gives an empty array
                // and not a missing-table error.
                db.CreateTable<NotificationModel>();
                return db.Table<NotificationModel>().ToArray();
            }
        }

        [Fact]
        public void Notification_IsSpokenAndSavedUnread()
        {
            Launch();

            // GATE_NOTIFICATION is a type the receiver both speaks and saves.
            AndroidOS.SendBroadcast(OneSignal("{\"NotificationTitle\":\"Gate\",\"NotificationBody\":\"Opened\",\"NotificationType\":\"GATE_NOTIFICATION\"}"));

            // The spoken text is the title, a comma and a space, then the body.
            Assert.Equal(new[] { "Gate, Opened" }, AndroidOS.Spoken);
            var saved = Assert.Single(SavedNotifications());
            Assert.True(saved.NotRead);
            Assert.Equal("Gate", saved.Title);
            Assert.Equal("Opened", saved.Body);
            // The JSON has no project number, and the saved value is an empty string, not null.
            Assert.Equal("", saved.FromProjectNumber);
            // Duration gives the absolute difference, so the check holds whether the saved time is
            // slightly before or after now.
            Assert.True((DateTime.Now - saved.DateTime).Duration() < TimeSpan.FromMinutes(1));
        }

        [Fact]
        public void Notification_WithTtsOffIsSavedNotSpoken()
        {
            Launch();
            // TtsEnabled is static, so it is restored in finally to keep later tests speaking.
            TextToSpeech.TtsEnabled = false;
            try
            {
                // NOTIFICATION is the second type the receiver saves.
                AndroidOS.SendBroadcast(OneSignal("{\"NotificationTitle\":\"Gate\",\"NotificationBody\":\"Opened\",\"NotificationType\":\"NOTIFICATION\"}"));
            }
            finally
            {
                TextToSpeech.TtsEnabled = true;
            }

            Assert.Empty(AndroidOS.Spoken);
            Assert.Single(SavedNotifications());
        }

        [Fact]
        public void Notification_OfAnotherTypeIsIgnoredAndOneWithoutObjectIsLoggedAndDropped()
        {
            Launch();

            // STATUS is not a handled type: nothing is spoken, saved or logged.
            AndroidOS.SendBroadcast(OneSignal("{\"NotificationTitle\":\"T\",\"NotificationBody\":\"B\",\"NotificationType\":\"STATUS\"}"));
            // The missing NotificationObject extra makes the receiver throw internally; it logs
            // the exception instead of crashing.
            AndroidOS.SendBroadcast(OneSignal(null));

            Assert.Empty(AndroidOS.Spoken);
            Assert.Empty(SavedNotifications());
            // Exactly one exception line is expected, from the intent without an object; the
            // ignored type adds none.
            Assert.Single(AndroidOS.LogLines, l => l.StartsWith("I/MYMIVERA_LOGGING: Exception in broadcast receiver"));
        }

        [Fact]
        public void LowAndTrimMemory_ClearTheImageCache()
        {
            var activity = Launch();

            // Seeds the image memory cache so clearing it can be seen.
            FFImageLoading.ImageService.MemoryCache["logo"] = new byte[10];
            AndroidOS.LowMemory(activity);
            Assert.Empty(FFImageLoading.ImageService.MemoryCache);

            FFImageLoading.ImageService.MemoryCache["logo"] = new byte[10];
            // Trim-memory at the RunningLow level must clear the cache too, not only the
            // low-memory callback.
            AndroidOS.TrimMemory(activity, TrimMemory.RunningLow);
            Assert.Empty(FFImageLoading.ImageService.MemoryCache);
        }
    }
}
