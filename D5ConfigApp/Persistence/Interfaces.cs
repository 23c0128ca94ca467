/*
 * Declares the platform services that the shared code reaches through DependencyService, as
 * LogManager and NotificationService do. The members fix only signatures, so all behaviour comes
 * from the registered implementation.
 */
using System;
using System.Collections.Generic;
using System.IO;
using D5ConfigApp.Enums;
using SQLite;

namespace D5ConfigApp.Persistence
{
    /// <summary>The app's SQLite database file, opened by the platform.</summary>
    public interface ISQLiteDb
    {
        /// <summary>
        /// NotificationService wraps the returned connection in a using block, so each call must
        /// return a connection that the caller may dispose.
        /// </summary>
        SQLiteConnection GetConnection();
        SQLiteAsyncConnection GetAsyncConnection();
    }

    /// <summary>The platform's console log.</summary>
    public interface IConsoleLogger
    {
        /// <summary>
        /// LogManager passes text already prefixed with the log category name, such as "FILESYSTEM:
        /// ".
        /// </summary>
        void LogError(string message);
        void LogInfo(string message);
        void LogWarning(string message);
    }

    public interface IToastMessage
    {
        void LongAlert(string message);
        void ShortAlert(string message);
    }

    /// <summary>Saves a document and opens or shares it with another app.</summary>
    public interface IDocumentView
    {
        void SaveAndShare(string fileName, string title, Stream fileStream, string subject);
        void SaveAndOpen(string fileName, string title, Stream fileStream);
    }

    public interface IWifiConnector
    {
        bool ConnectToWifi(string ssid, string password);
    }

    public interface IStatusBarColor
    {
        /// <summary>
        /// The colour arrives as a hex string, not as a Forms Color.
        /// </summary>
        void SetColor(string hexColor);
    }

    public interface IOsVersion
    {
        int GetOsVersion();
    }

    public interface IDeviceNetworkInfo
    {
        /// <summary>
        /// The result is one of None, Cellular3G or Broadband.
        /// </summary>
        NetworkSpeed GetNetworkSpeed();
    }

    /// <summary>The app's folders and files on the device.</summary>
    public interface IFileService
    {
        string GetFolderPath();
        string GetFtpPath();
        string GetLocalFileLangPath();
        byte[] GetByteArrayFromFile(string fileName);
        byte[] GetByteArray(string fileName);
        string WriteByteArrayToFile(string fileName, byte[] byteArray);
        string WriteByteArrayToFtpFile(string fileName, byte[] byteArray);
        /// <summary>
        /// Unlike the two-argument overload, this one takes the target folder explicitly as
        /// filePath.
        /// </summary>
        string WriteByteArrayToFile(string fileName, string filePath, byte[] byteArray);
        /// <summary>
        /// LogManager calls this once per logged error with one formatted entry ending in ';' and
        /// LogFileName as the file name.
        /// </summary>
        void WriteLogToFile(string log, string logFileName);
        void DeleteFile(string file);
        void DeleteDirectory(string path, bool recursive);
        void CopyFile(string oldFilePath, string newFileName);
        string ReadAsset(string fileName);
        byte[] GetByteArrayFromAssetFile(string fileName);
        byte[] GetByteArrayFromBootFile(string fileName);
        string GetLocalFilePath();
        string GetLocalFilePath(string filename);
        string GetSubFolder(string subfolder);
        bool DoesBootFileExist(string fileName);
        string GetBootFilePath(string fileName);
        bool CreateDirectory(string path);
    }

    /// <summary>Transfers to and from the FTP server.</summary>
    public interface IFtp
    {
        /// <summary>
        /// Every FTP member takes the user name, password and server on each call, so the contract
        /// keeps no session between calls.
        /// </summary>
        bool CheckFtpDirectory(string userName, string password, string server, string destPath);
        bool UploadToFtpServerDirectory(string userName, string password, string server, string fileName, string filePath, string destPath);
        bool BulkUploadToFtpServerDirectory(string userName, string password, string server, List<string> fileNames, string filePath, string destPath);
        /// <summary>
        /// Unlike the other members, this takes the full server Uri rather than the server, folder
        /// and file name as separate strings.
        /// </summary>
        byte[] DownloadFromFtpServer(string userName, string password, Uri serverUri);
        byte[] DownloadBinFromFtpServer(string userName, string password, string server, string fileName, string filePath);
        string GetFtpLastModified(string userName, string password, string server, string fileName, string filePath);
        bool UploadToFtpServer(string userName, string password, string server, string fileName, string filePath, string destinationPath);
    }
}
