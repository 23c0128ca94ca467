/*
 * Registers ConsoleLogger with the Xamarin.Forms dependency service so shared code can resolve
 * IConsoleLogger and write error, info and warning messages to the Android log, all under one
 * fixed tag.
 */
[assembly: Xamarin.Forms.Dependency(typeof(BluetoothConfigurationApp.Droid.Persistence.ConsoleLogger))]
namespace BluetoothConfigurationApp.Droid.Persistence
{
    public class ConsoleLogger:D5ConfigApp.Persistence.IConsoleLogger
    {
        private const string LogTag = "D5LoggerTag";

        public void LogError(string message)
        {
            Android.Util.Log.Error(LogTag, message);
        }

        public void LogInfo(string message)
        {
            Android.Util.Log.Info(LogTag, message);
        }

        public void LogWarning(string message)
        {
            Android.Util.Log.Warn(LogTag, message);
        }
    }
}
