/*
 * Moves files between the device and an FTP server. UploadToFtpServerDirectory uses FtpWebRequest
 * asynchronously but blocks its caller on the ManualResetEvent in FtpState until one of the two
 * static callbacks records a status or exception and signals it. UploadToFtpServer and
 * BulkUploadToFtpServerDirectory use FluentFTP clients; the bulk variant runs one client per chunk
 * on parallel tasks. Both feed the shared progress callback, which reports through MessagingCenter
 * under "Upload". Downloads use WebClient. Server addresses are built as server/path/file, so
 * server must carry its scheme.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using D5ConfigApp.Classes;
using D5ConfigApp.Persistence;
using Xamarin.Forms;
using System.Net;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.AppCenter.Crashes;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.FtpDroid))]
namespace D5ConfigApp.Droid.Persistence
{
    public class FtpDroid : IFtp
    {
        /// <summary>
        /// Carries the request, the local file path, the outcome and the wait handle from the
        /// blocked caller to the callbacks, which run on other threads.
        /// </summary>
        private class FtpState
        {
            private ManualResetEvent wait;
            private FtpWebRequest request;
            private string fileName;
            private Exception operationException = null;
            private string status;

            public FtpState()
            {
                // Starts unsignalled, so WaitOne in the caller blocks until a callback calls Set.
                wait = new ManualResetEvent(false);
            }

            public ManualResetEvent OperationComplete
            {
                get { return wait; }
            }

            public FtpWebRequest Request
            {
                get { return request; }
                set { request = value; }
            }

            public string FileName
            {
                get { return fileName; }
                set { fileName = value; }
            }
            public Exception OperationException
            {
                get { return operationException; }
                set { operationException = value; }
            }
            public string StatusDescription
            {
                get { return status; }
                set { status = value; }
            }
        }

        public static int filecounter;
        /// <summary>
        /// Static counters shared by every instance and every chunk task;
        /// BulkUploadToFtpServerDirectory resets them at the start of each bulk upload.
        /// </summary>
        public static int NumberOfFilesToUpload;
        public static int NumberOfFilesUploaded;

        /// <summary>
        /// Probes by trying to create the folder. Success returns false and leaves the folder
        /// created. Any exception returns true, whether the folder exists or the login or network
        /// failed.
        /// </summary>
        public bool CheckFtpDirectory(string userName, string password, string server, string destPath)
        {
            try
            {
                FtpWebRequest requestDir = (FtpWebRequest)WebRequest.Create(server + "/" + destPath);
                requestDir.Method = WebRequestMethods.Ftp.MakeDirectory;
                requestDir.Credentials = new NetworkCredential(userName, password);
                using (var resp = (FtpWebResponse)requestDir.GetResponse())
                {
                    System.Console.WriteLine(resp.StatusCode);
                }

                // no error means directory does not exist
                return false;
            }
            catch
            {
                // Directory already exists
                return true;
            }
        }

        public bool UploadToFtpServerDirectory(string userName, string password, string server, string fileName,
            string filePath, string destPath)
        {
            try
            {
                // Creates the remote folder first; any failure is taken as the folder already
                // existing, and the upload still goes ahead.
                FtpWebRequest requestDir = (FtpWebRequest)WebRequest.Create(server + "/" + destPath);
                requestDir.Method = WebRequestMethods.Ftp.MakeDirectory;
                requestDir.Credentials = new NetworkCredential(userName, password);
                using (var resp = (FtpWebResponse)requestDir.GetResponse())
                {
                    System.Console.WriteLine(resp.StatusCode);
                }
            }
            catch
            {
                // Directory already exists
                System.Console.WriteLine("Directory already Exists");
            }

            Uri path = new Uri(server + "/" + destPath + "/" + fileName);

            FtpState state = new FtpState();
            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(path);
            request.Method = WebRequestMethods.Ftp.UploadFile;
            request.Credentials = new NetworkCredential(userName, password);

            // Store request to state
            state.Request = request;
            // The local path is joined with '/' rather than Path.Combine, and EndGetStreamCallback
            // opens it with File.OpenRead.
            state.FileName = filePath + "/" + fileName;

            // Get a wait handle
            var waitHandle = state.OperationComplete;


            // Asynchronously get the stream for the file contents.
            request.BeginGetRequestStream(new AsyncCallback(EndGetStreamCallback), state);

            // Blocks the calling thread until a callback sets the event. Each callback's failure
            // path sets it, and a successful response sets it in EndGetResponseCallback.
            waitHandle.WaitOne();

            // The operation completed - return the result
            if (state.OperationException != null)
            {
                LogManager.LogErrorToConsole(state.OperationException.ToString(), LogManager.LOG_CATEGORY.FTP);
                LogManager.LogErrorToFile(state.OperationException.ToString(), LogManager.LOG_CATEGORY.FTP);
                Crashes.TrackError(state.OperationException);
                return false;
            }
            else
            {
                LogManager.LogInfoToConsole("The operation completed - " + state.StatusDescription, LogManager.LOG_CATEGORY.FTP);
                return true; // OK
            }
        }

        /// <summary>
        /// Counts each callback that reaches 100 and sends progress only on even counts, treating
        /// two such callbacks as one file. Integer division fixes the sent fraction: with 4 files,
        /// the first 100 turns 0 into 1 and sends 1/2 = 0, so 0.0; the third turns 2 into 3 and
        /// sends 3/2 = 1, so 0.25. The value is a 0-to-1 fraction with Application.Current as
        /// sender.
        /// </summary>
        private System.Action<FluentFTP.FtpProgress> progress =
            (FluentFTP.FtpProgress p) =>
            {
                if (p.Progress == 100)
                {
                    if (NumberOfFilesUploaded % 2 == 0)
                    {
                        // Divided by 2 since we still need to set permissions
                        double progress = (double)(++NumberOfFilesUploaded / 2) / NumberOfFilesToUpload;
                        MessagingCenter.Send((object)Xamarin.Forms.Application.Current, "Upload", progress);
                    }
                    else
                    {
                        ++NumberOfFilesUploaded;
                    }
                }
            };

        /// <summary>
        /// Splits into consecutive chunks of nSize in order, with the remainder in the last chunk:
        /// 23 names give 10, 10 and 3, and an empty list gives no chunks.
        /// </summary>
        public static List<List<string>> SplitList(List<string> locations, int nSize = 10)
        {
            List<List<string>> list = new List<List<string>>();

            for (int i = 0; i < locations.Count; i += nSize)
            {
                list.Add(locations.GetRange(i, Math.Min(nSize, locations.Count - i)));
            }

            return list;
        }

        /// <summary>
        /// Uploads each chunk of 10 on its own connection in parallel. An exception inside a chunk
        /// is caught and makes the method return false.
        /// </summary>
        public bool BulkUploadToFtpServerDirectory(string userName, string password, string server,
            List<string> fileNames, string filePath, string destPath)
        {
            try
            {
                NumberOfFilesUploaded = 0;
                NumberOfFilesToUpload = fileNames.Count;

                // Split list into chunks
                List<List<string>> lists = SplitList(fileNames);
                List<Task> tasks = new List<Task>();
                // Captured by every chunk task and read only after WaitAll. One failing chunk
                // makes the whole call return false, while the other chunks still run to the end.
                bool failed = false;

                foreach (List<string> list in lists)
                {
                    Task t = new Task(() =>
                    {
                        try
                        {
                            // Each task opens its own client, so the chunks upload over separate
                            // connections.
                            FluentFTP.FtpClient client = new FluentFTP.FtpClient(server);
                            client.Credentials = new NetworkCredential(userName, password);
                            client.Connect();
                            client.UploadFiles(list, destPath, FluentFTP.FtpRemoteExists.Overwrite, true, FluentFTP.FtpVerify.Retry, FluentFTP.FtpError.None, progress);
                            client.Disconnect();
                        }
                        catch (Exception)
                        {
                            failed = true;
                        }
                    });
                    tasks.Add(t);
                    t.Start();
                }

                // Exceptions inside chunks never reach WaitAll, because each task catches its own.
                Task.WaitAll(tasks.ToArray());

                return !failed;
            }
            catch (Exception ex)
            {
                System.Console.WriteLine(ex);
                // Reached only by failures outside the tasks, such as a null fileNames list; the
                // exception is printed and rethrown.
                throw;
            }
        }

        public byte[] DownloadFromFtpServer(string userName, string password, Uri serverUri)
        {
            byte[] buffer = null;

            // Only ftp URIs are tried; any other scheme returns null without a request.
            if (serverUri.Scheme != Uri.UriSchemeFtp)
            {
                return buffer;
            }

            // Get the object used to communicate with the server.
            WebClient request = new WebClient();

            request.Credentials = new NetworkCredential(userName, password);

            // Returns data
            try
            {
                buffer = request.DownloadData(serverUri.ToString());
            }
            catch (WebException e)
            {
                // Only WebException is caught: it is logged to console and file, reported to App
                // Center Crashes, and null is returned. Other exceptions propagate.
                LogManager.LogErrorToConsole(e.ToString(), LogManager.LOG_CATEGORY.FTP);
                LogManager.LogErrorToFile(e.ToString(), LogManager.LOG_CATEGORY.FTP);
                Crashes.TrackError(e);
                return buffer;
            }

            return buffer;
        }

        public byte[] DownloadBinFromFtpServer(string userName, string password, string server, string fileName,
            string filePath)
        {
            // The Uri constructor runs before the try, so a malformed server string throws instead
            // of returning null.
            Uri serverUri = new Uri(server + "/" + filePath + "/" + fileName);
            byte[] buffer = null;

            if (serverUri.Scheme != Uri.UriSchemeFtp)
            {
                return buffer;
            }

            // Get the object used to communicate with the server.
            WebClient request = new WebClient();

            request.Credentials = new NetworkCredential(userName, password);
            // Returns data
            try
            {
                buffer = request.DownloadData(serverUri.ToString());
            }
            catch (WebException e)
            {
                LogManager.LogErrorToConsole(e.ToString(), LogManager.LOG_CATEGORY.FTP);
                LogManager.LogErrorToFile(e.ToString(), LogManager.LOG_CATEGORY.FTP);
                Crashes.TrackError(e);
                return buffer;
            }

            return buffer;
        }

        /// <summary>
        /// Throws on any network or server error; the response is closed before returning.
        /// </summary>
        public string GetFtpLastModified(string userName, string password, string server, string fileName, string filePath)
        {
            Uri serverUri = new Uri(server + "/" + filePath + "/" + fileName);

            FtpWebRequest request = (FtpWebRequest)WebRequest.Create(serverUri);
            request.Credentials = new NetworkCredential(userName, password);
            request.Method = WebRequestMethods.Ftp.GetDateTimestamp;
            using (FtpWebResponse res = (FtpWebResponse)request.GetResponse())
            {
                DateTime lastModified = res.LastModified;
                // ToLongDateString keeps only the date, formatted in the current culture, and
                // drops the time of day.
                return lastModified.ToLongDateString();
            }
        }

        /// <summary>
        /// Returns false when the upload failed; the error is logged.
        /// </summary>
        public bool UploadToFtpServer(string userName, string password, string server, string fileName,
            string filePath, string destinationPath)
        {
            try
            {
                FluentFTP.FtpClient client = new FluentFTP.FtpClient(server);
                client.Credentials = new NetworkCredential(userName, password);
                client.Connect();
                // An existing remote file is overwritten. The shared progress callback is passed
                // without resetting its counters, so it continues from the values left by the last
                // bulk upload.
                client.UploadFile(Path.Combine(filePath, fileName), destinationPath, FluentFTP.FtpRemoteExists.Overwrite, true, FluentFTP.FtpVerify.Retry, progress);
                client.Disconnect();
            }
            catch (Exception e)
            {
                // Logged under the FILESYSTEM category, while the other methods here use FTP.
                LogManager.LogError(e, LogManager.LOG_CATEGORY.FILESYSTEM);
                return false;
            }

            return true;
        }

        private static void EndGetStreamCallback(IAsyncResult ar)
        {
            FtpState state = (FtpState)ar.AsyncState;

            Stream requestStream = null;
            // End the asynchronous call to get the request stream.
            try
            {
                requestStream = state.Request.EndGetRequestStream(ar);
                // Copy the file contents to the request stream.
                const int bufferLength = 2048;

                byte[] buffer = new byte[bufferLength];
                int count = 0;
                int readBytes = 0;
                using (FileStream stream = File.OpenRead(state.FileName))
                {
                    do
                    {
                        // The loop ends on the read that returns 0, after writing zero bytes and
                        // sending progress once more, so count ends at the file length.
                        readBytes = stream.Read(buffer, 0, bufferLength);
                        requestStream.Write(buffer, 0, readBytes);
                        count += readBytes;

                        // Progress here runs from 0 to 100 with the string "FTP" as sender, unlike
                        // the 0-to-1 fraction of the FluentFTP path. For an empty file it is
                        // 0.0/0, which is NaN.
                        double progress = ((double)count / stream.Length) * 100;
                        MessagingCenter.Send("FTP", "Upload", progress);

                    } while (readBytes != 0);
                }

                LogManager.LogInfoToConsole("Writing " + count + " bytes to the stream.", LogManager.LOG_CATEGORY.FTP);
                // IMPORTANT: Close the request stream before sending the request.
                requestStream.Close();
                // Asynchronously get the response to the upload request.
                state.Request.BeginGetResponse(new AsyncCallback(EndGetResponseCallback), state);
            }
            // Return exception detail to the main application thread.
            catch (Exception e)
            {
                LogManager.LogErrorToConsole("Could not get the request stream.", LogManager.LOG_CATEGORY.FTP);

                // Records the error and releases the waiting caller, which logs it and returns
                // false.
                state.OperationException = e;
                state.OperationComplete.Set();
            }
        }

        // The EndGetResponseCallback method
        // completes a call to BeginGetResponse.
        private static void EndGetResponseCallback(IAsyncResult ar)
        {
            FtpState state = (FtpState)ar.AsyncState;
            FtpWebResponse response = null;
            try
            {
                response = (FtpWebResponse)state.Request.EndGetResponse(ar);
                response.Close();
                // The status is stored before Set, so the released caller can read it.
                state.StatusDescription = response.StatusDescription;
                state.OperationComplete.Set();
            }
            catch (Exception e)
            {
                LogManager.LogErrorToConsole("Error getting response.", LogManager.LOG_CATEGORY.FTP);

                // Same hand-off as the stream callback: the caller sees the exception after
                // WaitOne returns.
                state.OperationException = e;
                state.OperationComplete.Set();
            }
        }
    }
}
