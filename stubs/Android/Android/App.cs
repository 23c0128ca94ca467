// Stand-in for Android.App of Mono.Android: Activity (lifecycle the stand-in OS drives, permission requests,
// views, theme), Application (Application.Context), Service and IntentService (started by the stand-in OS, which
// runs OnHandleIntent on its main looper), notification channels and the manifest attributes
// (Activity, IntentFilter, Service) that the stand-in OS reads in place of the generated AndroidManifest.xml entries.
using System;
using System.Collections.Generic;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.StandIn;
using Android.Views;

namespace Android.App
{
    public class Application : ContextWrapper
    {
        /// <summary>The application's context, set by the stand-in OS when it installs the app.</summary>
        public static Context Context { get; internal set; }

        public override Context ApplicationContext => this;
    }

    public class Activity : ContextWrapper
    {
        public Activity()
        {
            Window = new Window(this);
        }

        public Window Window { get; }

        public bool IsFinishing { get; private set; }

        /// <summary>The theme last set with SetTheme (a Resource.Style id).</summary>
        public int ThemeResId { get; private set; }

        public virtual void SetTheme(int resId)
        {
            ThemeResId = resId;
        }

        /// <summary>
        /// These bodies are empty, and nothing checks that an override calls them; on Android, an
        /// OnCreate, OnStart or OnResume override that skips the base call throws
        /// SuperNotCalledException.
        /// </summary>
        protected internal virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        protected internal virtual void OnStart()
        {
        }

        protected internal virtual void OnResume()
        {
        }

        public virtual void OnBackPressed()
        {
            Finish();
        }

        public virtual bool OnOptionsItemSelected(IMenuItem item)
        {
            return false;
        }

        public virtual void OnRequestPermissionsResult(int requestCode, string[] permissions, Permission[] grantResults)
        {
        }

        public virtual void OnTrimMemory(TrimMemory level)
        {
        }

        public virtual void OnLowMemory()
        {
        }

        public void RequestPermissions(string[] permissions, int requestCode)
        {
            AndroidOS.RequestPermissions(this, permissions, requestCode);
        }

        public void SetContentView(View view)
        {
            Window.DecorView.RemoveAllViews();
            Window.DecorView.AddView(view);
        }

        public T FindViewById<T>(int id) where T : View
        {
            return Window.DecorView.FindViewById<T>(id);
        }

        public virtual void Finish()
        {
            // Only sets IsFinishing in this stub; on Android, finishing also ends the activity,
            // which goes on through OnPause, OnStop and OnDestroy.
            IsFinishing = true;
        }
    }

    public abstract class Service : ContextWrapper
    {
    }

    public abstract class IntentService : Service
    {
        /// <summary>Handles one start request (on a worker thread on Android, on the main looper here).</summary>
        protected internal abstract void OnHandleIntent(Intent intent);
    }

    public enum NotificationImportance
    {
        None = 0,
        Min = 1,
        Low = 2,
        Default = 3,
        High = 4,
        Max = 5
    }

    public enum NotificationVisibility
    {
        Secret = -1,
        Private = 0,
        Public = 1
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
            Id = id;
            Name = name;
            Importance = importance;
        }

        public string Id { get; }
        public string Name { get; }
        public NotificationImportance Importance { get; }
        public NotificationVisibility LockscreenVisibility { get; set; }
        public bool ShouldVibrate { get; private set; }
        public bool ShouldShowLights { get; private set; }

        public void EnableVibration(bool vibration)
        {
            ShouldVibrate = vibration;
        }

        public void EnableLights(bool lights)
        {
            ShouldShowLights = lights;
        }
    }

    public class NotificationManager : Java.Lang.Object
    {
        /// <summary>A channel whose id exists already keeps its first settings.</summary>
        public void CreateNotificationChannel(NotificationChannel channel)
        {
            // On Android, creating a channel again with an existing id still updates its name and
            // description.
            if (!AndroidOS.NotificationChannels.ContainsKey(channel.Id))
            {
                AndroidOS.NotificationChannels[channel.Id] = channel;
            }
        }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public string Icon { get; set; }
        public string Theme { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public LaunchMode LaunchMode { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
        public string Name { get; set; }
        public bool Exported { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true)]
    public sealed class IntentFilterAttribute : Attribute
    {
        public IntentFilterAttribute(string[] actions)
        {
            Actions = actions;
        }

        public string[] Actions { get; }
        public string[] Categories { get; set; }
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ServiceAttribute : Attribute
    {
        public string Name { get; set; }
        public bool Exported { get; set; }
    }
}
