// Stand-in for the Java.* part of Mono.Android that the app head calls: Java.Lang.Object (the base of every
// Android object) and Java.Lang.JavaSystem.Exit, which ends the process (here: throws ProcessExitException).
using System;

namespace Java.Lang
{
    public class Object : IDisposable
    {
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
}
