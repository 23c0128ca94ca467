/*
 * Receives log events from the Nordic DFU library and writes each one to the Android log under the
 * tag DFU, prefixed with the device address and level.
 */
using Android.Util;
using Laerdal.Xamarin.Dfu.Android;
using Java.Lang;
using System;

namespace D5ConfigApp.Droid.NordicDfu
{
    public class DfuLogListener : Java.Lang.Object, IDfuLogListener
    {
        public void OnLogEvent(string deviceAddress, int level, string message)
        {
            Log.Info("DFU", $"{deviceAddress}, lvl {level}: {message}");
        }
    }

}
