// The Android OS's part for the app head (D5ConfigApp.Droid): installs the app with its private data under a
// folder of this machine, starts the activity marked MainLauncher (OnCreate, OnStart, OnResume), then reads typed
// lines and delivers each as Android would. It prints what the app shows: toasts, log lines and spoken text.
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.Content;
using Android.StandIn;

namespace AndroidHost
{
    public static class Program
    {
        private const string Usage =
            "commands: back | home | permission [grant|deny] | notify [<json>] | lowmemory | trim | quit\n" +
            "  notify sends the app's OneSignal broadcast; <json> is its NotificationObject extra, e.g.\n" +
            "  notify {\"NotificationTitle\":\"Gate\",\"NotificationBody\":\"Opened\",\"NotificationType\":\"NOTIFICATION\"}";

        public static int Main(string[] args)
        {
            // The app's data folder (/data/data/<package>) lives under this root; it is kept between runs.
            var dataRoot = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "d5configapp-android");
            var app = Assembly.Load("D5ConfigApp.Droid");

            AndroidOS.Shown += (kind, text) => Console.WriteLine("[" + kind + "] " + text);
            AndroidOS.Install(app, dataRoot);
            Console.WriteLine("installed " + AndroidOS.PackageName + ", data in " + AndroidOS.DataDirectory);
            Console.WriteLine(Usage);

            try
            {
                var activity = AndroidOS.Launch();
                Console.WriteLine("started " + activity.GetType().FullName);

                string line;
                while ((line = Console.ReadLine()) != null)
                {
                    AndroidOS.RunPending();
                    var command = line.Trim();
                    var argument = "";
                    var space = command.IndexOf(' ');
                    if (space > 0)
                    {
                        argument = command.Substring(space + 1).Trim();
                        command = command.Substring(0, space);
                    }

                    switch (command.ToLowerInvariant())
                    {
                        case "":
                            break;
                        case "back":
                            AndroidOS.Back(activity);
                            break;
                        case "home":
                            AndroidOS.Home(activity);
                            break;
                        case "permission":
                            AndroidOS.AnswerPermissions(argument != "deny");
                            break;
                        case "notify":
                            var intent = new Intent("VelneVel.MyMiveraPro.intent.action.CUSTOM_ONE_SIGNAL");
                            if (argument.Length > 0)
                            {
                                intent.PutExtra("NotificationObject", argument);
                            }
                            AndroidOS.SendBroadcast(intent);
                            break;
                        case "lowmemory":
                            AndroidOS.LowMemory(activity);
                            break;
                        case "trim":
                            AndroidOS.TrimMemory(activity, TrimMemory.RunningLow);
                            break;
                        case "quit":
                            return 0;
                        default:
                            Console.WriteLine(Usage);
                            break;
                    }
                }
                return 0;
            }
            catch (ProcessExitException e)
            {
                Console.WriteLine("process exited (" + e.ExitCode + ")");
                return e.ExitCode;
            }
        }
    }
}
