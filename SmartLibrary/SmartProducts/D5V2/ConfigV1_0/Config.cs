/*
 * Copies one device's firmware configuration files into the local database. The method reads every
 * file first, then checks the entries it cannot do without. It then updates or rebuilds each table
 * in turn inside one transaction, which is committed at the end or rolled back on any exception.
 * Rows link through file positions: TriggerInd on trigger rows, WindowInd on inserted windows, and
 * list positions for templates. Triggers, windows and templates must therefore be handled before
 * the schedules, remotes, phone users and IO terminals that refer to them.
 */
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using TriggerFunctions = SmartLibrary.Enums.TriggerFunctions;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0
{
    /// <summary>
    /// Reuses the base class's file paths and CRC header size and replaces only the step that
    /// writes files to the database.
    /// </summary>
    public class Config : SmartLibrary.SmartProducts.D5.ConfigV5_0.Config
    {
        /// <summary>
        /// Every argument goes to the version 5 Config unchanged. The CrcHeaderSize and folder path
        /// values that each file reader below receives come from that base.
        /// </summary>
        public Config(int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath, String engBootFolderPath) : base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath)
        { }

        /// <summary>
        /// Reads every configuration file, then rewrites the matching device tables inside one
        /// SQLite transaction. It returns (true, empty) on success. On any exception it rolls back
        /// and returns false with the list of files read so far and the exception text.
        /// </summary>
        public override KeyValuePair<bool, string> WriteDBFromFiles(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP)
        {
            // Each file read successfully adds a "Read File" line here. When an exception occurs,
            // this shows how far the import got.
            var progress = new StringBuilder();

            // All deletes, inserts and updates below share this transaction. If one step throws,
            // none of the earlier writes are kept.
            dBFunctions.Connection.BeginTransaction();

            // BeginTransaction sits outside the try. A failure to start the transaction therefore
            // propagates to the caller instead of returning a false result.
            try
            {
                // All files are read before any table is touched. A file that fails to read
                // therefore aborts the import before anything is deleted.
                var configDevice = new APPCONFIG_DEVICE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // fromFTP is passed unchanged to every ReadBytes call, so all files come from the
                // same source. A read that throws adds no progress line. The last "Read File" line
                // therefore names the last file read successfully, and the file that failed is the
                // next one in this sequence.
                configDevice.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", configDevice.FileName));

                // The constructor arguments are the same for every file, so which file is read
                // depends only on the type created.
                var appPowerConfig = new APPPOWER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPowerConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPowerConfig.FileName));

                // This file is used only for the user and engineering log category flags on the
                // device row.
                var infralogConfig = new INFRALOG_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                infralogConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", infralogConfig.FileName));

                // Two things from this file are used later. Its entry positions become TriggerInd
                // values on the stored triggers. Its entry count is the upper bound checked for
                // remote presses and for user-defined IO triggers.
                var appTriggerConfig = new APPEVENT_TRIGGER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appTriggerConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appTriggerConfig.FileName));

                // Every entry of this file, including entry 0, goes through the special days loop.
                // The window file below is handled differently.
                var timeSpecialDaysConfig = new GALTELIO_SPECIAL_DAYS_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                timeSpecialDaysConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", timeSpecialDaysConfig.FileName));

                // Entries from 1 on become TimeWindows rows. Entry 0 is decoded on its own near
                // the end as the daylight barring window.
                var timeWindowConfig = new GALTELIO_WINDOW(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                timeWindowConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", timeWindowConfig.FileName));

                var timeScheduleConfig = new GALTELIO_SCHEDULE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                timeScheduleConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", timeScheduleConfig.FileName));

                var appPhoneAdmin = new APPPHONE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneAdmin.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPhoneAdmin.FileName));

                // The validity of this file's first entry decides whether the remote template
                // tables are cleared before the templates are inserted.
                var appRemoteTemplate = new APPREMOTE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteTemplate.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteTemplate.FileName));

                var appRemoteConfig = new APPREMOTE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteConfig.FileName));

                // Entries here are reached only through the button slot values stored in each
                // remote template.
                var appRemoteButtonConfig = new APPREMOTE_BUTTON_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteButtonConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteButtonConfig.FileName));

                // Entry 0 holds the remote count. The later entries hold serial numbers, each with
                // an index into either the remote file or the SmartGuardAir file.
                var appRemoteSerial = new APPREMOTE_SERIAL(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteSerial.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteSerial.FileName));

                var appRemoteSmartGuardAir = new APPREMOTE_SMART_GUARD_AIR(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteSmartGuardAir.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteSmartGuardAir.FileName));

                var appRemoteRemote = new APPREMOTE_REMOTE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteRemote.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteRemote.FileName));

                var appPhoneTemplate = new APPPHONE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneTemplate.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPhoneTemplate.FileName));

                // Entries in this file pair with the phone user file by position, so entry n holds
                // the number for user n.
                var appPhoneUserNumber = new APPPHONE_USER_NUMBER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneUserNumber.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPhoneUserNumber.FileName));

                var appPhoneUser = new APPPHONE_USER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneUser.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPhoneUser.FileName));

                // The IO config feeds the terminal rows, the alarm summary pulse, the outputs, the
                // warning summary and both auxiliary rows. An invalid IO config aborts the import.
                var appIoConfig = new APPIO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appIoConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appIoConfig.FileName));

                // Only the first entry of the gate summary is used. It supplies gate names for
                // schedules, the loop trigger function, power saving speeds and per-gate settings.
                var appGateSummary = new APPGATE_SUMMARY(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appGateSummary.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appGateSummary.FileName));

                // The beam status entry is required. If it is invalid, the import aborts after the
                // terminal rows have been written, and the rollback then undoes them.
                var appBeamStatusTrigger = new APPBEAM_STATUS_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appBeamStatusTrigger.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appBeamStatusTrigger.FileName));

                var appXmrConfig = new APPXMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appXmrConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appXmrConfig.FileName));

                // Unlike the summary, an invalid gate config is tolerated. The gate config, safety
                // and profile rows then stay as stored.
                var appGateConfig = new APPGATE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appGateConfig.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appGateConfig.FileName));


                // The gate summary is needed later for schedule names, loop triggers and per-gate
                // settings. An invalid summary stops the whole import here, before any writes.
                var appGateSummaryEntry = (APPGATE_SUMMARY)appGateSummary.FileEntries.FirstOrDefault();

                // FirstOrDefault returns null for a file with no entries, and reading IsValid on
                // null throws. That exception also ends in the rollback. The same holds for each
                // FirstOrDefault().IsValid check below.
                if (!appGateSummaryEntry.IsValid)
                    throw new Exception("gate summary not valid");

                // The device row must already exist. This method updates it but never creates it.
                var device =
                    dBFunctions.Connection.Table<Device>()
                        .Where(s => s.DeviceID == DeviceID).ToList().FirstOrDefault();

                // Table<Device>() is filtered by DeviceID and only the first match is used, so a
                // second row with the same ID would be ignored.
                if (device == null)
                    throw new Exception("Log config did not return entry");

                // The explicit cast throws InvalidCastException if entry 0 is not an
                // APPCONFIG_DEVICE. The catch below turns that into a false result with the
                // exception text.
                var configDeviceEntry = (APPCONFIG_DEVICE)configDevice.FileEntries.FirstOrDefault();

                if (!configDeviceEntry.IsValid)
                    throw new Exception("device config not valid");

                // These assignments change only the in-memory device object. The row is written by
                // the Update call further down.
                device.GsmExpanderConnected = configDeviceEntry.GsmExpander;
                // Both flags are copied as they are from the device config entry, with no check.
                device.IsLockDown = configDeviceEntry.IsLockDown;

                // Country ids run from 1 to the number of CountryCode values. Zero or anything
                // larger leaves device.CountryCode unchanged.
                if (configDeviceEntry.countryId == 0 || configDeviceEntry.countryId > Enum.GetValues(typeof(CountryCode)).Length)
                    configDeviceEntry.countryId = 247; // 247 = unknown
                else
                    device.CountryCode = (CountryCode)configDeviceEntry.countryId;

                // The region name and the minute offset are stored side by side. Neither is
                // checked against the other.
                device.IANATimeZoneName = configDeviceEntry.region;
                device.TimeZoneMinuteDifference = configDeviceEntry.timeZone;
                device.OperatingStandard = configDeviceEntry.operatingStandard;

                // The software version is overwritten on every import with the value from the
                // device config file.
                device.SoftwareVersion = configDeviceEntry.softwareVersion;

                // Name, address and GPS coordinates come straight from the file entry, so an empty
                // name in the file replaces a stored name.
                device.Name = configDeviceEntry.name;
                device.Address = configDeviceEntry.address;
                device.GpsLatitude = configDeviceEntry.gpsLatitude;
                device.GpsLongitude = configDeviceEntry.gpsLongitude;

                // An invalid remote config file is tolerated: the receiver flag then keeps its
                // stored value.
                APPREMOTE_CONFIG appRemoteConfigEntry = (APPREMOTE_CONFIG)appRemoteConfig.FileEntries.FirstOrDefault();

                if (appRemoteConfigEntry.IsValid)
                    device.InternalReceiverDisabled = appRemoteConfigEntry.ReceiverDisabled;

                // Power config is required. Unlike the remote config just above, an invalid entry
                // aborts the whole import.
                var powerConfigEntry = (APPPOWER_CONFIG)appPowerConfig.FileEntries.FirstOrDefault();

                if (!powerConfigEntry.IsValid)
                    throw new Exception("power config not valid");

                // Charger type is the only field taken from the power config.
                device.ChargerType = powerConfigEntry.chargerType;

                // An invalid log config leaves all 32 category flags as they were read from the
                // database. Unlike power config, it does not abort the import.
                var logConfigEntry = (INFRALOG_CONFIG)infralogConfig.FileEntries.FirstOrDefault();

                // Each logging category has separate on and off flags. When both are set, the off
                // check runs second, so the category ends up false. When neither is set, the
                // stored value is kept.
                if (logConfigEntry.IsValid)
                {
                    // Example for category 0: On set and Off clear gives true, and On clear and
                    // Off set gives false.
                    if (logConfigEntry.userCategoryLogic.OnCategory0)
                        device.LogUserCategory0 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory0)
                        device.LogUserCategory0 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory1)
                        device.LogUserCategory1 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory1)
                        device.LogUserCategory1 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory2)
                        device.LogUserCategory2 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory2)
                        device.LogUserCategory2 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory3)
                        device.LogUserCategory3 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory3)
                        device.LogUserCategory3 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory4)
                        device.LogUserCategory4 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory4)
                        device.LogUserCategory4 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory5)
                        device.LogUserCategory5 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory5)
                        device.LogUserCategory5 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory6)
                        device.LogUserCategory6 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory6)
                        device.LogUserCategory6 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory7)
                        device.LogUserCategory7 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory7)
                        device.LogUserCategory7 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory8)
                        device.LogUserCategory8 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory8)
                        device.LogUserCategory8 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory9)
                        device.LogUserCategory9 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory9)
                        device.LogUserCategory9 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory10)
                        device.LogUserCategory10 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory10)
                        device.LogUserCategory10 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory11)
                        device.LogUserCategory11 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory11)
                        device.LogUserCategory11 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory12)
                        device.LogUserCategory12 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory12)
                        device.LogUserCategory12 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory13)
                        device.LogUserCategory13 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory13)
                        device.LogUserCategory13 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory14)
                        device.LogUserCategory14 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory14)
                        device.LogUserCategory14 = false;
                    if (logConfigEntry.userCategoryLogic.OnCategory15)
                        device.LogUserCategory15 = true;
                    if (logConfigEntry.userCategoryLogic.OffCategory15)
                        device.LogUserCategory15 = false;

                    // Engineering categories 0 to 15 follow the same on-then-off order as the user
                    // categories, but read engCategoryLogic instead.
                    if (logConfigEntry.engCategoryLogic.OnCategory0)
                        device.LogEngCategory0 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory0)
                        device.LogEngCategory0 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory1)
                        device.LogEngCategory1 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory1)
                        device.LogEngCategory1 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory2)
                        device.LogEngCategory2 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory2)
                        device.LogEngCategory2 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory3)
                        device.LogEngCategory3 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory3)
                        device.LogEngCategory3 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory4)
                        device.LogEngCategory4 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory4)
                        device.LogEngCategory4 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory5)
                        device.LogEngCategory5 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory5)
                        device.LogEngCategory5 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory6)
                        device.LogEngCategory6 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory6)
                        device.LogEngCategory6 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory7)
                        device.LogEngCategory7 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory7)
                        device.LogEngCategory7 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory8)
                        device.LogEngCategory8 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory8)
                        device.LogEngCategory8 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory9)
                        device.LogEngCategory9 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory9)
                        device.LogEngCategory9 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory10)
                        device.LogEngCategory10 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory10)
                        device.LogEngCategory10 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory11)
                        device.LogEngCategory11 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory11)
                        device.LogEngCategory11 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory12)
                        device.LogEngCategory12 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory12)
                        device.LogEngCategory12 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory13)
                        device.LogEngCategory13 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory13)
                        device.LogEngCategory13 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory14)
                        device.LogEngCategory14 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory14)
                        device.LogEngCategory14 = false;
                    if (logConfigEntry.engCategoryLogic.OnCategory15)
                        device.LogEngCategory15 = true;
                    if (logConfigEntry.engCategoryLogic.OffCategory15)
                        device.LogEngCategory15 = false;
                }

                // The device row, including the fields set above, is written here.
                dBFunctions.Connection.Update(device);

                // These trigger rows are reused throughout the method to turn trigger indices from
                // the files into database IDs.
                var triggersDBEntries = dBFunctions.Connection.Table<Triggers>().Where(s => s.FkDevice == DeviceID).ToList();

                // The foreach casts each file entry, so an entry of another type throws. The copy
                // into a List makes FindIndex available, and the positions it returns follow file
                // order.
                var appTriggerConfigEntries = new List<APPEVENT_TRIGGER_CONFIG>();

                foreach (APPEVENT_TRIGGER_CONFIG q in appTriggerConfig.FileEntries)
                    appTriggerConfigEntries.Add(q);

                // Match each stored trigger to its file entry by trigger function id. TriggerInd
                // then holds that entry's position in the trigger file, or -1 when there is no
                // match.
                foreach (var trigger in triggersDBEntries)
                {
                    // Example: the trigger file holds entries with triggerId 5, 7 and 9. A stored
                    // trigger whose FkTriggerFunction is 7 gets TriggerInd 1. FindIndex returns
                    // the first match, so if two file entries share a triggerId, the earlier one
                    // wins.
                    var triggerConfigInd = appTriggerConfigEntries.FindIndex(a => a.triggerId == (byte)trigger.FkTriggerFunction);

                    // TriggerInd is set on the in-memory object even when the file entry is
                    // missing or invalid. Later lookups such as schedules, remote buttons and
                    // phone buttons match file indices against this field, so this loop must run
                    // before them.
                    trigger.TriggerInd = triggerConfigInd;

                    // A trigger with no matching file entry, or with an invalid one, keeps its
                    // stored flags and is not written back.
                    if (triggerConfigInd == -1)
                        continue;

                    // An invalid matched entry keeps its TriggerInd from above. Schedules, remotes
                    // and IO can therefore still link to this trigger even though its flags are
                    // not refreshed.
                    if (!appTriggerConfigEntries[triggerConfigInd].IsValid)
                        continue;

                    // Each flag is copied directly except IsEnabled, which is the inverse of the
                    // file's IsDisabled flag.
                    trigger.IsVisible = appTriggerConfigEntries[triggerConfigInd].IsUserList;
                    trigger.IsIoFunction = appTriggerConfigEntries[triggerConfigInd].IsIoAction;
                    trigger.IsGateAction = appTriggerConfigEntries[triggerConfigInd].IsGateAction;
                    trigger.IsEnabled = !appTriggerConfigEntries[triggerConfigInd].IsDisabled;
                    trigger.IsClearCollisions = appTriggerConfigEntries[triggerConfigInd].ClearCollisions;
                    trigger.IsOverview = appTriggerConfigEntries[triggerConfigInd].IsOverview;
                    trigger.IsAppRemote = appTriggerConfigEntries[triggerConfigInd].IsAppRemote;
                    trigger.IsReserved1 = appTriggerConfigEntries[triggerConfigInd].IsReserved1;
                    trigger.IsReserved2 = appTriggerConfigEntries[triggerConfigInd].IsReserved2;
                    trigger.IsReserved3 = appTriggerConfigEntries[triggerConfigInd].IsReserved3;
                    trigger.IsReserved4 = appTriggerConfigEntries[triggerConfigInd].IsReserved4;
                    trigger.IsReserved5 = appTriggerConfigEntries[triggerConfigInd].IsReserved5;
                    trigger.IsReserved6 = appTriggerConfigEntries[triggerConfigInd].IsReserved6;
                    trigger.IsReserved7 = appTriggerConfigEntries[triggerConfigInd].IsReserved7;
                    trigger.Name = appTriggerConfigEntries[triggerConfigInd].name;
                    trigger.Description = appTriggerConfigEntries[triggerConfigInd].description;

                    // Only matched, valid triggers reach Update. On the others, the new TriggerInd
                    // exists only on the in-memory objects in triggersDBEntries.
                    dBFunctions.Connection.Update(trigger);
                }

                // Special days are replaced outright: old rows are removed first, then only the
                // valid entries from the file are inserted.
                dBFunctions.Connection.DeleteAll<SpecialDays>();

                // An entry with numberOfSpecialDays set to 0 adds no rows. The entry's IsValid
                // flag alone decides whether it is considered at all.
                foreach (GALTELIO_SPECIAL_DAYS_CONFIG specialDayEntry in timeSpecialDaysConfig.FileEntries)
                {
                    if (!specialDayEntry.IsValid)
                        continue;

                    // The file stores the year as an offset from 2000, so an offset of 24 gives
                    // 2024. DateTime uses this year to find month start positions, which accounts
                    // for leap years.
                    var year = 2000 + specialDayEntry.year;

                    // specialDays holds zero-based day-of-year values: 0 is 1 January. Nested
                    // comparisons against the zero-based start of each month pick the month; July,
                    // April and October split the year first.
                    for (int i = 0; i < specialDayEntry.numberOfSpecialDays; i++)
                    {
                        // Each day gets its own row with no duplicate check, so a day listed twice
                        // gives two rows.
                        var dayDB = new SpecialDays();
                        dayDB.FkDevice = DeviceID;
                        // IsCustom and specialDays are read with the same index, so both arrays
                        // must hold at least numberOfSpecialDays items.
                        dayDB.IsCustom = specialDayEntry.IsCustom[i];

                        // Example: in 2024, a leap year, day 59 is below the zero-based July,
                        // April and March starts (182, 91 and 60) but not the February start (31),
                        // so it lands in February as 59 + 2 - 32 = 29, giving 29 February. In 2023
                        // the March start is 59, so day 59 goes to the March branch instead.
                        if (specialDayEntry.specialDays[i] < (new DateTime(year, 7, 1).DayOfYear - 1))
                        {
                            if (specialDayEntry.specialDays[i] < (new DateTime(year, 4, 1).DayOfYear - 1))
                            {
                                // February 1 is day of year 32 in every year, so the January
                                // threshold is always 31, whatever the leap year.
                                if (specialDayEntry.specialDays[i] < (new DateTime(year, 2, 1).DayOfYear - 1))
                                {
                                    // In January the day of month is the zero-based value plus
                                    // one. For example, 9 becomes 10 January.
                                    dayDB.SpecialDate = new DateTime(year, 1, specialDayEntry.specialDays[i] + 1).ToString();
                                }
                                else
                                {
                                    // For 2024 day 59: 59 is below 60, the zero-based start of
                                    // March, so the date is 59 + 2 - 32 = 29 February 2024.
                                    if (specialDayEntry.specialDays[i] < (new DateTime(year, 3, 1).DayOfYear - 1))
                                    {
                                        // For later months, the one-based start of the month is
                                        // subtracted from the value plus two to give the day of
                                        // the month.
                                        dayDB.SpecialDate = new DateTime(year, 2, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 2, 1).DayOfYear).ToString();
                                    }
                                    else
                                    {
                                        // For 2023 day 59: March 1 is day of year 60, so the day
                                        // of month is 59 + 2 - 60 = 1, giving 1 March 2023.
                                        dayDB.SpecialDate = new DateTime(year, 3, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 3, 1).DayOfYear).ToString();
                                    }
                                }
                            }
                            else
                            {
                                if (specialDayEntry.specialDays[i] < (new DateTime(year, 5, 1).DayOfYear - 1))
                                {
                                    // Example: in 2023, April 1 is day of year 91. Day 100 gives
                                    // 100 + 2 - 91 = 11, which is 11 April.
                                    dayDB.SpecialDate = new DateTime(year, 4, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 4, 1).DayOfYear).ToString();
                                }
                                else
                                {
                                    if (specialDayEntry.specialDays[i] < (new DateTime(year, 6, 1).DayOfYear - 1))
                                    {
                                        dayDB.SpecialDate = new DateTime(year, 5, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 5, 1).DayOfYear).ToString();
                                    }
                                    else
                                    {
                                        dayDB.SpecialDate = new DateTime(year, 6, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 6, 1).DayOfYear).ToString();
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (specialDayEntry.specialDays[i] < (new DateTime(year, 10, 1).DayOfYear - 1))
                            {
                                if (specialDayEntry.specialDays[i] < (new DateTime(year, 8, 1).DayOfYear - 1))
                                {
                                    // Example: in 2024, July 1 is day of year 183. Day 182 gives
                                    // 182 + 2 - 183 = 1, which is 1 July.
                                    dayDB.SpecialDate = new DateTime(year, 7, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 7, 1).DayOfYear).ToString();
                                }
                                else
                                {
                                    if (specialDayEntry.specialDays[i] < (new DateTime(year, 9, 1).DayOfYear - 1))
                                    {
                                        dayDB.SpecialDate = new DateTime(year, 8, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 8, 1).DayOfYear).ToString();
                                    }
                                    else
                                    {
                                        dayDB.SpecialDate = new DateTime(year, 9, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 9, 1).DayOfYear).ToString();
                                    }
                                }
                            }
                            else
                            {
                                if (specialDayEntry.specialDays[i] < (new DateTime(year, 11, 1).DayOfYear - 1))
                                {
                                    dayDB.SpecialDate = new DateTime(year, 10, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 10, 1).DayOfYear).ToString();
                                }
                                else
                                {
                                    if (specialDayEntry.specialDays[i] < (new DateTime(year, 12, 1).DayOfYear - 1))
                                    {
                                        dayDB.SpecialDate = new DateTime(year, 11, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 11, 1).DayOfYear).ToString();
                                    }
                                    else
                                    {
                                        // Example: in 2023, December 1 is day of year 335, so day
                                        // 364 gives 31 December. Day 365 in that year would give
                                        // day 32, so the DateTime constructor throws and the whole
                                        // import rolls back. In 2024, day 365 gives 365 + 2 - 336
                                        // = 31 December.
                                        dayDB.SpecialDate = new DateTime(year, 12, specialDayEntry.specialDays[i] + 2 - new DateTime(year, 12, 1).DayOfYear).ToString();
                                    }
                                }
                            }
                        }

                        // SpecialDate holds DateTime.ToString(), so the stored text follows the
                        // current culture's date and time format.
                        dBFunctions.Connection.Insert(dayDB);
                    }
                }

                // Time windows are rebuilt from scratch. timeWindows keeps the inserted rows so that later
                // sections can map a window index from the files to a database ID.
                dBFunctions.Connection.DeleteAll<TimeWindows>();

                // List positions do not match file positions, because entry 0 and invalid entries
                // are skipped. Example: if entries 1 and 3 are valid and 2 is not,
                // timeWindows[0].WindowInd is 1 and timeWindows[1].WindowInd is 3. A reference to
                // window 3 then finds position 1.
                var timeWindows = new List<TimeWindows>();

                GALTELIO_WINDOW timeWindowConfigEntry;

                // Index 0 of the time window file is skipped here. It is read separately further
                // down as the daylight window for the courtesy light.
                for (int i = 1; i < timeWindowConfig.FileEntries.Count; i++)
                {
                    // The as cast gives null for an entry of another type, and the IsValid read
                    // below then throws.
                    timeWindowConfigEntry = timeWindowConfig.FileEntries[i] as GALTELIO_WINDOW;

                    if (!timeWindowConfigEntry.IsValid)
                        continue;

                    // A window reference of 0 never matches any of these rows, because the loop
                    // starts at index 1.
                    var window = new TimeWindows();
                    window.FkDevice = DeviceID;
                    // WindowInd keeps the window's position in the file. Schedules, remotes and
                    // phone users refer to windows by this position.
                    window.WindowInd = i;
                    // IsShedule starts false and is set to true later if a schedule refers to this
                    // window.
                    window.IsShedule = false;
                    window.Name = timeWindowConfigEntry.name;
                    // AlwaysIn and Not are copied as separate flags. How they combine is left to
                    // whatever reads the row.
                    window.IsAlwaysIn = timeWindowConfigEntry.AlwaysIn;

                    // When the AndSpecial flag is set, the special days combine with the window as
                    // And. Otherwise they combine as Or, which includes entries whose SpecialDays
                    // flag is false.
                    window.UseSpecialDays = timeWindowConfigEntry.SpecialDays;
                    if (timeWindowConfigEntry.AndSpecial)
                        window.SpecialDayLogic = TimeWindowLogicType.And;
                    else
                        window.SpecialDayLogic = TimeWindowLogicType.Or;
                    window.NotSpecial = timeWindowConfigEntry.NotSpecial;

                    // The Not flag is copied before the composite check, but a composite entry
                    // throws before the row is inserted.
                    window.Not = timeWindowConfigEntry.Not;

                    // Composite windows cannot be stored. One of them aborts the import and rolls
                    // back everything, including the rows deleted above.
                    if (timeWindowConfigEntry.Composite)
                        throw new Exception("No composite time windows");

                    // The same parameter bytes are decoded either as a weekly window or as a
                    // visitor window, depending on the AndWeekly flag.
                    if (timeWindowConfigEntry.AndWeekly)
                    {
                        // A fresh weekly structure is filled from the window's parameter bytes by
                        // SetWindowBytes. Only the fields copied below are kept.
                        var timeWindowWeeklyConfigEntry = new GALTELIO_WINDOW_WEEKLY();

                        timeWindowWeeklyConfigEntry.SetWindowBytes(timeWindowConfigEntry.parameters);

                        window.WeeklyMonday = timeWindowWeeklyConfigEntry.Monday;
                        window.WeeklyMonday = timeWindowWeeklyConfigEntry.Monday;
                        window.WeeklyTuesday = timeWindowWeeklyConfigEntry.Tuesday;
                        window.WeeklyWednesday = timeWindowWeeklyConfigEntry.Wednesday;
                        window.WeeklyThursday = timeWindowWeeklyConfigEntry.Thursday;
                        window.WeeklyFriday = timeWindowWeeklyConfigEntry.Friday;
                        window.WeeklySaturday = timeWindowWeeklyConfigEntry.Saturday;
                        window.WeeklySunday = timeWindowWeeklyConfigEntry.Sunday;

                        // Here the TimeSpan's own string is stored, such as 07:30:00. The daylight
                        // times further down are stored as full DateTime strings instead.
                        window.WeeklyStartTime = timeWindowWeeklyConfigEntry.StartTime.ToString();
                        window.WeeklyEndTime = timeWindowWeeklyConfigEntry.EndTime.ToString();

                        // The number of midnights is copied as given. This row does not compare it
                        // with the start and end times.
                        window.WeeklyMidnights = timeWindowWeeklyConfigEntry.numberOfMidnights;

                        window.Type = TimeWindowType.Weekly;
                    }
                    else
                    {
                        // Any entry without AndWeekly is decoded as a visitor window, including
                        // entries that set neither weekly nor visitor meaning in other flags.
                        var timeWindowVisitorConfigEntry = new GALTELIO_WINDOW_VISITOR();

                        timeWindowVisitorConfigEntry.SetWindowBytes(timeWindowConfigEntry.parameters);

                        window.VisitorStartDateTime = timeWindowVisitorConfigEntry.start.TimeStamp.ToString();

                        window.VisitorEndDateTime = timeWindowVisitorConfigEntry.end.TimeStamp.ToString();

                        window.Type = TimeWindowType.Visitor;
                    }

                    // Insert fills in the auto-assigned ID. The later sections read timeWindows[...].ID,
                    // so windows must be inserted before they run.
                    dBFunctions.Connection.Insert(window);

                    // The row is added only after Insert, so every element of timeWindows carries
                    // the ID assigned by the database.
                    timeWindows.Add(window);
                }

                // Schedules are rebuilt. Each valid schedule entry produces one row, named after
                // its hard-coded function when the trigger it enters is recognised.
                dBFunctions.ClearTable("Schedules");

                // Every valid entry of the schedule file, including entry 0, is turned into a
                // schedule row.
                foreach (GALTELIO_SCHEDULE galteLioScheduleEntry in timeScheduleConfig.FileEntries)
                {
                    if (!galteLioScheduleEntry.IsValid)
                        continue;

                    // Name starts empty and stays empty when the enter trigger is not found. A
                    // matched trigger always replaces it.
                    var scheduleDB = new Schedules();
                    scheduleDB.Name = string.Empty;
                    scheduleDB.FkDevice = DeviceID;

                    // A schedule is enabled when the file's IsDisabled flag is clear.
                    scheduleDB.IsEnabled = !galteLioScheduleEntry.IsDisabled;

                    // A schedule window that does not match an imported window leaves FkTimeWindow
                    // unset. A match also marks that window as used by a schedule and writes it
                    // back.
                    var windowInd = timeWindows.FindIndex(a => a.WindowInd == galteLioScheduleEntry.window);

                    // Several schedules can share one window. Each of them sets IsShedule and
                    // calls Update again on the same row.
                    if (windowInd != -1)
                    {
                        scheduleDB.FkTimeWindow = timeWindows[windowInd].ID;
                        timeWindows[windowInd].IsShedule = true;

                        dBFunctions.Connection.Update(timeWindows[windowInd]);
                    }

                    // enterWindow is a trigger file index, so it is matched against the TriggerInd
                    // values set earlier rather than against database IDs.
                    var triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == galteLioScheduleEntry.enterWindow);

                    // Example: enterWindow 12 matches the stored trigger whose TriggerInd is 12,
                    // meaning the trigger at position 12 of the trigger file. Its function id then
                    // chooses the case below.
                    if (triggerInd != -1)
                    {
                        scheduleDB.UseHardCoded = true;

                        // The cast reads the stored function id as a TriggerFunctions value. Only
                        // the listed functions get a named schedule function.
                        switch ((TriggerFunctions)triggersDBEntries[triggerInd].FkTriggerFunction)
                        {
                            case TriggerFunctions.armBeams:
                                scheduleDB.Name = "Arm Beams";
                                scheduleDB.Function = ScheduleFunctions.ArmBeamAlarm;
                                break;
                            case TriggerFunctions.armXmr:
                                scheduleDB.Name = "Arm Tamper Alarm";
                                scheduleDB.Function = ScheduleFunctions.ArmTamperAlarm;
                                break;
                            case TriggerFunctions.CourtesyOn:
                                scheduleDB.Name = "Courtesy Light";
                                scheduleDB.Function = ScheduleFunctions.Courtesy;
                                break;
                            case TriggerFunctions.HolidayLockOn:
                                scheduleDB.Name = "Holiday Lock";
                                scheduleDB.Function = ScheduleFunctions.HolidayLock;
                                break;
                            // Gate keep-open and once-off schedules take their names from the gate
                            // summary trigger at the same gate number. Gates 0 to 5 use
                            // triggers[0] to triggers[5].
                            case TriggerFunctions.gate0KeepOpen:
                                // The gate cases read triggers[0] to triggers[5], so the gate
                                // summary must hold at least six trigger entries for these
                                // schedules.
                                scheduleDB.Name = appGateSummaryEntry.triggers[0].name;
                                scheduleDB.Function = ScheduleFunctions.Gate0KeepOpen;
                                break;
                            case TriggerFunctions.gate1KeepOpen:
                                scheduleDB.Name = appGateSummaryEntry.triggers[1].name;
                                scheduleDB.Function = ScheduleFunctions.Gate1KeepOpen;
                                break;
                            case TriggerFunctions.gate2KeepOpen:
                                scheduleDB.Name = appGateSummaryEntry.triggers[2].name;
                                scheduleDB.Function = ScheduleFunctions.Gate2KeepOpen;
                                break;
                            case TriggerFunctions.gate3KeepOpen:
                                scheduleDB.Name = appGateSummaryEntry.triggers[3].name;
                                scheduleDB.Function = ScheduleFunctions.Gate3KeepOpen;
                                break;
                            case TriggerFunctions.gate4KeepOpen:
                                scheduleDB.Name = appGateSummaryEntry.triggers[4].name;
                                scheduleDB.Function = ScheduleFunctions.Gate4KeepOpen;
                                break;
                            case TriggerFunctions.gate5KeepOpen:
                                scheduleDB.Name = appGateSummaryEntry.triggers[5].name;
                                scheduleDB.Function = ScheduleFunctions.Gate5KeepOpen;
                                break;
                            case TriggerFunctions.Gate0:
                                // Example: if triggers[2].name is "Side", a Gate2 schedule is
                                // named "Side Once Off". The keep-open case for the same gate is
                                // named just "Side".
                                scheduleDB.Name = appGateSummaryEntry.triggers[0].name + " Once Off";
                                scheduleDB.Function = ScheduleFunctions.Gate0Trigger;
                                break;
                            case TriggerFunctions.Gate1:
                                scheduleDB.Name = appGateSummaryEntry.triggers[1].name + " Once Off";
                                scheduleDB.Function = ScheduleFunctions.Gate1Trigger;
                                break;
                            case TriggerFunctions.Gate2:
                                scheduleDB.Name = appGateSummaryEntry.triggers[2].name + " Once Off";
                                scheduleDB.Function = ScheduleFunctions.Gate2Trigger;
                                break;
                            case TriggerFunctions.Gate3:
                                scheduleDB.Name = appGateSummaryEntry.triggers[3].name + " Once Off";
                                scheduleDB.Function = ScheduleFunctions.Gate3Trigger;
                                break;
                            case TriggerFunctions.Gate4:
                                scheduleDB.Name = appGateSummaryEntry.triggers[4].name + " Once Off";
                                scheduleDB.Function = ScheduleFunctions.Gate4Trigger;
                                break;
                            case TriggerFunctions.Gate5:
                                scheduleDB.Name = appGateSummaryEntry.triggers[5].name + " Once Off";
                                scheduleDB.Function = ScheduleFunctions.Gate5Trigger;
                                break;
                            // A trigger that matches but has no hard-coded schedule function gets
                            // the name "None". A trigger that does not match leaves the name empty
                            // and UseHardCoded false.
                            default:
                                scheduleDB.Name = "None";
                                scheduleDB.Function = ScheduleFunctions.None;
                                break;
                        }
                    }

                    // A schedule row is inserted even when neither its window nor its trigger
                    // matched. It then has no FkTimeWindow, and UseHardCoded is false.
                    dBFunctions.Connection.Insert(scheduleDB);
                }

                // Stored admins are replaced. Invalid file entries are dropped rather than kept as
                // empty rows.
                dBFunctions.ClearTable("StoredAdmins");

                // Every valid admin entry becomes a row. The loop checks no phone numbers for
                // duplicates.
                foreach (APPPHONE_ADMIN appPhoneEntry in appPhoneAdmin.FileEntries)
                {
                    if (!appPhoneEntry.IsValid)
                        continue;

                    var admin = new StoredAdmins();
                    admin.FkDevice = DeviceID;
                    admin.IsDisabled = appPhoneEntry.IsDisabled;
                    admin.IsInstaller = appPhoneEntry.IsInstaller;
                    // The stored number is the PhoneNumber property of the entry's phoneNumber
                    // structure. The two extra numbers are copied as plain fields.
                    admin.PhoneNumber = appPhoneEntry.phoneNumber.PhoneNumber;
                    admin.LastConnected = appPhoneEntry.lastConnected;
                    admin.Name = appPhoneEntry.name;
                    admin.CompanyName = appPhoneEntry.companyName;
                    admin.PhoneNumber1 = appPhoneEntry.phoneNumber1;
                    admin.PhoneNumber2 = appPhoneEntry.phoneNumber2;
                    admin.Email = appPhoneEntry.email;
                    admin.Website = appPhoneEntry.website;

                    dBFunctions.Connection.Insert(admin);
                }

                // The template tables are cleared only when the first template entry is valid.
                // Otherwise the existing rows stay, and new valid templates below are added to
                // them.
                var appRemoteTemplateEntry = (APPREMOTE_TEMPLATE)appRemoteTemplate.FileEntries.FirstOrDefault();

                // An empty template file makes FirstOrDefault return null, and reading IsValid
                // then throws and rolls back.
                if (appRemoteTemplateEntry.IsValid)
                {
                    dBFunctions.Connection.DeleteAll<RemoteButtonActions>();
                    dBFunctions.Connection.DeleteAll<RemoteTemplates>();
                    dBFunctions.Connection.DeleteAll<RemoteTemplatesToButtonActions>();
                }

                // One list element is added for every file entry, including invalid ones. This
                // keeps list positions equal to file indices, which the remotes rely on when they
                // look up templateRef.
                var remoteTemplatesList = new List<RemoteTemplates>();

                // Starting at -1 means the first increment gives 0, matching the first file entry.
                int remoteTemplateInd = -1;

                foreach (APPREMOTE_TEMPLATE remoteEntry in appRemoteTemplate.FileEntries)
                {
                    // The placeholder is added before the validity check. An invalid entry
                    // therefore still takes up its position in the list, but is never inserted.
                    remoteTemplatesList.Add(new RemoteTemplates());
                    remoteTemplateInd++;

                    if (!remoteEntry.IsValid)
                        continue;

                    remoteTemplatesList[remoteTemplateInd].FkDevice = DeviceID;
                    remoteTemplatesList[remoteTemplateInd].Name = remoteEntry.name;

                    // Insert sets RemoteTemplatesID on the list element itself. Both the button
                    // links below and the remotes later read it from there.
                    dBFunctions.Connection.Insert(remoteTemplatesList[remoteTemplateInd]);

                    // Walks every button slot from UP through SHIFT. A slot holding 65535 has no
                    // button configuration.
                    for (APPREMOTE_BUTTON btn = APPREMOTE_BUTTON.IND_0; btn <= APPREMOTE_BUTTON.IND_3; btn++)
                    {
                        // buttonConfig is indexed by each button's byte value, so it must hold an
                        // element for every value from IND_0 to IND_3.
                        if (remoteEntry.buttonConfig[(byte)btn] == 65535)
                            continue;

                        // The slot value is used directly as an index into the button config file.
                        var appRemoteButtonConfigEntry = (APPREMOTE_BUTTON_CONFIG)appRemoteButtonConfig.FileEntries[remoteEntry.buttonConfig[(byte)btn]];

                        // Unlike the press values below, the slot value has no range check. A
                        // value past the end of the button config file throws, and the whole
                        // import rolls back.
                        if (!appRemoteButtonConfigEntry.IsValid)
                            continue;

                        // Each of the six press kinds (short, long and double, unshifted and
                        // shifted) is handled the same way. A value inside the trigger file's
                        // range is mapped through TriggerInd to a trigger row. Only then are an
                        // action row and its template link written.
                        if (appRemoteButtonConfigEntry.unshiftedShortPress < appTriggerConfig.FileEntries.Count)
                        {
                            // Example: with 40 trigger file entries, a short press value of 12
                            // becomes a row only if a stored trigger has TriggerInd 12. A value of
                            // 40 or more fails the range check and adds nothing.
                            var triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedShortPress);

                            if (triggerInd != -1)
                            {
                                var appRemoteButtonActionsEntry = new RemoteButtonActions();

                                appRemoteButtonActionsEntry.FkDevice = DeviceID;
                                appRemoteButtonActionsEntry.IsShifted = false;
                                appRemoteButtonActionsEntry.PressType = APPREMOTE_PRESS_TYPE.SHORT;
                                // FkTrigger stores the database ID of the matched trigger row, not
                                // the file index read from the press field.
                                appRemoteButtonActionsEntry.FkTrigger = triggersDBEntries[triggerInd].ID;
                                appRemoteButtonActionsEntry.Button = btn;

                                // The action must be inserted before the link row so that
                                // RemoteButtonActionsID holds its assigned key.
                                dBFunctions.Connection.Insert(appRemoteButtonActionsEntry);

                                var appRemoteButtonTemplateEntry = new RemoteTemplatesToButtonActions();

                                // RemoteTemplatesID was filled in when the template was inserted
                                // above.
                                appRemoteButtonTemplateEntry.FkTemplate = remoteTemplatesList[remoteTemplateInd].RemoteTemplatesID;
                                appRemoteButtonTemplateEntry.FkButtonAction = appRemoteButtonActionsEntry.RemoteButtonActionsID;

                                dBFunctions.Connection.Insert(appRemoteButtonTemplateEntry);
                            }
                        }
                        // Long press follows the same steps as short press, with PressType LONG
                        // and IsShifted false.
                        if (appRemoteButtonConfigEntry.unshiftedLongPress < appTriggerConfig.FileEntries.Count)
                        {
                            var triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedLongPress);

                            if (triggerInd != -1)
                            {
                                var appRemoteButtonActionsEntry = new RemoteButtonActions();

                                appRemoteButtonActionsEntry.FkDevice = DeviceID;
                                appRemoteButtonActionsEntry.IsShifted = false;
                                appRemoteButtonActionsEntry.PressType = APPREMOTE_PRESS_TYPE.LONG;
                                appRemoteButtonActionsEntry.FkTrigger = triggersDBEntries[triggerInd].ID;
                                appRemoteButtonActionsEntry.Button = btn;

                                dBFunctions.Connection.Insert(appRemoteButtonActionsEntry);

                                var appRemoteButtonTemplateEntry = new RemoteTemplatesToButtonActions();

                                appRemoteButtonTemplateEntry.FkTemplate = remoteTemplatesList[remoteTemplateInd].RemoteTemplatesID;
                                appRemoteButtonTemplateEntry.FkButtonAction = appRemoteButtonActionsEntry.RemoteButtonActionsID;

                                dBFunctions.Connection.Insert(appRemoteButtonTemplateEntry);
                            }
                        }

                        // Double press stores PressType DOUBLE, still unshifted. Each press kind
                        // found adds its own action row and link row.
                        if (appRemoteButtonConfigEntry.unshiftedDoubleShortPress < appTriggerConfig.FileEntries.Count)
                        {
                            var triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedDoubleShortPress);

                            if (triggerInd != -1)
                            {
                                var appRemoteButtonActionsEntry = new RemoteButtonActions();

                                appRemoteButtonActionsEntry.FkDevice = DeviceID;
                                appRemoteButtonActionsEntry.IsShifted = false;
                                appRemoteButtonActionsEntry.PressType = APPREMOTE_PRESS_TYPE.DOUBLE;
                                appRemoteButtonActionsEntry.FkTrigger = triggersDBEntries[triggerInd].ID;
                                appRemoteButtonActionsEntry.Button = btn;

                                dBFunctions.Connection.Insert(appRemoteButtonActionsEntry);

                                var appRemoteButtonTemplateEntry = new RemoteTemplatesToButtonActions();

                                appRemoteButtonTemplateEntry.FkTemplate = remoteTemplatesList[remoteTemplateInd].RemoteTemplatesID;
                                appRemoteButtonTemplateEntry.FkButtonAction = appRemoteButtonActionsEntry.RemoteButtonActionsID;

                                dBFunctions.Connection.Insert(appRemoteButtonTemplateEntry);
                            }
                        }

                        // The three shifted cases repeat the unshifted ones with IsShifted true,
                        // reading the shifted press fields.
                        if (appRemoteButtonConfigEntry.shiftedShortPress < appTriggerConfig.FileEntries.Count)
                        {
                            var triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedShortPress);

                            if (triggerInd != -1)
                            {
                                var appRemoteButtonActionsEntry = new RemoteButtonActions();

                                appRemoteButtonActionsEntry.FkDevice = DeviceID;
                                appRemoteButtonActionsEntry.IsShifted = true;
                                appRemoteButtonActionsEntry.PressType = APPREMOTE_PRESS_TYPE.SHORT;
                                appRemoteButtonActionsEntry.FkTrigger = triggersDBEntries[triggerInd].ID;
                                appRemoteButtonActionsEntry.Button = btn;

                                dBFunctions.Connection.Insert(appRemoteButtonActionsEntry);

                                var appRemoteButtonTemplateEntry = new RemoteTemplatesToButtonActions();

                                appRemoteButtonTemplateEntry.FkTemplate = remoteTemplatesList[remoteTemplateInd].RemoteTemplatesID;
                                appRemoteButtonTemplateEntry.FkButtonAction = appRemoteButtonActionsEntry.RemoteButtonActionsID;

                                dBFunctions.Connection.Insert(appRemoteButtonTemplateEntry);
                            }
                        }
                        // Shifted long press: same steps, PressType LONG.
                        if (appRemoteButtonConfigEntry.shiftedLongPress < appTriggerConfig.FileEntries.Count)
                        {
                            var triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedLongPress);

                            if (triggerInd != -1)
                            {
                                var appRemoteButtonActionsEntry = new RemoteButtonActions();

                                appRemoteButtonActionsEntry.FkDevice = DeviceID;
                                appRemoteButtonActionsEntry.IsShifted = true;
                                appRemoteButtonActionsEntry.PressType = APPREMOTE_PRESS_TYPE.LONG;
                                appRemoteButtonActionsEntry.FkTrigger = triggersDBEntries[triggerInd].ID;
                                appRemoteButtonActionsEntry.Button = btn;

                                dBFunctions.Connection.Insert(appRemoteButtonActionsEntry);

                                var appRemoteButtonTemplateEntry = new RemoteTemplatesToButtonActions();

                                appRemoteButtonTemplateEntry.FkTemplate = remoteTemplatesList[remoteTemplateInd].RemoteTemplatesID;
                                appRemoteButtonTemplateEntry.FkButtonAction = appRemoteButtonActionsEntry.RemoteButtonActionsID;

                                dBFunctions.Connection.Insert(appRemoteButtonTemplateEntry);
                            }
                        }

                        // Shifted double press: same steps, PressType DOUBLE.
                        if (appRemoteButtonConfigEntry.shiftedDoubleShortPress < appTriggerConfig.FileEntries.Count)
                        {
                            var triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedDoubleShortPress);

                            if (triggerInd != -1)
                            {
                                var appRemoteButtonActionsEntry = new RemoteButtonActions();

                                appRemoteButtonActionsEntry.FkDevice = DeviceID;
                                appRemoteButtonActionsEntry.IsShifted = true;
                                appRemoteButtonActionsEntry.PressType = APPREMOTE_PRESS_TYPE.DOUBLE;
                                appRemoteButtonActionsEntry.FkTrigger = triggersDBEntries[triggerInd].ID;
                                appRemoteButtonActionsEntry.Button = btn;

                                dBFunctions.Connection.Insert(appRemoteButtonActionsEntry);

                                var appRemoteButtonTemplateEntry = new RemoteTemplatesToButtonActions();

                                appRemoteButtonTemplateEntry.FkTemplate = remoteTemplatesList[remoteTemplateInd].RemoteTemplatesID;
                                appRemoteButtonTemplateEntry.FkButtonAction = appRemoteButtonActionsEntry.RemoteButtonActionsID;

                                dBFunctions.Connection.Insert(appRemoteButtonTemplateEntry);
                            }
                        }
                    }
                }

                // Remotes, their channel actions and SmartGuardAir rows are always replaced,
                // whether or not the serial file is valid.
                dBFunctions.Connection.DeleteAll<Remote>();
                // These deletes run before the serial header is checked, so an invalid header
                // leaves the three tables empty after the commit.
                dBFunctions.Connection.DeleteAll<ChannelActions>();
                dBFunctions.Connection.DeleteAll<SmartGuardAir>();

                var appRemoteSerialEntry = (APPREMOTE_SERIAL)appRemoteSerial.FileEntries.FirstOrDefault();
                var appRemoteSmartGuardAirEntry = (APPREMOTE_SMART_GUARD_AIR)appRemoteSmartGuardAir.FileEntries.FirstOrDefault();
                var appRemoteRemoteEntry = (APPREMOTE_REMOTE)appRemoteRemote.FileEntries.FirstOrDefault();

                // Serial entry 0 holds the number of remotes in its serialNumber field. The real
                // serial entries start at index 1.
                var remoteCount = (int)appRemoteSerialEntry.serialNumber;

                // remoteCount is read from entry 0 before this validity check, but it is used only
                // when the header is valid.
                if (appRemoteSerialEntry.IsValid)
                {
                    // Example: remoteCount 3 reads serial entries 1, 2 and 3. Entry 0 is not
                    // treated as a remote.
                    for (int i = 0; i < remoteCount; i++)
                    {
                        // Entry i + 1 is the i-th remote. The serial file must therefore hold at
                        // least remoteCount + 1 entries.
                        appRemoteSerialEntry = (APPREMOTE_SERIAL)appRemoteSerial.FileEntries[i + 1];

                        // An invalid serial entry is skipped but still counts toward remoteCount.
                        // The loop does not read further entries to make up for it.
                        if (!appRemoteSerialEntry.IsValid)
                            continue;

                        // index points into the SmartGuardAir file or the remote file, depending
                        // on the serial type. Indexes outside that file are skipped.
                        if (appRemoteSerialEntry.IsSmartGuardAir)
                        {
                            // Example: with 8 entries in the SmartGuardAir file, an index of 8 or
                            // more is skipped without error.
                            if (appRemoteSerialEntry.index < appRemoteSmartGuardAir.FileEntries.Count)
                            {
                                appRemoteSmartGuardAirEntry = (APPREMOTE_SMART_GUARD_AIR)appRemoteSmartGuardAir.FileEntries[appRemoteSerialEntry.index];

                                // This continue moves on to the next serial entry, so an invalid
                                // SmartGuardAir entry adds neither its own row nor any channel
                                // rows.
                                if (!appRemoteSmartGuardAirEntry.IsValid)
                                    continue;

                                var smartGuardAirDBEntry = new SmartGuardAir();

                                smartGuardAirDBEntry.FkDevice = DeviceID;
                                // The serial number is stored as text through ToString. The file
                                // index itself is not stored.
                                smartGuardAirDBEntry.SerialNumber = appRemoteSerialEntry.serialNumber.ToString();
                                smartGuardAirDBEntry.IsEnabled = !appRemoteSmartGuardAirEntry.IsDisabled;
                                smartGuardAirDBEntry.Name = appRemoteSmartGuardAirEntry.name;

                                // Insert assigns SmartGuardAirID, which the channel rows below use
                                // as their foreign key.
                                dBFunctions.Connection.Insert(smartGuardAirDBEntry);

                                // Channels run from 0 up to the value just below
                                // TOTAL_NUMBER. Invalid channels get no row.
                                for (int channel = 0; channel < (int)APPREMOTE_CHANNEL.TOTAL_NUMBER; ++channel)
                                {
                                    // channelConfig is read for every channel value up to
                                    // TOTAL_NUMBER, so the array must hold that many elements.
                                    if (!appRemoteSmartGuardAirEntry.channelConfig[channel].IsValid)
                                        continue;
                                    var channelConfigDBEntry = new ChannelActions();
                                    channelConfigDBEntry.FkDevice = DeviceID;
                                    channelConfigDBEntry.FkSmartGuardAir = smartGuardAirDBEntry.SmartGuardAirID;
                                    channelConfigDBEntry.Channel = (APPREMOTE_CHANNEL)channel;
                                    channelConfigDBEntry.Name = appRemoteSmartGuardAirEntry.channelConfig[channel].name;
                                    channelConfigDBEntry.IsEnabled = !appRemoteSmartGuardAirEntry.channelConfig[channel].IsDisabled;
                                    channelConfigDBEntry.SyncCount = appRemoteSmartGuardAirEntry.channelConfig[channel].syncCount;
                                    // A channel's window is matched by file index through
                                    // WindowInd. A channel without a match is inserted with
                                    // FkTimeWindow unset.
                                    var windowInd = timeWindows.FindIndex(a => a.WindowInd == appRemoteSmartGuardAirEntry.channelConfig[channel].timeWindow);
                                    if (windowInd != -1)
                                        channelConfigDBEntry.FkTimeWindow = timeWindows[windowInd].ID;
                                    // When no trigger matches the channel, the row falls back to
                                    // the stored trigger whose function id is 100. That trigger
                                    // must exist, because its ID is read without a null check.
                                    var triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appRemoteSmartGuardAirEntry.channelConfig[channel].trigger);
                                    // The channel's trigger is a trigger file index and is matched
                                    // through TriggerInd, like the remote presses.
                                    if (triggerInd == -1)
                                        channelConfigDBEntry.FkTrigger = (triggersDBEntries.Where(x => x.FkTriggerFunction == (byte)TriggerFunctions.none).FirstOrDefault()).ID;
                                    else
                                        channelConfigDBEntry.FkTrigger = triggersDBEntries[triggerInd].ID;

                                    dBFunctions.Connection.Insert(channelConfigDBEntry);
                                }
                            }
                        }
                        else
                        {
                            // Example: with 20 remote entries, an index of 20 or more is skipped.
                            if (appRemoteSerialEntry.index < appRemoteRemote.FileEntries.Count)
                            {
                                appRemoteRemoteEntry = (APPREMOTE_REMOTE)appRemoteRemote.FileEntries[appRemoteSerialEntry.index];

                                // As in the SmartGuardAir branch, this continue skips to the next
                                // serial entry.
                                if (!appRemoteRemoteEntry.IsValid)
                                    continue;

                                // A remote whose templateRef is beyond the template file is left
                                // out. This keeps the index below within remoteTemplatesList.
                                if (appRemoteRemoteEntry.templateRef >= appRemoteTemplate.FileEntries.Count)
                                    continue;

                                // Each remote row combines the serial number from the serial file
                                // with the settings from the remote file entry at its index.
                                var remoteDBEntry = new Remote();

                                remoteDBEntry.FkDevice = DeviceID;
                                remoteDBEntry.SerialNumber = appRemoteSerialEntry.serialNumber.ToString();
                                remoteDBEntry.IsEnabled = !appRemoteRemoteEntry.IsDisabled;
                                remoteDBEntry.IsPresent = appRemoteRemoteEntry.IsPresent;
                                remoteDBEntry.IsButton0Enabled = appRemoteRemoteEntry.Button0Enabled;
                                remoteDBEntry.IsButton1Enabled = appRemoteRemoteEntry.Button1Enabled;
                                remoteDBEntry.IsButton2Enabled = appRemoteRemoteEntry.Button2Enabled;
                                remoteDBEntry.IsButton3Enabled = appRemoteRemoteEntry.Button3Enabled;
                                remoteDBEntry.Name = appRemoteRemoteEntry.name;
                                // The sync count is copied as it is, with no comparison against
                                // any stored value.
                                remoteDBEntry.SyncCount = appRemoteRemoteEntry.syncCount;

                                // The remote's time window is looked up the same way as schedule
                                // windows, by file index through WindowInd.
                                int windowInd = timeWindows.FindIndex(a => a.WindowInd == appRemoteRemoteEntry.timeWindow);

                                if (windowInd != -1)
                                    remoteDBEntry.FkTimeWindow = timeWindows[windowInd].ID;

                                // templateRef is a file index. Because the list above has one
                                // element per file entry, the same index selects the matching
                                // template row. An invalid template leaves an unsaved placeholder,
                                // so its ID stays at its default.
                                remoteDBEntry.FkTemplate = remoteTemplatesList[appRemoteRemoteEntry.templateRef].RemoteTemplatesID;

                                // Remotes are inserted after all templates, so FkTemplate holds a
                                // real ID for every remote that points at a valid template.
                                dBFunctions.Connection.Insert(remoteDBEntry);
                            }
                        }
                    }
                }

                // An empty phone template file makes FirstOrDefault return null, and the IsValid
                // read below then throws.
                var appPhoneTemplateEntry = (APPPHONE_TEMPLATE)appPhoneTemplate.FileEntries.FirstOrDefault();

                // Same rule as remote templates: phone template tables are cleared only when the
                // first template entry is valid.
                if (appPhoneTemplateEntry.IsValid)
                {
                    dBFunctions.Connection.DeleteAll<UserAppTemplates>();
                    dBFunctions.Connection.DeleteAll<UserAppButtons>();
                    dBFunctions.Connection.DeleteAll<UserAppTemplateToButtons>();
                }

                // Only valid, inserted templates go into this list. Users therefore find templates
                // by TemplateInd, not by list position.
                var appPhoneTemplateEntries = new List<UserAppTemplates>();

                // Starting at -1 makes the first increment give 0, so TemplateInd counts from the
                // first file entry.
                int phoneTemplateInd = -1;

                foreach (APPPHONE_TEMPLATE phoneTemplateEntry in appPhoneTemplate.FileEntries)
                {
                    // The counter is advanced before the validity check, so TemplateInd stays
                    // equal to the file index even when earlier entries are skipped.
                    phoneTemplateInd++;

                    if (!phoneTemplateEntry.IsValid)
                        continue;

                    var phoneTemplate = new UserAppTemplates();

                    // Imported templates start with IsUpdated false.
                    phoneTemplate.FkDevice = DeviceID;
                    phoneTemplate.IsUpdated = false;
                    phoneTemplate.Name = phoneTemplateEntry.name;
                    phoneTemplate.TemplateInd = phoneTemplateInd;

                    // Insert sets UserAppTemplatesID, which both the button links and the users
                    // read later.
                    dBFunctions.Connection.Insert(phoneTemplate);

                    appPhoneTemplateEntries.Add(phoneTemplate);

                    // The button count comes from the firmware constants table, so buttons must
                    // hold at least that many entries.
                    for (int j = 0; j < GlobalFw.Values[FwType.APPPHONE_NUMBER_OF_BUTTONS].value; j++)
                    {
                        // Invalid button slots are skipped, and no link row is made for them. The
                        // rest of the template's buttons are still read.
                        if (!phoneTemplateEntry.buttons[j].IsValid)
                            continue;

                        var phoneButton = new UserAppButtons();

                        phoneButton.FkDevice = DeviceID;
                        // A button is enabled when its IsDisabled flag is clear.
                        phoneButton.IsEnabled = !phoneTemplateEntry.buttons[j].IsDisabled;
                        phoneButton.Name = phoneTemplateEntry.buttons[j].name;

                        int windowInd = timeWindows.FindIndex(a => a.WindowInd == phoneTemplateEntry.buttons[j].timeWindow);

                        if (windowInd != -1)
                            phoneButton.FkTimeWindow = timeWindows[windowInd].ID;

                        // Button windows and triggers that do not match leave their foreign keys
                        // unset instead of aborting.
                        int triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == phoneTemplateEntry.buttons[j].trigger);

                        if (triggerInd != -1)
                            phoneButton.FkTrigger = triggersDBEntries[triggerInd].ID;

                        // The icon id is stored directly as the foreign key, with no lookup
                        // against an icon table. The colour id is also copied as it is.
                        phoneButton.FkIcon = phoneTemplateEntry.buttons[j].iconId;
                        phoneButton.ColourId = phoneTemplateEntry.buttons[j].colourId;

                        // Insert sets the button's ID, which the link row below needs.
                        dBFunctions.Connection.Insert(phoneButton);

                        var templateButton = new UserAppTemplateToButtons();

                        // Both IDs are available only because the template and the button were
                        // inserted first.
                        templateButton.FkUserAppTemplate = phoneTemplate.UserAppTemplatesID;
                        // Each valid button gets exactly one link row, tying it to the template
                        // whose loop created it.
                        templateButton.FkUserAppButton = phoneButton.ID;

                        dBFunctions.Connection.Insert(templateButton);
                    }
                }

                // Phone users are always replaced.
                dBFunctions.Connection.DeleteAll<UserAppUsers>();

                // Starting at -1 makes the first increment give 0, so userInd equals the file
                // index of the current user.
                int userInd = -1;

                foreach (var obj in appPhoneUser.FileEntries)
                {
                    userInd++;

                    // The explicit cast throws for an entry of another type, which ends in the
                    // rollback.
                    var appPhoneUserEntry = (APPPHONE_USER)obj;

                    if (!appPhoneUserEntry.IsValid)
                        continue;

                    // User numbers are stored in a separate file at the same index as the user.
                    // The number file must be at least as long as the user file.
                    var number = (APPPHONE_USER_NUMBER)appPhoneUserNumber.FileEntries[userInd];

                    // Only the user's own IsValid decides whether a row is made. The number entry
                    // at the same index is read either way.
                    var userDb = new UserAppUsers();

                    userDb.FkDevice = DeviceID;
                    userDb.Name = appPhoneUserEntry.name;
                    // The number is read through the nested phoneNumber structure, as for admins.
                    userDb.PhoneNumber = number.phoneNumber.PhoneNumber;
                    userDb.IsEnabled = !appPhoneUserEntry.IsDisabled;
                    userDb.IsUpdated = false;
                    userDb.StatusAllowed = appPhoneUserEntry.StatusAllowed;

                    int windowInd = timeWindows.FindIndex(a => a.WindowInd == appPhoneUserEntry.timeWindow);

                    if (windowInd != -1)
                        userDb.FkTimeWindow = timeWindows[windowInd].ID;

                    // The user's template is a file index. It is matched through TemplateInd, so
                    // users pointing at an invalid template get no FkTemplate.
                    int templateInd = appPhoneTemplateEntries.FindIndex(a => a.TemplateInd == appPhoneUserEntry.template);

                    // Example: a user with template 2 finds the stored template whose TemplateInd
                    // is 2. If file entry 2 was invalid, no row has that value and FkTemplate
                    // stays unset.
                    if (templateInd != -1)
                        userDb.FkTemplate = appPhoneTemplateEntries[templateInd].UserAppTemplatesID;

                    dBFunctions.Connection.Insert(userDb);
                }

                // IO config is required: it drives terminals, alarms, outputs, warnings and
                // auxiliaries. If it is invalid, everything is rolled back.
                var appIoConfigEntry = (APPIO_CONFIG)appIoConfig.FileEntries.FirstOrDefault();

                // This check runs after the earlier tables were already rewritten. The rollback
                // undoes those writes too.
                if (!appIoConfigEntry.IsValid)
                    throw new Exception("io config not valid");

                // Existing terminal rows are loaded so that each terminal's row is updated in
                // place, instead of a new one being added every import.
                var ioFunctionEntries = dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).ToList();

                // Only the first input config row for the device is used. Every input terminal
                // below points at it.
                var inputConfigEntry = dBFunctions.Connection.Table<InputConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                if (inputConfigEntry == null)
                    throw new Exception("no input config");

                // Walks every terminal from IO_1 up to the value just below UNINITIALISED. Any
                // terminal without a row gets a new default row, so each terminal always ends up
                // with a row.
                for (APPIO_TERMINAL term = APPIO_TERMINAL.IO_1; (byte)term < (byte)APPIO_TERMINAL.TOTAL_NUMBER; term++)
                {
                    // FindIndex takes the first row for the terminal. Any later duplicate rows for
                    // the same terminal are left unchanged.
                    var index = ioFunctionEntries.FindIndex(x => x.Terminal == term);

                    if (index == -1)
                    {
                        // The new row's position is the list count taken before the append, so
                        // index points at it after the Add.
                        index = ioFunctionEntries.Count;

                        // The defaults here are overwritten by the switch below, except
                        // OverloadSafety, which stays false.
                        var ioTerminal = new IoTerminalFunctions();
                        ioTerminal.FkDevice = DeviceID;
                        ioTerminal.Terminal = term;
                        ioTerminal.FkHardCodedFunction = Enums.IOFunctions.None;
                        ioTerminal.UseHardCoded = true;
                        ioTerminal.OverloadSafety = false;

                        dBFunctions.Connection.Insert(ioTerminal);

                        ioFunctionEntries.Add(ioTerminal);
                    }

                    // pcbName is read from inputConfig at the terminal's byte value for every
                    // terminal type, not only inputs.
                    ioFunctionEntries[index].pcbName = appIoConfigEntry.inputConfig[(byte)term].pcbName;
                    // Both triggers are reset on every pass. A terminal keeps a trigger only if
                    // the switch below assigns one again, so links left over from an earlier
                    // import are cleared.
                    ioFunctionEntries[index].FkFallingTrigger = -1;
                    ioFunctionEntries[index].FkRisingTrigger = -1;

                    // The terminal type chooses the branch. Outputs and relays then pick a fixed
                    // function, and inputs pick a function along with the triggers that go with
                    // it.
                    switch (appIoConfigEntry.type[(byte)term])
                    {
                        // A terminal of type NULL gets the hard-coded None function and keeps no
                        // triggers.
                        case APPIO_TYPE.NULL:
                            ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.None;
                            ioFunctionEntries[index].UseHardCoded = true;
                            break;
                        // Outputs and relays share one branch. The function code alone picks the
                        // stored function.
                        case APPIO_TYPE.OUTPUT:
                        case APPIO_TYPE.RELAY:
                            ioFunctionEntries[index].UseHardCoded = true;
                            switch (appIoConfigEntry.functions[(byte)term])
                            {
                                // An unspecified function on an output is stored as the plain
                                // Output function.
                                case APPIO_FUNCTION.UNSPECIFIED:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Output;
                                    break;
                                case APPIO_FUNCTION.ALARM:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Alarm;
                                    break;
                                case APPIO_FUNCTION.AMBUSH:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Ambush;
                                    break;
                                case APPIO_FUNCTION.WARNING:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Warning;
                                    break;
                                case APPIO_FUNCTION.IRBO:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.IrboAlarm;
                                    break;
                                case APPIO_FUNCTION.IRBC:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.IrbcAlarm;
                                    break;
                                case APPIO_FUNCTION.COURTESY:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Courtesy;
                                    break;
                                case APPIO_FUNCTION.AUX:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Aux;
                                    break;
                                case APPIO_FUNCTION.EXTERNAL_GATE_INDICATION:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.ExternalGateStatus;
                                    break;
                                case APPIO_FUNCTION.GATE_LOCK:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.GateLock;
                                    break;
                                case APPIO_FUNCTION.MAINS_STATUS:
                                    ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.ExternalMainsIndication;
                                    break;
                                // Output functions not listed keep whatever FkHardCodedFunction
                                // the row already had.
                                default:
                                    break;
                            }
                            break;
                        // A gate status terminal is always hard-coded to GateStatus, whatever its
                        // function code says.
                        case APPIO_TYPE.GATE_STATUS:
                            ioFunctionEntries[index].UseHardCoded = true;
                            ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.GateStatus;
                            break;
                        case APPIO_TYPE.INPUT:
                            // Inputs start as not hard-coded and are linked to the device's input
                            // config. Some functions below switch back to hard-coded.
                            ioFunctionEntries[index].UseHardCoded = false;
                            // FkInputConfig is set only on input terminals. Other types keep
                            // whatever value the row already had.
                            ioFunctionEntries[index].FkInputConfig = inputConfigEntry.ID;
                            switch (appIoConfigEntry.functions[(byte)term])
                            {
                                case APPIO_FUNCTION.LOOP:
                                    {
                                        // Loop keeps UseHardCoded false even though it sets a
                                        // function. frxTrg is compared with FkTriggerFunction, a
                                        // function id, not with a trigger file index.
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Loop;
                                        // A loop input uses the trigger function named by the gate
                                        // summary's frxTrg, on the falling edge.
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == appGateSummaryEntry.frxTrg);
                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.COURTESY_TOGGLE:
                                    {
                                        // Courtesy toggle and pulse switch back to hard-coded.
                                        // Their trigger is found by fixed function id, not through
                                        // the trigger file.
                                        ioFunctionEntries[index].UseHardCoded = true;
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.CourtesyToggle;
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.CourtesyToggle);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.COURTESY_PULSE:
                                    {
                                        ioFunctionEntries[index].UseHardCoded = true;
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.CourtesyPulse;
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.CourtesyPulse);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.HOLIDAY_LOCK:
                                    {
                                        ioFunctionEntries[index].UseHardCoded = true;
                                        // Holiday lock is the only input function here that fills
                                        // both the falling and the rising trigger.
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.HolidayLock;
                                        // Holiday lock needs two triggers: off on the falling edge
                                        // and on on the rising edge.
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.HolidayLockOff);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;

                                        triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.HolidayLockOn);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkRisingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_0:
                                    {
                                        // Gate inputs keep UseHardCoded false. Each is linked on
                                        // the falling edge to the trigger whose function id is its
                                        // own Gate value.
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Gate0;
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate0);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_1:
                                    {
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Gate1;
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate1);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_2:
                                    {
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Gate2;
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate2);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_3:
                                    {
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Gate3;
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate3);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_4:
                                    {
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Gate4;
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate4);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                case APPIO_FUNCTION.GATE_5:
                                    {
                                        ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Gate5;
                                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate5);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                                // Any other input function is treated as user-defined. Rising and
                                // falling triggers come from the input config when they fall
                                // within the trigger file's range.
                                default:
                                    // Example: with 40 trigger file entries, a risingTrigger of 5
                                    // links to the stored trigger with TriggerInd 5. A value of 40
                                    // or more leaves FkRisingTrigger at -1.
                                    ioFunctionEntries[index].UseHardCoded = false;
                                    if (appIoConfigEntry.inputConfig[(byte)term].risingTrigger < appTriggerConfig.FileEntries.Count)
                                    {
                                        int triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appIoConfigEntry.inputConfig[(byte)term].risingTrigger);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkRisingTrigger = triggersDBEntries[triggerInd].ID;
                                    }

                                    // The falling edge is checked separately with the same range
                                    // test, so a terminal can end up with one edge, both edges or
                                    // neither.
                                    if (appIoConfigEntry.inputConfig[(byte)term].fallingTrigger < appTriggerConfig.FileEntries.Count)
                                    {
                                        int triggerInd = triggersDBEntries.FindIndex(a => a.TriggerInd == appIoConfigEntry.inputConfig[(byte)term].fallingTrigger);

                                        if (triggerInd != -1)
                                            ioFunctionEntries[index].FkFallingTrigger = triggersDBEntries[triggerInd].ID;
                                    }
                                    break;
                            }
                            break;
                        // Safety common, both beam types and emergency stop are always hard-coded.
                        // Their function follows from the terminal type alone.
                        case APPIO_TYPE.SAFETY_COMMON:
                            ioFunctionEntries[index].UseHardCoded = true;
                            ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.SafetyCommon;
                            break;
                        case APPIO_TYPE.BEAM_OPEN:
                            ioFunctionEntries[index].UseHardCoded = true;
                            ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Irbo;
                            break;
                        case APPIO_TYPE.BEAM_CLOSE:
                            ioFunctionEntries[index].UseHardCoded = true;
                            ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.Irbc;
                            break;
                        case APPIO_TYPE.EMERGENCY_STOP:
                            ioFunctionEntries[index].UseHardCoded = true;
                            ioFunctionEntries[index].FkHardCodedFunction = Enums.IOFunctions.EmergencyStop;
                            break;
                        // An unrecognised type keeps the row's stored function and hard-coded
                        // flag. Its triggers were already reset to -1, and pcbName is updated.
                        default:
                            break;
                    }
                }

                // One UpdateAll writes back every terminal row, including those inserted in the
                // loop with default values.
                dBFunctions.Connection.UpdateAll(ioFunctionEntries);

                // This entry feeds both the IRB config flags and the beam alarm timings in the
                // alarm summary.
                var beamStatusConfigEntry = (APPBEAM_STATUS_TRIGGER)appBeamStatusTrigger.FileEntries.FirstOrDefault();

                var irbConfigDB = dBFunctions.Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                // The IRB config, alarm summary, outputs and warning summary rows must already
                // exist for this device. A missing one aborts the import.
                if (irbConfigDB == null)
                    throw new Exception("no irbConfig entry");

                if (!beamStatusConfigEntry.IsValid)
                    throw new Exception("no beam status trigger entry");

                // These beam flags are not written here. The Update inside the gate summary block
                // further down stores them, together with the safety stop ramp.
                irbConfigDB.IrboEnabled = beamStatusConfigEntry.IrboEnabled;
                irbConfigDB.IrbcEnabled = beamStatusConfigEntry.IrbcEnabled;
                irbConfigDB.IrbTestEnabled = beamStatusConfigEntry.SafetyTest;

                var alarmSummaryDB = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                if (alarmSummaryDB == null)
                    throw new Exception("no alarm summary entry");

                // Each time value is split into a length and a unit, which are stored side by
                // side.
                alarmSummaryDB.IrboAlarmTimeLengthValue = beamStatusConfigEntry.irboAlarmTime.length;
                alarmSummaryDB.IrboAlarmTimeLengthUnit = beamStatusConfigEntry.irboAlarmTime.unit;
                alarmSummaryDB.IrbcAlarmTimeLengthValue = beamStatusConfigEntry.irbcAlarmTime.length;
                alarmSummaryDB.IrbcAlarmTimeLengthUnit = beamStatusConfigEntry.irbcAlarmTime.unit;
                alarmSummaryDB.IrboAlarmAfterMakeValue = beamStatusConfigEntry.irboAlarmAfter.length;
                alarmSummaryDB.IrboAlarmAfterMakeUnit = beamStatusConfigEntry.irboAlarmAfter.unit;
                alarmSummaryDB.IrbcAlarmAfterMakeValue = beamStatusConfigEntry.irbcAlarmAfter.length;
                alarmSummaryDB.IrbcAlarmAfterMakeUnit = beamStatusConfigEntry.irbcAlarmAfter.unit;
                alarmSummaryDB.IrboAlarmEnabled = beamStatusConfigEntry.IrboAlarm;
                alarmSummaryDB.IrbcAlarmEnabled = beamStatusConfigEntry.IrbcAlarm;
                alarmSummaryDB.IrboAlarmAmbush = beamStatusConfigEntry.IrboAmbush;
                alarmSummaryDB.IrbcAlarmAmbush = beamStatusConfigEntry.IrbcAmbush;
                // The alarm-only-when-closed flags are always stored as the inverse of the ambush
                // flags.
                alarmSummaryDB.IrboAlarmOnlyIfGateClosed = !beamStatusConfigEntry.IrboAmbush;
                alarmSummaryDB.IrbcAlarmOnlyIfGateClosed = !beamStatusConfigEntry.IrbcAmbush;

                var APPXMRConfigEntry = (APPXMR_CONFIG)appXmrConfig.FileEntries.FirstOrDefault();

                if (!APPXMRConfigEntry.IsValid)
                    throw new Exception("invalid xmr config");

                // XmrEnabled is always stored as false, while the sensitivity below is still
                // copied.
                alarmSummaryDB.XmrEnabled = false;
                // Sensitivity is copied whether or not the tamper fields are populated.
                alarmSummaryDB.XmrSensitivity = APPXMRConfigEntry.sensitivity;

                // The tamper fields are copied only when the XMR file reports them as populated.
                // Otherwise the stored values are kept.
                if (APPXMRConfigEntry.TamperPopulated)
                {
                    alarmSummaryDB.XmrArmedByDefault = APPXMRConfigEntry.ArmedByDefault;
                    alarmSummaryDB.TamperEnabled = APPXMRConfigEntry.TamperEnabled;
                    // The tamper window is always stored in milliseconds.
                    alarmSummaryDB.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                    // tamperWindow is stored as the length, paired with the millisecond unit set
                    // just above.
                    alarmSummaryDB.XmrTimeLengthValue = APPXMRConfigEntry.tamperWindow;
                    alarmSummaryDB.XmrTamperCount = APPXMRConfigEntry.tamperCount;
                }

                // The alarm IO pulse comes from the IO config rather than the XMR file.
                alarmSummaryDB.AlarmIoTimeLengthUnit = appIoConfigEntry.tamperPulse.unit;
                alarmSummaryDB.AlarmIoTimeLengthValue = appIoConfigEntry.tamperPulse.length;

                // The alarm trigger option is always set to 3 on import.
                alarmSummaryDB.FkAlarmTriggerOption = 3;

                // The alarm summary is written once, after both the beam and the XMR values are
                // set.
                dBFunctions.Connection.Update(alarmSummaryDB);

                // Outputs are filled in two stages, before and after the warning summary, and
                // written once by the Update further down.
                var outputs = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                if (outputs == null)
                    throw new Exception("no outputs entry");

                outputs.HolidayLockInputEnabled = appIoConfigEntry.HolidayLockEnabled;

                outputs.CourtesyEnabled = appIoConfigEntry.CourtesyEnabled;
                outputs.CourtesyPulseUnit = appIoConfigEntry.courtesyPulse.unit;
                outputs.CourtesyPulseValue = appIoConfigEntry.courtesyPulse.length;
                // Daylight barring is only switched on or off here. Its times come from window
                // entry 0 just below.
                outputs.CourtesyDaylightBarringEnabled = appIoConfigEntry.DaylightBarringEnabled;

                // Time window entry 0, skipped in the window loop, is decoded here as a weekly
                // window and gives the daylight barring times.
                timeWindowConfigEntry = (GALTELIO_WINDOW)timeWindowConfig.FileEntries[0];

                var timeWindowWeeklyConfigEntry3 = new GALTELIO_WINDOW_WEEKLY();

                // Entry 0 is decoded as weekly without checking its IsValid or AndWeekly flags. A
                // window file with no entries makes the index throw.
                timeWindowWeeklyConfigEntry3.SetWindowBytes(timeWindowConfigEntry.parameters);

                // The times are added to DateTime's default date (1 January 0001), so only the
                // time of day matters in the stored string.
                outputs.DaylightStartTime = new DateTime().Add(timeWindowWeeklyConfigEntry3.StartTime).ToString();
                outputs.DaylightEndTime = new DateTime().Add(timeWindowWeeklyConfigEntry3.EndTime).ToString();

                // Aux and gate lock pulses are copied as separate length and unit fields.
                outputs.AuxEnabled = appIoConfigEntry.AuxEnabled;
                outputs.AuxPulseUnit = appIoConfigEntry.auxOutputPulse.unit;
                outputs.AuxPulseValue = appIoConfigEntry.auxOutputPulse.length;

                outputs.GateLockEnabled = appIoConfigEntry.GateLockEnabled;
                outputs.GateLockPulseUnit = appIoConfigEntry.gateLockPulse.unit;
                outputs.GateLockPulseValue = appIoConfigEntry.gateLockPulse.length;

                // A pre-lock time given in seconds is stored with the millisecond unit and length
                // times 1000: 3 becomes 3000. Any other unit keeps its unit, with the length raised
                // to at least 100: 40 becomes 100.
                if (appIoConfigEntry.preGateLockTime.unit == GALTELIO_UNIT.SECOND)
                {
                    outputs.GateLockPreOpenUnit = GALTELIO_UNIT.MILLISECOND;
                    outputs.GateLockPreOpenValue = appIoConfigEntry.preGateLockTime.length * 1000;
                }
                else
                {
                    outputs.GateLockPreOpenUnit = appIoConfigEntry.preGateLockTime.unit;
                    // Example: unit MILLISECOND with length 40 stores 100, and with length 250
                    // stores 250. A SECOND value of 0 gives 0, because the 100 minimum applies
                    // only in this branch.
                    outputs.GateLockPreOpenValue = appIoConfigEntry.preGateLockTime.length < 100 ? 100 : appIoConfigEntry.preGateLockTime.length;
                }

                // The warning summary must exist for the device, like the outputs row above.
                var warningSummary = dBFunctions.Connection.Table<WarningSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                if (warningSummary == null)
                    throw new Exception("no outputs entry");

                // Each warning phase maps SOLID to On, FLASH_1S to Flash and NONE to Off. Any
                // other value keeps the stored type.
                switch (appIoConfigEntry.warningOpeningFlash)
                {
                    // Example: warningOpeningFlash FLASH_1S stores OpeningType Flash. The other
                    // three phases below use the same mapping.
                    case APPIO_FLASH.SOLID:
                        warningSummary.OpeningType = WarningType.On;
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        warningSummary.OpeningType = WarningType.Flash;
                        break;
                    case APPIO_FLASH.NONE:
                        warningSummary.OpeningType = WarningType.Off;
                        break;
                    default:
                        break;
                }

                switch (appIoConfigEntry.warningClosingFlash)
                {
                    case APPIO_FLASH.SOLID:
                        warningSummary.ClosingType = WarningType.On;
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        warningSummary.ClosingType = WarningType.Flash;
                        break;
                    case APPIO_FLASH.NONE:
                        warningSummary.ClosingType = WarningType.Off;
                        break;
                    default:
                        break;
                }

                switch (appIoConfigEntry.warningPreOpenFlash)
                {
                    case APPIO_FLASH.SOLID:
                        warningSummary.PreOpenType = WarningType.On;
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        warningSummary.PreOpenType = WarningType.Flash;
                        break;
                    case APPIO_FLASH.NONE:
                        warningSummary.PreOpenType = WarningType.Off;
                        break;
                    default:
                        break;
                }

                switch (appIoConfigEntry.warningPreCloseFlash)
                {
                    case APPIO_FLASH.SOLID:
                        warningSummary.PreCloseType = WarningType.On;
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        warningSummary.PreCloseType = WarningType.Flash;
                        break;
                    case APPIO_FLASH.NONE:
                        warningSummary.PreCloseType = WarningType.Off;
                        break;
                    default:
                        break;
                }

                // The warning enabled flag and both pre-warning times are copied whatever the
                // flash types above resolved to.
                warningSummary.WarningEnabled = appIoConfigEntry.WarningEnabled;
                warningSummary.PreOpenTimeUnit = appIoConfigEntry.preOpenWarningTime.unit;
                warningSummary.PreOpenTimeLength = appIoConfigEntry.preOpenWarningTime.length;
                warningSummary.PreCloseTimeUnit = appIoConfigEntry.preCloseWarningTime.unit;
                warningSummary.PreCloseTimeLength = appIoConfigEntry.preCloseWarningTime.length;

                // The warning summary is written before the external indication fields are added
                // to the outputs row.
                dBFunctions.Connection.Update(warningSummary);

                // Each external indication flag maps one gate state to the outputs row.
                outputs.ExternalGateInditcationEnabled = appIoConfigEntry.GateExtIndEnabled;
                outputs.ClosedIndication = appIoConfigEntry.ClosedExternalIndication;
                outputs.OpenIndication = appIoConfigEntry.OpenExternalIndication;
                outputs.ClosingIndication = appIoConfigEntry.ClosingExternalIndication;
                outputs.OpeningIndication = appIoConfigEntry.OpeningExternalIndication;
                outputs.PartlyClosedIndication = appIoConfigEntry.PartlyClosedExternalIndication;
                outputs.PartlyOpenIndication = appIoConfigEntry.PartlyOpenExternalIndication;

                // This single Update writes every outputs field set since the row was read,
                // including the daylight times and gate lock values.
                dBFunctions.Connection.Update(outputs);

                // Two auxiliary rows, one for each Bluetooth auxiliary slot, replace all existing
                // ones.
                dBFunctions.Connection.DeleteAll<Auxiliary>();

                // Each auxiliary row takes its enabled flag, beam type, alias and address from the
                // matching slot of the IO config.
                var btAux = new Auxiliary();
                btAux.FkDevice = DeviceID;
                btAux.Enabled = appIoConfigEntry.BtAux1IsSwEnabled;

                // When both beam flags are set, Irbo is checked second and wins. When neither is
                // set, Type keeps its default.
                if (appIoConfigEntry.BtAux1IsIrbc)
                    btAux.Type = AuxiliaryTypes.Irbc;
                if (appIoConfigEntry.BtAux1IsIrbo)
                    btAux.Type = AuxiliaryTypes.Irbo;

                btAux.Alias = appIoConfigEntry.photonAlias1;
                // The beam address bytes are formatted as a string before they are stored.
                btAux.MacAddress = HelperUtilities.PhotonBeamAddressToString(appIoConfigEntry.btAux1.ToArray());

                // Inserted rows are not kept in a list, so nothing later in this method refers to
                // them.
                dBFunctions.Connection.Insert(btAux);

                // The second row reuses the variable but is a new object, so the first row's
                // values are not carried over.
                btAux = new Auxiliary();
                btAux.FkDevice = DeviceID;
                btAux.Enabled = appIoConfigEntry.BtAux2IsSwEnabled;

                if (appIoConfigEntry.BtAux2IsIrbc)
                    btAux.Type = AuxiliaryTypes.Irbc;
                if (appIoConfigEntry.BtAux2IsIrbo)
                    btAux.Type = AuxiliaryTypes.Irbo;

                btAux.Alias = appIoConfigEntry.photonAlias2;
                btAux.MacAddress = HelperUtilities.PhotonBeamAddressToString(appIoConfigEntry.btAux2.ToArray());

                dBFunctions.Connection.Insert(btAux);

                // The gate auto config row is read before the gate config is imported. Its gate
                // length is used further down to set the full-length open position.
                var gateAutoConfigDB = dBFunctions.Connection.Table<GateAutoConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                // The gate auto config row may be missing. Both of its uses below check for null
                // first.
                var appGateConfigEntry = (APPGATE_CONFIG)appGateConfig.FileEntries.FirstOrDefault();

                // Gate config, safety and profile are each replaced by a single new row only when
                // the gate config file is valid. Otherwise the stored rows stay unchanged.
                if (appGateConfigEntry.IsValid)
                {
                    // A single new row is built, with FkDevice set to this device.
                    var configEntry = new GateConfig();

                    configEntry.FkDevice = DeviceID;
                    configEntry.UseOpenEndStop = appGateConfigEntry.UseOpenEndStop;
                    configEntry.UseCloseEndStop = appGateConfigEntry.UseCloseEndStop;
                    configEntry.CalibrateOpenCycle = appGateConfigEntry.calibrateOpenCycle;
                    configEntry.CalibrateCloseCycle = appGateConfigEntry.calibrateCloseCycle;
                    configEntry.SetLimitSensitivity = appGateConfigEntry.setLimitSensitivity;
                    configEntry.TurboSensitivity = appGateConfigEntry.turboSensitivity;
                    configEntry.LostOpenSensitivity = appGateConfigEntry.lostOpenSensitivity;
                    configEntry.LostCloseSensitivity = appGateConfigEntry.lostCloseSensitivity;
                    configEntry.CrawlOpenRamp = appGateConfigEntry.crawlOpenRamp;
                    configEntry.CrawlCloseRamp = appGateConfigEntry.crawlCloseRamp;
                    configEntry.CrawlLimitsDistanceUnit = appGateConfigEntry.crawlLimitsDistanceUnit;
                    configEntry.UseEndStopOverDistanceUnit = appGateConfigEntry.useEndStopOverDistanceUnit;
                    configEntry.UseEndStopUnderDistanceUnit = appGateConfigEntry.useEndStopUnderDistanceUnit;
                    configEntry.OriginReferenceEndStop = appGateConfigEntry.originReferenceEndStop;

                    // Crawl lengths come from the file as counts and are converted to millimetres.
                    // The end-stop lengths are copied as they are.
                    configEntry.CrawlLimitsLength = (int)ConvertCountToMM(appGateConfigEntry.crawlLimitsLength);
                    // The over end-stop length is copied without the count-to-millimetre
                    // conversion used for the crawl lengths.
                    configEntry.UseEndStopLengthOver = (int)appGateConfigEntry.useEndStopLengthOver;

                    // The under end-stop length is raised to at least 15, so 10 becomes 15.
                    if ((int)appGateConfigEntry.useEndStopLengthUnder < 15)
                        configEntry.UseEndStopLengthUnder = 15;
                    else
                        configEntry.UseEndStopLengthUnder = (int)appGateConfigEntry.useEndStopLengthUnder;

                    // Slip, magnet ignore and end-stop zone distances are cast to int with no
                    // conversion.
                    configEntry.SlipDistLength = (int)appGateConfigEntry.slipDist;
                    configEntry.MagnetIgnoreLength = (int)appGateConfigEntry.magnetIgnoreDist;
                    configEntry.EndStopZoneLength = (int)appGateConfigEntry.endStopZoneDist;

                    // The distance thresholds are copied as given. Only the origin error gets a
                    // minimum below.
                    configEntry.DistConsideredFullyReached = appGateConfigEntry.distConsideredFullyReached;
                    configEntry.DistConsideredFullCycle = appGateConfigEntry.distConsideredFullCycle;
                    configEntry.DistEndStopAcceptableError = appGateConfigEntry.distEndStopAcceptableError;
                    configEntry.DistOriginAcceptableError = appGateConfigEntry.distOriginAcceptableError;

                    // The acceptable origin error is raised to at least 50.
                    if (configEntry.DistOriginAcceptableError < 50)
                        configEntry.DistOriginAcceptableError = 50;

                    configEntry.StateDistNormal = appGateConfigEntry.stateDistNormal;
                    configEntry.DistCrawlDontRamp = appGateConfigEntry.distCrawlDontRamp;

                    // The minimum and maximum gate distances are not compared with each other
                    // here.
                    configEntry.MinDistGate = appGateConfigEntry.minDistGate;
                    configEntry.MaxDistGate = appGateConfigEntry.maxDistGate;
                    configEntry.DistRetract = appGateConfigEntry.distRetract;

                    configEntry.CrawlOpenSpeed = appGateConfigEntry.crawlOpenSpeed;
                    configEntry.CrawlCloseSpeed = appGateConfigEntry.crawlCloseSpeed;
                    configEntry.SetLimitSpeed = appGateConfigEntry.setLimitSpeed;
                    configEntry.TurboSpeed = appGateConfigEntry.turboSpeed;
                    configEntry.LostOpenSpeed = appGateConfigEntry.lostOpenSpeed;
                    configEntry.LostCloseSpeed = appGateConfigEntry.lostCloseSpeed;
                    configEntry.TempWarningSpeed = appGateConfigEntry.tempWarningSpeed;

                    // Existing gate config rows are removed only once the new row is fully built,
                    // right before it is inserted.
                    dBFunctions.Connection.DeleteAll<GateConfig>();
                    dBFunctions.Connection.Insert(configEntry);

                    // Safety settings come from the same gate config entry and replace the stored
                    // row the same way.
                    var safetyEntry = new GateSafety();

                    safetyEntry.FkDevice = DeviceID;
                    safetyEntry.MaxCollisions = appGateConfigEntry.maxCollisions;
                    safetyEntry.OpenSensitivity = appGateConfigEntry.openSensitivity;
                    safetyEntry.CloseSensitivity = appGateConfigEntry.closeSensitivity;
                    safetyEntry.CrawlOpenSensitivity = appGateConfigEntry.crawlOpenSensitivity;
                    safetyEntry.CrawlCloseSensitivity = appGateConfigEntry.crawlCloseSensitivity;
                    safetyEntry.UserMaxOpenSpeed = appGateConfigEntry.userMaxOpenSpeed;
                    safetyEntry.UserMaxCloseSpeed = appGateConfigEntry.userMaxCloseSpeed;
                    safetyEntry.OpenTorqueLimit = appGateConfigEntry.openTorqueLimit;
                    safetyEntry.CloseTorqueLimit = appGateConfigEntry.closeTorqueLimit;

                    dBFunctions.Connection.DeleteAll<GateSafety>();
                    dBFunctions.Connection.Insert(safetyEntry);

                    var profileEntry = new GateProfile();

                    profileEntry.FkDevice = DeviceID;
                    // The two positive mode flags become PCMEnabled and POMEnabled. Their forces
                    // are copied without a limit.
                    profileEntry.PCMEnabled = appGateConfigEntry.PositiveCloseMode;
                    profileEntry.POMEnabled = appGateConfigEntry.PositiveOpenMode;
                    profileEntry.CrawlCloseDistanceUnit = appGateConfigEntry.crawlCloseDistanceUnit;
                    profileEntry.CrawlOpenDistanceUnit = appGateConfigEntry.crawlOpenDistanceUnit;
                    // Crawl close and open lengths go through the same count-to-millimetre
                    // conversion as CrawlLimitsLength.
                    profileEntry.CrawlCloseLength = (int)ConvertCountToMM(appGateConfigEntry.crawlCloseLength);
                    profileEntry.CrawlOpenLength = (int)ConvertCountToMM(appGateConfigEntry.crawlOpenLength);
                    profileEntry.PcmForce = appGateConfigEntry.pcmForce;
                    profileEntry.PomForce = appGateConfigEntry.pomForce;
                    // RobustEnabled is carried over from the stored auto config rather than read
                    // from the files, when that row exists.
                    if (gateAutoConfigDB != null)
                        profileEntry.RobustEnabled = gateAutoConfigDB.RobustEnabled;

                    // Without a gate auto config row, RobustEnabled keeps its default value in the
                    // new profile.
                    dBFunctions.Connection.DeleteAll<GateProfile>();
                    dBFunctions.Connection.Insert(profileEntry);
                }

                // The summary was checked at the start, so this block always runs when the import
                // gets this far.
                if (appGateSummaryEntry.IsValid)
                {
                    // Power saving speeds come from the gate summary, for mains off and for low
                    // battery.
                    var powerSaverDB = new GatePowerSaving();

                    powerSaverDB.FkDevice = DeviceID;
                    powerSaverDB.OpenSpeed = appGateSummaryEntry.mainsOffOpenSpeed;
                    powerSaverDB.CloseSpeed = appGateSummaryEntry.mainsOffCloseSpeed;
                    powerSaverDB.LowBatteryOpenSpeed = appGateSummaryEntry.batteryLowOpenSpeed;
                    powerSaverDB.LowBatteryCloseSpeed = appGateSummaryEntry.batteryLowCloseSpeed;

                    // The power saving table is cleared before the single new row is inserted.
                    dBFunctions.Connection.DeleteAll<GatePowerSaving>();
                    dBFunctions.Connection.Insert(powerSaverDB);

                    // This Update also writes the IRBO, IRBC and test flags set earlier from the
                    // beam status entry.
                    irbConfigDB.BeamSafetyStopRamp = appGateSummaryEntry.irbcSafety.ramp;
                    dBFunctions.Connection.Update(irbConfigDB);

                    // Rows are collected first and written with one InsertAll, so no old
                    // GateSummary row is removed unless at least one new row exists.
                    var gateSummaryEntries = new List<GateSummary>();

                    // The gate trigger number selects both the summary trigger and the trigger
                    // row, since trigger function ids for gates run Gate0, Gate0 + 1, and so on.
                    // Gates with no matching trigger row are skipped.
                    for (int gateTrg = 0; gateTrg < GlobalFw.Values[FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS].value; gateTrg++)
                    {
                        var gateSummaryEntry = new GateSummary();
                        // Example: gateTrg 2 looks for the stored trigger whose function id is
                        // Gate0 + 2 and reads appGateSummaryEntry.triggers[2]. The triggers array
                        // must hold APPGATE_MAX_CONFIGURABLE_TRIGGERS entries.
                        var triggerInd = triggersDBEntries.FindIndex(a => a.FkTriggerFunction == (int)TriggerFunctions.Gate0 + gateTrg);

                        if (triggerInd != -1)
                        {
                            gateSummaryEntry.FkDevice = DeviceID;
                            gateSummaryEntry.FkTrigger = triggersDBEntries[triggerInd].ID;
                            // A gate is enabled when its Disabled flag is clear. The subscription
                            // and PIR flags are copied directly.
                            gateSummaryEntry.IsEnabled = !appGateSummaryEntry.triggers[gateTrg].Disabled;
                            gateSummaryEntry.SubscribedHolidayLock = appGateSummaryEntry.triggers[gateTrg].HolidayLock;
                            gateSummaryEntry.SubscribedFrx = appGateSummaryEntry.triggers[gateTrg].Frx;
                            gateSummaryEntry.PiracEnabled = appGateSummaryEntry.triggers[gateTrg].Pirac;
                            gateSummaryEntry.PiracStopOnOpenEnabled = appGateSummaryEntry.triggers[gateTrg].StopOnOpen;
                            gateSummaryEntry.PowerSaverEnabled = appGateSummaryEntry.triggers[gateTrg].PowerSaver;
                            gateSummaryEntry.PircoEnabled = appGateSummaryEntry.triggers[gateTrg].PircoEnabled;
                            gateSummaryEntry.PirccEnabled = appGateSummaryEntry.triggers[gateTrg].PirccEnabled;
                            gateSummaryEntry.SubscribedCourtesy = appGateSummaryEntry.triggers[gateTrg].Courtesy;
                            gateSummaryEntry.Description = appGateSummaryEntry.triggers[gateTrg].description;
                            gateSummaryEntry.EnumOperatingMode = appGateSummaryEntry.triggers[gateTrg].operatingMode;

                            // FullLength is stored as well, so the open position below can be read
                            // together with it.
                            gateSummaryEntry.FullLength = appGateSummaryEntry.triggers[gateTrg].FullLength;

                            // For full-length triggers, the measured gate length in millimetres is
                            // used when it is known and not zero. Otherwise the open position and
                            // unit from the file are used.
                            if (gateSummaryEntry.FullLength)
                            {
                                if (gateAutoConfigDB == null || gateAutoConfigDB.GateLength == 0)
                                {
                                    gateSummaryEntry.FinalOpenPosition = appGateSummaryEntry.triggers[gateTrg].finalOpenPos;
                                    gateSummaryEntry.FinalOpenUnit = appGateSummaryEntry.triggers[gateTrg].finalOpenPosUnit;
                                }
                                else
                                {
                                    // Example: a measured GateLength of 4500 gives
                                    // FinalOpenPosition 4500 with unit MM, whatever the file says.
                                    gateSummaryEntry.FinalOpenPosition = (int)gateAutoConfigDB.GateLength;
                                    gateSummaryEntry.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                                }
                            }
                            else
                            {
                                gateSummaryEntry.FinalOpenPosition = appGateSummaryEntry.triggers[gateTrg].finalOpenPos;
                                gateSummaryEntry.FinalOpenUnit = appGateSummaryEntry.triggers[gateTrg].finalOpenPosUnit;
                            }
                            // Open and close ramps and speeds come from the trigger's open and
                            // close structures.
                            gateSummaryEntry.EnumOpenRampUp = appGateSummaryEntry.triggers[gateTrg].open.rampUp;
                            gateSummaryEntry.EnumOpenRampDown = appGateSummaryEntry.triggers[gateTrg].open.rampDown;
                            gateSummaryEntry.EnumCloseRampUp = appGateSummaryEntry.triggers[gateTrg].close.rampUp;
                            gateSummaryEntry.EnumCloseRampDown = appGateSummaryEntry.triggers[gateTrg].close.rampDown;
                            gateSummaryEntry.OpenSpeed = appGateSummaryEntry.triggers[gateTrg].open.speed;
                            gateSummaryEntry.CloseSpeed = appGateSummaryEntry.triggers[gateTrg].close.speed;

                            // The trigger stop and non-safety beam stop each store a ramp, a
                            // distance and a distance unit.
                            gateSummaryEntry.EnumTrgStopRampDown = appGateSummaryEntry.triggers[gateTrg].trgStop.ramp;
                            gateSummaryEntry.TrgStopDist = appGateSummaryEntry.triggers[gateTrg].trgStop.posDist;
                            gateSummaryEntry.TrgStopDistUnit = appGateSummaryEntry.triggers[gateTrg].trgStop.posDistUnit;

                            gateSummaryEntry.EnumIrbcNonSafetyRampDown = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.ramp;
                            gateSummaryEntry.IrbcNonSafetyDist = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.posDist;
                            gateSummaryEntry.IrbcNonSafetyDistUnit = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.posDistUnit;

                            // Delay enable flags, autoclose conditions and delay times are copied
                            // with their units and no limit.
                            gateSummaryEntry.AutocloseDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].AutocloseDelay;
                            gateSummaryEntry.PreOpenDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PreOpenDelay;
                            gateSummaryEntry.PreCloseDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PreCloseDelay;
                            gateSummaryEntry.PrePiracDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PrePiracDelay;

                            gateSummaryEntry.AutocloseOnOpenEnabled = appGateSummaryEntry.triggers[gateTrg].AutocloseOpen;
                            gateSummaryEntry.AutocloseOnPartlyOpenEnabled = appGateSummaryEntry.triggers[gateTrg].AutoclosePartlyOpen;
                            gateSummaryEntry.AutocloseOnPartlyClosedEnabled = appGateSummaryEntry.triggers[gateTrg].AutoclosePartlyClosed;

                            gateSummaryEntry.EnumAutocloseDelayUnit = appGateSummaryEntry.triggers[gateTrg].autoclose.unit;
                            gateSummaryEntry.AutocloseDelayLength = appGateSummaryEntry.triggers[gateTrg].autoclose.length;
                            gateSummaryEntry.EnumPreOpenDelayUnit = appGateSummaryEntry.triggers[gateTrg].preOpen.unit;
                            gateSummaryEntry.PreOpenDelayLength = appGateSummaryEntry.triggers[gateTrg].preOpen.length;
                            gateSummaryEntry.EnumPreCloseDelayUnit = appGateSummaryEntry.triggers[gateTrg].preClose.unit;
                            gateSummaryEntry.PreCloseDelayLength = appGateSummaryEntry.triggers[gateTrg].preClose.length;
                            gateSummaryEntry.EnumPrePiracDelayUnit = appGateSummaryEntry.triggers[gateTrg].prePirac.unit;
                            gateSummaryEntry.PrePiracDelayLength = appGateSummaryEntry.triggers[gateTrg].prePirac.length;

                            // Only gates that matched a trigger row are added, so the list can be
                            // shorter than the configurable maximum.
                            gateSummaryEntries.Add(gateSummaryEntry);
                        }
                    }

                    // GateSummary is replaced only when at least one gate produced a row, so an
                    // import with no gate triggers keeps the stored rows.
                    if (gateSummaryEntries.Count > 0)
                    {
                        // The table is cleared by name through ClearTable, as the schedules and
                        // admins tables are, rather than with DeleteAll.
                        dBFunctions.ClearTable("GateSummary");
                        dBFunctions.Connection.InsertAll(gateSummaryEntries);
                    }
                }
                // The commit runs only after every section succeeds. Any exception above jumps to
                // the rollback instead.
                dBFunctions.Connection.Commit();
            }
            catch (Exception e)
            {
                // The rollback restores every table this method changed, including the rows it
                // deleted.
                dBFunctions.Connection.Rollback();

                // Example: if the third file fails to read, the message lists the two "Read File"
                // lines, followed by the exception text and stack trace from e.ToString().
                return new KeyValuePair<bool, string>(false,
                    string.Format("Exception writing DB From Files\nProgress:\n{0}\nException:\n{1}",
                        progress.ToString(), e.ToString()));
            }

            // This return is reached only after Commit, so true always means every section above
            // completed.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }
    }
}
