// Stand-in for the Java.* part of Mono.Android that the app head calls: Java.Lang.Object (the base of every
// Android object, with its Class), Java.Lang.JavaSystem.Exit, which ends the process (here: throws
// ProcessExitException), Java.Lang.Class and Java.Lang.Reflect (Method, Field) over the stand-in's own classes,
// which name their Java class with [Register], and Java.Util.IMap.
using System;
using System.Linq;
using System.Reflection;

namespace Java.Lang
{
    public class Object : IDisposable
    {
        public Class Class => Class.FromType(GetType());

        public void Dispose()
        {
        }
    }

    public static class JavaSystem
    {
        public static void Exit(int status)
        {
            Android.StandIn.AndroidOS.Exit(status);
        }
    }

    public class Throwable : System.Exception
    {
        public Throwable(string message) : base(message)
        {
        }
    }

    public class IllegalStateException : Throwable
    {
        public IllegalStateException(string message = null) : base(message)
        {
        }
    }

    public class ClassNotFoundException : Throwable
    {
        public ClassNotFoundException(string message) : base(message)
        {
        }
    }

    public class NoSuchFieldException : Throwable
    {
        public NoSuchFieldException(string message) : base(message)
        {
        }
    }

    public class NoSuchMethodException : Throwable
    {
        public NoSuchMethodException(string message) : base(message)
        {
        }
    }

    public class IllegalAccessException : Throwable
    {
        public IllegalAccessException(string message) : base(message)
        {
        }
    }

    /// <summary>A class of the stand-in; Java finds members by their Java names, which its members carry.</summary>
    public sealed class Class : Object
    {
        private Class(Type type)
        {
            Type = type;
        }

        /// <summary>Stand-in: the .NET type behind the class.</summary>
        public Type Type { get; }

        public static Class FromType(Type type) => new Class(type);

        /// <summary>The stand-in's class registered under this Java name (e.g. android.app.ActivityThread).</summary>
        public static Class ForName(string className)
        {
            var type = typeof(Class).Assembly.GetTypes().FirstOrDefault(t => t.GetCustomAttribute<Android.Runtime.RegisterAttribute>(false)?.Name.Replace('/', '.') == className);
            return type != null ? new Class(type) : throw new ClassNotFoundException(className);
        }

        /// <summary>A public method of the class or its bases, found by name and parameter count.</summary>
        public Reflect.Method GetMethod(string name, params Class[] parameterTypes)
        {
            var method = Type.GetMethods(BindingFlags.Public | BindingFlags.Static | BindingFlags.Instance)
                .FirstOrDefault(m => m.Name == name && m.GetParameters().Length == parameterTypes.Length);
            return method != null ? new Reflect.Method(method) : throw new NoSuchMethodException(name);
        }

        /// <summary>A field the class itself declares, whatever its access.</summary>
        public Reflect.Field GetDeclaredField(string name)
        {
            var field = Type.GetField(name, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Static | BindingFlags.Instance | BindingFlags.DeclaredOnly);
            return field != null ? new Reflect.Field(field) : throw new NoSuchFieldException(name);
        }
    }
}

namespace Java.Lang.Reflect
{
    public sealed class Method : Java.Lang.Object
    {
        private readonly MethodInfo method;

        internal Method(MethodInfo method)
        {
            this.method = method;
        }

        public Java.Lang.Object Invoke(Java.Lang.Object receiver, params Java.Lang.Object[] args)
        {
            return (Java.Lang.Object)method.Invoke(method.IsStatic ? null : receiver, args);
        }
    }

    public sealed class Field : Java.Lang.Object
    {
        private readonly FieldInfo field;

        internal Field(FieldInfo field)
        {
            this.field = field;
        }

        /// <summary>A field that is not public may only be read once this is set, as in Java.</summary>
        public bool Accessible { get; set; }

        public Java.Lang.Object Get(Java.Lang.Object obj) => (Java.Lang.Object)Read(obj);

        public bool GetBoolean(Java.Lang.Object obj) => (bool)Read(obj);

        private object Read(Java.Lang.Object obj)
        {
            if (!Accessible && !field.IsPublic)
            {
                throw new Java.Lang.IllegalAccessException(field.Name + " is not accessible");
            }
            return field.GetValue(field.IsStatic ? null : obj);
        }
    }
}

namespace Java.Util
{
    public interface IMap
    {
        System.Collections.ICollection Values();
    }
}
