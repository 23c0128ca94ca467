// Stand-in for Android.Content of Mono.Android: Context, ContextWrapper, Intent, BroadcastReceiver and its
// attribute, TrimMemory, Android.Content.PM's enums, and Android.Content.Res's AssetManager (the app's assets/
// folder), AssetFileDescriptor and ColorStateList. Requests go to the stand-in OS (Android.StandIn.AndroidOS).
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
            // Only records the intent and never throws. Android starts the matching activity, or
            // throws ActivityNotFoundException when no activity handles the intent.
            AndroidOS.StartedActivities.Add(intent);
        }

        /// <summary>The app's packaged assets.</summary>
        public virtual Android.Content.Res.AssetManager Assets => new Android.Content.Res.AssetManager();

        /// <summary>Starts the app's service that the intent names; the stand-in OS runs it on its main looper.</summary>
        public virtual ComponentName StartService(Intent service)
        {
            return AndroidOS.StartService(this, service);
        }
    }

    public class ContextWrapper : Context
    {
    }

    public sealed class ComponentName : Java.Lang.Object
    {
        public ComponentName(string packageName, string className)
        {
            PackageName = packageName;
            ClassName = className;
        }

        public string PackageName { get; }
        public string ClassName { get; }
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

        /// <summary>An explicit intent for a component (activity or service) of the app.</summary>
        public Intent(Context packageContext, Java.Lang.Class cls)
        {
            // The package context is ignored here. Android builds the component name from the
            // context's package and the class.
            Component = cls;
        }

        /// <summary>The class of the component the intent names (a ComponentName on Android).</summary>
        public Java.Lang.Class Component { get; }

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

namespace Android.Content.Res
{
    /// <summary>The app's assets: the files of the stand-in OS's assets folder (assets/ of the installed app).</summary>
    public class AssetManager : Java.Lang.Object
    {
        private static string PathOf(string fileName)
        {
            var path = System.IO.Path.Combine(AndroidOS.AssetsDirectory, fileName);
            if (!System.IO.File.Exists(path))
            {
                throw new Java.IO.FileNotFoundException(fileName);
            }
            return path;
        }

        public System.IO.Stream Open(string fileName)
        {
            return System.IO.File.OpenRead(PathOf(fileName));
        }

        public AssetFileDescriptor OpenFd(string fileName)
        {
            var path = PathOf(fileName);
            // StartOffset is always 0 and Length is the whole file. On Android the descriptor
            // points into the app package, so the offset is usually not 0, and compressed assets
            // cannot be opened this way.
            return new AssetFileDescriptor(new Java.IO.FileDescriptor(path), 0, new System.IO.FileInfo(path).Length);
        }
    }

    public class AssetFileDescriptor : Java.Lang.Object
    {
        internal AssetFileDescriptor(Java.IO.FileDescriptor fileDescriptor, long startOffset, long length)
        {
            FileDescriptor = fileDescriptor;
            StartOffset = startOffset;
            Length = length;
        }

        public Java.IO.FileDescriptor FileDescriptor { get; }
        public long StartOffset { get; }
        public long Length { get; }
    }

    public class ColorStateList : Java.Lang.Object
    {
        private ColorStateList(Android.Graphics.Color color)
        {
            DefaultColor = color.ToArgb;
        }

        /// <summary>A list of one colour for every state.</summary>
        public static ColorStateList ValueOf(Android.Graphics.Color color) => new ColorStateList(color);

        public int DefaultColor { get; }
    }
}
