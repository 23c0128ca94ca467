// Stand-in for Android.Views of Mono.Android: View (size from Layout, background colour, window token, touch
// events), MotionEvent, ViewGroup, Window (status bar colour), IMenuItem, Android.Views.InputMethods'
// InputMethodManager (the stand-in OS's soft keyboard) and LayoutInflater, which builds views from the app's layout files (res/layout/*.xml as the build copies them) and
// gives them the ids aapt assigned (looked up through the app's Resource class).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.Content;
using Android.StandIn;

namespace Android.Views
{
    public interface IMenuItem
    {
        int ItemId { get; }
    }

    public class View : Java.Lang.Object
    {
        public View(Context context)
        {
            Context = context;
        }

        public Context Context { get; }

        public int Id { get; set; } = -1;

        public virtual T FindViewById<T>(int id) where T : View
        {
            return Id == id ? this as T : null;
        }

        public int Width { get; private set; }
        public int Height { get; private set; }

        /// <summary>Places the view at the given pixels of its parent, which sets its Width and Height.</summary>
        public void Layout(int l, int t, int r, int b)
        {
            Width = r - l;
            Height = b - t;
        }

        /// <summary>Stand-in: the colour last set with SetBackgroundColor (a ColorDrawable background on Android).</summary>
        public Android.Graphics.Color? BackgroundColor { get; private set; }

        public virtual void SetBackgroundColor(Android.Graphics.Color color)
        {
            BackgroundColor = color;
        }

        /// <summary>The token of the window the view is attached to; null while it is not attached.</summary>
        public Android.OS.IBinder WindowToken { get; internal set; }

        public class TouchEventArgs : EventArgs
        {
            public TouchEventArgs(bool handled, MotionEvent e)
            {
                Handled = handled;
                Event = e;
            }

            public bool Handled { get; set; }
            public MotionEvent Event { get; }
        }

        /// <summary>The view's touch listener (SetOnTouchListener on Android).</summary>
        public event EventHandler<TouchEventArgs> Touch;

        /// <summary>Hands a touch to the view's touch listener, as the window does for touches on the view.</summary>
        public virtual bool DispatchTouchEvent(MotionEvent e)
        {
            var handler = Touch;
            if (handler == null)
            {
                return false;
            }
            var args = new TouchEventArgs(true, e);
            handler(this, args);
            return args.Handled;
        }
    }

    public enum MotionEventActions
    {
        Down = 0,
        Up = 1,
        Move = 2,
        Cancel = 3
    }

    /// <summary>A touch, at view-local pixels.</summary>
    public sealed class MotionEvent : Java.Lang.Object
    {
        private readonly float x;
        private readonly float y;

        private MotionEvent(MotionEventActions action, float x, float y)
        {
            Action = action;
            this.x = x;
            this.y = y;
        }

        public static MotionEvent Obtain(long downTime, long eventTime, MotionEventActions action, float x, float y, int metaState)
        {
            return new MotionEvent(action, x, y);
        }

        public MotionEventActions Action { get; }

        public float GetX() => x;

        public float GetY() => y;
    }

    public class ViewGroup : View
    {
        private readonly List<View> children = new List<View>();

        public ViewGroup(Context context) : base(context)
        {
        }

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => children[index];

        public void AddView(View child) => children.Add(child);

        public void RemoveAllViews() => children.Clear();

        public override T FindViewById<T>(int id)
        {
            return base.FindViewById<T>(id) ?? children.Select(c => c.FindViewById<T>(id)).FirstOrDefault(v => v != null);
        }
    }

    public class Window : Java.Lang.Object
    {
        public Window(Context context)
        {
            DecorView = new ViewGroup(context) { WindowToken = new Android.OS.Binder() };
        }

        public ViewGroup DecorView { get; }

        public void SetStatusBarColor(Android.Graphics.Color color)
        {
            AndroidOS.StatusBarColor = color;
        }
    }

    public class LayoutInflater : Java.Lang.Object
    {
        /// <summary>The view classes a layout may name; other tags become plain views (or groups, when they hold children).</summary>
        private static readonly Dictionary<string, Type> viewTypes = new Dictionary<string, Type>
        {
            { "androidx.appcompat.widget.Toolbar", typeof(AndroidX.AppCompat.Widget.Toolbar) },
        };

        private readonly Context context;

        private LayoutInflater(Context context)
        {
            this.context = context;
        }

        public static LayoutInflater From(Context context) => new LayoutInflater(context);

        public View Inflate(int resource, ViewGroup root)
        {
            var name = ResourceName("Layout", resource)
                ?? throw new InvalidOperationException("Resource ID #0x" + resource.ToString("x") + " is not a layout");
            var file = Path.Combine(AndroidOS.InstallDirectory, "res", "layout", name.ToLowerInvariant() + ".xml");
            var view = Build(XDocument.Load(file).Root);
            root?.AddView(view);
            return root ?? view;
        }

        private View Build(XElement element)
        {
            View view;
            if (viewTypes.TryGetValue(element.Name.LocalName, out var type))
            {
                view = (View)Activator.CreateInstance(type, context);
            }
            else
            {
                view = element.HasElements ? new ViewGroup(context) : new View(context);
            }

            var id = (string)element.Attribute(XName.Get("id", AndroidOS.AndroidNamespace));
            if (id != null && id.StartsWith("@+id/"))
            {
                view.Id = ResourceId("Id", id.Substring(5));
            }

            foreach (var child in element.Elements())
            {
                ((ViewGroup)view).AddView(Build(child));
            }
            return view;
        }

        private static Type ResourceClass(string kind)
        {
            var designer = AndroidOS.AppAssembly.GetCustomAttribute<Android.Runtime.ResourceDesignerAttribute>()
                ?? throw new InvalidOperationException("The app names no Resource class");
            return AndroidOS.AppAssembly.GetType(designer.FullName + "+" + kind);
        }

        private static string ResourceName(string kind, int id)
        {
            return ResourceClass(kind)?.GetFields().FirstOrDefault(f => f.IsLiteral && (int)f.GetValue(null) == id)?.Name;
        }

        private static int ResourceId(string kind, string name)
        {
            return (int)ResourceClass(kind).GetField(name).GetValue(null);
        }
    }
}

namespace Android.Views.InputMethods
{
    [Flags]
    public enum HideSoftInputFlags
    {
        None = 0,
        ImplicitOnly = 1,
        NotAlways = 2
    }

    public class InputMethodManager : Java.Lang.Object
    {
        public static InputMethodManager FromContext(Context context) => new InputMethodManager();

        /// <summary>Hides the stand-in OS's soft keyboard for the window of the token; false when it was not shown.</summary>
        public bool HideSoftInputFromWindow(Android.OS.IBinder windowToken, HideSoftInputFlags flags)
        {
            if (windowToken == null || !AndroidOS.KeyboardShown)
            {
                return false;
            }
            AndroidOS.KeyboardShown = false;
            return true;
        }
    }
}
