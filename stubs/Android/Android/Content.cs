// Stand-in for Android.Content of Mono.Android: Context, ContextWrapper, Intent, BroadcastReceiver and its
// attribute, TrimMemory, and Android.Content.PM's enums. Requests go to the stand-in OS (Android.StandIn.AndroidOS).
using System;
using System.Collections.Generic;
using Android.StandIn;

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string NotificationService = "notification";
        public const string WifiService = "wifi";
        public const string TelephonyService = "phone";
        public const string InputMethodService = "input_method";

        public virtual Context ApplicationContext => Android.App.Application.Context;

        public virtual string PackageName => AndroidOS.PackageName;

        /// <summary>The device's one instance of the service, or null for a service the stand-in has not.</summary>
        public virtual Java.Lang.Object GetSystemService(string name)
        {
            return AndroidOS.GetSystemService(name);
        }

        /// <summary>The app's folder on external storage for files of the given type (Android.OS.Environment.Directory...).</summary>
        public virtual Java.IO.File GetExternalFilesDir(string type)
        {
            var dir = System.IO.Path.Combine(AndroidOS.ExternalFilesDirectory, type ?? "");
            System.IO.Directory.CreateDirectory(dir);
            return new Java.IO.File(dir);
        }

        public virtual void SendBroadcast(Intent intent)
        {
            AndroidOS.SendBroadcast(intent);
        }

        public virtual void StartActivity(Intent intent)
        {
            AndroidOS.StartedActivities.Add(intent);
        }
    }

    public class ContextWrapper : Context
    {
    }

    [Flags]
    public enum ActivityFlags
    {
        GrantReadUriPermission = 1,
        GrantWriteUriPermission = 2,
        NewTask = 268435456
    }

    public class ActivityNotFoundException : Exception
    {
        public ActivityNotFoundException(string message) : base(message)
        {
        }
    }

    public class Intent : Java.Lang.Object
    {
        public const string ActionSend = "android.intent.action.SEND";
        public const string ActionView = "android.intent.action.VIEW";
        public const string ExtraSubject = "android.intent.extra.SUBJECT";
        public const string ExtraStream = "android.intent.extra.STREAM";

        private readonly Dictionary<string, object> extras = new Dictionary<string, object>();

        public string Type { get; private set; }
        public Android.Net.Uri Data { get; private set; }
        public ActivityFlags Flags { get; private set; }

        public Intent PutExtra(string name, Java.Lang.Object value)
        {
            extras[name] = value;
            return this;
        }

        public object GetExtra(string name) => extras.TryGetValue(name, out var value) ? value : null;

        public Intent SetType(string type)
        {
            Type = type;
            return this;
        }

        public Intent SetDataAndType(Android.Net.Uri data, string type)
        {
            Data = data;
            Type = type;
            return this;
        }

        public Intent AddFlags(ActivityFlags flags)
        {
            Flags |= flags;
            return this;
        }

        public Intent()
        {
        }

        public Intent(string action)
        {
            Action = action;
        }

        public string Action { get; set; }

        public Intent PutExtra(string name, string value)
        {
            extras[name] = value;
            return this;
        }

        /// <summary>Null when the extra is missing, as on Android.</summary>
        public string GetStringExtra(string name)
        {
            return extras.TryGetValue(name, out var value) ? value as string : null;
        }
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
        public bool Enabled { get; set; }
        public bool Exported { get; set; }
        public string Name { get; set; }
    }

    public enum TrimMemory
    {
        RunningModerate = 5,
        RunningLow = 10,
        RunningCritical = 15,
        UiHidden = 20,
        Background = 40,
        Moderate = 60,
        Complete = 80
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }

    [Flags]
    public enum ConfigChanges
    {
        Orientation = 128,
        ScreenSize = 1024
    }

    public enum LaunchMode
    {
        Multiple = 0,
        SingleTop = 1,
        SingleTask = 2,
        SingleInstance = 3
    }

    public enum ScreenOrientation
    {
        Unspecified = -1,
        Landscape = 0,
        Portrait = 1
    }
}
