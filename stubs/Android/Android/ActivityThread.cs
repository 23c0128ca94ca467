// Stand-in for the framework's hidden android.app.ActivityThread, which code reaches only through Java reflection
// (Class.ForName("android.app.ActivityThread")): currentActivityThread() and its table mActivities of activity
// records, each with the fields paused and activity. The stand-in OS enters an activity when it resumes it.
using Android.Runtime;

namespace Android.App
{
    [Register("android/app/ActivityThread")]
    public sealed class ActivityThread : Java.Lang.Object
    {
        private static ActivityThread current = new ActivityThread();

        // Java's names, as reflection finds them.
        private readonly Android.Util.ArrayMap mActivities = new Android.Util.ArrayMap();

        private ActivityThread()
        {
        }

        public static ActivityThread currentActivityThread() => current;

        internal static void Reset()
        {
            current = new ActivityThread();
        }

        internal static void Resumed(Activity activity)
        {
            var record = new ActivityClientRecord { activity = activity, paused = false };
            current.mActivities.Put(activity, record);
        }

        [Register("android/app/ActivityThread$ActivityClientRecord")]
        public sealed class ActivityClientRecord : Java.Lang.Object
        {
            internal Activity activity;
            internal bool paused = true;
        }
    }
}
