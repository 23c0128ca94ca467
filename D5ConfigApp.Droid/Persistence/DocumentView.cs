/*
 * Saves a stream as a file in the app's external Documents folder and passes it to another app
 * through an Android intent, either to share it or to view it. SaveAndShare and SaveAndOpen both
 * call SaveDroid first. They then turn the file into a content URI through the FileProvider whose
 * authority is the package name plus ".fileprovider", and choose a MIME type from the file
 * extension with GetFileType. The activity starts on the context stored by Init, so Init must run
 * before either method. The assembly attribute registers the class with the Xamarin.Forms
 * dependency service as the IDocumentView implementation.
 */
using Android.Content;
using Android.Net;
using Android.OS;
using Android.Webkit;
using Android.Widget;
using AndroidX.Core.Content;
using D5ConfigApp.Classes;
using D5ConfigApp.Droid.Persistence;
using D5ConfigApp.Persistence;
using Java.IO;
using System;
using System.IO;
using Application = Android.App.Application;

[assembly: Xamarin.Forms.Dependency(typeof(DocumentView))]
namespace D5ConfigApp.Droid.Persistence
{
    
    public class DocumentView : IDocumentView
    {
        /// <summary>
        /// Shared by all instances and set only by Init; used to locate storage and to start
        /// activities.
        /// </summary>
        private static Context _context;

        public static void Init(Context context) => _context = context;

        public static string GetFileType(string url)
        {
            string type = null;
            string extension = null;
            // The extension is the text after the last dot, so "report.final.pdf" gives "pdf",
            // while a name without a dot gives the whole name.
            string[] arr = url.Split('.');
            extension = arr[arr.Length - 1];

            if (extension != null)
            {
                MimeTypeMap mime = MimeTypeMap.Singleton;
                // MimeTypeMap returns null for an extension it does not know, and that null is
                // returned as the type.
                type = mime.GetMimeTypeFromExtension(extension);
            }
            return type;
        }

        public void SaveAndShare(string fileName, string title, Stream fileStream, string subject)
        {
            try
            {
                var file = SaveDroid(fileName, fileStream);
                Android.Net.Uri fileUri = FileProvider.GetUriForFile(Application.Context, Application.Context.PackageName + ".fileprovider", file);
                Intent intent = new Intent(Intent.ActionSend);
                intent.PutExtra(Intent.ExtraSubject, subject);
                intent.PutExtra(Intent.ExtraStream, fileUri);
                intent.SetType(DocumentView.GetFileType(file.Name));
                _context.StartActivity(intent);
            }
            catch (ActivityNotFoundException ex)
            {
                //when the user does not have any application style <PackageName>.style/Test to open doc file
                Toast.MakeText(Application.Context, "No compatible application found for this file type", ToastLength.Long).Show();
            }
            catch (System.Exception ex)
            {
                // Other failures are logged here and not rethrown.
                LogManager.LogError(ex);
            }
        }

        public void SaveAndOpen(string fileName, string title, Stream fileStream)
        {
            try
            {
                Java.IO.File file = SaveDroid(fileName, fileStream);
                string type = GetFileType(file.Name);
                Intent intent = new Intent(Intent.ActionView);
                Android.Net.Uri fileUri = FileProvider.GetUriForFile(Application.Context, Application.Context.PackageName + ".fileprovider", file);
                intent.SetDataAndType(fileUri, type);
                // Gives the receiving viewer read access to the content URI for this intent.
                intent.AddFlags(ActivityFlags.GrantReadUriPermission);
                _context.StartActivity(intent);
            }
            catch (ActivityNotFoundException ex)
            {
                //when the user does not have any application style <PackageName>.style/Test to open doc file
                Toast.MakeText(Application.Context, "No compatible application found for this file type", ToastLength.Long).Show();
            }
            catch (Exception ex)
            {
                // Unlike SaveAndShare, failures other than a missing viewer reach the caller.
                throw ex;
            }
        }

        public Java.IO.File SaveDroid(string fileName, Stream fileStream)
        {
            // The null-conditional chain gives null when Init has not run or the directory is
            // unavailable.
            var root = _context?.GetExternalFilesDir(Android.OS.Environment.DirectoryDocuments)?.ToString();

            if (root == null)
            {
                return null;
                // root path could not be found
            }

            var dir = new Java.IO.File(root + "/MyMivera Pro Log Files");
            // Mkdir returns false without throwing when the folder already exists, so later saves
            // reuse it.
            dir.Mkdir();

            var file = new Java.IO.File(dir, fileName);

            // Deleting first lets a save under an existing name replace the earlier file.
            if (file.Exists())
                file.Delete();

            try
            {
                using (MemoryStream memoryStream = new System.IO.MemoryStream())
                {
                    // Rewinding needs a seekable stream, so the whole content is copied from the
                    // start and buffered in memory before one write.
                    fileStream.Position = 0;
                    fileStream.CopyTo(memoryStream);
                    FileOutputStream outputStream = new FileOutputStream(file);
                    outputStream.Write(memoryStream.ToArray());
                    outputStream.Flush();
                    outputStream.Close();
                }

                return file;
            }
            catch (System.Exception ex)
            {
                LogManager.LogError(ex);
                // On a logged failure the caller gets null instead of an exception.
                return null;
            }
        }
    }
}
