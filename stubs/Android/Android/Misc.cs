// Stand-in for small parts of Mono.Android: Android.Widget.Toast, Android.Util.Log and ArrayMap,
// Android.Graphics.Color, Android.Manifest.Permission, Android.Resource.Id, and Android.Runtime's attributes,
// JavaDictionary and ResourceIdManager.
// Toasts and log lines go to the stand-in OS, which keeps and shows them.
using System;
using System.Globalization;
using Android.Content;
using Android.StandIn;

namespace Android.Widget
{
    public enum ToastLength
    {
        Short = 0,
        Long = 1
    }

    public class Toast : Java.Lang.Object
    {
        private readonly string text;

        private Toast(string text, ToastLength duration)
        {
            this.text = text;
            Duration = duration;
        }

        public ToastLength Duration { get; }

        public static Toast MakeText(Context context, string text, ToastLength duration)
        {
            return new Toast(text, duration);
        }

        public void Show()
        {
            AndroidOS.Show("toast", text);
        }
    }
}

namespace Android.Util
{
    public enum ComplexUnitType
    {
        Px = 0,
        Dip = 1,
        Sp = 2
    }

    /// <summary>A Java map kept in insertion order.</summary>
    public class ArrayMap : Java.Lang.Object, Java.Util.IMap
    {
        private readonly System.Collections.Generic.List<(Java.Lang.Object Key, Java.Lang.Object Value)> entries = new System.Collections.Generic.List<(Java.Lang.Object, Java.Lang.Object)>();

        public Java.Lang.Object Put(Java.Lang.Object key, Java.Lang.Object value)
        {
            var i = entries.FindIndex(e => Equals(e.Key, key));
            var old = i >= 0 ? entries[i].Value : null;
            // Appends new keys at the end, so Values lists them in insertion order. Android's
            // ArrayMap keeps its entries sorted by key hash code.
            if (i >= 0) entries[i] = (key, value); else entries.Add((key, value));
            return old;
        }

        public System.Collections.ICollection Values() => entries.ConvertAll(e => e.Value);
    }

    public static class Log
    {
        public static int Info(string tag, string msg) => Write('I', tag, msg);
        public static int Warn(string tag, string msg) => Write('W', tag, msg);
        public static int Error(string tag, string msg) => Write('E', tag, msg);
        public static int Debug(string tag, string msg) => Write('D', tag, msg);

        private static int Write(char priority, string tag, string msg)
        {
            AndroidOS.Show("log", priority + "/" + tag + ": " + msg);
            // Returns the message's character count. Android returns the number of bytes written
            // to the log, with the tag included.
            return msg?.Length ?? 0;
        }
    }
}

namespace Android.Graphics
{
    public struct Color : IEquatable<Color>
    {
        public Color(int argb)
        {
            ToArgb = argb;
        }

        public int ToArgb { get; }

        public static Color Red => new Color(unchecked((int)0xFFFF0000));
        public static Color Transparent => new Color(0);

        /// <summary>Parses #RRGGBB or #AARRGGBB.</summary>
        public static Color ParseColor(string colorString)
        {
            // Only the hex forms are accepted here. Android's parseColor also accepts colour names
            // such as red, and this stub throws on them.
            if (string.IsNullOrEmpty(colorString) || colorString[0] != '#' || (colorString.Length != 7 && colorString.Length != 9))
            {
                throw new ArgumentException("Unknown color");
            }
            uint value = uint.Parse(colorString.Substring(1), NumberStyles.HexNumber);
            if (colorString.Length == 7)
            {
                value |= 0xFF000000;
            }
            return new Color(unchecked((int)value));
        }

        public bool Equals(Color other) => ToArgb == other.ToArgb;
        public override bool Equals(object obj) => obj is Color c && Equals(c);
        public override int GetHashCode() => ToArgb;
        public static bool operator ==(Color a, Color b) => a.Equals(b);
        public static bool operator !=(Color a, Color b) => !a.Equals(b);
        public override string ToString() => "#" + ToArgb.ToString("X8");
    }
}

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string AccessCoarseLocation = "android.permission.ACCESS_COARSE_LOCATION";
            public const string AccessFineLocation = "android.permission.ACCESS_FINE_LOCATION";
            public const string Camera = "android.permission.CAMERA";
            public const string ReadExternalStorage = "android.permission.READ_EXTERNAL_STORAGE";
            public const string WriteExternalStorage = "android.permission.WRITE_EXTERNAL_STORAGE";
        }
    }

    /// <summary>The framework's own resource ids (android.R).</summary>
    public static class Resource
    {
        public static class Id
        {
            public const int Home = 16908332;
        }
    }
}

namespace Android.Runtime
{
    [AttributeUsage(AttributeTargets.Parameter | AttributeTargets.ReturnValue)]
    public sealed class GeneratedEnumAttribute : Attribute
    {
    }

    /// <summary>Names the app's Resource class; the stand-in looks up resource names through it.</summary>
    [AttributeUsage(AttributeTargets.Assembly)]
    public sealed class ResourceDesignerAttribute : Attribute
    {
        public ResourceDesignerAttribute(string fullName)
        {
            FullName = fullName;
        }

        public string FullName { get; }
        public bool IsApplication { get; set; }
    }

    /// <summary>Names the Java class (or member) a .NET type of the binding stands for, as JNI writes it.</summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Method | AttributeTargets.Field)]
    public sealed class RegisterAttribute : Attribute
    {
        public RegisterAttribute(string name)
        {
            Name = name;
        }

        public string Name { get; }
    }

    /// <summary>A Java map seen as a .NET dictionary (only its values here).</summary>
    public class JavaDictionary : Java.Lang.Object
    {
        /// <summary>
        /// Nothing fills this table in the stub, so Values is always empty. A real JavaDictionary
        /// shows the wrapped Java map's values.
        /// </summary>
        private readonly System.Collections.Hashtable table = new System.Collections.Hashtable();

        public System.Collections.ICollection Values => table.Values;
    }

    public static class ResourceIdManager
    {
        /// <summary>Library resource ids need no renumbering here: the app's ids come straight from aapt.</summary>
        public static void UpdateIdValues()
        {
        }
    }
}
