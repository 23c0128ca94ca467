/*
 * Makes the app-only product usable wherever a Files object is expected, while describing no files
 * of its own. The constructor forwards the CRC header size and the four folder paths unchanged to
 * Files. Both limits are zero. The three database and file transfer methods return false with an
 * empty string and ignore their arguments.
 */
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.AppOnly.ConfigV1_0.DB;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.AppOnly.ConfigV1_0
{
    /// <summary>
    /// Needed to make the files available for other classes
    /// </summary>
    public class Config : Files
    {
        public Config(int crcHeader, string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath,
            string engBootFolderPath)
            : base(crcHeader, binaryFolderPath, debugFolderPath,
                  ftpFolderPath, engBootFolderPath) { }

        /// <summary>
        /// A new empty dictionary is built on each call, so entries one caller adds never show up
        /// in later results.
        /// </summary>
        public override IDictionary<SmartFiles, Files.FileInfo> GetDictionary()
        {
            return new Dictionary<SmartFiles, Files.FileInfo>();
        }

        public override int GetMaxRemotes()
        {
            return 0;
        }

        public override int GetMaxAdmins()
        {
            return 0;
        }

        public override KeyValuePair<bool, string> DbFromAutoConfig(int DeviceID,
            GlobalDBFunctions dBFunctions, bool fromFTP = false)
        {
            return new KeyValuePair<bool, string>(false, string.Empty);
        }

        public override KeyValuePair<bool, string> WriteDBFromFiles(int DeviceID,
            GlobalDBFunctions dBFunctions, bool fromFTP)
        {
            return new KeyValuePair<bool, string>(false, string.Empty);
        }

        public override KeyValuePair<bool, string> WriteFilesFromDB(int DeviceID,
            GlobalDBFunctions dBFunctions, bool iOS, bool toFTP)
        {
            return new KeyValuePair<bool, string>(false, string.Empty);
        }
    }
}
