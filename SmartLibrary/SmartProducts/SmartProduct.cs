/*
 * Base for every product: its constructor resolves folder paths, then asks the subclass for
 * firmware, configuration, database, BLE and auto-generation objects in a fixed order, and
 * optionally creates the database. Paths and the database location live in static properties
 * shared by all instances, so SetStrings or a newly built product changes them for every existing
 * object. The database write and export methods close the database after each call.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using SmartLibrary.BLE;
using SmartLibrary.DB;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts
{
    public abstract class SmartProduct
    {
        #region Fields

        /// <summary>
        /// Defaults to the folder holding the executing assembly; SetStrings replaces it only with
        /// a non-blank path.
        /// </summary>
        public static string DbConnectionString { get; private set; } = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        public static string TestDbConnectionString { get; private set; } = "/storage/emulated/0/D5Folder/D5configTest.db3";

        public static string DbName { get; private set; } = "SmartDB.db3";

        public readonly Version ConfigVersion;

        public readonly Products ProductType;

        public readonly Files Config;

        public readonly GlobalDBFunctions DBFunctions;

        public readonly BaseBLE BLEFunctions;

        private readonly BaseAutoGen _AutoGen;

        private readonly GlobalFw _FW;

        public readonly int CrcHeaderSize;


        public static string BinaryFolderPath { get; private set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Binary");

        public static string FtpFolderPath { get; private set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Ftp");

        public static string DebugFolderPath { get; private set; } = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), "Debug");

        public static string DefaultFileDirectory { get; private set; } = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);

        /// <summary>
        /// Set by every constructor call from the product type, so the last product built decides
        /// its value.
        /// </summary>
        public static string EngBootFolderPath { get; private set; }

        #endregion Fields

        /// <summary>
        /// A blank dbPath keeps the current database location, whereas blank folder names reset the
        /// binary and FTP paths to their defaults under Documents; a name like "A" yields
        /// Documents/Binary/A. DebugFolderPath is never changed here.
        /// </summary>
        public static void SetStrings(string dbPath, string binaryFolderPath = "", string ftpFolderPath = "")
        {
            if (!string.IsNullOrWhiteSpace(dbPath))
            {
                DbConnectionString = dbPath;
            }
            if (string.IsNullOrWhiteSpace(binaryFolderPath))
            {
                BinaryFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), @"Binary");
            }
            else
            {
                BinaryFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), string.Format(@"Binary/{0}", binaryFolderPath));
            }
            if (string.IsNullOrWhiteSpace(ftpFolderPath))
            {
                FtpFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), @"Ftp");
            }
            else
            {
                FtpFolderPath = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.MyDocuments), string.Format(@"Ftp/{0}", ftpFolderPath));
            }

        }


        #region Construction

        /// <summary>
        ///     Pass arguments into virtual class
        /// </summary>
        /// <param name="configVersion"></param>
        /// <param name="dbPath"></param>
        /// <param name="ftpPath"></param>
        /// <param name="createDB"></param>
        public SmartProduct(Version configVersion, string dbPath, string ftpPath, bool createDB)
        {
            // Product type is read first because the boot folder chosen below depends on it.
            ProductType = GetProductType();

            switch(ProductType)
            {
                case Products.D10Smart:
                case Products.D3Smart:
                case Products.D5SmartV2:
                case Products.D10TurboSmart:
                case Products.D20Smart:
                    // These five product types share one boot folder; every other type gets a
                    // folder named after its enum member.
                    EngBootFolderPath = $@"/storage/emulated/0/MyMivera/{"DxSmart"}";
                    break;

                default:
                    EngBootFolderPath = $@"/storage/emulated/0/MyMivera/{ProductType}";
                    break;
            }


            ConfigVersion = configVersion;
            // Passing "" as the binary name means each construction resets BinaryFolderPath to
            // Documents/Binary.
            SetStrings(dbPath, "", ftpPath);
            // Header size is fetched before GetConfig and GetAutoGen because both take it as an
            // argument.
            CrcHeaderSize = GetCRCHeaderSize();
            _FW = GetFW(ConfigVersion);
            // Config receives the static paths that SetStrings just set, and must be non-null
            // because the next line calls into it.
            Config = GetConfig(ConfigVersion, CrcHeaderSize, BinaryFolderPath, DebugFolderPath,  FtpFolderPath, EngBootFolderPath);
            Config.SetMechanicalDetails(GetPinionRadius(), GetGearboxRatio());

            // ConfigVersion and ProductType are already assigned here, and subclass overrides such
            // as SDO.GetDBFunctions read them.
            DBFunctions = GetDBFunctions();
            BLEFunctions = GetBLEFunctions(ConfigVersion);
            _AutoGen = GetAutoGen(ConfigVersion, CrcHeaderSize);

            // Skipped when createDB is false, so construction then leaves the database untouched.
            if (createDB)
            {
                CreateDB();
                CloseDB();
            }
        }
        #endregion Construction
        #region Virtual Methods
        /// <summary>
        /// Each abstract hook is called once from the constructor, before the subclass constructor
        /// body runs, so implementations cannot rely on anything the subclass constructor sets up.
        /// </summary>
        public abstract int GetCRCHeaderSize();

        public abstract Products GetProductType();

        public abstract GlobalFw GetFW(Version configVersion);

        public abstract Files GetConfig(Version configVersion, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath);

        public abstract GlobalDBFunctions GetDBFunctions();

        public abstract BaseBLE GetBLEFunctions(Version configVersion);

        public abstract BaseAutoGen GetAutoGen(Version configVersion, int crcHeaderSize);

        public abstract double GetPinionRadius();

        public abstract double GetGearboxRatio();

        #endregion Virtual Methods

        #region Public Methods

        public virtual void CreateDB()
        {
            DBFunctions.CreateDB();
        }


        public virtual void CloseDB()
        {
            DBFunctions.CloseDB();
        }

        public bool InsertDeviceDefaultSettings()
        {
            // The database is closed after insertion returns, whatever its result, and that result
            // is passed back.
            bool success = DBFunctions.InsertDeviceDefaultSettings(Config);
            CloseDB();
            return success;
        }

        /// <summary>
        ///     Write Autoconfig file to DB
        /// </summary>
        public virtual KeyValuePair<bool, string> WriteAutoConfig(bool fromFTP = false)
        {
            // The operator ID is fetched from DBFunctions before the write, and the database is
            // closed after the result is produced.
            var result = Config.DbFromAutoConfig(DBFunctions.GetOperatorID(), DBFunctions, fromFTP);
            CloseDB();
            return result;
        }

        /// <summary>
        ///     Write DB files to database
        /// </summary>
        public virtual KeyValuePair<bool, string> WriteDBFromFiles(bool fromFTP)
        {
            var result = Config.WriteDBFromFiles(DBFunctions.GetOperatorID(), DBFunctions, fromFTP);
            CloseDB();
            return result;
        }

        /// <summary>
        ///     Write DB to CSV Files
        /// </summary>
        public virtual KeyValuePair<bool, string> WriteFilesFromDB(bool iOS, bool toFTP)
        {
            Config.CreateDefaultFiles(iOS, toFTP);                                                  //Create default files according to targeted platform
            var result = Config.WriteFilesFromDB(DBFunctions.GetOperatorID(), DBFunctions, iOS, toFTP);  //Then create extra files based on entry assignments
            CloseDB();
            return result;
        }

        /// <summary>
        ///     Use the CSV files to auto-generate C files
        /// </summary>
        public virtual void AutoGenRun()
        {
            // Generates firmware source files from the configuration's entry assignments, using
            // the generator the subclass supplied.
            _AutoGen.GenerateFWFiles(Config.EntryAssignment);
        }

        public int GetMaxRemotes()
        {
            // Delegates to the firmware object the subclass supplied at construction.
            return _FW.GetMaxRemotes();
        }

        #endregion Public Methods
    }
}
