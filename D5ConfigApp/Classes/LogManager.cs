/*
 * Formats log text and hands it to platform services that DependencyService resolves on every
 * call. Errors go to both the console and the file; plain events go to the console only.
 */
using System;
using D5ConfigApp.Persistence;
using Xamarin.Forms;

namespace D5ConfigApp.Classes
{
    /// <summary>
    /// App logging: to the platform console through IConsoleLogger and to the app's log file through
    /// IFileService, one ';'-terminated entry per message.
    /// </summary>
    public static class LogManager
    {
        public const string LogFileName = "D5Log.txt";

        public enum LOG_CATEGORY
        {
            GENERAL,
            FTP,
            FILESYSTEM
        }

        public static void LogEvent(string message)
        {
            LogInfoToConsole(message);
        }

        /// <summary>
        /// ex.ToString() keeps the exception type, message and stack trace, and the same text goes
        /// to both outputs.
        /// </summary>
        public static void LogError(Exception ex, LOG_CATEGORY category = LOG_CATEGORY.GENERAL)
        {
            LogErrorToConsole(ex.ToString(), category);
            LogErrorToFile(ex.ToString(), category);
        }

        public static void LogInfoToConsole(string message, LOG_CATEGORY category = LOG_CATEGORY.GENERAL)
        {
            DependencyService.Get<IConsoleLogger>().LogInfo(category + ": " + message);
        }

        public static void LogErrorToConsole(string message, LOG_CATEGORY category = LOG_CATEGORY.GENERAL)
        {
            DependencyService.Get<IConsoleLogger>().LogError(category + ": " + message);
        }

        public static void LogErrorToFile(string message, LOG_CATEGORY category = LOG_CATEGORY.GENERAL)
        {
            // An entry reads "yyyy-MM-dd HH:mm:ss FTP: message;" in local time; the trailing ';'
            // ends the entry, since an exception's text spans several lines.
            DependencyService.Get<IFileService>().WriteLogToFile(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + category + ": " + message + ";", LogFileName);
        }
    }
}
