// Stand-in for Android.OS of Mono.Android: Bundle, Build.VERSION (the stand-in device's API level), IBinder and
// Binder (tokens), and Handler, which posts to the stand-in OS's main looper.
using System;
using Android.StandIn;

namespace Android.OS
{
    public static class Environment
    {
        public const string DirectoryDocuments = "Documents";
        public const string DirectoryDownloads = "Download";
    }

    public class Bundle : Java.Lang.Object
    {
    }

    public interface IBinder
    {
    }

    public class Binder : Java.Lang.Object, IBinder
    {
    }

    public enum BuildVersionCodes
    {
        Lollipop = 21,
        M = 23,
        N = 24,
        O = 26,
        P = 28,
        Q = 29,
        R = 30
    }

    public static class Build
    {
        public static class VERSION
        {
            public static BuildVersionCodes SdkInt => AndroidOS.SdkInt;
            public static string Release => AndroidOS.Release;
        }
    }

    public class Handler : Java.Lang.Object
    {
        public bool PostDelayed(Action action, long delayMillis)
        {
            AndroidOS.Post(action, delayMillis);
            return true;
        }

        public bool Post(Action action)
        {
            AndroidOS.Post(action);
            return true;
        }
    }
}
