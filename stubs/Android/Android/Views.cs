// Stand-in for Android.Views of Mono.Android: View, ViewGroup, Window (status bar colour), IMenuItem and
// LayoutInflater, which builds views from the app's layout files (res/layout/*.xml as the build copies them) and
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
            DecorView = new ViewGroup(context);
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
