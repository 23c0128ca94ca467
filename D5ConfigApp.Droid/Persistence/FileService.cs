/*
 * Provides Android file-system access for the shared app code. It resolves folders under the
 * MyDocuments special folder and under the configured binary, FTP and boot folders. It reads and
 * writes whole files as byte arrays, reads bundled Android assets, and appends to log files.
 * Folder getters create their directory on demand, so callers can add a file name to the result
 * straight away. Log size is kept down by static counters shared by every instance and every log
 * file name, so the file is recounted and trimmed only every few writes.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using D5ConfigApp.Classes;
using D5ConfigApp.Persistence;

[assembly: Xamarin.Forms.Dependency(typeof(D5ConfigApp.Droid.Persistence.FileService))]
namespace D5ConfigApp.Droid.Persistence
{
    public class FileService : IFileService
    {
        private const string D5FolderName = "D5Folder";
        /// <summary>
        /// Size limit in bytes (256 KiB), compared with FileInfo.Length; above it the oldest
        /// entries are trimmed.
        /// </summary>
        private const int MAX_LOG_FILESIZE = 262144;
        /// <summary>
        /// Set by DeleteLogEntries to 20% of the latest count, then reused as the countdown, so a
        /// trimmed file waits that many appends before the next check.
        /// </summary>
        private static int LOG_ENTRIES_TO_DELETE = 0;
        private static int LOG_COUNT = 0;
        /// <summary>
        /// Countdown of appends until the next count-and-size check; zero means the next append
        /// checks. It is static, so writes to different log files share one countdown.
        /// </summary>
        private static int LogEntriesTillRecount = 0;

        public string GetFolderPath()
        {
            string settingsFolder = Path.Combine(GetLocalFilePath(), D5FolderName);
            if (!Directory.Exists(settingsFolder))
            {
                Directory.CreateDirectory(settingsFolder);
            }

            return settingsFolder;
        }

        public string GetFtpPath()
        {
            // Path.Combine with a single argument returns it unchanged, so this is the MyDocuments
            // folder itself, not a subfolder.
            string settingsFolder = Path.Combine(GetLocalFilePath());
            if (!Directory.Exists(settingsFolder))
            {
                Directory.CreateDirectory(settingsFolder);
            }

            return settingsFolder;
        }

        public string GetLocalFileLangPath()
        {
            string settingsFolder = Path.Combine(GetLocalFilePath(), D5FolderName);
            // Directory.CreateDirectory also creates a missing D5 parent, so one call covers both
            // levels.
            settingsFolder = Path.Combine(settingsFolder, "language");
            if (!Directory.Exists(settingsFolder))
            {
                Directory.CreateDirectory(settingsFolder);
            }

            return settingsFolder;
        }

        public byte[] GetByteArrayFromFile(string fileName)
        {
            // Reads from the configured binary folder, while GetByteArray reads from the D5
            // folder; both throw if the file is missing.
            string fileFolder = GlobalVariables.SmartProduct.Config.BinaryFolderPath;
            string filePath = Path.Combine(fileFolder, fileName);

            byte[] data = File.ReadAllBytes(filePath);

            return data;
        }

        public byte[] GetByteArray(string fileName)
        {
            string filePath = Path.Combine(GetFolderPath(), fileName);

            byte[] data = File.ReadAllBytes(filePath);

            return data;
        }

        public string WriteByteArrayToFile(string fileName, byte[] byteArray)
        {
            string filePath = GlobalVariables.SmartProduct.Config.BinaryFolderPath;
            string txtPath = Path.Combine(filePath, fileName);

            File.WriteAllBytes(txtPath, byteArray);

            return txtPath;
        }

        public string WriteByteArrayToFtpFile(string fileName, byte[] byteArray)
        {
            string filePath = GlobalVariables.SmartProduct.Config.FtpFolderPath;
            string txtPath = Path.Combine(filePath, fileName);

            File.WriteAllBytes(txtPath, byteArray);

            return txtPath;
        }

        public string WriteByteArrayToFile(string fileName, string filePath, byte[] byteArray)
        {
            string txtPath = Path.Combine(filePath, fileName);

            File.WriteAllBytes(txtPath, byteArray);

            // Returns the folder that was passed in, not the combined file path that the other
            // write methods return.
            return filePath;
        }

        public void WriteLogToFile(string log, string logFileName)
        {
            string fileFolder = GetFolderPath();
            string filePath = Path.Combine(fileFolder, logFileName);

            // A new file gets its first entry with no counting or size check.
            if (!File.Exists(filePath))
            {
                using StreamWriter sw = File.CreateText(filePath);
                sw.WriteLine(log);
            }
            else
            {
                if (LogEntriesTillRecount == 0)
                {
                    // Only count the log file every X# of new logs to save on time when writing large amounts of log strings
                    int logCount = CountLogFileEntries(filePath);
                    LOG_COUNT = logCount;

                    FileInfo info = new FileInfo(filePath);
                    if (info.Length > MAX_LOG_FILESIZE)
                    {
                        DeleteLogEntries(filePath);
                        // Must follow DeleteLogEntries, which sets LOG_ENTRIES_TO_DELETE from the
                        // fresh count; for example, 60 entries give 12, so the next 12 appends
                        // skip the check.
                        LogEntriesTillRecount = LOG_ENTRIES_TO_DELETE;
                    }
                    else
                    {
                        // The check runs when the countdown is 0, sets it to 10, and then 10
                        // appends count it back down, so every 11th append recounts.
                        LogEntriesTillRecount = 10;
                    }
                }
                else
                {
                    LogEntriesTillRecount--;
                }

                using StreamWriter sw = File.AppendText(filePath);
                sw.WriteLine(log);
            }
        }

        private void DeleteLogEntries(string filePath)
        {
            string text = File.ReadAllText(filePath);

            int count = 0;
            LOG_ENTRIES_TO_DELETE = (int)(LOG_COUNT * 0.2); // delete 20% of the log entries

            // The <= bound removes LOG_ENTRIES_TO_DELETE + 1 entries: with LOG_COUNT 50 the value
            // is 10 and 11 entries go. Each pass cuts the text up to and including the next ';'.
            // When no ';' is left, IndexOf gives -1 and Remove(0, 0) leaves the text as it is.
            for (; count <= LOG_ENTRIES_TO_DELETE; count++)
            {
                int entryEnd = text.IndexOf(';');
                text = text.Remove(0, entryEnd + 1);
            }

            File.WriteAllText(filePath, text);
        }

        private int CountLogFileEntries(string filePath)
        {
            int count = 0;
            using (StreamReader streamReader = new StreamReader(filePath))
            {
                string line;
                while ((line = streamReader.ReadLine()) != null)
                {
                    // Counts lines holding at least one ';', so a line with several entries counts
                    // once, while DeleteLogEntries cuts at each ';' character.
                    if (line.Contains(';'))
                    {
                        count++;
                    }
                }
            }

            return count;
        }

        public void DeleteFile(string file)
        {
            // A missing file is ignored rather than reported.
            if (File.Exists(file))
            {
                File.Delete(file);
            }
        }

        public void DeleteDirectory(string path, bool recursive)
        {
            // Directory.Delete throws if the folder is missing, or if it is not empty and
            // recursive is false.
            Directory.Delete(path, recursive);
        }

        public void CopyFile(string oldFilePath, string newFileName)
        {
            byte[] byteArray = File.ReadAllBytes(oldFilePath);
            // The copy lands in the configured binary folder under the new name, through the
            // two-argument WriteByteArrayToFile.
            WriteByteArrayToFile(newFileName, byteArray);
        }

        public string ReadAsset(string fileName)
        {
            string text;

            var assets = Android.App.Application.Context.Assets;
            // Opens the asset through the application context and decodes it as text using
            // StreamReader's default UTF-8 handling.
            using (StreamReader sr = new StreamReader(assets.Open(fileName)))
            {
                text = sr.ReadToEnd();
            }

            return text;
        }

        public byte[] GetByteArrayFromAssetFile(string fileName)
        {
            var assets = Android.App.Application.Context.Assets;

            // Ref: https://stackoverflow.com/questions/18892172/the-way-to-get-byte-from-inputstream
            byte[] result = null;
            using (StreamReader sr = new StreamReader(assets.Open(fileName)))
            {
                using (MemoryStream ms = new MemoryStream())
                {
                    // Copies the underlying asset stream directly, so the bytes come back raw and
                    // the reader never decodes them.
                    sr.BaseStream.CopyTo(ms);
                    result = ms.ToArray();
                }
            }

            return result;
        }

        public byte[] GetByteArrayFromBootFile(string fileName)
        {
            try
            {
                // The boot folder is created if missing, so a first run yields an empty array
                // rather than an exception.
                if (!Directory.Exists(GlobalVariables.SmartProduct.Config.EngBootFolderPath))
                {
                    Directory.CreateDirectory(GlobalVariables.SmartProduct.Config.EngBootFolderPath);
                }

                string folderPath = GlobalVariables.SmartProduct.Config.EngBootFolderPath;
                string filePath = Path.Combine(folderPath, fileName);

                if (File.Exists(filePath))
                {
                    return File.ReadAllBytes(filePath);
                }

                // An empty array, not null, signals a missing file here and any failure in the
                // catch below, so callers test Length.
                return new byte[0];
            }
            catch (Exception e)
            {
                LogManager.LogError(e, LogManager.LOG_CATEGORY.FILESYSTEM);
                return new byte[0];
            }
        }

        public string GetLocalFilePath()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
        }

        public string GetLocalFilePath(string filename)
        {
            string path = Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments);
            string combinedPath = Path.Combine(path, filename);
            return combinedPath;
        }

        public string GetSubFolder(string subfolder)
        {
            // With three parts, Path.Combine nests the subfolder inside the D5 folder, and
            // CreateDirectory creates both levels as needed.
            string settingsFolder = Path.Combine(GetLocalFilePath(), D5FolderName, subfolder);
            if (!Directory.Exists(settingsFolder))
            {
                Directory.CreateDirectory(settingsFolder);
            }

            return settingsFolder;
        }

        public bool DoesBootFileExist(string fileName)
        {
            string bootFolderPath = GlobalVariables.SmartProduct.Config.EngBootFolderPath;

            // Because the folder is created here, a missing folder reports false; later calls
            // check for the file normally.
            if (!Directory.Exists(bootFolderPath))
            {
                Directory.CreateDirectory(bootFolderPath);
                return false;
            }
            else
            {
                var filePath = Path.Combine(bootFolderPath, fileName);
                return File.Exists(filePath);
            }
        }

        public string GetBootFilePath(string fileName)
        {
            string bootFolderPath = GlobalVariables.SmartProduct.Config.EngBootFolderPath;
            // Only builds the path; it neither checks that the file exists nor creates the folder.
            return Path.Combine(bootFolderPath, fileName);
        }

        public bool CreateDirectory(string path)
        {
            try
            {
                if (!Directory.Exists(path))
                {
                    Directory.CreateDirectory(path);
                }

                return true;
            }
            catch
            {
                // Any failure, such as an invalid path or a denied permission, yields false
                // instead of an exception.
                return false;
            }
        }
    }
}
