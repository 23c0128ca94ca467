/*
 * Holds the backup processor's settings as public read-write properties that XmlSerializer can
 * round-trip, and supplies defaults through LoaderDefaultSettings.
 */
using System;
using System.Xml.Serialization;

namespace SmartLibrary.XMLDocuments
{
    public class BackupProcessorSettingsXML : BaseServiceSettingsXML
    {
        #region Properties

        public DateTime LastStartup { get; set; }
        public DateTime LastRun { get; set; }
        public string UserBackupsDirectory { get; set; }
        public string BackupsDirectory { get; set; }
        public string TemporaryBackupsDirectory { get; set; }

        #endregion Properties

        #region Overridden Methods

        public override void LoaderDefaultSettings()
        {
            // MinValue marks that no run has happened yet, while LastStartup takes the current
            // local time; the temporary folder sits inside the user backups folder.
            LastRun = DateTime.MinValue;
            LastStartup = DateTime.Now;
            UserBackupsDirectory = @"C:\Fabrikam Works\FTP\D5 Backup User";
            BackupsDirectory = @"C:\Fabrikam Works\FTP\D5 Backup";
            TemporaryBackupsDirectory = @"C:\Fabrikam Works\FTP\D5 Backup User\TempBackups";
            LastStartup = DateTime.Now;
        }
        #endregion Overridden Methods
    }
}
