/*
 * Abstract data-access base for a SQLite database used through sqlite-net. A product-specific
 * subclass supplies the seed rows through the abstract GetDefault methods. CreateDB creates or
 * extends the tables for the classes in two namespaces, empties the shared device tables and
 * refills them from those seeds. The constructor must run first, since it hands the connection
 * string and database name to DBConnection, and the Connection property asks DBConnection for the
 * connection on every use. The remaining methods are mainly short reads and writes on one table,
 * with writes usually placed between BeginTransaction and Commit, Rollback in the catch, and the
 * error swallowed in favour of 0, false or null. A few methods chain others, such as
 * UpdateIOTerminal calling UpdateIRB and UpdateGateSummary, so one call can commit several
 * separate transactions.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using NodaTime;
using SmartLibrary.DB.Shared;
using SmartLibrary.DB.Shared.AppTables;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Extensions;
using TriggerFunctions = SmartLibrary.DB.Shared.TriggerFunctions;

namespace SmartLibrary.DB
{
    /// <summary>
    /// Base class only: a product-specific subclass fills in the abstract default-data methods,
    /// which CreateDB and its private insert helpers call to seed the database.
    /// </summary>
    public abstract class GlobalDBFunctions
    {
        /// <summary>
        /// No connection is held in this class; each read of this property asks
        /// DBConnection.GetConnection() again, so the several Connection uses inside one method
        /// (BeginTransaction, the query, Commit) are separate calls to it. If it returns null,
        /// CreateDB stops with its own exception, while other methods fail on first use.
        /// </summary>
        public SQLiteConnection Connection { get => DBConnection.GetConnection(); }

        /// <summary>
        /// Set once by the constructor; CreateDB checks it to decide whether InsertAppInfo reloads
        /// country, time zone, holiday and support contact data.
        /// </summary>
        protected Products _ProductType;

        //the max number of attempts a method will retry a transaction before throwing an error
        private const int maxAttempts = 10;
        /// <summary>
        /// Shared by every WaitForActiveTransaction call on this instance; it counts the 500 ms
        /// waits, and both exits of that method put it back to 1, so one failed wait does not carry
        /// over to the next call.
        /// </summary>
        private int attemptCount = 1;

        /// <summary>
        /// DBConnection.SetStrings runs before anything reads Connection, so the first
        /// GetConnection call already has the connection string and database name; the product type
        /// only affects CreateDB.
        /// </summary>
        public GlobalDBFunctions(Products productType, string dbConnectionString, string dbName)
        {
            DBConnection.SetStrings(dbConnectionString, dbName);
            _ProductType = productType;
        }

        public class TimeZone
        {
            public int TimeZoneRegionsID { get; set; }

            public string TimeZoneName { get; set; }
        }

        public class PublicHoliday
        {
            public int CountryPublicHolidaysID { get; set; }

            public string SpecialDate { get; set; }
        }

        #region Global DB Functions

        #region Default Items Section

        /// <summary>
        /// Seed-data providers. Each list is written with InsertAll inside one transaction by
        /// InsertDeviceDefaultInfo, InsertAppDefaults or InsertAppInfo, so an empty list simply
        /// inserts nothing, while an exception thrown by a provider stops that helper and so aborts
        /// CreateDB.
        /// </summary>
        public abstract List<LogInfo> GetDefaultLogInfo();
        public abstract List<HardCodedIoFunctions> GetDefaultIOFunctions();
        public abstract List<TriggerFunctions> GetDefaultTriggerFunctions();
        public abstract List<HardCodedFeedback> GetDefaultFeedbackItems();
        public abstract List<AlarmTriggerOptions> GetDefaultAlarmTriggers();
        public abstract List<DefaultNotifications> GetDefaultNotifications();
        public abstract List<LimitFailInfo> GetDefaultLimitFailInfo();
        public abstract List<UserAppIcons> GetDefaultIcons();
        public abstract List<Country> GetDefaultCountries();
        public abstract List<TimeZoneRegions> GetDefaultTimeZoneRegions();
        public abstract List<CountryToRegion> GetDefaultCountryRegions();
        public abstract List<CountryProduct> GetDefaultCountryProducts();
        public abstract List<CountrySupportContact> GetDefaultCountrySupportContact();
        public abstract List<CountryPublicHolidays> GetDefaultPublicHolidays();
        public abstract List<RegionDaylightSavings> GetDefaultDaylightSavingTimes();
        public abstract List<AppSettings> GetDefaultAppSettings();
        public abstract List<AppFeatures> GetDefaultAppFeatures();
        public abstract List<YouTubeItems> GetDefaultYoutubeItems();
        /// <summary>
        /// Implemented per product; it takes a Files value and reports success as a bool, and it is
        /// not part of the CreateDB sequence below.
        /// </summary>
        public abstract bool InsertDeviceDefaultSettings(Files config);
        public abstract IEnumerable<HardCodedIoFunctions> GetAllHardCodedFunctions();

        #endregion
        #region DB Setup Section

        /// <summary>
        /// Order matters: the first-run check happens before any table is created, AppTables tables
        /// are created or extended with their rows kept, the shared tables are created and then
        /// emptied, and only then are defaults inserted. Calling it again on an existing database
        /// keeps AppTables rows but wipes and reseeds every class directly in
        /// SmartLibrary.DB.Shared.
        /// </summary>
        public void CreateDB()
        {
            try
            {
                var insertDefaults = false;
                // A null connection becomes an exception before any schema work starts, rather
                // than a failure partway through the table creation.
                if (Connection == null) { throw new Exception("Error establishing connection with DB"); }
                // GetTableInfo returns the column list of the table, which is empty when the table
                // does not exist yet; the check must come before the CreateTables calls below,
                // which would create it. A value of true therefore means a brand-new database, and
                // app defaults are inserted once.
                insertDefaults = Connection.GetTableInfo("RegisteredUserInfo").Count == 0;
                // Picks every class declared in exactly the AppTables namespace of this assembly.
                // With CreateFlags.None, sqlite-net creates any missing table and adds missing
                // columns to existing ones while keeping their rows, which is why user and app
                // data survives repeated CreateDB calls.
                var appTables = Assembly.GetExecutingAssembly().GetTypes()
                    .Where(x => x.Namespace != null && x.Namespace.Equals("SmartLibrary.DB.Shared.AppTables") && x.IsClass).ToArray();
                Connection.CreateTables(CreateFlags.None, appTables);
                // Equals needs the exact namespace, so classes in the AppTables sub-namespace are
                // not in this set and are never emptied below; only classes directly in
                // SmartLibrary.DB.Shared are.
                var allTables = Assembly.GetExecutingAssembly().GetTypes()
                    .Where(x => x.Namespace != null && x.Namespace.Equals("SmartLibrary.DB.Shared") && x.IsClass).ToArray();

                try
                {
                    try
                    {
                        // Tried as one batch first; any failure in the batch switches to the
                        // per-table path below.
                        Connection.CreateTables(CreateFlags.None, allTables);
                    }
                    catch (Exception)
                    {
                        // Per-table fallback: a table that cannot be created or migrated is
                        // dropped and recreated from its class, losing its rows, which are emptied
                        // just afterwards anyway. A failure on the second CreateTable escapes to
                        // the outer catch and stops CreateDB.
                        foreach (var table in allTables)
                            try
                            {
                                Connection.CreateTable(table);
                            }
                            catch (Exception)
                            {
                                DropTable(table);
                                Connection.CreateTable(table);
                            }
                    }

                    // Every shared table is emptied and its AUTOINCREMENT counter reset through
                    // ClearTable, so device rows from an earlier run do not survive and the seeds
                    // inserted next start numbering again.
                    foreach (var table in allTables)
                    {
                        ClearTable(table);
                    }
                }
                catch (Exception)
                {
                    throw;
                }

                // Only on a brand-new database, so app settings, features and video items already
                // stored are not inserted a second time on later runs.
                if (insertDefaults)
                {
                    InsertAppDefaults();
                }

                // Country, time zone, holiday and support contact data is reloaded only for the
                // app product (MyMiveraPro, whose DBFunctions supply that data); other products
                // leave those tables as they are.
                if(_ProductType == Products.MyMiveraPro)
                    InsertAppInfo();
                // Runs on every call, because the device tables were just emptied above.
                InsertDeviceDefaultInfo();
            }
            catch (Exception e) { throw e; }
        }

        /// <summary>
        /// Inseret only application based defaults such as app features and app settings
        /// </summary>
        private void InsertAppDefaults()
        {
            // step records the name of each list after its commit. Each list has its own
            // transaction, so when a later insert fails the earlier lists stay committed, Rollback
            // undoes only the list in progress, and the exception text shows exactly which steps
            // finished.
            StringBuilder step = new StringBuilder();
            try
            {

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultAppSettings());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultAppSettings));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultAppFeatures());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultAppFeatures));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultYoutubeItems());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultYoutubeItems));

            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw new Exception($"Error inserting default app items.\nProgress:\n{step}\nException:\n{e}");
            }
        }
        /// <summary>
        /// Each table is emptied and refilled inside one transaction, so if the insert fails the
        /// rollback also undoes the clear and that table keeps its previous rows, while tables
        /// handled earlier keep their new rows. ClearTable also resets the table's AUTOINCREMENT
        /// counter, so reloaded rows without fixed keys are numbered from 1 again.
        /// </summary>
        private void InsertAppInfo()
        {
            StringBuilder step = new StringBuilder();
            try
            {
                Connection.BeginTransaction();
                ClearTable(typeof(Country));
                Connection.InsertAll(GetDefaultCountries());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultCountries));

                Connection.BeginTransaction();
                ClearTable(typeof(TimeZoneRegions));
                Connection.InsertAll(GetDefaultTimeZoneRegions());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultTimeZoneRegions));

                Connection.BeginTransaction();
                ClearTable(typeof(CountryToRegion));
                Connection.InsertAll(GetDefaultCountryRegions());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultCountryRegions));

                Connection.BeginTransaction();
                ClearTable(typeof(CountryPublicHolidays));
                Connection.InsertAll(GetDefaultPublicHolidays());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultPublicHolidays));

                Connection.BeginTransaction();
                ClearTable(typeof(RegionDaylightSavings));
                Connection.InsertAll(GetDefaultDaylightSavingTimes());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultDaylightSavingTimes));

                Connection.BeginTransaction();
                ClearTable(typeof(CountryProduct));
                Connection.InsertAll(GetDefaultCountryProducts());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultCountryProducts));

                Connection.BeginTransaction();
                ClearTable(typeof(CountrySupportContact));
                Connection.InsertAll(GetDefaultCountrySupportContact());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultCountrySupportContact));
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw new Exception($"Error inserting default items.\nProgress:\n{step}\nException:\n{e}");
            }
        }
        /// <summary>
        /// Seeds the eight device tables that CreateDB has just emptied, one transaction per list,
        /// with the same step tracking as InsertAppDefaults; a failure leaves the earlier lists
        /// inserted and the remaining tables empty until the next CreateDB.
        /// </summary>
        private void InsertDeviceDefaultInfo()
        {
            StringBuilder step = new StringBuilder();
            try
            {
                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultLogInfo());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultLogInfo));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultIOFunctions());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultIOFunctions));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultTriggerFunctions());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultTriggerFunctions));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultFeedbackItems());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultFeedbackItems));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultAlarmTriggers());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultAlarmTriggers));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultNotifications());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultNotifications));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultLimitFailInfo());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultLimitFailInfo));

                Connection.BeginTransaction();
                Connection.InsertAll(GetDefaultIcons());
                Connection.Commit();
                step.AppendLine(nameof(GetDefaultIcons));
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw new Exception($"Error inserting default items.\nProgress:\n{step}\nException:\n{e}");
            }
        }

        #endregion

        #region Function Section

        /// <summary>
        /// The filter is an equality on the key, so the descending sort cannot change which row
        /// comes back; the result is that row, or null when the ID is absent.
        /// </summary>
        public HardCodedIoFunctions GetHardCodedFunction(int hkfID)
        {
            return Connection.Table<HardCodedIoFunctions>().Where(s => s.HardCodedIoFunctionsID == hkfID).OrderByDescending(s => s.HardCodedIoFunctionsID).FirstOrDefault();
        }

        /// <summary>
        /// Looks up by the trigger-function foreign key, not by the Triggers ID; when several rows
        /// share that function the first one SQLite returns wins, and null means none.
        /// ToggleLoopEnable depends on this lookup.
        /// </summary>
        public Triggers GetCustomFunctionByTriggerFunction(int id)
        {
            return Connection.Table<Triggers>().Where(function => function.FkTriggerFunction == id).FirstOrDefault();
        }
        public Triggers GetCustomFunctions(int id)
        {
            return Connection.Table<Triggers>().Where(function => function.ID == id).FirstOrDefault();
        }

        /// <summary>
        /// The second test widens the filter: with onlyVisible true only visible rows match, while
        /// with onlyVisible false the condition becomes IsVisible == false or IsVisible == true, so
        /// every trigger of the device is returned. The catch only rethrows.
        /// </summary>
        public List<Triggers> GetAllCustomFunctions(int deviceID, bool onlyVisible = true)
        {
            try
            {
                return Connection.Table<Triggers>().Where(func => func.FkDevice == deviceID && (func.IsVisible == onlyVisible || func.IsVisible == true)).ToList();
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// Same lookup by ID as GetCustomFunctions and GetTrigger; null when no row has that ID.
        /// </summary>
        public Triggers GetGateAction(int actionID)
        {
            return Connection.Table<Triggers>().Where(func => func.ID == actionID).FirstOrDefault();
        }

        /// <summary>
        /// Needs all three flags, so a gate action that is hidden or disabled is left out.
        /// </summary>
        public List<Triggers> GetGateActions()
        {
            return Connection.Table<Triggers>().Where(func =>
                func.IsGateAction && func.IsVisible && func.IsEnabled).ToList();
        }

        /// <summary>
        /// Applies the same three-flag filter in SQL, then on the loaded list keeps only rows whose
        /// FkTriggerFunction, cast to byte and then to the enum, is one of the seven listed values:
        /// none and Gate0 to Gate5.
        /// </summary>
        public List<Triggers> GetGateIOActions()
        {
            var gateActions = new[]
            {
                SmartLibrary.Enums.TriggerFunctions.none,
                SmartLibrary.Enums.TriggerFunctions.Gate0,
                SmartLibrary.Enums.TriggerFunctions.Gate1,
                SmartLibrary.Enums.TriggerFunctions.Gate2,
                SmartLibrary.Enums.TriggerFunctions.Gate3,
                SmartLibrary.Enums.TriggerFunctions.Gate4,
                SmartLibrary.Enums.TriggerFunctions.Gate5,
            };
            return Connection.Table<Triggers>().Where(func =>
                func.IsGateAction && func.IsVisible && func.IsEnabled).ToList().Where(x => gateActions.Contains((SmartLibrary.Enums.TriggerFunctions)(byte)x.FkTriggerFunction)).ToList();
        }

        #endregion

        #region Product Section

        /// <summary>
        /// Returns the query itself, not a list: every enumeration by the caller runs the SQL
        /// again, sorted by CountryName, and sees any rows changed in between.
        /// </summary>
        public IEnumerable<Country> GetAllCountries()
        {
            return Connection.Table<Country>().OrderBy(s => s.CountryName);
        }

        public List<TimeZoneRegions> GetCountryTimeZones(CountryCode countryCode)
        {
            // Links countries to time zone regions through CountryToRegion: each mapping row for
            // the given country yields the TimeZoneRegions row its FkTimeZoneRegion points at, so
            // a region mapped twice comes back twice and a mapping to a missing region yields
            // nothing.
            return Connection.Table<CountryToRegion>()
                                .Join(Connection.Table<TimeZoneRegions>(),
                                      c => c.FkTimeZoneRegion,
                                      t => t.ID,
                                      (c, t) => new { c, t })
                                .Where(a => a.c.CountryCode == countryCode)
                                .Select(a => a.t)
                                .ToList();
        }

        public List<CountryToRegion> GetCountryToRegions(CountryCode countryCode)
        {
            return Connection.Table<CountryToRegion>().Where(c => c.CountryCode == countryCode).ToList();
        }

        public List<CountryProduct> GetCountryProducts()
        {
            return Connection.Table<CountryProduct>().ToList();
        }

        /// <summary>
        /// Two lookups: country by code, then the contact whose FkCountryId is that country's ID.
        /// Null comes back both when the code is unknown and when the country has no contact.
        /// </summary>
        public CountrySupportContact GetCountrySupportContact(CountryCode countryCode)
        {
            var country = Connection.Table<Country>().FirstOrDefault(opt => opt.CountryCode == countryCode);
            if (country == null)
                return null;
            return Connection.Table<CountrySupportContact>().FirstOrDefault(opt => opt.FkCountryId == country.ID);
        }

        /// <summary>
        /// An ID greater than zero is treated as an existing row and updated; zero or below
        /// inserts. The returned ID is read from the object after the write, and 0 is returned for
        /// any failure after rolling back.
        /// </summary>
        public int SaveCountryProduct(CountryProduct countryProduct)
        {
            try
            {
                Connection.BeginTransaction();
                if (countryProduct.ID > 0)
                {
                    Connection.Update(countryProduct);
                }
                else
                {
                    Connection.Insert(countryProduct);
                }
                Connection.Commit();
                return countryProduct.ID;
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }

        /// <summary>
        /// The row is read before the transaction starts; any failure, including an ID with no row,
        /// is rolled back and swallowed, so the caller gets no signal either way.
        /// </summary>
        public void DeleteCountryProduct(int id)
        {
            try
            {
                var product = Connection.Table<CountryProduct>().FirstOrDefault(opt => opt.ID == id);
                Connection.BeginTransaction();
                Connection.Delete(product);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        #endregion

        #region Operator Section

        /// <summary>
        /// Lazy query like GetAllCountries; GetDefaultPublicHolidays(CountryCode) further down runs
        /// the same filter.
        /// </summary>
        public IEnumerable<CountryPublicHolidays> GetCountryHoliday(CountryCode countryCode)
        {
            return Connection.Table<CountryPublicHolidays>().Where(s => s.CountryCode == countryCode);
        }

        #region Mobile User

        /// <summary>
        /// Returns the first RegisteredUserInfo row or null, with no ordering, so if several rows
        /// exist SQLite decides which one comes back.
        /// </summary>
        public RegisteredUserInfo GetUser()
        {
            return Connection.Table<RegisteredUserInfo>().Select(s => s).FirstOrDefault();
        }

        /// <summary>
        /// Reports failure as false instead of throwing.
        /// </summary>
        public bool UpdateUser(RegisteredUserInfo user)
        {
            try
            {
                Connection.Update(user);
                Connection.Commit();
                return true;
            }
            catch
            {
                Connection.Rollback();
                return false;
            }
        }

        public IEnumerable<RegisteredUserInfo> GetUsers()
        {
            return Connection.Table<RegisteredUserInfo>().Select(s => s);
        }

        public RegisteredUserInfo GetRegUserByID(int RegID)
        {
            return Connection.Table<RegisteredUserInfo>().Where(registration => registration.Id == RegID).FirstOrDefault();
        }

        /// <summary>
        /// sqlite-net's Delete uses only the primary key, so a new object carrying just Id removes
        /// the row without loading it, as long as Id is the mapped key; an ID with no row deletes
        /// nothing and raises no error.
        /// </summary>
        public void DeleteRUser(int ID)
        {
            RegisteredUserInfo user = new RegisteredUserInfo();
            user.Id = ID;

            Connection.BeginTransaction();
            try
            {
                Connection.Delete(user);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        /// <summary>
        /// Applies the arguments to the stored user with three rules. Name, MobileNum and BetaComp
        /// change only when not null, and installer only when it has a value. CompanyName,
        /// PhoneNumber1, PhoneNumber2, Email and Site are copied as given, so leaving them out
        /// clears them. confirmed and location can only turn a flag on, timeZoneID applies only
        /// above 0, and countryCode is always written. Example: UpdateMobileUser(5, Name: "A")
        /// renames user 5, clears company, both extra phones, email and website, and sets the
        /// country to ZA.
        /// </summary>
        public void UpdateMobileUser(int ID, string Name = null, string MobileNum = null, string BetaComp = null, bool? installer = null,
            string CompanyName = null, string PhoneNumber1 = null, string PhoneNumber2 = null, string Email = null, string Site = null, bool location = false, bool confirmed = false, CountryCode countryCode = CountryCode.ZA, int timeZoneID = 0)
        {
            RegisteredUserInfo userInfo = new RegisteredUserInfo();
            // The ID must exist: FirstOrDefault gives null for an unknown ID and the first
            // property access below throws before any transaction is opened.
            userInfo = Connection.Table<RegisteredUserInfo>().Where(u => u.Id == ID).FirstOrDefault();

            if (Name != null && userInfo.Name != Name)
            {
                userInfo.Name = Name;
            }
            if (MobileNum != null && userInfo.PhoneNumber != MobileNum)
            {
                userInfo.PhoneNumber = MobileNum;
            }
            if (BetaComp != null && userInfo.BetaComp != BetaComp)
            {
                userInfo.BetaComp = BetaComp;
            }
            if (confirmed && userInfo.IsConfirmed != confirmed)
            {
                userInfo.IsConfirmed = confirmed;
            }
            if (installer != null && userInfo.IsInstaller != (installer == true))
            {
                userInfo.IsInstaller = (bool)installer;
            }
            if (CompanyName == null)
            {
                userInfo.CompanyName = null;
            }
            else if (CompanyName != null && userInfo.CompanyName != CompanyName)
            {
                userInfo.CompanyName = CompanyName;
            }
            if (PhoneNumber1 == null)
            {
                userInfo.PhoneNumber1 = null;
            }
            else if (PhoneNumber1 != null && userInfo.PhoneNumber1 != PhoneNumber1)
            {
                userInfo.PhoneNumber1 = PhoneNumber1;
            }
            if (PhoneNumber2 == null)
            {
                userInfo.PhoneNumber2 = null;
            }
            else if (PhoneNumber2 != null && userInfo.PhoneNumber2 != PhoneNumber2)
            {
                userInfo.PhoneNumber2 = PhoneNumber2;
            }
            if (Email == null)
            {
                userInfo.Email = null;
            }
            else if (Email != null && userInfo.Email != Email)
            {
                userInfo.Email = Email;
            }
            if (Site == null)
            {
                userInfo.Website = null;
            }
            else if (Site != null && userInfo.Website != Site)
            {
                userInfo.Website = Site;
            }
            if (location && userInfo.LocationAllowed != location)
            {
                userInfo.LocationAllowed = location;
            }
            if (confirmed && userInfo.IsConfirmed != confirmed)
            {
                userInfo.IsConfirmed = confirmed;
            }
            if (userInfo.CountryCode != countryCode)
            {
                userInfo.CountryCode = countryCode;
            }
            if (timeZoneID > 0 && userInfo.FkTimeZoneRegion != timeZoneID)
            {
                userInfo.FkTimeZoneRegion = timeZoneID;
            }

            // All fields were changed in memory first and are saved with one Update; a failure is
            // rolled back and swallowed.
            Connection.BeginTransaction();
            try
            {
                Connection.Update(userInfo);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        /// <summary>
        /// Deletes row by row with no transaction of its own, so a failure midway leaves the
        /// earlier users deleted and the exception reaches the caller.
        /// </summary>
        public void DeleteAllUsers()
        {
            foreach (RegisteredUserInfo user in Connection.Table<RegisteredUserInfo>().Select(s => s).ToList())
            {
                Connection.Delete(user);
            }
        }

        /// <summary>
        /// Builds and inserts one user; the defaults differ from UpdateMobileUser, with location
        /// and confirmed true and country AD here. The returned Id is read from the object after
        /// the insert, and 0 means the insert failed and was rolled back.
        /// </summary>
        public int InsertMobileUser(string Name,
            string MobileNum,
            string BetaComp,
            string Email = null,
            bool installer = false,
            string CompanyName = null,
            string PhoneNumber1 = null,
            string PhoneNumber2 = null,
            string Site = null,
            bool location = true,
            bool confirmed = true,
            CountryCode country = CountryCode.AD,
            int timeZone = 0)
        {
            int id = 0;
            RegisteredUserInfo newuser = new RegisteredUserInfo();
            newuser.Name = Name;
            newuser.BetaComp = BetaComp;
            newuser.PhoneNumber = MobileNum;
            newuser.IsConfirmed = confirmed;
            newuser.IsInstaller = installer;
            newuser.CompanyName = CompanyName;
            newuser.PhoneNumber1 = PhoneNumber1;
            newuser.PhoneNumber2 = PhoneNumber2;
            newuser.Email = Email;
            newuser.Website = Site;
            newuser.LocationAllowed = location;
            newuser.FkTimeZoneRegion = timeZone;
            newuser.CountryCode = country;
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(newuser);
                Connection.Commit();
                id = newuser.Id;
            }
            catch
            {
                Connection.Rollback();
            }
            return id;
        }

        #endregion

        #region Application Settings

        /// <summary>
        /// Loads every AppSettings row and returns the first, or null when the table is empty;
        /// CreateDB seeds this table on a new database.
        /// </summary>
        public AppSettings GetAppSettings()
        {
            return Connection.Table<AppSettings>().Select(s => s).ToList().FirstOrDefault();
        }

        public void UpdateAppSettings(AppSettings appSettings)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(appSettings);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        #endregion

        #region Downloaded Manulas

        public List<DownloadedManualInfo> GetDownloadedManualInfo()
        {
            return Connection.Table<DownloadedManualInfo>().Select(s => s).ToList();
        }

        public void InsertDownloadedManualInfo(DownloadedManualInfo downloadedManualInfo)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(downloadedManualInfo);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        /// <summary>
        /// Writes the whole list under one transaction, so one failing row rolls back all of them.
        /// </summary>
        public void UpdateDownloadedManualsInfo(List<DownloadedManualInfo> downloadedManualsInfo)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.UpdateAll(downloadedManualsInfo);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public void UpdateDownloadedManualsInfo(DownloadedManualInfo downloadedManualsInfo)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(downloadedManualsInfo);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        #endregion

        #region App Features

        public List<AppFeatures> GetAppFeatures()
        {
            return Connection.Table<AppFeatures>().Select(s => s).ToList();
        }

        /// <summary>
        /// Same all-or-nothing list update as UpdateDownloadedManualsInfo, for the feature flags.
        /// </summary>
        public void UpdateAppFeatures(List<AppFeatures> appFeatures)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.UpdateAll(appFeatures);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        /// <summary>
        /// Brings the AppFeatures table in line with the AppFeature enum: each enum value that has
        /// no row is inserted with IsEnabled taken from its AppFeatureInfo.Show, rows whose Feature
        /// is no longer an enum value are deleted, and matching rows keep their stored IsEnabled.
        /// Example: enum values A, B and C with stored rows A and D insert B and C, delete D and
        /// leave A as it is.
        /// </summary>
        public void ConfirmAppFeatures()
        {
            try
            {
                // App Features defined
                List<AppFeatures> definedFeatures = new List<AppFeatures>();
                // App Features stored in the Database
                List<AppFeatures> storedFeatures = GetAppFeatures();
                List<AppFeature> storedFeaturesEnums =
                    storedFeatures.Select(x => x.Feature).ToList();
                // Feautres to Add to the database
                List<AppFeatures> newDefinedFeatures = new List<AppFeatures>();

                foreach (AppFeature feature in Enum.GetValues(typeof(AppFeature)))
                {

                    // Reads the AppFeatureInfo attribute on the enum member; a member without it
                    // gives null, the next line throws, and the catch ends the whole sync before
                    // anything is inserted or deleted.
                    AppFeatureInfo featureInfo =
                        feature.GetType().GetMember(feature.ToString())[0].GetCustomAttribute(typeof(AppFeatureInfo), false) as AppFeatureInfo;
                    var definedFeature =
                        new AppFeatures { Feature = feature, IsEnabled = featureInfo.Show };
                    definedFeatures.Add(definedFeature);

                    if (!storedFeaturesEnums.Contains(feature))
                    {
                        newDefinedFeatures.Add(definedFeature);
                    }
                }
                // Add features to the db if they are not added
                if (newDefinedFeatures.Count > 0)
                {
                    // Inserts and deletes run as two separate transactions, so a failed delete
                    // leaves the new features already committed.
                    Connection.BeginTransaction();
                    Connection.InsertAll(newDefinedFeatures);
                    Connection.Commit();
                }
                // Compares each stored row against the full list of enum values, not only the
                // newly added ones.
                List<AppFeatures> unimplementedFeatures =
                    storedFeatures.Where(x => !definedFeatures.Select(y => y.Feature).Contains(x.Feature)).Select(x => x).ToList();

                //Remove Features no longer implemented in the application
                if (unimplementedFeatures.Count > 0)
                {
                    Connection.BeginTransaction();
                    foreach (AppFeatures feature in unimplementedFeatures)
                    {
                        Connection.Delete(feature);
                    }
                    Connection.Commit();
                }
            }
            catch
            {
                Connection.Rollback();
            }
        }

        #endregion

        #region Device Login

        public int GetOperatorID()
        {
            // This returns the highest existing device ID, not the next free one; Max on an empty
            // table throws.
            return Connection.Table<Device>().Select(s => s.DeviceID).Max();
        }

        /// <summary>
        /// Lazy query; several devices may share a serial, and the caller gets every match.
        /// </summary>
        public IEnumerable<Device> GetOperatorBySerial(string Serial)
        {
            return Connection.Table<Device>().Where(s => s.SerialNumber == Serial);
        }

        public IEnumerable<Device> GetAllOperators()
        {
            return Connection.Table<Device>().Select(s => s);
        }

        public Device GetOperatorByID(int DeviceId)
        {
            return Connection.Table<Device>().Where(s => s.DeviceID == DeviceId).FirstOrDefault();
        }

        /// <summary>
        /// Writes every column of the given Device; errors are rolled back and swallowed.
        /// </summary>
        public void UpdateOperator(Device device)
        {
            try
            {
                Connection.Update(device);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        /// <summary>
        /// </summary>
        /// <param name="DeviceID">Device Primary Key</param>
        /// <param name="SerialNumber">Device Serial.</param> - Maps to Serial Number in the database.
        /// <param name="BinariesGenerated">Firmware Generated Flag.</param> - Maps to the ActiveFirmwareFilesGenerated flag in the database.
        /// <param name="SoftwareVersion">Current Software Version</param>
        /// <param name="Name">The device Name</param>
        public void UpdateOperator(int DeviceID,
                                   CountryCode countryCode,
                                   int FkCountryToRegion,
                                   string SerialNumber,
                                   bool BinariesGenerated,
                                   string SoftwareVersion,
                                   int ComsVersion,
                                   int ConfigVersion,
                                   string Name,
                                   GlobalFw.APPCONFIG_STANDARD OperatingStandard,
                                   bool IsLockDown = false, bool IsBootloading = false)
        {
            // The stored row is read and only the given fields are set on it, so any Device column
            // not set here, such as the GPS and GSM fields, keeps its stored value. The device must
            // exist; a missing ID gives null and the property assignment throws.
            Device device = GetOperatorByID(DeviceID);
            device.DeviceID = DeviceID;
            device.SerialNumber = SerialNumber;
            device.ComsVersion = ComsVersion;
            device.ConfigVersion = ConfigVersion;
            device.BinariesGenerated = BinariesGenerated;
            device.SoftwareVersion = SoftwareVersion;
            device.CountryCode = countryCode;
            device.FkCountryToRegion = FkCountryToRegion;
            device.IsLockDown = IsLockDown;
            device.Name = Name;
            device.OperatingStandard = OperatingStandard;
            device.IsBootloading = IsBootloading;
            Connection.BeginTransaction();
            try
            {
                Connection.Update(device);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        /// <summary>
        /// Changes only the three GPS strings, stored as given with no parsing; an unknown DeviceID
        /// makes device null and the assignments throw before the transaction is opened.
        /// </summary>
        public void UpdateOperatorCoOrdinates(int DeviceID,
                                            string latitude,
                                            string longitude,
                                            string altitude)
        {
            Device device = GetOperatorByID(DeviceID);

            device.GpsLatitude = latitude;
            device.GpsLongitude = longitude;
            device.GpsAltitude = altitude;

            Connection.BeginTransaction();
            try
            {
                Connection.Update(device);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        /// <summary>
        /// Returns DeviceID read from the object after the insert, or 0 when it failed.
        /// </summary>
        public int AddOperator(Device device)
        {
            int res = 0;
            try
            {
                Connection.Insert(device);
                Connection.Commit();
                res = device.DeviceID;
            }
            catch
            {
                Connection.Rollback();
            }

            return res;
        }

        public void UpdateOperatorName(int deviceId, string deviceName)
        {
            // Single throws when no row or more than one row has that ID, and this happens outside
            // the try, so the exception reaches the caller.
            Device device = Connection.Table<Device>().Where(s => s.DeviceID == deviceId).Single();
            device.Name = deviceName;
            try
            {
                Connection.Update(device);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void UpdateGSMInfo(int deviceId, string PhoneNumber, string Serial)
        {
            // SingleOrDefault returns null for an unknown ID and the method returns without
            // writing; more than one match still throws, outside the try.
            Device device = Connection.Table<Device>().Where(s => s.DeviceID == deviceId).SingleOrDefault();
            if (device == null) return;

            device.GSMPhoneNumber = PhoneNumber;
            device.SimSerial = Serial;

            try
            {
                Connection.Update(device);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        #endregion

        #region Serial Number Login

        public List<SerialNumber> GetAllSerialNumbers()
        {
            return Connection.Table<SerialNumber>().Select(s => s).ToList();
        }

        public SerialNumber GetSerialNumber(string serial)
        {
            return Connection.Table<SerialNumber>().Where(s => s.Serial == serial).FirstOrDefault();
        }

        public void UpdateSerialNumber(SerialNumber serial)
        {
            try
            {
                Connection.Update(serial);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        /// <summary>
        /// Returns the ID read from the object after the insert, or 0 on failure.
        /// </summary>
        public int AddSerialNumber(SerialNumber serial)
        {
            int newId = 0;
            try
            {
                Connection.Insert(serial);
                Connection.Commit();
                newId = serial.ID;
            }
            catch
            {
                Connection.Rollback();
            }

            return newId;
        }

        /// <summary>
        /// sqlite-net's InsertAll runs the whole list in one transaction by default, so a failing
        /// row leaves none of the list inserted.
        /// </summary>
        public void AddSerialNumbers(List<SerialNumber> serials)
        {
            try
            {
                Connection.InsertAll(serials);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }
        #endregion

        #region Video Manager
        public IEnumerable<YouTubeItems> GetVideos()
        {
            return Connection.Table<YouTubeItems>().Select(s => s);
        }
        /// <summary>
        /// Removes every YouTubeItems row, including the seeds; CreateDB inserts those only on a
        /// brand-new database, so a later CreateDB does not restore them.
        /// </summary>
        public void DeleteVideos()
        {
            Connection.BeginTransaction();
            try
            {
                Connection.DeleteAll<YouTubeItems>();
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }
        public void AddVideo(YouTubeItems video)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(video);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }
        #endregion

        #region Multi-Admin

        public List<StoredAdmins> GetAdmins(int DevID)
        {
            return Connection.Table<StoredAdmins>().Where(s => s.FkDevice == DevID).ToList();
        }

        /// <summary>
        /// Same stub-by-key delete as DeleteRUser, keyed on StoredAdminsID; a missing row deletes
        /// nothing.
        /// </summary>
        public void DeleteAdminUser(int ID)
        {
            StoredAdmins admin = new StoredAdmins();
            admin.StoredAdminsID = ID;

            Connection.BeginTransaction();
            try
            {
                Connection.Delete(admin);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        /// <summary>
        /// Insert returns the number of rows added, not the new key, so the result is 1 on success
        /// and 0 on failure.
        /// </summary>
        public int InsertAdmin(StoredAdmins admin)
        {
            int id = 0;
            try
            {
                id = Connection.Insert(admin);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
            return id;
        }

        /// <summary>
        /// InsertAll returns how many rows were inserted, so three admins give 3, or 0 after a
        /// failure.
        /// </summary>
        public int InsertAdmins(List<StoredAdmins> admins)
        {
            int id = 0;
            try
            {
                id = Connection.InsertAll(admins);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
            return id;
        }

        public StoredAdmins GetAdmin(int adminId)
        {
            return Connection.Table<StoredAdmins>().Where(s => s.StoredAdminsID == adminId).FirstOrDefault();
        }

        public void UpdateAdmin(StoredAdmins admin)
        {
            try
            {
                Connection.Update(admin);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }
        #endregion

        #endregion

        #region Trigger Section

        /// <summary>
        /// Visible triggers of every device, as a lazy query; GetTriggers below has no filter at
        /// all.
        /// </summary>
        public IEnumerable<Triggers> GetAllTriggers()
        {
            return Connection.Table<Triggers>().Where(s => s.IsVisible);
        }

        public IEnumerable<Triggers> GetTriggers()
        {
            return Connection.Table<Triggers>().Select(s => s);
        }

        /// <summary>
        /// Keys the dictionary by FkTriggerFunction; if two rows share a trigger function, for
        /// instance the same function stored for two devices, ToDictionary throws
        /// ArgumentException.
        /// </summary>
        public Dictionary<int, Triggers> GetTriggersDictionary()
        {
            return Connection.Table<Triggers>().Select(s => s).ToDictionary(x => x.FkTriggerFunction, x => x);
        }

        /// <summary>
        /// Finds the trigger mapped to TriggerFunctions.none; GetSmartGuardAirChannel and
        /// GetSmartGuardAirChannels fall back to it when a channel's trigger row is missing.
        /// </summary>
        public Triggers GetNoneTrigger()
        {
            return Connection.Table<Triggers>().Where(s => s.FkTriggerFunction == (int)SmartLibrary.Enums.TriggerFunctions.none).FirstOrDefault();
        }

        public Triggers GetTrigger(int triggerID)
        {
            return Connection.Table<Triggers>().Where(s => s.ID == triggerID).FirstOrDefault();
        }

        public Triggers GetTriggerByFuntion(SmartLibrary.Enums.TriggerFunctions triggerFunction)
        {
            return Connection.Table<Triggers>().Where(s => s.FkTriggerFunction == (int)triggerFunction).FirstOrDefault();
        }

        /// <summary>
        /// Filters on IsVisible, IsEnabled and IsReserved1 together; the overload
        /// GetAllGateTriggers(int) further down reads GateSummary rows instead.
        /// </summary>
        public List<Triggers> GetAllGateTriggers()
        {
            return Connection.Table<Triggers>().Where(s => s.IsVisible && s.IsEnabled && s.IsReserved1 == true).ToList();
        }

        public IEnumerable<Triggers> GetAllIOFUnctionTriggers()
        {
            return Connection.Table<Triggers>().Where(s => s.IsIoFunction && s.IsVisible);
        }

        /// <summary>
        /// Builds Triggers objects from TriggerFunctions rows with only ID, Name and Description
        /// set; ID holds TriggerFunctionsID, so these values are keys of the TriggerFunctions
        /// table, not Triggers rows that GetTrigger could find.
        /// </summary>
        public List<Triggers> GetAllTriggerFunctions()
        {
            var funcs = Connection.Table<TriggerFunctions>().Select(s => s);
            List<Triggers> trigfunc = new List<Triggers>();
            foreach (var f in funcs)
            {
                Triggers trig = new Triggers();
                trig.ID = f.TriggerFunctionsID;
                trig.Name = f.Name;
                trig.Description = f.Description;
                trigfunc.Add(trig);
            }
            return trigfunc;
        }

        /// <summary>
        /// Writes the whole trigger row in its own transaction; ToggleLoopEnable calls it once per
        /// trigger.
        /// </summary>
        public void UpdateTrigger(Triggers Trig)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(Trig);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }
        #endregion

        #region Remote Section

        public List<Remote> GetAllRemotes()
        {
            return Connection.Table<Remote>().Select(r => r).ToList();
        }

        public List<Remote> GetAllRemotesByTimeWindow(int timeWindowId)
        {
            return Connection.Table<Remote>().Where(r => r.FkTimeWindow == timeWindowId).ToList();
        }

        /// <summary>
        /// Walks each Remote to its template, the template's link rows and the button actions they
        /// point at, then keeps remotes whose own FkTimeWindow matches. A remote appears once per
        /// linked action and one with no linked actions is left out, so a remote whose template has
        /// three actions comes back three times.
        /// </summary>
        public List<Remote> GetAllRemotesByRemoteButtonActionByTimeWindow(int timeWindowId)
        {
            return Connection.Table<Remote>()
                .Join(Connection.Table<RemoteTemplates>(),
                r => r.FkTemplate,
                rt => rt.RemoteTemplatesID,
                (r, rt) => new { r, rt })
            .Join(Connection.Table<RemoteTemplatesToButtonActions>(),
                a => a.rt.RemoteTemplatesID,
                rttba => rttba.FkTemplate,
                (a, rttba) => new { a, rttba })
            .Join(
                Connection.Table<RemoteButtonActions>(),
                (j2) => j2.rttba.FkButtonAction,
                rba => rba.RemoteButtonActionsID,
                (j2, rba) => new { j2, rba })
            .Where(a => a.j2.a.r.FkTimeWindow == timeWindowId)
            .Select(a => a.j2.a.r).ToList();
        }

        /// <summary>
        /// SingleOrDefault: null when absent, but throws when more than one row has the ID.
        /// </summary>
        public Remote GetRemote(int id)
        {
            return Connection.Table<Remote>().Where(r => r.RemoteID == id).SingleOrDefault();
        }

        public IEnumerable<RemoteTemplates> GetAllTemplates()
        {
            return Connection.Table<RemoteTemplates>().Select(s => s);
        }

        /// <summary>
        /// Counts by enumerating every template row through GetAllTemplates rather than with a SQL
        /// COUNT.
        /// </summary>
        public int GetTotalRemoteTemplateCount()
        {
            return GetAllTemplates().Count();
        }

        /// <summary>
        /// Returns 0 for an empty table, otherwise the largest RemoteTemplatesID; each ToList call
        /// runs the query again.
        /// </summary>
        public int GetLastTemplateID()
        {
            var ids = Connection.Table<RemoteTemplates>().Select(s => s.RemoteTemplatesID);
            if (ids.ToList().Count == 0)
                return 0;
            else
                return ids.ToList().Max();
        }

        /// <summary>
        /// Called when one remote is deleted for a specific device.
        /// </summary>
        /// <param name="remoteID">The Remote ID</param>
        public void DeleteRemote(int remoteID)
        {
            // Nothing happens for an unknown remote ID.
            Remote remote = Connection.Table<Remote>().Where(x => x.RemoteID == remoteID).FirstOrDefault();
            if (remote != null)
            {
                var templates = Connection.Table<Remote>().Where(x => x.FkTemplate == remote.FkTemplate).Count();
                Connection.BeginTransaction();
                try
                {
                    // The count is taken inside the transaction. If other remotes still use the
                    // template, only this remote is deleted; if it is the last one, its button
                    // actions, the link rows, the template and the remote all go. Example:
                    // template 5 used by remotes 1 and 2; deleting 1 removes only remote 1, and
                    // deleting 2 afterwards removes everything tied to template 5.
                    if (Connection.Table<Remote>().Where(x => x.FkTemplate == remote.FkTemplate).Count() != 1)
                    {
                        Connection.Table<Remote>().Where(x => x.RemoteID == remoteID).Delete();
                        Connection.Commit();
                    }
                    else
                    {
                        // Actions are deleted before the link rows because the links are the only
                        // path from the template to its actions.
                        foreach (var item in Connection.Table<RemoteTemplatesToButtonActions>().Where(x => x.FkTemplate == remote.FkTemplate).ToList())
                        {
                            Connection.Table<RemoteButtonActions>().Where(x => x.RemoteButtonActionsID == item.FkButtonAction).Delete();
                        }

                        Connection.Table<RemoteTemplatesToButtonActions>().Where(x => x.FkTemplate == remote.FkTemplate).Delete();
                        Connection.Table<RemoteTemplates>().Where(x => x.RemoteTemplatesID == remote.FkTemplate).Delete();
                        Connection.Table<Remote>().Where(x => x.RemoteID == remoteID).Delete();

                        Connection.Commit();
                    }
                }
                catch
                {
                    Connection.Rollback();
                }
            }
        }

        /// <summary>
        /// Deletes all associations and RemoteButtonActions of the template. (Not The main Template as it will be inserted again)
        /// </summary>
        /// <param name="templateID"></param>
        public void DeleteTemplateActions(int templateID)
        {
            Connection.BeginTransaction();
            try
            {
                // Same ordering as in DeleteRemote: the actions are found through the links, so
                // the links are deleted after them. The template row stays, and so do the remotes
                // pointing at it.
                foreach (var item in Connection.Table<RemoteTemplatesToButtonActions>().Where(x => x.FkTemplate == templateID).ToList())
                {
                    Connection.Table<RemoteButtonActions>().Where(x => x.RemoteButtonActionsID == item.FkButtonAction).Delete();
                }

                Connection.Table<RemoteTemplatesToButtonActions>().Where(x => x.FkTemplate == templateID).Delete();
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public void DeleteRemoteTemplateAssociation(int remoteID)
        {
            var templateAss = Connection.Table<RemoteTemplatesToButtonActions>().Select(s => s).ToList();

            var link = Connection.Table<RemoteTemplatesToButtonActions>().Where(s => s.RemotesID == remoteID).ToList();

            var actions = Connection.Table<RemoteButtonActions>().Select(s => s).ToList();

            // Removes link rows whose RemotesID equals remoteID with one DELETE outside any
            // transaction; the button actions they pointed at and the template stay.
            Connection.Table<RemoteTemplatesToButtonActions>().Where(x => x.RemotesID == remoteID).Delete();
        }

        /// <summary>
        /// Flattened read model built by GetRemoteActions: one button action plus the name and
        /// description of its trigger, looked up from Triggers rather than stored.
        /// </summary>
        public class RemoteAction
        {
            public int RemoteButtonActionsID { get; set; }
            public int FkDevice { get; set; }
            public GlobalFw.APPREMOTE_BUTTON Button { get; set; }
            public bool IsShifted { get; set; }
            public GlobalFw.APPREMOTE_PRESS_TYPE PressType { get; set; }
            public int FkTrigger { get; set; }
            public string TriggerName { get; set; }
            public string TriggerDescription { get; set; }

            public int FkTimeWindow { get; set; }
        }
        /// <summary>
        /// Virtual, so a product subclass may replace it. Joins the template's link rows to their
        /// button actions, then runs one extra Triggers query per action to copy the trigger's name
        /// and description; a missing trigger leaves TriggerName and TriggerDescription null.
        /// </summary>
        public virtual List<RemoteAction> GetRemoteActions(int TempalteID)
        {

            var actions =
                from assos
                    in Connection.Table<RemoteTemplatesToButtonActions>()
                join action
                    in Connection.Table<RemoteButtonActions>()
                on assos.FkButtonAction
                    equals action.RemoteButtonActionsID
                where assos.FkTemplate
                    == TempalteID
                select new
                {
                    RemoteButtonActionsID = action.RemoteButtonActionsID,
                    FkDevice = action.FkDevice,
                    Button = action.Button,
                    IsShifted = action.IsShifted,
                    PressType = action.PressType,
                    FkTrigger = action.FkTrigger,
                    FkTimeWindow = action.FkTimeWindow
                };
            List<RemoteAction> remoteActions = new List<RemoteAction>();
            foreach (var action in actions)
            {
                RemoteAction act = new RemoteAction();
                act.RemoteButtonActionsID = action.RemoteButtonActionsID;
                act.FkDevice = action.FkDevice;
                act.Button = action.Button;
                act.IsShifted = action.IsShifted;
                act.PressType = action.PressType;
                act.FkTrigger = action.FkTrigger;
                var trig = (from trigger
                                in Connection.Table<Triggers>().Where(trigger => trigger.ID == act.FkTrigger)
                            select new
                            {
                                Name = trigger.Name,
                                Description = trigger.Description
                            }).ToList().FirstOrDefault();
                if (trig != null)
                {
                    act.TriggerName = trig.Name;
                    act.TriggerDescription = trig.Description;
                }
                remoteActions.Add(act);
            }

            return remoteActions;
        }

        /// <summary>
        /// Counts Remote rows that use the template, not link rows; DeleteRemote makes the same
        /// count when deciding whether the template can go.
        /// </summary>
        public int GetRemoteTemplateAssociationCount(int templateID)
        {
            return Connection.Table<Remote>().Where(r => r.FkTemplate == templateID).Count();
        }

        /// <summary>
        /// Insert returns a row count, so this gives 1 on success and 0 on failure, not the new
        /// template key.
        /// </summary>
        public int AddRemoteTemplate(RemoteTemplates rt)
        {
            int id = 0;
            Connection.BeginTransaction();
            try
            {
                id = Connection.Insert(rt);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }

            return id;
        }

        /// <summary>
        /// Creates one link between a template and a button action; the return value is the row
        /// count, as in AddRemoteTemplate.
        /// </summary>
        public int AddRemoteTemplateAss(int Template, int Action)
        {
            int id = 0;
            RemoteTemplatesToButtonActions ass = new RemoteTemplatesToButtonActions();
            ass.FkButtonAction = Action;
            ass.FkTemplate = Template;
            Connection.BeginTransaction();
            try
            {
                id = Connection.Insert(ass);
                Connection.Commit();
            }
            catch (Exception)
            {
                Connection.Rollback();
            }

            return id;
        }

        public int AddRemoteTemplateAssOb(RemoteTemplatesToButtonActions rt)
        {
            int id = 0;
            Connection.BeginTransaction();
            try
            {
                id = Connection.Insert(rt);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }

            return id;
        }

        public int AddRemoteActions(RemoteButtonActions ra)
        {
            int id = 0;
            Connection.BeginTransaction();
            try
            {
                id = Connection.Insert(ra);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }

            return id;
        }

        /// <summary>
        /// Returns the row count as well; any generated RemoteID is found on the passed object
        /// after the insert.
        /// </summary>
        public int AddRemote(Remote remote)
        {
            int id = 0;
            Connection.BeginTransaction();
            try
            {
                id = Connection.Insert(remote);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }

            return id;

        }

        public void UpdateRemote(Remote ra)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(ra);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public void UpdateRemoteName(int id, string Name, int DevID)
        {
            // An unknown ID returns without writing; the write goes through UpdateRemote and its
            // own transaction, saving every column of the loaded row.
            Remote remote = Connection.Table<Remote>().Where(x => x.RemoteID == id).FirstOrDefault();
            if (remote == null)
                return;
            remote.Name = Name;
            UpdateRemote(remote);
        }

        #endregion

        #region SmartGuardAir

        public SmartGuardAir GetSmartGuardAir(int smartGuardAirID)
        {
            return Connection.Table<SmartGuardAir>().Where(sga => sga.SmartGuardAirID == smartGuardAirID).FirstOrDefault();
        }

        public List<SmartGuardAir> GetAllSmartGuardAirs()
        {
            return Connection.Table<SmartGuardAir>().Select(sga => sga).ToList();
        }

        /// <summary>
        /// The channel must exist: for an unknown ID actionObject is null and reading FkTrigger
        /// throws. A channel whose trigger row is missing gets the none trigger from GetNoneTrigger
        /// attached instead, which can itself be null.
        /// </summary>
        public ChannelActions GetSmartGuardAirChannel(int smartGuardAirChannelID)
        {
            ChannelActions action = new ChannelActions();
            var actionObject = Connection.Table<ChannelActions>().Where(sgac => sgac.ChannelActionsID == smartGuardAirChannelID).FirstOrDefault();

            var trigger = GetTrigger(actionObject.FkTrigger);
            if (trigger != null)
            {
                actionObject.Triggers = trigger;
            }
            else
            {
                actionObject.Triggers = GetNoneTrigger();
            }
            return actionObject;
        }

        /// <summary>
        /// Loads the device's channels, then for each one attaches its trigger through a separate
        /// GetTrigger query, with the none trigger as fallback, and returns new objects built by
        /// the ChannelActions(sgac, trigger) constructor.
        /// </summary>
        public List<ChannelActions> GetSmartGuardAirChannels(int smartGuardAirID)
        {
            List<ChannelActions> returnList = new List<ChannelActions>();

            var channels = Connection.Table<ChannelActions>().Where(sga => sga.FkSmartGuardAir == smartGuardAirID).ToList();

            var trigIDs = channels.Select(x => x.FkTrigger).ToArray();
            var none = Connection.Table<Triggers>().Where(trig => trigIDs.Contains(trig.ID))
                .ToList().FirstOrDefault(x => x.Name.Trim().ToUpper().Equals("NONE"));

            foreach (var sgac in channels)
            {

                var trigger = GetTrigger(sgac.FkTrigger);
                if (trigger != null)
                {
                    sgac.Triggers = trigger;
                }
                else
                {
                    sgac.Triggers =
                        GetNoneTrigger();
                }
                returnList.Add(new ChannelActions(sgac, sgac.Triggers));
            }

            return returnList;
        }

        /// <summary>
        /// Add a new SmartGuardAir into the DB.
        /// </summary>
        /// <param name="sga">The object containing all relevent information.</param>
        /// <param name="smartGuardAirID">Returns the ID of the inserted SmartGuardAir.</param>
        /// <returns>The number of rows inserted.</returns>
        public int AddSmartGuardAir(SmartGuardAir sga, out int smartGuardAirID)
        {
            int res = 0;
            Connection.BeginTransaction();
            try
            {
                res = Connection.Insert(sga);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
            // Read after the try even when the insert failed and was rolled back, so on failure
            // the out value is whatever SmartGuardAirID the object already held.
            smartGuardAirID = sga.SmartGuardAirID;
            return res;
        }

        public int AddSmartGuardAirChannel(ChannelActions sgac)
        {
            int res = 0;
            Connection.BeginTransaction();
            try
            {
                res = Connection.Insert(sgac);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
            return res;
        }

        public int UpdateSmartGuardAir(SmartGuardAir sga)
        {
            int res = 0;
            Connection.BeginTransaction();
            try
            {
                res = Connection.Update(sga);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
            return res;
        }

        /// <summary>
        /// Upsert by key: a positive ChannelActionsID updates, anything else inserts. Either way
        /// the result is the affected row count, 1 or 0.
        /// </summary>
        public int UpdateSmartGuardAirChannel(ChannelActions ca)
        {
            int res = 0;
            Connection.BeginTransaction();
            try
            {
                if (ca.ChannelActionsID > 0)
                {
                    res = Connection.Update(ca);
                }
                else
                {
                    res = Connection.Insert(ca);
                }
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
            return res;
        }

        /// <summary>
        /// Deletes only the SmartGuardAir row through a plain Delete; ChannelActions rows that
        /// point at it are not touched here.
        /// </summary>
        public void DeleteSmartGuardAir(int sgaID)
        {
            SmartGuardAir sga = GetSmartGuardAir(sgaID);
            if (sga != null)
            {
                Connection.BeginTransaction();
                try
                {
                    Connection.Delete(sga);
                    Connection.Commit();
                }
                catch
                {
                    Connection.Rollback();
                }
            }
        }

        public void DeleteSmartGuardAirChannel(int sgacID)
        {
            // An unknown ID throws inside GetSmartGuardAirChannel before the null check is
            // reached.
            ChannelActions sgac = GetSmartGuardAirChannel(sgacID);
            if (sgac != null)
            {
                Connection.BeginTransaction();
                try
                {
                    Connection.Delete(sgac);
                    Connection.Commit();
                }
                catch
                {
                    Connection.Rollback();
                }
            }
        }
        #endregion SmartGuardAir

        #region Gate Safety Section

        /// <summary>
        /// Normalises every alarm as it is read: all six unit fields become SECOND, and for Irbc
        /// and Irbo each, the ambush flag picks which value is overwritten, AfterMake with 1 when
        /// set, TimeLength with 60 when not. Only the returned objects change; nothing is written
        /// back.
        /// </summary>
        public List<AlarmSummary> GetAllAlarms()
        {
            var query = Connection.Table<AlarmSummary>().Select(s => s).ToList();
            List<AlarmSummary> newList = new List<AlarmSummary>();

            foreach (var summary in query)
            {
                summary.AlarmIoTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                summary.IrbcAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                summary.IrbcAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                summary.IrboAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                summary.IrboAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                summary.XmrTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;

                if (summary.IrbcAlarmAmbush)
                {
                    summary.IrbcAlarmAfterMakeValue = 1;
                }
                else
                {
                    summary.IrbcAlarmTimeLengthValue = 60;
                }

                if (summary.IrboAlarmAmbush)
                {
                    summary.IrboAlarmAfterMakeValue = 1;
                }
                else
                {
                    summary.IrboAlarmTimeLengthValue = 60;
                }
                newList.Add(summary);
            }

            return newList;
        }

        /// <summary>
        /// On save the same six units are forced to SECOND and the field chosen by each ambush flag
        /// is written as 0, the counterpart of the 1 or 60 GetAllAlarms puts there on read.
        /// Example: an alarm with IrbcAlarmAmbush true is read with IrbcAlarmAfterMakeValue 1 and
        /// saved with 0.
        /// </summary>
        public void UpdateAlarm(AlarmSummary alarmSummary)
        {
            Connection.BeginTransaction();
            try
            {
                alarmSummary.AlarmIoTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.IrbcAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.IrbcAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.IrboAlarmAfterMakeUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.IrboAlarmTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                alarmSummary.XmrTimeLengthUnit = GlobalFw.GALTELIO_UNIT.SECOND;

                if (alarmSummary.IrbcAlarmAmbush)
                {
                    alarmSummary.IrbcAlarmAfterMakeValue = 0;
                }
                else
                {
                    alarmSummary.IrbcAlarmTimeLengthValue = 0;
                }

                if (alarmSummary.IrboAlarmAmbush)
                {
                    alarmSummary.IrboAlarmAfterMakeValue = 0;
                }
                else
                {
                    alarmSummary.IrboAlarmTimeLengthValue = 0;
                }
                Connection.Update(alarmSummary);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }

        }

        #endregion

        #region Gate Config Flags

        /// <summary>
        /// Gets the enabled gate configs by deviceId
        /// </summary>
        /// <param name="DeviceID"></param>
        /// <returns>The enabled gate summaries of the device</returns>
        public IEnumerable<GateSummary> GetGateSettings(int DeviceID)
        {
            try
            {
                // The query is built here but runs only when the caller enumerates it, so a
                // database error surfaces at the caller; each enumeration queries again, and
                // UpdateIRB enumerates it twice.
                return Connection.Table<GateSummary>().Where(s => s.IsEnabled && s.FkDevice == DeviceID);
            }
            catch (Exception e)
            {
                throw e;
            }
        }

        /// <summary>
        /// All gate summaries of the device, enabled or not; unlike GetGateSettings there is no
        /// IsEnabled filter.
        /// </summary>
        public IEnumerable<GateSummary> GetAllGateTriggers(int DeviceID)
        {
            return Connection.Table<GateSummary>().Where(s => s.FkDevice == DeviceID);
        }

        /// <summary>
        /// Gets the gate config by sumery Id
        /// </summary>
        /// <param name="GateSummeryId"></param>
        /// <returns>Gate summery</returns>
        public GateSummary GetGateSetting(int GateSummeryId)
        {
            // Single throws when no summary has the ID.
            return Connection.Table<GateSummary>().Where(s => s.ID == GateSummeryId).Single();
        }

        public List<GateSummary> GetGateSummariesByDeviceId(int id)
        {
            return Connection.Table<GateSummary>().Where(s => s.FkDevice == id).ToList();
        }

        public void UpdateGateSummary(GateSummary gs)
        {
            // FullLength is recomputed on every save: true only when FinalOpenPosition equals the
            // device's gate length from GateAutoConfig. Example: gate length 5000 with
            // FinalOpenPosition 5000 gives true, 4999 gives false. GetGateLength uses Single, so a
            // device without exactly one GateAutoConfig row throws here, before the transaction.
            gs.FullLength = gs.FinalOpenPosition == GetGateLength(gs.FkDevice);

            Connection.BeginTransaction();
            try
            {
                Connection.Update(gs);
                Connection.Commit();

            }
            catch { Connection.Rollback(); }
        }

        /// <summary>
        /// Returns the ID from the object after the insert, or 0 after a failure.
        /// </summary>
        public int AddGateSummary(GateSummary gs)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(gs);
                Connection.Commit();
                return gs.ID;
            }
            catch { Connection.Rollback(); }
            return 0;
        }

        #endregion

        #region Gate Config V2

        public GateSafety GetGateSafety(int DeviceID)
        {
            // Reads the first GateSafety row in the table and raises MaxCollisions to at least 1
            // on the returned object, so 0 or -3 come back as 1 and 4 stays 4; an empty table
            // makes s null and the comparison throws.
            var s = Connection.Table<GateSafety>().Select(x => x).FirstOrDefault();
            if (s.MaxCollisions < 1)
            {
                s.MaxCollisions = 1;
            }
            return s;
        }

        public void UpdateGateConfig(GateSafety gateSafety)
        {
            Connection.BeginTransaction();
            try
            {
                // Applies the same floor of 1 before writing, and rethrows after the rollback, so
                // unlike the swallowing writers the caller sees the failure.
                if (gateSafety.MaxCollisions < 1)
                {
                    gateSafety.MaxCollisions = 1;
                }
                Connection.Update(gateSafety);
                Connection.Commit();
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw e;
            }
        }
        #endregion

        #region Operation Safety
        public OperationSafety GetOperationSafety()
        {
            return Connection.Table<OperationSafety>().Select(x => x).FirstOrDefault();
        }

        /// <summary>
        /// Rethrows after the rollback, as do AddOperationSafety, the gate profile writers,
        /// UpdateGateConfigObj and the SDO4 writers.
        /// </summary>
        public void UpdateOperationSafety(OperationSafety operationSafety)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(operationSafety);
                Connection.Commit();
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw e;
            }
        }

        public void AddOperationSafety(OperationSafety operationSafety)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(operationSafety);
                Connection.Commit();
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw e;
            }
        }
        #endregion

        #region Gate Profile

        public GateProfile GetGateProfile(int DeviceID)
        {
            // Returns the first GateProfile row in the table, or null when there is none.
            return Connection.Table<GateProfile>().Select(x => x).FirstOrDefault();
        }

        public void UpdateGateProfile(GateProfile gateProfile)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(gateProfile);
                Connection.Commit();
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw e;
            }
        }

        public void AddGateProfile(GateProfile gateProfile)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(gateProfile);
                Connection.Commit();
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw e;
            }

        }
        #endregion

        #region Gate Config

        public GateConfig GetGateConfig(int deviceId)
        {
            // First GateConfig of the device, or null when it has none.
            return Connection.Table<GateConfig>().Where(s => s.FkDevice == deviceId).FirstOrDefault();
        }

        public void UpdateGateConfigObj(GateConfig gateConfig)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(gateConfig);
                Connection.Commit();
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw e;
            }
        }


        #endregion

        #region IO Functions Section

        public IEnumerable<InputConfig> GetInputConfig()
        {
            return Connection.Table<InputConfig>().Select(s => s);
        }

        public IEnumerable<IoTerminalFunctions> GetIOTerminal()
        {
            return Connection.Table<IoTerminalFunctions>().Select(s => s);
        }

        /// <summary>
        /// When no input config is given and the terminal does not use a hard-coded function, the
        /// first InputConfig row is linked instead; First throws on an empty table, before the
        /// transaction. The return value is Insert's row count, not the new ID.
        /// </summary>
        public int addIOTerminal(IoTerminalFunctions ioTerminalFunction)
        {
            int id = 0;
            if (ioTerminalFunction.FkInputConfig < 1 && !ioTerminalFunction.UseHardCoded)
            {
                ioTerminalFunction.FkInputConfig = GetInputConfig().First().ID;
            }
            Connection.BeginTransaction();
            try
            {
                id = Connection.Insert(ioTerminalFunction);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }

            return id;
        }

        /// <summary>
        /// Cannot call this Enable as it conflicts with the UWP enable keyword
        /// </summary>
        /// <param name="enabled"></param>
        public void ToggleLoopEnable(bool enabled)
        {
            // 9 and 10 are FkTriggerFunction values matched through
            // GetCustomFunctionByTriggerFunction. Both rows are fetched before either is saved, so
            // if the second lookup returns null the assignment throws and neither trigger changes;
            // otherwise each is saved in its own transaction.
            var close = GetCustomFunctionByTriggerFunction(9);
            close.IsEnabled = enabled;

            var open = GetCustomFunctionByTriggerFunction(10);
            open.IsEnabled = enabled;

            UpdateTrigger(close);
            UpdateTrigger(open);
        }

        /// <summary>
        /// Keeps the IRB settings consistent with the terminal's new function before saving it.
        /// Moving a terminal off Irbo, or from Irbo to Irbc, disables Irbo; moving it off Irbc, or
        /// from Irbc to Irbo, disables Irbc and turns PIRAC off on every enabled gate action.
        /// Keeping the same function changes nothing. Example: a terminal set to Irbc and called
        /// with None gets IrbcEnabled false, all enabled gate actions saved with PiracEnabled
        /// false, then the terminal saved with None.
        /// </summary>
        public void UpdateIOTerminal(int id,
                int FkDevice,
                GlobalFw.APPIO_TERMINAL Terminal,
                bool UseHardCoded,
                IOFunctions FkHardCodedFunction = IOFunctions.None,
                int FkRisingTrigger = 0,
                int FkFallingTrigger = 0,
                int FkInputConfig = 0)
        {
            /***IRBC modifications***/
            //first get the current Terminal
            var _currentTerminal = GetIOTerminal().Where(x => x.ID == id).FirstOrDefault();
            //check whether the current terminal was set to IRBC or IRBO before and check whether it has been changed
            if (_currentTerminal != null)
            {
                if (FkHardCodedFunction == IOFunctions.Irbc || FkHardCodedFunction == IOFunctions.Irbo)
                {
                    //ensure IRBO is diabled if conflicting
                    if (_currentTerminal.FkHardCodedFunction == IOFunctions.Irbo
                       && FkHardCodedFunction == IOFunctions.Irbc)
                    {
                        // GetIRBSettings returns null when the device has no IrbConfig row, and
                        // this assignment then throws out of the method before the terminal is
                        // saved.
                        var irbConfig = GetIRBSettings(FkDevice);
                        irbConfig.IrboEnabled = false;
                        UpdateIRB(irbConfig);
                    }
                    //ensure IRBC is diabled if conflicting
                    if (_currentTerminal.FkHardCodedFunction == IOFunctions.Irbc
                       && FkHardCodedFunction == IOFunctions.Irbo)
                    {
                        var irbConfig = GetIRBSettings(FkDevice);
                        irbConfig.IrbcEnabled = false;
                        UpdateIRB(irbConfig);
                        //Turn off PIRAC for all gate actions
                        foreach (var gateAction in GetGateSettings(FkDevice))
                        {
                            // UpdateIRB may already have cleared PIRAC when the first enabled gate
                            // action had it on; this loop clears it on every enabled action in any
                            // case, each saved in its own transaction through UpdateGateSummary,
                            // which also recomputes FullLength.
                            gateAction.PiracEnabled = false;
                            UpdateGateSummary(gateAction);
                        }
                    }
                }
                else
                {
                    if (_currentTerminal.FkHardCodedFunction == IOFunctions.Irbc
                        && FkHardCodedFunction != IOFunctions.Irbc)
                    {
                        var irbConfig = GetIRBSettings(FkDevice);
                        irbConfig.IrbcEnabled = false;
                        UpdateIRB(irbConfig);
                        //Turn of PIRAC all gate actions
                        foreach (var gateAction in GetGateSettings(FkDevice))
                        {
                            gateAction.PiracEnabled = false;
                            UpdateGateSummary(gateAction);
                        }
                    }

                    if (_currentTerminal.FkHardCodedFunction == IOFunctions.Irbo
                        && FkHardCodedFunction != IOFunctions.Irbo)
                    {
                        var irbConfig = GetIRBSettings(FkDevice);
                        irbConfig.IrboEnabled = false;
                        UpdateIRB(irbConfig);
                    }
                }
            }
            // A fresh object replaces the stored row: Update writes every column, so any
            // IoTerminalFunctions column not set here is saved with its default value rather than
            // kept from the database.
            IoTerminalFunctions IOTerminal = new IoTerminalFunctions();
            IOTerminal.ID = id;
            IOTerminal.FkDevice = FkDevice;
            IOTerminal.Terminal = Terminal;
            IOTerminal.UseHardCoded = UseHardCoded;
            IOTerminal.FkHardCodedFunction = FkHardCodedFunction;
            IOTerminal.FkRisingTrigger = FkRisingTrigger;
            IOTerminal.FkFallingTrigger = FkFallingTrigger;
            // Same input-config fallback as addIOTerminal: a value below 1 on a terminal that is
            // not hard-coded links the first InputConfig row.
            if (FkInputConfig < 1 && !UseHardCoded)
            {
                IOTerminal.FkInputConfig = GetInputConfig().First().ID;
            }
            else
            {
                IOTerminal.FkInputConfig = FkInputConfig;
            }

            Connection.BeginTransaction();
            try
            {
                Connection.Update(IOTerminal);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }

        }
        #endregion IO Functions Section

        #region IO Output Section

        public Outputs GetOutputs(int deviceID)
        {
            // An unknown device makes output null and the next line throws. Both pulse units are
            // forced to SECOND and CourtesyPulseValue is raised to at least 4 on the returned
            // object, so 2 reads as 4 and 7 stays 7; nothing is written back.
            var output = Connection.Table<Outputs>().Where(o => o.FkDevice == deviceID).FirstOrDefault();
            output.CourtesyPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND;
            output.GateLockPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND;

            if (output.CourtesyPulseValue < 4)
            {
                output.CourtesyPulseValue = 4;
            }

            return output;
        }

        public void UpdateOutputs(Outputs output)
        {
            Connection.BeginTransaction();
            try
            {
                // Applies the same SECOND units and minimum of 4 before saving, so rows saved here
                // meet the rule GetOutputs applies on read.
                output.CourtesyPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND;
                output.GateLockPulseUnit = GlobalFw.GALTELIO_UNIT.SECOND;

                if (output.CourtesyPulseValue < 4)
                {
                    output.CourtesyPulseValue = 4;
                }

                Connection.Update(output);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }
        #endregion

        #region IRB Section

        /// <summary>
        /// Returns null both when the device has no row and when the query throws, so callers
        /// cannot tell the two apart.
        /// </summary>
        public IrbConfig GetIRBSettings(int DeviceID)
        {
            try
            {
                return Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).FirstOrDefault();
            }
            catch (Exception)
            {
            }

            return null;
        }

        public int AddIRB(IrbConfig irbConfig)
        {
            int id = 0;
            //IRB test must always be disabled when sending or receiving a full config
            irbConfig.IrbTestEnabled = false;
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(irbConfig);
                Connection.Commit();
                // The ID is read from the object after the insert and stays 0 on failure.
                id = irbConfig.ID;
            }
            catch
            {
                Connection.Rollback();
            }
            return id;
        }

        public void UpdateIRB(IrbConfig irbConfig)
        {
            // PIRAC is checked on the first enabled gate action only; if it is on and IRBC is
            // being disabled, PIRAC is turned off on all of them. With no enabled gate action,
            // PIRAC is left alone and the IRB settings are still saved.
            var gateSummeries = GetGateSettings(irbConfig.FkDevice);
            if (gateSummeries.FirstOrDefault()?.PiracEnabled == true)
            {
                if (!irbConfig.IrbcEnabled)
                {
                    foreach (var gateAction in gateSummeries)
                    {
                        gateAction.PiracEnabled = false;
                        UpdateGateSummary(gateAction);
                    }
                }
            }
            // Any PIRAC changes above were already committed by UpdateGateSummary, so they stay
            // even if this update fails; the failure is swallowed.
            Connection.BeginTransaction();
            try
            {
                Connection.Update(irbConfig);
                Connection.Commit();
            }
            catch (Exception e)
            {
                var message = e.Message;
                Connection.Rollback();
            }
        }

        #endregion IRB Section

        #region Loggs Section

        public IEnumerable<DLogs> ListAllLogs(int FkDeviceId)
        {
            // Every DLogs row sorted by Time, oldest first, as a lazy query.
            return Connection.Table<DLogs>().OrderBy(x => x.Time);
        }

        public IEnumerable<LogInfo> GetAllLogInfo()
        {
            try
            {
                // Query errors appear when the caller enumerates the result; the catch writes the
                // exception to the console and rethrows.
                return Connection.Table<LogInfo>().Select(s => s);
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }

        }

        #endregion

        #region Gate Section

        /// <summary>
        /// Single: throws unless exactly one GateAutoConfig row exists for the device;
        /// UpdateGateSummary reaches this on every save.
        /// </summary>
        public long GetGateLength(int deviceID)
        {
            return Connection.Table<GateAutoConfig>().Where(s => s.FkDevice == deviceID).Select(s => s.GateLength).Single();
        }

        public GateAutoConfig GetGateAutoConfig(int deviceId)
        {
            // Same Single rule as GetGateLength.
            return Connection.Table<GateAutoConfig>().Where(s => s.FkDevice == deviceId).Single();
        }

        public GatePowerSaving GetPowerSaving(int DeviceID)
        {
            // Single, so a device with no power-saving row, or with two, throws.
            return Connection.Table<GatePowerSaving>().Where(s => s.FkDevice == DeviceID).Single();
        }

        /// <summary>
        /// Returns the new ID from the object, or 0 after a rollback.
        /// </summary>
        public int AddPowerSaving(GatePowerSaving gatePowerSaving)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(gatePowerSaving);
                Connection.Commit();
                return gatePowerSaving.ID;
            }
            catch { Connection.Rollback(); return 0; }
        }

        public void UpdatePowerSaving(GatePowerSaving gatePowerSaving)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(gatePowerSaving);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        #endregion

        #region Free Exit Section

        public FreeExit GetFreeExit(int DeviceId)
        {
            try
            {
                // Single inside the try: no row and several rows both log the exception and return
                // null.
                return Connection.Table<FreeExit>().Where(s => s.FkDevice == DeviceId).Single();
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                return null;
            }
        }

        public void UpdateFreeExit(FreeExit freeExit)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(freeExit);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public int AddFreeExit(FreeExit fExit)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(fExit);
                Connection.Commit();
                return fExit.ID;
            }
            catch { Connection.Rollback(); }
            return 0;
        }
        #endregion

        #region CRC Values
        public void ClearCRCTable()
        {
            // Empties the CrcValues table by name and resets its AUTOINCREMENT counter through
            // ClearTable.
            ClearTable("CrcValues");
        }

        public void insertCRC(CrcValues crcValue)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(crcValue);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public IEnumerable<CrcValues> GetAllCRCValues()
        {
            return Connection.Table<CrcValues>().Select(s => s);
        }

        public CrcValues CRCFileEntry(int id)
        {
            return Connection.Table<CrcValues>().Where(crcValue => crcValue.CrcValuesID == id).FirstOrDefault();
        }

        public CrcValues CRCFileEntry(SmartFiles file)
        {
            // First CRC row recorded for that SmartFiles value, or null when none.
            return Connection.Table<CrcValues>().Where(crcValue => crcValue.File == file).FirstOrDefault();
        }

        public void UpdateCRC(CrcValues crcValue)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(crcValue);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }
        #endregion

        #region AuditTrail
        public void LogAuditTrail(int action,
                               int deviceId,
                               DateTime date,
                               string oldValue,
                               string newValue,
                               string fieldName = "",
                               int? objectId = null)
        {
            var auditTrail = new AuditTrail
            {
                FkAuditAction = action,
                Date = date,
                ObjectId = objectId,
                OldValue = oldValue,
                NewValue = newValue,
                Field = fieldName
            };
            // A failure is rolled back and swallowed, so a lost audit entry never stops the
            // calling operation.
            try
            {
                Connection.Insert(auditTrail);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public List<AuditTrail> GetAllAuditTrail()
        {
            return Connection.Table<AuditTrail>().Select(s => s).ToList();
        }
        #endregion

        #region Software Version Number

        public void UpdateFirmwareVersion(DeviceFirmwareVersion deviceFirmwareVersion)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(deviceFirmwareVersion);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public void InsertFirmwareVersion(DeviceFirmwareVersion deviceFirmwareVersion)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(deviceFirmwareVersion);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public DeviceFirmwareVersion GetFirmwareVersion(int deviceId)
        {
            // Writes the error to the console and returns null, the same null as for a device with
            // no row.
            try
            {
                return Connection.Table<DeviceFirmwareVersion>().Where(s => s.FkDevice == deviceId)
                    .Select(s => s).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }

        #region SGA Firmware Files Section

        public void InsertFirmwareFile(FirmwareFiles firmwareFile)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(firmwareFile);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public void UpdateFirmwareFile(FirmwareFiles firmwareFile)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(firmwareFile);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public FirmwareFiles GetFirmwareFile(int deviceId)
        {
            try
            {
                return Connection.Table<FirmwareFiles>().Where(s => s.FkDevice == deviceId)
                    .Select(s => s).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }

        public IEnumerable<FirmwareFiles> GetFirmwareFiles(int deviceId)
        {
            try
            {
                // Lazy query; the catch covers only building it, not the caller's enumeration.
                var result = Connection.Table<FirmwareFiles>().Where(s => s.FkDevice == deviceId)
                    .Select(s => s);

                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }

        public void DeleteFirmwareFile(int FileID)
        {
            FirmwareFiles file = new FirmwareFiles();
            file.ID = FileID;

            // Waits at most five times 500 ms, 2.5 seconds in all, for an open transaction on the
            // connection to end, then continues either way; if one is still open, sqlite-net's
            // BeginTransaction throws outside the try and the exception reaches the caller. The
            // row is then deleted by key from a stub holding only ID.
            for (int attempt = 0; Connection.IsInTransaction && attempt < 5; attempt++)
            {
                Thread.Sleep(500);
            }

            Connection.BeginTransaction();
            try
            {
                Connection.Delete(file);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public void DeleteFirmwareFileAll()
        {
            // Same 2.5 second wait as DeleteFirmwareFile before removing every FirmwareFiles row.
            for (int attempt = 0; Connection.IsInTransaction && attempt < 5; attempt++)
            {
                Thread.Sleep(500);
            }

            Connection.BeginTransaction();
            try
            {
                Connection.DeleteAll<FirmwareFiles>();
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        #endregion SGA Firmware Files Section

        #endregion

        #region Feedback section

        public Feedback GetFeedBack(int Ind)
        {
            try
            {
                // Matches on FkHardCodedFeedback alone, across all devices, and returns the first
                // match or null.
                var c = Connection.Table<Feedback>().Where(s => s.FkHardCodedFeedback == Ind);
                return c.Select(s => s).FirstOrDefault();
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }

        public IEnumerable<Feedback> GetFeedback(int deviceId)
        {
            try
            {
                var result = Connection.Table<Feedback>().Where(s => s.FkDevice == deviceId)
                    .Select(s => s);

                return result;
            }
            catch (Exception e)
            {
                Console.WriteLine(e.ToString());
                return null;
            }
        }

        public void UpdateFeedback(Feedback feedback)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(feedback);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        #endregion Feedback section

        #region Auxiliaries

        public List<Auxiliary> GetAllAuxiliaries(int deviceId)
        {
            return Connection.Table<Auxiliary>().Where(s => s.FkDevice == deviceId).ToList();
        }

        /// <summary>
        /// Auxiliaries live in reusable slots. In simulated mode an empty table is first seeded
        /// with four disabled Irbc slots for device 1, IDs 0 to 3. Then the first disabled slot
        /// SQLite returns, from any device, takes aux's MacAddress, Alias and Type and is enabled;
        /// aux's own ID and FkDevice are not copied. With no free slot aSen is null, the assignment
        /// throws and the catch swallows it, so the call changes nothing.
        /// </summary>
        public void AddAuxiliary(Auxiliary aux, bool isSimulted)
        {
            try
            {
                if (isSimulted)
                {
                    if (Connection.Table<Auxiliary>().Select(s => s).ToList().Count == 0)
                    {
                        var auxs = new List<Auxiliary>()
                        {
                            new Auxiliary(){Enabled=false,FkDevice=1,MacAddress="",Alias="",ID=0, Type = AuxiliaryTypes.Irbc},
                            new Auxiliary(){Enabled=false,FkDevice=1,MacAddress="",Alias="",ID=1, Type = AuxiliaryTypes.Irbc},
                            new Auxiliary(){Enabled=false,FkDevice=1,MacAddress="",Alias="",ID=2, Type = AuxiliaryTypes.Irbc},
                            new Auxiliary(){Enabled=false,FkDevice=1,MacAddress="",Alias="",ID=3, Type = AuxiliaryTypes.Irbc},
                        };

                        Connection.BeginTransaction();
                        Connection.InsertAll(auxs);
                        Connection.Commit();
                    }
                }
                var aSen = Connection.Table<Auxiliary>().Where((s) => s.Enabled == false).FirstOrDefault();
                aSen.MacAddress = aux.MacAddress;
                aSen.Enabled = true;
                aSen.Alias = aux.Alias;
                aSen.Type = aux.Type;
                Connection.BeginTransaction();
                Connection.Update(aSen);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public void UpdateAuxiliary(Auxiliary aux)
        {
            try
            {
                Connection.Update(aux);
                Connection.Commit();
            }
            catch
            {
                Connection.Rollback();
            }
        }

        public int DeleteAuxiliary(Auxiliary aux)
        {
            try
            {
                // Frees the slot instead of deleting the row: disabled, empty alias and the
                // all-zero address string, which makes it a row AddAuxiliary can fill again.
                // Returns the rows updated, 1 or 0.
                aux.Enabled = false;
                aux.Alias = string.Empty;
                aux.MacAddress = "00:00:00:00:00:00:00:00";

                int res = Connection.Update(aux);
                Connection.Commit();
                return res;
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }

        #endregion

        #region Conversion tools

        public DateTime GetTimeStamp(ushort msMinute, ushort minutesMonth, byte monthsEpoch)
        {
            // Rebuilds a timestamp from three counters relative to the fixed base: whole months
            // first, then minutes, then milliseconds. Months go first because AddMonths keeps the
            // day of month, which from the base's first day never clamps; adding minutes first
            // could land on a later day and change the month step. Example: months 3, minutes 1500
            // and ms 30000 give 3 months, 1 day, 1 hour and 30 seconds after the base.
            var dtBase = Convert.ToDateTime("2018-01-01 00:00:00");
            var dt_monthsEpoch = (Int32)monthsEpoch; //months converted to a second
            var dt_minutesMonth = Convert.ToInt32(minutesMonth); //minutes * 60 seconds
            var dt_msMinute = Convert.ToInt32(msMinute);

            dtBase = dtBase.AddMonths(dt_monthsEpoch);
            dtBase = dtBase.AddMinutes(dt_minutesMonth);
            dtBase = dtBase.AddMilliseconds(dt_msMinute);


            return dtBase;
        }

        public DateTime GetTimeStamp(int msMinute, int minutesMonth, int monthsEpoch)
        {
            // Same calculation for int counters; negative values move the result before the base,
            // and results outside DateTime's range throw ArgumentOutOfRangeException.
            var dtBase = Convert.ToDateTime("2018-01-01 00:00:00");
            dtBase = dtBase.AddMonths(monthsEpoch);
            dtBase = dtBase.AddMinutes(minutesMonth);
            dtBase = dtBase.AddMilliseconds(msMinute);
            return dtBase;
        }

        public DateTime GetTimeStampFromSeconds(uint seconds)
        {
            // Seconds are added to the same base; 90061 seconds give 1 day, 1 hour, 1 minute and 1
            // second after it. Even the largest uint, about 136 years, stays within DateTime's
            // range, and if AddSeconds did throw the base itself would be returned.
            var dtBase = Convert.ToDateTime("2018-01-01 00:00:00");

            try
            {
                double dbl_dtSeconds = Convert.ToInt64(seconds);
                dtBase = dtBase.AddSeconds(dbl_dtSeconds);
                return dtBase;
            }
            catch
            {
                return dtBase;
            }
        }

        /// <summary>
        /// Turns a log payload into text by its declared type, reading from index 0: the whole
        /// array as ASCII for STRING, the first byte for the 8-bit types, and BitConverter in the
        /// machine's byte order for 16 and 32 bits, so on a little-endian machine bytes 0x34, 0x12
        /// as UINT16 give 4660. NONE and unknown types give an empty string; a null array or one
        /// shorter than the type needs throws.
        /// </summary>
        public string LogDataTypeConverter(byte[] Data, GlobalFw.INFRALOG_DATATYPE type)
        {
            string str = String.Empty;
            switch (type)
            {
                case GlobalFw.INFRALOG_DATATYPE.STRING:
                    str = System.Text.Encoding.ASCII.GetString(Data, 0, Data.Length);
                    break;
                case GlobalFw.INFRALOG_DATATYPE.UINT8:
                    str = Data[0].ToString();
                    break;
                case GlobalFw.INFRALOG_DATATYPE.UINT16:
                    str = BitConverter.ToUInt16(Data, 0).ToString();
                    break;
                case GlobalFw.INFRALOG_DATATYPE.UINT32:
                    str = BitConverter.ToUInt32(Data, 0).ToString();
                    break;
                case GlobalFw.INFRALOG_DATATYPE.INT8:
                    str = Data[0].ToString();
                    break;
                case GlobalFw.INFRALOG_DATATYPE.INT16:
                    str = BitConverter.ToInt16(Data, 0).ToString();
                    break;
                case GlobalFw.INFRALOG_DATATYPE.INT32:
                    str = BitConverter.ToInt32(Data, 0).ToString();
                    break;
                case GlobalFw.INFRALOG_DATATYPE.NONE:
                    break;
                default:
                    break;
            }
            return str;
        }
        #endregion


        #region Clear Device Items
        public void ClearTable(string tableName)
        {
            // Deletes every row, then removes the table's sqlite_sequence entry so its
            // AUTOINCREMENT numbering restarts at 1. Single quotes in the name are doubled so the
            // name stays inside its quotes, and the second statement passes the name as a
            // parameter. No transaction is opened here; callers that need one, such as
            // InsertAppInfo, open it themselves.
            var sqlstring = $"DELETE FROM '{tableName.Replace("'", "''")}'";
            Connection.CreateCommand(sqlstring).ExecuteNonQuery();
            sqlstring = "DELETE FROM SQLITE_SEQUENCE WHERE NAME = ?";
            Connection.CreateCommand(sqlstring, tableName).ExecuteNonQuery();
        }

        public void ClearTable(Type table)
        {
            // Same two statements, with the table name taken from HelperUtilities.GetTableName for
            // the mapped class.
            var tableName = HelperUtilities.GetTableName(table);
            var sqlstring = $"DELETE FROM '{tableName.Replace("'", "''")}'";
            Connection.CreateCommand(sqlstring).ExecuteNonQuery();
            sqlstring = "DELETE FROM SQLITE_SEQUENCE WHERE NAME = ?";
            Connection.CreateCommand(sqlstring, tableName).ExecuteNonQuery();
        }

        public void DropTable(Type table)
        {
            // Drops the table mapped to the class; CreateDB calls it only right before recreating
            // a table whose creation failed.
            var tableName = HelperUtilities.GetTableName(table);
            var sqlstring = $"DROP TABLE '{tableName.Replace("'", "''")}'";
            Connection.CreateCommand(sqlstring).ExecuteNonQuery();
        }

        #endregion

        /// <summary>
        /// Works for any mapped object, since sqlite-net picks the table from the object's runtime
        /// type; errors are swallowed.
        /// </summary>
        public void UpdateObject(object objectModel)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(objectModel);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void CloseDB()
        {
            try
            {
                DBConnection.CloseConnection();
            }
            catch (Exception)
            {
                throw;
            }
        }

        #region OneSignal Notifications

        public IEnumerable<OneSignalNotification> GetAllOneSignalNotifications()
        {

            // Newest first by DateTime, as a lazy query.
            return Connection.Table<OneSignalNotification>().OrderByDescending(s => s.DateTime);
        }

        public int AddOneSignalNotification(OneSignalNotification notification)
        {
            Connection.BeginTransaction();
            try
            {
                // Insert returns a row count, so the result is 1 or 0, not the notification's key.
                var id = Connection.Insert(notification);
                Connection.Commit();
                return id;
            }
            catch { Connection.Rollback(); return 0; }
        }

        public int DeleteOneSignalNotification(OneSignalNotification notification)
        {
            Connection.BeginTransaction();
            try
            {
                var rows = Connection.Delete(notification);
                Connection.Commit();
                return rows;
            }
            catch { Connection.Rollback(); return 0; }
        }

        public int MarkAllAsReadOneSignalNotification()
        {
            try
            {
                // Returns 0 at once when nothing is unread. Otherwise each unread notification is
                // flagged read and updated in one transaction and the total of rows updated is
                // returned, for example 3 for three unread items; Any and the foreach each run the
                // query.
                var notifications = Connection.Table<OneSignalNotification>().Where(s => s.NotRead == true);
                if (!notifications.Any())
                    return 0;
                var numberChanged = 0;
                Connection.BeginTransaction();
                foreach (var notification in notifications)
                {
                    notification.NotRead = false;
                    numberChanged += Connection.Update(notification);
                }
                Connection.Commit();

                return numberChanged;
            }
            catch { Connection.Rollback(); return 0; }
        }

        #endregion OneSignal Notifications

        #region Special Days

        public IEnumerable<CountryPublicHolidays> GetDefaultPublicHolidays(CountryCode countryCode)
        {
            // Same query as GetCountryHoliday; it reads the stored CountryPublicHolidays table,
            // which InsertAppInfo reloads, not the abstract seed provider.
            return Connection.Table<CountryPublicHolidays>().Where(s => s.CountryCode == countryCode);
        }

        public IEnumerable<SpecialDays> GetDeviceSpecialDays(int deviceId)
        {
            // Copies the matches into a list, so unlike the lazy readers the result no longer
            // changes with the database.
            var specialdays = new List<SpecialDays>();
            foreach (var day in Connection.Table<SpecialDays>().Where(s => s.FkDevice == deviceId))
            {
                specialdays.Add(day);
            }

            return specialdays;
        }

        public int DeleteSpecialDay(SpecialDays day)
        {
            Connection.BeginTransaction();
            try
            {
                var rows = Connection.Delete(day);
                Connection.Commit();
                return rows;
            }
            catch { Connection.Rollback(); return 0; }
        }

        public int AddSpecialDay(SpecialDays day)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(day);
                Connection.Commit();
                return day.ID;
            }
            catch { Connection.Rollback(); return 0; }
        }

        #endregion Special Days

        #region Daylight Savings Times

        public IEnumerable<RegionDaylightSavings> GetAllDaylightSavingsByRegion(int regionId)
        {
            return Connection.Table<RegionDaylightSavings>().Where(s => s.FkRegion == regionId);
        }

        public IEnumerable<DaylightSavings> GetStoredDaylightSavings(int deviceId)
        {
            var daylightSavings = new List<DaylightSavings>();
            foreach (var day in Connection.Table<DaylightSavings>().Where(s => s.FkDevice == deviceId))
            {
                daylightSavings.Add(day);
            }

            return daylightSavings;
        }

        public int AddStoredDaylightSavings(DaylightSavings daylightSavings)
        {
            try
            {
                // No transaction of its own; returns the ID read from the object after the insert,
                // or 0 on failure.
                Connection.Insert(daylightSavings);
                return daylightSavings.ID;
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }

        public int RemoveStoredDaylightSavings(DaylightSavings daylightSavings)
        {
            try
            {
                // Returns the rows deleted, 0 when no row matched or the delete failed.
                return Connection.Delete(daylightSavings);
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }


        #endregion Daylight Savings Times

        #region Composite Time Window

        public IEnumerable<TimeWindows> GetAllTimeWindows(int deviceId)
        {
            var timewindows = new List<TimeWindows>();
            // Leaves out windows with IsShedule set; DeleteSchedule reaches those through
            // GetTimeWindow, which has no such filter.
            foreach (var timeWindow in Connection.Table<TimeWindows>().Where(s => s.FkDevice == deviceId && s.IsShedule == false))
            {
                timewindows.Add(timeWindow);
            }

            return timewindows;
        }

        public TimeWindows GetTimeWindow(int id, int deviceId)
        {
            // First: throws when the device has no window with that ID.
            return Connection.Table<TimeWindows>().Where(s => s.FkDevice == deviceId && s.ID == id).First();
        }

        public int DeleteTimeWindow(TimeWindows timeWindow)
        {
            try
            {
                var rows = Connection.Delete(timeWindow);
                Connection.Commit();
                return rows;
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }

        public int AddTimeWindow(TimeWindows timeWindow)
        {
            try
            {
                Connection.Insert(timeWindow);
                return timeWindow.ID;
            }
            catch (Exception)
            {
                Connection.Rollback();
                return 0;
            }
        }

        public int UpdateTimeWindow(TimeWindows timeWindow)
        {
            try
            {
                return Connection.Update(timeWindow);
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }

        #endregion Composite Time Window

        #region User App Users, Buttons and Icons


        public IEnumerable<UserAppUsers> GetAllUserAppUsers(int deviceId)
        {
            var users = new List<UserAppUsers>();
            foreach (var user in Connection.Table<UserAppUsers>().Where(s => s.FkDevice == deviceId))
            {
                users.Add(user);
            }

            return users;
        }

        public IEnumerable<CompositeTimeWindowRelations> GetAllCompositeTimeWindowRelations(int deviceId)
        {
            var compTimeWindowRelationsList = new List<CompositeTimeWindowRelations>();
            // Keeps relations whose parent window belongs to the device; the child windows are not
            // checked.
            foreach (var comprel in
                Connection.Table<CompositeTimeWindowRelations>()
                    .Join(Connection.Table<TimeWindows>(),
                        c => c.FkParentWindow,
                        t => t.ID,
                        (s, t) => new { s, t })
                    .Where(a => a.t.FkDevice == deviceId)
                    .Select(a => a.s))
            {
                compTimeWindowRelationsList.Add(comprel);
            }

            return compTimeWindowRelationsList;
        }

        public IEnumerable<UserAppButtons> GetAllUserAppButtons(int deviceId)
        {
            var buttons = new List<UserAppButtons>();
            foreach (var button in Connection.Table<UserAppButtons>().Where(s => s.FkDevice == deviceId))
            {
                buttons.Add(button);
            }

            return buttons;
        }

        #endregion User App Users, Buttons and Icons

        #region Schedules

        public IEnumerable<Schedules> GetAllSchedules(int deviceId)
        {
            var schedules = new List<Schedules>();
            foreach (var schedule in Connection.Table<Schedules>().Where(s => s.FkDevice == deviceId))
            {
                schedules.Add(schedule);
            }

            return schedules;
        }

        public int DeleteSchedule(Schedules item)
        {
            try
            {
                // Deletes the schedule's time window first and then the schedule. GetTimeWindow
                // throws for a missing window, which the catch turns into 0 with nothing deleted;
                // the returned count covers the schedule row only.
                var timewindow = GetTimeWindow(item.FkTimeWindow, item.FkDevice);

                Connection.Delete(timewindow);

                var rows = Connection.Delete(item);
                Connection.Commit();
                return rows;
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }

        public int AddSchedule(Schedules item)
        {
            try
            {
                Connection.Insert(item);
                return item.ID;
            }
            catch (Exception)
            {
                Connection.Rollback();
                return 0;
            }
        }

        public int UpdateSchedule(Schedules item)
        {
            try
            {
                return Connection.Update(item);
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }

        #endregion Schedules

        #region Triggers

        public IEnumerable<Triggers> GetAllTriggersNoFilter(int deviceId)
        {
            var triggers = new List<Triggers>();
            // Every trigger of the device, hidden and disabled ones included, copied into a list.
            foreach (var trigger in Connection.Table<Triggers>().Where(s => s.FkDevice == deviceId))
            {
                triggers.Add(trigger);
            }

            return triggers;
        }

        #endregion Triggers

        #region Smart Devices

        public void SaveSmartDevices(IEnumerable<SmartDevices> devices)
        {
            Connection.BeginTransaction();
            try
            {
                // InsertAll adds every device in the batch; a duplicate primary key makes it fail
                // and the whole batch is rolled back.
                Connection.InsertAll(devices);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public SmartDevices GetSmartDevice(string pkey)
        {
            // The key is upper-cased and trimmed before an exact match, so rows are found only
            // when their PKey is stored in that same form; a null pkey throws.
            pkey = pkey.ToUpper();
            pkey = pkey.Trim();
            return Connection.Table<SmartDevices>().Where(s => s.PKey == pkey).FirstOrDefault();
        }

        public void DeleteAllSmartDevice()
        {
            Connection.BeginTransaction();
            try
            {
                Connection.DeleteAll<SmartDevices>();
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void DeleteSmartDevice(string pkey)
        {
            // An unknown key gives null, Delete then fails and the rollback swallows it, so
            // nothing happens.
            var device = GetSmartDevice(pkey);
            Connection.BeginTransaction();
            try
            {
                Connection.Delete(device);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        #endregion Smart Devices

        #region Faulty Devices

        #region FaultProducts

        public void SaveFaultyDevice(FaultyDevice device)
        {
            Connection.BeginTransaction();
            try
            {
                // InsertOrReplace replaces the row with the same primary key or adds a new one, so
                // saving the same device twice keeps one row.
                Connection.InsertOrReplace(device);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public IEnumerable<FaultyDevice> GetFaultyDevices()
        {
            return Connection.Table<FaultyDevice>().Select(s => s).ToList();
        }

        public FaultyDevice GetFaultyDevice(string serial)
        {
            // Both sides are upper-cased, so serials match regardless of letter case.
            return Connection.Table<FaultyDevice>().Where(s => s.SerialNumber.ToUpper() == serial.ToUpper()).FirstOrDefault();
        }
        public void DeleteFaultyDevice(string serial)
        {
            var device = GetFaultyDevice(serial);
            Connection.BeginTransaction();
            try
            {
                Connection.Delete(device);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        #endregion

        #region FaultyDeviceReason

        public IEnumerable<FaultyDeviceReason> GetFaultyDeviceReasonByDeviceId(int id)
        {
            return Connection.Table<FaultyDeviceReason>().Where(s => s.FProductId == id).ToList();
        }

        public FaultyDeviceReason GetFaultyDeviceReasonByDeviceSerial(string serial)
        {
            return Connection.Table<FaultyDeviceReason>().Where(s => s.ForSerial.ToUpper() == serial.ToUpper()).FirstOrDefault();
        }
        public void DeleteFaultyDeviceReasons()
        {
            Connection.BeginTransaction();
            try
            {
                Connection.DeleteAll<FaultyDeviceReason>();
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void SaveFaultyDeviceReason(FaultyDeviceReason reason)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.InsertOrReplace(reason);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void SaveFaultyDeviceReasons(IEnumerable<FaultyDeviceReason> reasons)
        {
            Connection.BeginTransaction();
            try
            {
                // Plain InsertAll, unlike the single-row InsertOrReplace above, so a duplicate key
                // fails the batch and nothing is added.
                Connection.InsertAll(reasons);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        #endregion

        #region Faulty Device Images

        public IEnumerable<FaultyDeviceImage> GetFaultyDeviceImages()
        {
            return Connection.Table<FaultyDeviceImage>().Select(s => s).ToList();
        }

        public IEnumerable<FaultyDeviceImage> GetFaultyDeviceImages(string serial)
        {
            return Connection.Table<FaultyDeviceImage>().Where(s => s.ProductSerial.ToUpper() == serial.ToUpper()).ToList();
        }

        public void DeleteFaultyDeviceImage(int id)
        {
            Connection.BeginTransaction();
            try
            {
                // Deletes by primary key without loading the row; an unknown ID deletes nothing.
                Connection.Delete<FaultyDeviceImage>(id);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void SaveFaultyDeviceImage(FaultyDeviceImage image)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.InsertOrReplace(image);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        #endregion

        #endregion Faulty Devices

        #region SDO4

        public SDO4Config GetSDO4Config(int deviceId)
        {
            return Connection.Table<SDO4Config>().Where(s => s.FkDevice == deviceId).FirstOrDefault();
        }

        public void UpdateSDO4Config(SDO4Config config)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(config);
                Connection.Commit();
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw e;
            }
        }

        public void AddSDO4Config(SDO4Config config)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Insert(config);
                Connection.Commit();
            }
            catch (Exception e)
            {
                Connection.Rollback();
                throw e;
            }
        }

        #endregion SDO4

        #region Pending Uploads

        public IEnumerable<PendingUpload> GetPendingUploads()
        {
            return Connection.Table<PendingUpload>().Select(s => s).ToList();
        }
        public void DeletePendingUpload(int id)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Delete<PendingUpload>(id);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void SavePendingUpload(PendingUpload upload)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.InsertOrReplace(upload);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }
        #endregion

        #region Backups

        public IEnumerable<DB.Shared.AppTables.Backups> GetOfflineBackups()
        {
            return Connection.Table<DB.Shared.AppTables.Backups>().Where(x => x.BackupState == SmartLibrary.Enums.BackupStates.Offline);
        }

        public IEnumerable<DB.Shared.AppTables.Backups> GetLatestBackups()
        {
            // Newest backup per product serial: rows are sorted by ID descending, grouped by
            // serial and the first of each group kept. Example: IDs 3 and 7 for serial A and 5 for
            // serial B give 7 and 5.
            return Connection.Table<DB.Shared.AppTables.Backups>().OrderByDescending(a => a.ID).GroupBy(a => a.ProductSerial).Select(g => g.First());
        }

        public DB.Shared.AppTables.Backups GetBackup(int id)
        {
            return Connection.Table<DB.Shared.AppTables.Backups>().FirstOrDefault(x => x.ID == id);
        }

        public DB.Shared.AppTables.Backups GetBackup(string Serial, string BackupName)
        {
            // Newest backup with that serial and name, by highest ID, or null.
            return Connection.Table<DB.Shared.AppTables.Backups>().OrderByDescending(x => x.ID).FirstOrDefault(x => x.ProductSerial == Serial && x.BackupName == BackupName);
        }

        /// <summary>
        /// Get the last backup that was created
        /// </summary>
        /// <returns></returns>
        public DB.Shared.AppTables.Backups GetLatestBackup()
        {
            return Connection.Table<DB.Shared.AppTables.Backups>().OrderByDescending(x => x.ID).FirstOrDefault();
        }

        public bool HasOfflineBackup()
        {
            return Connection.Table<DB.Shared.AppTables.Backups>().Any(x => x.BackupState == SmartLibrary.Enums.BackupStates.Offline);
        }

        /// <summary>
        /// Inserts the Device details including the Data into the backup table.
        /// </summary>
        /// <param name="backup"></param>
        /// <returns></returns>
        public DB.Shared.AppTables.Backups InsertBackup(DB.Shared.AppTables.Backups backup)
        {
            Connection.BeginTransaction();
            try
            {
                // The same object is returned either way; after a failure it comes back unchanged
                // and the error is swallowed.
                Connection.Insert(backup);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
            return backup;
        }

        /// <summary>
        /// Update all backups in the etnrt colllection and submit to DB
        /// </summary>
        /// <param name="backups"></param>
        public void UpdateBackup(IEnumerable<DB.Shared.AppTables.Backups> backups)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.UpdateAll(backups, true);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void UpdateBackup(DB.Shared.AppTables.Backups backup)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Update(backup);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void DeleteBackup(DB.Shared.AppTables.Backups backup)
        {
            Connection.BeginTransaction();
            try
            {
                Connection.Delete(backup);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }

        public void DeleteBackup(string serial)
        {
            Connection.BeginTransaction();
            try
            {
                // Removes every backup row of that serial with one DELETE.
                Connection.Table<DB.Shared.AppTables.Backups>().Delete((a) => a.ProductSerial == serial);
                Connection.Commit();
            }
            catch { Connection.Rollback(); }
        }
        #endregion

        #region Transaction Handling


        /// <summary>
        /// Checks whether an executing method has an open transaction
        /// </summary>
        /// <param name="callingMethod"></param>
        private void WaitForActiveTransaction(Action callingMethod)
        {
            // Polls every 500 ms while the connection is in a transaction, at most maxAttempts
            // times. The count starts at 1, so if the transaction ends after three waits it stands
            // at 4, is reset, and callingMethod runs; when it has reached maxAttempts or more, the
            // count is reset and an exception naming the method is thrown.
            while (Connection.IsInTransaction && attemptCount <= maxAttempts)
            {
                Thread.Sleep(500);
                attemptCount++;
            }
            // once the transaction is closed successfully, try again
            if (attemptCount < maxAttempts)
            {
                attemptCount = 1;
                callingMethod();
            }
            else
            {
                //reset attepmt counter
                attemptCount = 1;
                throw new Exception("Transaction is already in progress.\nCannot run method " + callingMethod?.Method?.Name);
            }
        }

        #endregion

        #region New refactored adds

        public SensitiveEdges GetSensitiveEdges(int deviceId)
        {
            return Connection.Table<SensitiveEdges>().Where(s => s.FkDevice == deviceId).FirstOrDefault();
        }

        public int UpdateSensitiveEdges(SensitiveEdges model)
        {
            Connection.BeginTransaction();
            try
            {
               // Returns the rows updated, or 0 after a rollback.
               var rows = Connection.Update(model);
                Connection.Commit();
                return rows;
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }

        public WarningSummary GetWarningSummary(int deviceId)
        {
            return Connection.Table<WarningSummary>().Where(s => s.FkDevice == deviceId).FirstOrDefault();
        }

        public int UpdateWarningSummary(WarningSummary model)
        {
            try
            {
                // Writes without opening a transaction; returns the rows updated, or 0 on failure.
                return Connection.Update(model);
            }
            catch
            {
                Connection.Rollback();
                return 0;
            }
        }


        #endregion

        #endregion
    }
}
