/*
 * Checks and requests Android runtime permissions for the shared code's PermissionsEnum values:
 * location maps to coarse location, camera to the camera permission, and storage to both
 * external-storage read and write. Request methods show the system dialog through the foreground
 * activity, which GetCurrentActivity finds by reading the framework's ActivityThread through Java
 * reflection, and then return the check result. Because the Android request is asynchronous, the
 * returned value is the grant state at the moment of the call, not the user's answer to the
 * dialog.
 */
using Android;
using Android.App;
using Android.Content;
using Android.Runtime;
using Android.Util;
using AndroidX.Core.App;
using AndroidX.Core.Content;
using D5ConfigApp.GlobalEnums;
using D5ConfigApp.Interfaces;
using Java.Lang;
using Java.Lang.Reflect;
using Java.Util;
using System;
using System.Collections.Generic;
using System.Linq;
using Object = Java.Lang.Object;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.PermissionsService))]
namespace D5ConfigApp.Droid.Persistence
{
    public class PermissionsService : IPermissions
    {
        /// <summary>
        /// Only the coarse location permission is checked; fine location is not consulted.
        /// </summary>
        public bool CheckLocationPermission()
        {
            try
            {                
                if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Manifest.Permission.AccessCoarseLocation) == global::Android.Content.PM.Permission.Granted)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        public bool RequestCameraPermission()
        {
            // 255 is the request code; nothing in this class receives the result callback that
            // carries it.
            ActivityCompat.RequestPermissions(GetCurrentActivity(), new string[] { Manifest.Permission.Camera }, 255);
            return CheckCameraPermission();
        }

        public bool CheckCameraPermission()
        {
            try
            {
                if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Manifest.Permission.Camera) == global::Android.Content.PM.Permission.Granted)
                {
                    return true;
                }
                else
                {
                    return false;
                }

            }
            catch (System.Exception ex)
            {
                throw ex;
            }
        }

        /// <summary>
        /// Storage counts as granted only when both write and read are granted; either one missing
        /// returns false.
        /// </summary>
        public bool CheckStoragePermission()
        {
            if (ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Manifest.Permission.WriteExternalStorage) == global::Android.Content.PM.Permission.Granted
                && ContextCompat.CheckSelfPermission(global::Android.App.Application.Context, Manifest.Permission.ReadExternalStorage) == global::Android.Content.PM.Permission.Granted)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Every listed permission must be granted: the loop stops at the first one that is not, so
        /// with [Camera, Location] and camera denied, location is never checked. An empty array
        /// returns false because result starts false, and a value without a case throws
        /// NotImplementedException.
        /// </summary>
        public bool CheckPermissions(PermissionsEnum[] permissions)
        {
            bool result = false;

            foreach (var p in permissions)
            {
                switch (p)
                {
                    case PermissionsEnum.Location:

                        result = CheckLocationPermission();
                        break;

                    case PermissionsEnum.Storage:

                        result = CheckStoragePermission();
                        break;

                    case PermissionsEnum.Camera:

                        result = CheckCameraPermission();
                        break;

                    default:
                        throw new NotImplementedException($"Unable to check for Permission: {p}\nPlease implement a case for this.");
                }

                if(!result)
                {
                    return result;
                }
            }

            return result;
        }

        public bool RequestPermissions(PermissionsEnum[] permissions)
        {                       
            // Storage adds two entries, so [Location, Storage] produces three permission strings
            // in one system request.
            List<string> permissionList = new List<string>();

            foreach (var p in permissions)
            {
                switch (p)
                {
                    case PermissionsEnum.Location:
                        permissionList.Add(Manifest.Permission.AccessCoarseLocation);
                        break;

                    case PermissionsEnum.Camera:
                        permissionList.Add(Manifest.Permission.Camera);
                        break;

                    case PermissionsEnum.Storage:
                        permissionList.Add(Manifest.Permission.WriteExternalStorage);
                        permissionList.Add(Manifest.Permission.ReadExternalStorage);

                        break;

                    default:
                        throw new NotImplementedException($"Unable to request for Permission: {p}\nPlease implement a case for this.");
                }
            }

            // All permissions are requested in one call; the result still comes from
            // CheckPermissions with its all-must-pass rule.
            ActivityCompat.RequestPermissions(GetCurrentActivity(), permissionList.ToArray(), 255);
            return CheckPermissions(permissions);
        }

        public bool RequestLocationPermission()
        {
            ActivityCompat.RequestPermissions(GetCurrentActivity(), new string[] { Manifest.Permission.AccessCoarseLocation}, 255);
            return CheckLocationPermission();
        }

        public bool RequestStoragePermission()
        {
            ActivityCompat.RequestPermissions(GetCurrentActivity(), new string[] { Manifest.Permission.WriteExternalStorage, Manifest.Permission.ReadExternalStorage }, 255);
            return CheckStoragePermission();
        }

        /// <summary>
        /// Returns the first activity whose record is not paused, or null if none is found or the
        /// map has none of the three handled types.
        /// </summary>
        private Activity GetCurrentActivity()
        {
            Activity result = null;
            List<Object> reflectedActivities = null;

            // currentActivityThread is a static method, hence the null target passed to Invoke.
            Class activityThread = Class.ForName("android.app.ActivityThread");
            Object activityThreadObject = activityThread.GetMethod("currentActivityThread"
                                                                 , new Class[0])
                                                        .Invoke(null, new Object[0]);
            // mActivities is a private field, so it must be made accessible before Get.
            Field declaredField = activityThread.GetDeclaredField("mActivities");
            declaredField.Accessible = true;

            Object activitiesMap = declaredField.Get(activityThreadObject);

            // The field's runtime type can be a bound dictionary, an ArrayMap or another Java Map;
            // each branch copies its values, the activity records, into one list.
            if (activitiesMap is JavaDictionary)
            {
                JavaDictionary JActivitiesMap = (JavaDictionary)activitiesMap;
                reflectedActivities = new List<Object>(
                    JActivitiesMap.Values
                                  .Cast<Object>()
                                  .ToList()
                );
            }
            else if (activitiesMap is ArrayMap)
            {
                ArrayMap AActivitiesMap = (ArrayMap)activitiesMap;
                reflectedActivities = new List<Object>(
                    AActivitiesMap.Values()
                                  .Cast<Object>()
                                  .ToList()
                );
            }
            else if (activitiesMap is IMap)
            {
                IMap IActivitiesMap = (IMap)declaredField.Get(activityThreadObject);
                reflectedActivities = new List<Object>(
                    IActivitiesMap.Values()
                                  .Cast<Object>()
                                  .ToList()
                );
            }

            if (reflectedActivities != null && reflectedActivities.Any())
            {
                foreach (Object activityRecord in reflectedActivities)
                {
                    Class activityRecordClass = activityRecord.Class;
                    // Each record's private paused flag tells whether its activity is in the
                    // foreground; the first unpaused record wins and its private activity field is
                    // read.
                    Field pausedField = activityRecordClass.GetDeclaredField("paused");
                    pausedField.Accessible = true;
                    if (!pausedField.GetBoolean(activityRecord))
                    {
                        Field activityField = activityRecordClass.GetDeclaredField("activity");
                        activityField.Accessible = true;
                        result = (Activity)activityField.Get(activityRecord);
                        break;
                    }
                }
            }

            return result;
        }
    }
}
