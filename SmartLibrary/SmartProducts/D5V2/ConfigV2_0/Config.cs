/*
 * Copies one device's configuration from its firmware files into the database rows for that
 * DeviceID. WriteDBFromFiles first reads each file object it needs from the binary, debug or FTP
 * location, logging each read to a progress buffer, and changes no table until those reads are
 * done. Later sections depend on earlier ones. The stored triggers are mapped to file positions
 * first, and the in-memory lists of triggers, time windows and templates built along the way are
 * how schedules, remotes, channels, app buttons, users and general inputs turn file positions into
 * row IDs. All reads and writes share one transaction that commits at the end or rolls back on any
 * exception, and the outcome comes back as a flag and message pair.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SmartLibrary.Firmware;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using TriggerFunctions = SmartLibrary.Enums.TriggerFunctions;
using SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles;
using SmartLibrary.SmartProducts.D5V2;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0
{
    public partial class Config : Files
    {
        /// <summary>
        /// Rebuilds the configuration rows for DeviceID from the device's files. fromFTP is passed
        /// unchanged to each ReadBytes call, so every file in one run comes from the same source.
        /// The database sections are written in a fixed order because later ones look up rows and
        /// lists built by earlier ones: trigger positions first, then time windows, then templates,
        /// then the users and terminals that refer to them. No exception leaves this method, so
        /// callers learn about failure only from the returned flag.
        /// </summary>
        public override KeyValuePair<bool, string> WriteDBFromFiles(int DeviceID, SmartLibrary.DB.GlobalDBFunctions dBFunctions, bool fromFTP)
        {
            // Holds one line per file read. It is used only in the failure message. Reading ends
            // before any table is touched, so a failure during writing shows every file name,
            // while a failure during reading shows the files read before the one that failed.
            StringBuilder progress = new StringBuilder();
            // Everything up to the commit runs in one transaction, so the reads, deletes and
            // inserts are applied together or not at all.
            dBFunctions.Connection.BeginTransaction();
            // Every step from the first file read to the commit is inside this block. The explicit
            // validation throws below therefore land in the same catch as library and indexing
            // exceptions, and each of them ends in the one rollback.
            try
            {
                //make file objects
                FirmwareFiles.APPCONFIG_DEVICE appConfigDeviceFile = new FirmwareFiles.APPCONFIG_DEVICE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // A read failure throws inside the try block, so no table has changed yet and the
                // rollback has nothing to undo.
                appConfigDeviceFile.ReadBytes(fromFTP);
                // The name is logged only after ReadBytes returns, so the last progress line names
                // the last file read in full. The file whose read threw does not appear in the
                // list.
                progress.AppendLine(string.Format("Read File: {0}", appConfigDeviceFile.FileName));
                // Each file object gets the same entry table, header size and folder paths as the
                // others. Their order here only changes the progress text, because nothing below
                // reads a file object until all of them are loaded.
                FirmwareFiles.APPPOWER_CONFIG appPowerConfigFile = new FirmwareFiles.APPPOWER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPowerConfigFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPowerConfigFile.FileName));
                FirmwareFiles.INFRALOG_CONFIG infraLogConfigFile = new FirmwareFiles.INFRALOG_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                infraLogConfigFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", infraLogConfigFile.FileName));
                // The event trigger file has three uses further down. Its entry order defines each
                // stored trigger's TriggerInd, its entry count bounds the trigger references in
                // remote button configs, and through tempEvents it bounds the edge triggers of
                // general inputs.
                FirmwareFiles.APPEVENT_TRIGGER_CONFIG appEventTriggerSummaryFile = new FirmwareFiles.APPEVENT_TRIGGER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appEventTriggerSummaryFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appEventTriggerSummaryFile.FileName));
                FirmwareFiles.GALTELIO_DST galteLioDSTFile = new FirmwareFiles.GALTELIO_DST(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                galteLioDSTFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", galteLioDSTFile.FileName));
                // Each valid special-days entry holds one year's offset and a list of zero-based
                // day-of-year indices. These are expanded into one dated row per day further down.
                FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG galteLioSpecialDaysFile = new FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                galteLioSpecialDaysFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", galteLioSpecialDaysFile.FileName));
                // Entries from index 1 onward become the time windows table. Entry 0 is read
                // separately near the end for the daylight start and end times.
                FirmwareFiles.GALTELIO_WINDOW galteLioWindowFile = new FirmwareFiles.GALTELIO_WINDOW(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                galteLioWindowFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", galteLioWindowFile.FileName));
                FirmwareFiles.GALTELIO_SCHEDULE galteLioScheduleFile = new FirmwareFiles.GALTELIO_SCHEDULE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                galteLioScheduleFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", galteLioScheduleFile.FileName));
                FirmwareFiles.APPPHONE_ADMIN appPhoneAdminFile = new FirmwareFiles.APPPHONE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneAdminFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPhoneAdminFile.FileName));
                // The first template entry decides whether the remote template tables are cleared.
                // The file's entry count is the upper bound a remote's templateRef must stay
                // below.
                FirmwareFiles.APPREMOTE_TEMPLATE appRemoteTemplateFile = new FirmwareFiles.APPREMOTE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteTemplateFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteTemplateFile.FileName));
                FirmwareFiles.APPREMOTE_CONFIG appRemoteConfigFile = new FirmwareFiles.APPREMOTE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteConfigFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteConfigFile.FileName));
                // Button config entries are never iterated. They are reached only by the index
                // held in a template's buttonConfig slot.
                FirmwareFiles.APPREMOTE_BUTTON_CONFIG appRemoteButtonConfigFile = new FirmwareFiles.APPREMOTE_BUTTON_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteButtonConfigFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteButtonConfigFile.FileName));
                // The serial file's first entry acts as a header whose serialNumber is the record
                // count. The serial records themselves begin at index 1.
                FirmwareFiles.APPREMOTE_SERIAL appRemoteSerialFile = new FirmwareFiles.APPREMOTE_SERIAL(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteSerialFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteSerialFile.FileName));
                // The SmartGuard Air file and the remote file that follows are both indexed by the
                // index field of each serial record. The record's IsSmartGuardAir flag chooses
                // which of the two files it points into.
                FirmwareFiles.APPREMOTE_SMART_GUARD_AIR appRemoteSmartGuardAirFile = new FirmwareFiles.APPREMOTE_SMART_GUARD_AIR(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteSmartGuardAirFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteSmartGuardAirFile.FileName));
                FirmwareFiles.APPREMOTE_REMOTE appRemoteRemoteFile = new FirmwareFiles.APPREMOTE_REMOTE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteRemoteFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appRemoteRemoteFile.FileName));
                FirmwareFiles.APPPHONE_TEMPLATE appPhoneTemplateFile = new FirmwareFiles.APPPHONE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneTemplateFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPhoneTemplateFile.FileName));
                // The user number file is not looped over on its own. It is read at the same
                // position as each valid app user.
                FirmwareFiles.APPPHONE_USER_NUMBER appPhoneUserNumberFile = new FirmwareFiles.APPPHONE_USER_NUMBER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneUserNumberFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPhoneUserNumberFile.FileName));
                FirmwareFiles.APPPHONE_USER appPhoneUserFile = new FirmwareFiles.APPPHONE_USER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneUserFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appPhoneUserFile.FileName));
                // The IO config must be valid. Besides the terminal types, it feeds operation
                // safety, sensitive edges, outputs, warnings, the tamper pulse and the two
                // auxiliary rows.
                FirmwareFiles.APPIO_CONFIG appIoConfigFile = new FirmwareFiles.APPIO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appIoConfigFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appIoConfigFile.FileName));
                // The gate summary is read here and validated first below. Its triggers array also
                // supplies schedule names and the per-gate summary rows.
                FirmwareFiles.APPGATE_SUMMARY appGateSummaryFile = new FirmwareFiles.APPGATE_SUMMARY(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appGateSummaryFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appGateSummaryFile.FileName));
                FirmwareFiles.APPBEAM_STATUS_TRIGGER appBeamStatusTriggerFile = new FirmwareFiles.APPBEAM_STATUS_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appBeamStatusTriggerFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appBeamStatusTriggerFile.FileName));
                FirmwareFiles.APPXMR_CONFIG appXmrConfigFile = new FirmwareFiles.APPXMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appXmrConfigFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appXmrConfigFile.FileName));
                // The gate config is optional. When its first entry is invalid, the GateConfig,
                // GateSafety and GateProfile tables are left unchanged.
                FirmwareFiles.APPGATE_CONFIG appGateConfigFile = new FirmwareFiles.APPGATE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appGateConfigFile.ReadBytes(fromFTP);
                progress.AppendLine(string.Format("Read File: {0}", appGateConfigFile.FileName));


                //get gate config
                FirmwareFiles.APPGATE_SUMMARY appGateSummaryEntry = (FirmwareFiles.APPGATE_SUMMARY)appGateSummaryFile.FileEntries.FirstOrDefault();
                // The gate summary is required. Schedule names and the per-trigger gate rows below
                // read its triggers array, which is why an invalid summary aborts the import.
                if (!appGateSummaryEntry.IsValid)
                {
                    // This is reached when the summary's first entry exists but is flagged
                    // invalid. A file with no entries gives null from FirstOrDefault, so the
                    // IsValid access above throws a NullReferenceException, which ends in the same
                    // catch.
                    throw (new Exception("gate summary not valid"));
                }

                //get the device entry object
                SmartLibrary.DB.Shared.Device deviceDBEntry = dBFunctions.Connection.Table<SmartLibrary.DB.Shared.Device>().Where(s => s.DeviceID == DeviceID).ToList().FirstOrDefault();
                // This method only updates the device row and never creates it. The row must
                // already exist for DeviceID, or the import stops here with nothing written.
                if (deviceDBEntry == null)
                {
                    throw (new Exception("Log config did not return entry"));
                }

                //validate
                FirmwareFiles.APPCONFIG_DEVICE appConfigDeviceEntry = (FirmwareFiles.APPCONFIG_DEVICE)appConfigDeviceFile.FileEntries.FirstOrDefault();
                // The device config supplies most fields of the device row. It is checked before
                // any of them are assigned, so an invalid entry leaves the row object unchanged.
                if (!appConfigDeviceEntry.IsValid)
                {
                    throw (new Exception("device config not valid"));
                }

                //Write config
                {
                    //write device config
                    deviceDBEntry.GsmExpanderConnected = appConfigDeviceEntry.GsmExpander;
                    // GSM expander and lock-down are copied straight from the file flags, with no
                    // validity check beyond the one on the whole entry above.
                    deviceDBEntry.IsLockDown = appConfigDeviceEntry.IsLockDown;
                    // Country IDs of 0 or above the number of CountryCode values are treated as
                    // unknown. In that branch the device row keeps its stored CountryCode.
                    if (appConfigDeviceEntry.countryId == 0 || appConfigDeviceEntry.countryId > Enum.GetValues(typeof(CountryCode)).Length)
                    {
                        appConfigDeviceEntry.countryId = 247; // 247 = unknown
                    }
                    else
                    {
                        // An id from 1 up to the number of CountryCode values is cast straight to
                        // the enum by its numeric value. For example, with 250 enum values, an id
                        // of 250 is stored and 251 takes the unknown branch.
                        deviceDBEntry.CountryCode = (CountryCode)appConfigDeviceEntry.countryId;
                    }
                    // The time zone is stored twice, as a name and as a minute offset. Both are
                    // copied as read, with no check that they agree.
                    deviceDBEntry.IANATimeZoneName = appConfigDeviceEntry.region;
                    deviceDBEntry.TimeZoneMinuteDifference = appConfigDeviceEntry.timeZone;
                    deviceDBEntry.OperatingStandard = appConfigDeviceEntry.operatingStandard;
                    deviceDBEntry.SoftwareVersion = appConfigDeviceEntry.softwareVersion;
                    // Name, address and GPS coordinates are copied unchanged. Nothing here checks
                    // their range or length.
                    deviceDBEntry.Name = appConfigDeviceEntry.name;
                    deviceDBEntry.Address = appConfigDeviceEntry.address;
                    deviceDBEntry.GpsLatitude = appConfigDeviceEntry.gpsLatitude;
                    deviceDBEntry.GpsLongitude = appConfigDeviceEntry.gpsLongitude;

                    //write internal receiver config
                    FirmwareFiles.APPREMOTE_CONFIG appRemoteConfigEntry = (FirmwareFiles.APPREMOTE_CONFIG)appRemoteConfigFile.FileEntries.FirstOrDefault();
                    // The receiver flag is copied only from a valid entry. Otherwise the stored
                    // value is kept.
                    if (appRemoteConfigEntry.IsValid)
                    {
                        deviceDBEntry.InternalReceiverDisabled = appRemoteConfigEntry.ReceiverDisabled;
                    }

                    //write power config
                    FirmwareFiles.APPPOWER_CONFIG appPowerConfigEntry = (FirmwareFiles.APPPOWER_CONFIG)appPowerConfigFile.FileEntries.FirstOrDefault();
                    // The power config is required, and an invalid entry aborts the import.
                    if (!appPowerConfigEntry.IsValid)
                    {
                        // At this point the device object has been changed in memory but not
                        // saved. The throw skips the Update further down, and the rollback covers
                        // the transaction.
                        throw (new Exception("power config not valid"));
                    }
                    // Only the charger type is taken from the power config. The rest of the power
                    // settings are not written by this method.
                    deviceDBEntry.ChargerType = appPowerConfigEntry.chargerType;

                    //write log config
                    FirmwareFiles.INFRALOG_CONFIG infraLogEntry = (FirmwareFiles.INFRALOG_CONFIG)infraLogConfigFile.FileEntries.FirstOrDefault();
                    // An invalid log config leaves all 32 log category flags (16 user and 16
                    // engineering) as they were stored. The device row is still saved below with
                    // the other fields.
                    if (infraLogEntry.IsValid)
                    {
                        // Each category is written from an On/Off pair. Off is applied after On,
                        // so if both are set, Off wins. If neither is set, the stored value stays.
                        if (infraLogEntry.userCategoryLogic.OnCategory0) { deviceDBEntry.LogUserCategory0 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory0) { deviceDBEntry.LogUserCategory0 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory1) { deviceDBEntry.LogUserCategory1 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory1) { deviceDBEntry.LogUserCategory1 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory2) { deviceDBEntry.LogUserCategory2 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory2) { deviceDBEntry.LogUserCategory2 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory3) { deviceDBEntry.LogUserCategory3 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory3) { deviceDBEntry.LogUserCategory3 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory4) { deviceDBEntry.LogUserCategory4 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory4) { deviceDBEntry.LogUserCategory4 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory5) { deviceDBEntry.LogUserCategory5 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory5) { deviceDBEntry.LogUserCategory5 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory6) { deviceDBEntry.LogUserCategory6 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory6) { deviceDBEntry.LogUserCategory6 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory7) { deviceDBEntry.LogUserCategory7 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory7) { deviceDBEntry.LogUserCategory7 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory8) { deviceDBEntry.LogUserCategory8 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory8) { deviceDBEntry.LogUserCategory8 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory9) { deviceDBEntry.LogUserCategory9 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory9) { deviceDBEntry.LogUserCategory9 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory10) { deviceDBEntry.LogUserCategory10 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory10) { deviceDBEntry.LogUserCategory10 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory11) { deviceDBEntry.LogUserCategory11 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory11) { deviceDBEntry.LogUserCategory11 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory12) { deviceDBEntry.LogUserCategory12 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory12) { deviceDBEntry.LogUserCategory12 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory13) { deviceDBEntry.LogUserCategory13 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory13) { deviceDBEntry.LogUserCategory13 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory14) { deviceDBEntry.LogUserCategory14 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory14) { deviceDBEntry.LogUserCategory14 = false; }

                        if (infraLogEntry.userCategoryLogic.OnCategory15) { deviceDBEntry.LogUserCategory15 = true; }
                        if (infraLogEntry.userCategoryLogic.OffCategory15) { deviceDBEntry.LogUserCategory15 = false; }

                        // The engineering categories use the same On/Off pairing as the user
                        // categories. For example, OnCategory3 set and OffCategory3 clear makes
                        // LogEngCategory3 true.
                        if (infraLogEntry.engCategoryLogic.OnCategory0) { deviceDBEntry.LogEngCategory0 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory0) { deviceDBEntry.LogEngCategory0 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory1) { deviceDBEntry.LogEngCategory1 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory1) { deviceDBEntry.LogEngCategory1 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory2) { deviceDBEntry.LogEngCategory2 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory2) { deviceDBEntry.LogEngCategory2 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory3) { deviceDBEntry.LogEngCategory3 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory3) { deviceDBEntry.LogEngCategory3 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory4) { deviceDBEntry.LogEngCategory4 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory4) { deviceDBEntry.LogEngCategory4 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory5) { deviceDBEntry.LogEngCategory5 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory5) { deviceDBEntry.LogEngCategory5 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory6) { deviceDBEntry.LogEngCategory6 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory6) { deviceDBEntry.LogEngCategory6 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory7) { deviceDBEntry.LogEngCategory7 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory7) { deviceDBEntry.LogEngCategory7 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory8) { deviceDBEntry.LogEngCategory8 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory8) { deviceDBEntry.LogEngCategory8 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory9) { deviceDBEntry.LogEngCategory9 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory9) { deviceDBEntry.LogEngCategory9 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory10) { deviceDBEntry.LogEngCategory10 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory10) { deviceDBEntry.LogEngCategory10 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory11) { deviceDBEntry.LogEngCategory11 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory11) { deviceDBEntry.LogEngCategory11 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory12) { deviceDBEntry.LogEngCategory12 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory12) { deviceDBEntry.LogEngCategory12 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory13) { deviceDBEntry.LogEngCategory13 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory13) { deviceDBEntry.LogEngCategory13 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory14) { deviceDBEntry.LogEngCategory14 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory14) { deviceDBEntry.LogEngCategory14 = false; }

                        if (infraLogEntry.engCategoryLogic.OnCategory15) { deviceDBEntry.LogEngCategory15 = true; }
                        if (infraLogEntry.engCategoryLogic.OffCategory15) { deviceDBEntry.LogEngCategory15 = false; }
                    }

                    //write log
                    dBFunctions.Connection.Update(deviceDBEntry);

                    //write event action summary
                    //write current values
                    List<SmartLibrary.DB.Shared.Triggers> triggerList = dBFunctions.Connection.Table<SmartLibrary.DB.Shared.Triggers>().Where(s => s.FkDevice == DeviceID).ToList();
                    //write new
                    List<FirmwareFiles.APPEVENT_TRIGGER_CONFIG> tempEvents = new List<FirmwareFiles.APPEVENT_TRIGGER_CONFIG>();
                    // The entries are copied into a typed list so that FindIndex can search them
                    // by triggerId. List order is file order, and that order is what TriggerInd
                    // records.
                    foreach (FirmwareFiles.APPEVENT_TRIGGER_CONFIG appEventTriggerEntry in appEventTriggerSummaryFile.FileEntries)
                    {
                        tempEvents.Add(appEventTriggerEntry);
                    }

                    // Only triggers already stored for this device are mapped. A file entry with
                    // no matching stored trigger is ignored, and this loop creates no trigger
                    // rows.
                    foreach (SmartLibrary.DB.Shared.Triggers trigger in triggerList)
                    {
                        // TriggerInd is the position in the trigger file of the entry whose
                        // triggerId equals this trigger's function, or -1 if there is none. Every
                        // later file reference to a trigger is matched against this position, so
                        // the mapping must be set before schedules, remotes, app buttons or IO are
                        // written.
                        trigger.TriggerInd = tempEvents.FindIndex(a => a.triggerId == (byte)trigger.FkTriggerFunction);
                        int ind = trigger.TriggerInd;
                        // TriggerInd reaches the database only through the Update in the valid
                        // branch. For unmatched triggers, and for those with invalid entries, it
                        // exists only in triggerList for the rest of this call.
                        if (ind != -1)
                        {
                            // A trigger whose file entry is invalid keeps its stored fields, but
                            // TriggerInd is still set so it can be referenced below.
                            if (tempEvents[ind].IsValid)
                            {
                                // IsVisible comes from the user-list flag, and IsEnabled is the
                                // inverse of IsDisabled. The remaining flags are copied one to
                                // one.
                                trigger.IsVisible = tempEvents[ind].IsUserList;
                                trigger.IsIoFunction = tempEvents[ind].IsIoAction;
                                trigger.IsGateAction = tempEvents[ind].IsGateAction;
                                trigger.IsEnabled = !tempEvents[ind].IsDisabled;
                                trigger.IsClearCollisions = tempEvents[ind].ClearCollisions;
                                trigger.IsOverview = tempEvents[ind].IsOverview;
                                trigger.IsAppRemote = tempEvents[ind].IsAppRemote;
                                trigger.IsReserved1 = tempEvents[ind].IsReserved1;
                                trigger.IsReserved2 = tempEvents[ind].IsReserved2;
                                trigger.IsReserved3 = tempEvents[ind].IsReserved3;
                                trigger.IsReserved4 = tempEvents[ind].IsReserved4;
                                trigger.IsReserved5 = tempEvents[ind].IsReserved5;
                                trigger.IsReserved6 = tempEvents[ind].IsReserved6;
                                trigger.IsReserved7 = tempEvents[ind].IsReserved7;
                                // Name and description replace the stored text only when the
                                // trigger's file entry is valid.
                                trigger.Name = tempEvents[ind].name;
                                trigger.Description = tempEvents[ind].description;

                                //write trigger
                                dBFunctions.Connection.Update(trigger);
                            }
                        }
                    }

                    //write DST
                    dBFunctions.Connection.DeleteAll<SmartLibrary.DB.Shared.DaylightSavings>();
                    // DeleteAll emptied the whole DaylightSavings table just above, so after this
                    // loop it holds only the valid entries of this file.
                    foreach (FirmwareFiles.GALTELIO_DST galtelioDSTEntry in galteLioDSTFile.FileEntries)
                    {
                        if (galtelioDSTEntry.IsValid)
                        {
                            SmartLibrary.DB.Shared.DaylightSavings dstDBEntry = new SmartLibrary.DB.Shared.DaylightSavings();
                            dstDBEntry.IsCustom = galtelioDSTEntry.IsCustom;
                            // Start and end are stored as the text their ToString returns, so the
                            // database gets text rather than a date column.
                            dstDBEntry.StartDateTime = galtelioDSTEntry.config.startTime.ToString();
                            dstDBEntry.EndDateTime = galtelioDSTEntry.config.endTime.ToString();

                            //write dst
                            dBFunctions.Connection.Insert(dstDBEntry);
                        }
                    }

                    //write special days
                    dBFunctions.Connection.DeleteAll<SpecialDays>();
                    // SpecialDays was emptied for all rows just above. Each valid entry then adds
                    // numberOfSpecialDays rows, all in the one year that entry names.
                    foreach (FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG galteLioSpecialDaysEntry in galteLioSpecialDaysFile.FileEntries)
                    {
                        if (galteLioSpecialDaysEntry.IsValid)
                        {
                            // The file stores the year as an offset from 2000, so 24 becomes 2024.
                            // The leap-year handling in the month bounds below depends on this
                            // full year.
                            int year = galteLioSpecialDaysEntry.year + 2000;

                            // numberOfSpecialDays is the loop bound for indexing both IsCustom and
                            // specialDays. A count larger than either array throws and rolls back
                            // the whole import.
                            for (int i = 0; i < galteLioSpecialDaysEntry.numberOfSpecialDays; i++)
                            {
                                SmartLibrary.DB.Shared.SpecialDays specialDaysEntry = new SmartLibrary.DB.Shared.SpecialDays();
                                // Every special day row is tied to this device, even though the
                                // table was cleared in full before the loop.
                                specialDaysEntry.FkDevice = DeviceID;
                                specialDaysEntry.IsCustom = galteLioSpecialDaysEntry.IsCustom[i];

                                //+1 because of total days and we need the current day
                                //-1 because of the zero index need to check index 0 = day 1
                                if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 7, 1).DayOfYear - 1)
                                {
                                    // The stored value is a zero-based day of the year. Each test
                                    // compares it with the zero-based index of a month's first day
                                    // (DayOfYear minus 1), narrowing first to a half-year, then to
                                    // a quarter, then to the month.
                                    if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 4, 1).DayOfYear - 1)
                                    {
                                        // Using new DateTime(year, ...) for each bound makes the
                                        // month starts shift by one after February in leap years,
                                        // so the same index can land on different dates in
                                        // different years.
                                        if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 2, 1).DayOfYear - 1)
                                        {
                                            // In January the day of the month is the index plus
                                            // one. For example, index 0 gives 1 January and index
                                            // 9 gives 10 January.
                                            specialDaysEntry.SpecialDate = new DateTime(year, 1, galteLioSpecialDaysEntry.specialDays[i] + 1).ToString();
                                        }
                                        else if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 3, 1).DayOfYear - 1)
                                        {
                                            // For February the month's start index is subtracted.
                                            // In 2024 February starts at index 31 and March at 60,
                                            // so index 59 gives 59 + 1 - 31 = 29, which is 29
                                            // February.
                                            specialDaysEntry.SpecialDate = new DateTime(year, 2, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 2, 1).DayOfYear - 1)).ToString();
                                        }
                                        else
                                        {
                                            // In 2023 March starts at index 59, so the same index
                                            // 59 used in the leap-year example gives 59 + 1 - 59 =
                                            // 1, which is 1 March.
                                            specialDaysEntry.SpecialDate = new DateTime(year, 3, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 3, 1).DayOfYear - 1)).ToString();
                                        }
                                    }
                                    else
                                    {
                                        // The second quarter begins at April's start index. For
                                        // example, 2023 puts April at index 90 and May at index
                                        // 120.
                                        if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 5, 1).DayOfYear - 1)
                                        {
                                            // For example, in 2023 index 100 is below May's start
                                            // of 120, so it gives 100 + 1 - 90 = 11, which is 11
                                            // April.
                                            specialDaysEntry.SpecialDate = new DateTime(year, 4, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 4, 1).DayOfYear - 1)).ToString();
                                        }
                                        else if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 6, 1).DayOfYear - 1)
                                        {
                                            specialDaysEntry.SpecialDate = new DateTime(year, 5, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 5, 1).DayOfYear - 1)).ToString();
                                        }
                                        else
                                        {
                                            specialDaysEntry.SpecialDate = new DateTime(year, 6, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 6, 1).DayOfYear - 1)).ToString();
                                        }
                                    }
                                }
                                else
                                {
                                    // The second half-year splits at October's start index in the
                                    // same way as the first half splits at April's.
                                    if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 10, 1).DayOfYear - 1)
                                    {
                                        if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 8, 1).DayOfYear - 1)
                                        {
                                            // In 2023 July starts at index 181, so index 181 gives
                                            // day 1, which is 1 July.
                                            specialDaysEntry.SpecialDate = new DateTime(year, 7, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 7, 1).DayOfYear - 1)).ToString();
                                        }
                                        else if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 9, 1).DayOfYear - 1)
                                        {
                                            specialDaysEntry.SpecialDate = new DateTime(year, 8, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 8, 1).DayOfYear - 1)).ToString();
                                        }
                                        else
                                        {
                                            specialDaysEntry.SpecialDate = new DateTime(year, 9, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 9, 1).DayOfYear - 1)).ToString();
                                        }
                                    }
                                    else
                                    {
                                        if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 11, 1).DayOfYear - 1)
                                        {
                                            // October covers the indices from its start up to
                                            // November's start, and uses the same subtraction as
                                            // the other months.
                                            specialDaysEntry.SpecialDate = new DateTime(year, 10, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 10, 1).DayOfYear - 1)).ToString();
                                        }
                                        else if (galteLioSpecialDaysEntry.specialDays[i] < new DateTime(year, 12, 1).DayOfYear - 1)
                                        {
                                            specialDaysEntry.SpecialDate = new DateTime(year, 11, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 11, 1).DayOfYear - 1)).ToString();
                                        }
                                        else
                                        {
                                            // December has no upper test. In 2023 index 364 gives
                                            // 364 + 1 - 334 = 31, which is 31 December. Index 365
                                            // would give day 32, which the DateTime constructor
                                            // rejects with an exception that rolls back the
                                            // import.
                                            specialDaysEntry.SpecialDate = new DateTime(year, 12, galteLioSpecialDaysEntry.specialDays[i] + 1 - (new DateTime(year, 12, 1).DayOfYear - 1)).ToString();
                                        }
                                    }
                                }

                                //write special day
                                dBFunctions.Connection.Insert(specialDaysEntry);
                            }
                        }
                    }

                    //write time window
                    //write current values
                    dBFunctions.Connection.DeleteAll<TimeWindows>();
                    //write new
                    List<SmartLibrary.DB.Shared.TimeWindows> timeWindowList = new List<SmartLibrary.DB.Shared.TimeWindows>();
                    // Starts at 1 because entry 0 is not a selectable window. Entry 0 is read
                    // later as the weekly parameters for the daylight times. WindowInd keeps the
                    // file position, because schedules, remotes, channels, app buttons and users
                    // all refer to windows by that position.
                    for (int i = 1; i < galteLioWindowFile.FileEntries.Count; i++)
                    {
                        // A row object is built for every position, but only a valid entry leads
                        // to an insert and a place in timeWindowList.
                        SmartLibrary.DB.Shared.TimeWindows timewindowDBEntry = new SmartLibrary.DB.Shared.TimeWindows();
                        FirmwareFiles.GALTELIO_WINDOW galteLioWindowEntry = galteLioWindowFile.FileEntries[i] as FirmwareFiles.GALTELIO_WINDOW;

                        // An invalid window adds no row and no list item, so any schedule, remote,
                        // channel, button or user that names its position finds nothing and leaves
                        // its window link unset.
                        if (galteLioWindowEntry.IsValid)
                        {
                            timewindowDBEntry.FkDevice = DeviceID;
                            // WindowInd holds i, the file position, not a count of valid windows.
                            // For example, if entry 2 is invalid, entry 3 still gets WindowInd 3.
                            timewindowDBEntry.WindowInd = i;
                            // Every window starts as a non-schedule window. The schedule loop
                            // later sets the flag and saves the row again for each window a
                            // schedule points to.
                            timewindowDBEntry.IsShedule = false;
                            timewindowDBEntry.Name = galteLioWindowEntry.name;
                            timewindowDBEntry.IsAlwaysIn = galteLioWindowEntry.AlwaysIn;
                            // UseSpecialDays, the special-day logic and the two Not flags are
                            // copied for every window type. The type-specific fields follow.
                            timewindowDBEntry.UseSpecialDays = galteLioWindowEntry.SpecialDays;
                            // The special-day logic is And when AndSpecial is set, and Or
                            // otherwise.
                            if (galteLioWindowEntry.AndSpecial)
                            {
                                timewindowDBEntry.SpecialDayLogic = TimeWindowLogicType.And;
                            }
                            else
                            {
                                timewindowDBEntry.SpecialDayLogic = TimeWindowLogicType.Or;
                            }
                            timewindowDBEntry.NotSpecial = galteLioWindowEntry.NotSpecial;
                            timewindowDBEntry.Not = galteLioWindowEntry.Not;

                            //Composite
                            if (galteLioWindowEntry.Composite)
                            {
                                // A composite window keeps no weekly or visitor fields on its own
                                // row. Its parameter bytes are decoded further down as sub-window
                                // positions for the relation row.
                                timewindowDBEntry.Type = TimeWindowType.Composite;
                            }
                            //Weekly
                            else if (galteLioWindowEntry.AndWeekly)
                            {
                                // The same parameter bytes are decoded as weekly fields here and
                                // as visitor or composite fields in the other branches. The
                                // Composite and AndWeekly flags decide which decoding applies.
                                FirmwareFiles.GALTELIO_WINDOW_WEEKLY weeklyParams = new FirmwareFiles.GALTELIO_WINDOW_WEEKLY();
                                weeklyParams.SetWindowBytes(galteLioWindowEntry.parameters);
                                timewindowDBEntry.WeeklyMonday = weeklyParams.Monday;

                                timewindowDBEntry.WeeklyMonday = weeklyParams.Monday;
                                timewindowDBEntry.WeeklyTuesday = weeklyParams.Tuesday;
                                timewindowDBEntry.WeeklyWednesday = weeklyParams.Wednesday;
                                timewindowDBEntry.WeeklyThursday = weeklyParams.Thursday;
                                timewindowDBEntry.WeeklyFriday = weeklyParams.Friday;
                                timewindowDBEntry.WeeklySaturday = weeklyParams.Saturday;
                                timewindowDBEntry.WeeklySunday = weeklyParams.Sunday;
                                // Start and end times are stored as text from ToString, together
                                // with the number of midnights the window spans.
                                timewindowDBEntry.WeeklyStartTime = weeklyParams.StartTime.ToString();
                                timewindowDBEntry.WeeklyEndTime = weeklyParams.EndTime.ToString();
                                timewindowDBEntry.WeeklyMidnights = weeklyParams.numberOfMidnights;

                                timewindowDBEntry.Type = TimeWindowType.Weekly;
                            }
                            //Visitor
                            else
                            {
                                // A window that is neither composite nor weekly is treated as a
                                // visitor window, with its start and end timestamps taken from the
                                // parameter bytes.
                                FirmwareFiles.GALTELIO_WINDOW_VISITOR visitorParams = new FirmwareFiles.GALTELIO_WINDOW_VISITOR();
                                visitorParams.SetWindowBytes(galteLioWindowEntry.parameters);
                                timewindowDBEntry.VisitorStartDateTime = visitorParams.start.TimeStamp.ToString();
                                timewindowDBEntry.VisitorEndDateTime = visitorParams.end.TimeStamp.ToString();

                                timewindowDBEntry.Type = TimeWindowType.Visitor;
                            }

                            //write window
                            dBFunctions.Connection.Insert(timewindowDBEntry);
                            // The list only grows in file order, so a composite can resolve only
                            // sub-windows that appear earlier in the file. A sub-window index not
                            // yet in the list leaves that FkSubWindow unset.
                            timeWindowList.Add(timewindowDBEntry);

                            //write the SubWindowRelations if also composite
                            if (timewindowDBEntry.Type == TimeWindowType.Composite)
                            {
                                // A relation row is written only for composite windows. It links
                                // the parent window to up to four sub-windows.
                                SmartLibrary.DB.Shared.CompositeTimeWindowRelations relationDBEntry = new SmartLibrary.DB.Shared.CompositeTimeWindowRelations();
                                // The parent key is read from the window object after its insert
                                // above, so it carries whatever key that insert left on the
                                // object.
                                relationDBEntry.FkParentWindow = timewindowDBEntry.ID;
                                // Each NotN flag is copied to the relation for sub-window N. The
                                // four positions stay aligned with subWindow[0] to subWindow[3].
                                relationDBEntry.NotSubWindow0 = galteLioWindowEntry.Not0;
                                relationDBEntry.NotSubWindow1 = galteLioWindowEntry.Not1;
                                relationDBEntry.NotSubWindow2 = galteLioWindowEntry.Not2;
                                relationDBEntry.NotSubWindow3 = galteLioWindowEntry.Not3;
                                // For a composite, AndWeekly gives And logic between the
                                // sub-windows, and Or otherwise.
                                if (galteLioWindowEntry.AndWeekly)
                                {
                                    relationDBEntry.LogicType = TimeWindowLogicType.And;
                                }
                                else
                                {
                                    relationDBEntry.LogicType = TimeWindowLogicType.Or;
                                }

                                //get the composite params
                                FirmwareFiles.GALTELIO_WINDOW_COMPOSITE composite = new FirmwareFiles.GALTELIO_WINDOW_COMPOSITE();
                                // The composite decoding reads the four sub-window positions that
                                // the lookups below match against WindowInd.
                                composite.SetWindowBytes(galteLioWindowEntry.parameters);

                                //try to store the sub windows
                                int ind = 0;

                                //0
                                ind = timeWindowList.FindIndex(a => a.WindowInd == composite.subWindow[0]);
                                // For example, a composite at position 7 that names sub-window 3
                                // gets window 3's ID in FkSubWindow0 if entry 3 was valid. If it
                                // was not, FkSubWindow0 is left unset.
                                if (ind != -1)
                                {
                                    relationDBEntry.FkSubWindow0 = timeWindowList[ind].ID;
                                }

                                //1
                                ind = timeWindowList.FindIndex(a => a.WindowInd == composite.subWindow[1]);
                                if (ind != -1)
                                {
                                    relationDBEntry.FkSubWindow1 = timeWindowList[ind].ID;
                                }

                                //2
                                ind = timeWindowList.FindIndex(a => a.WindowInd == composite.subWindow[2]);
                                if (ind != -1)
                                {
                                    relationDBEntry.FkSubWindow2 = timeWindowList[ind].ID;
                                }

                                //3
                                ind = timeWindowList.FindIndex(a => a.WindowInd == composite.subWindow[3]);
                                if (ind != -1)
                                {
                                    relationDBEntry.FkSubWindow3 = timeWindowList[ind].ID;
                                }

                                //write
                                dBFunctions.Connection.Insert(relationDBEntry);
                            }
                        }
                    }

                    //write schedules
                    dBFunctions.ClearTable("Schedules");
                    // A schedule row is inserted only for valid entries. Each row's links to a
                    // window and a trigger are resolved through the two lists built above.
                    foreach (FirmwareFiles.GALTELIO_SCHEDULE galteLioScheduleEntry in galteLioScheduleFile.FileEntries)
                    {
                        if (galteLioScheduleEntry.IsValid)
                        {
                            SmartLibrary.DB.Shared.Schedules scheduleDBEntry = new SmartLibrary.DB.Shared.Schedules();
                            scheduleDBEntry.Name = string.Empty;
                            scheduleDBEntry.FkDevice = DeviceID;
                            // IsEnabled is the inverse of the file's disabled flag.
                            scheduleDBEntry.IsEnabled = !galteLioScheduleEntry.IsDisabled;
                            // window is a file position. When it matches, the time window is
                            // marked as a schedule window and saved again.
                            int ind = timeWindowList.FindIndex(a => a.WindowInd == galteLioScheduleEntry.window);
                            if (ind != -1)
                            {
                                // FkTimeWindow is set only when the schedule's window position
                                // matched a valid window. Otherwise it keeps its default.
                                scheduleDBEntry.FkTimeWindow = timeWindowList[ind].ID;

                                //Set schedule window to true
                                timeWindowList[ind].IsShedule = true;
                                // The list item is the same object that was inserted earlier, so
                                // this Update rewrites that existing window row with IsShedule
                                // set.
                                dBFunctions.Connection.Update(timeWindowList[ind]);
                            }
                            // enterWindow is a trigger file position, matched through TriggerInd.
                            // With no match the schedule keeps an empty name and UseHardCoded is
                            // left unset.
                            ind = triggerList.FindIndex(a => a.TriggerInd == galteLioScheduleEntry.enterWindow);
                            if (ind != -1)
                            {
                                // UseHardCoded is set only when the enterWindow trigger resolves.
                                // The switch below then picks the name and function from that
                                // trigger's function.
                                scheduleDBEntry.UseHardCoded = true;
                                // Gate schedules take their names from the gate summary's trigger
                                // names. The once-off variants append " Once Off". An unlisted
                                // function becomes None.
                                switch ((TriggerFunctions)(byte)triggerList[ind].FkTriggerFunction)
                                {
                                    // Fixed functions such as arm beams, tamper alarm, courtesy
                                    // and holiday lock get fixed names. Only the gate cases read
                                    // their names from the summary.
                                    case TriggerFunctions.armBeams:
                                        scheduleDBEntry.Name = "Arm Beams";
                                        scheduleDBEntry.Function = ScheduleFunctions.ArmBeamAlarm;
                                        break;

                                    case TriggerFunctions.armXmr:
                                        scheduleDBEntry.Name = "Arm Tamper Alarm";
                                        scheduleDBEntry.Function = ScheduleFunctions.ArmTamperAlarm;
                                        break;

                                    case TriggerFunctions.CourtesyOn:
                                        scheduleDBEntry.Name = "Courtesy Light";
                                        scheduleDBEntry.Function = ScheduleFunctions.Courtesy;
                                        break;

                                    case TriggerFunctions.HolidayLockOn:
                                        scheduleDBEntry.Name = "Holiday Lock";
                                        scheduleDBEntry.Function = ScheduleFunctions.HolidayLock;
                                        break;

                                    case TriggerFunctions.gate0KeepOpen:
                                        // triggers[0] to triggers[5] are read by fixed index, so
                                        // the gate summary's triggers array must hold at least six
                                        // entries, or these cases throw.
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[0].name;
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate0KeepOpen;
                                        break;

                                    case TriggerFunctions.gate1KeepOpen:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[1].name;
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate1KeepOpen;
                                        break;

                                    case TriggerFunctions.gate2KeepOpen:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[2].name;
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate2KeepOpen;
                                        break;

                                    case TriggerFunctions.gate3KeepOpen:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[3].name;
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate3KeepOpen;
                                        break;

                                    case TriggerFunctions.gate4KeepOpen:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[4].name;
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate4KeepOpen;
                                        break;

                                    case TriggerFunctions.gate5KeepOpen:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[5].name;
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate5KeepOpen;
                                        break;

                                    case TriggerFunctions.Gate0:
                                        // A once-off name joins the gate trigger's name with a
                                        // suffix. For example, a gate named Main gives the name
                                        // Main Once Off.
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[0].name + " Once Off";
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate0Trigger;
                                        break;

                                    case TriggerFunctions.Gate1:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[1].name + " Once Off";
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate1Trigger;
                                        break;

                                    case TriggerFunctions.Gate2:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[2].name + " Once Off";
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate2Trigger;
                                        break;

                                    case TriggerFunctions.Gate3:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[3].name + " Once Off";
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate3Trigger;
                                        break;

                                    case TriggerFunctions.Gate4:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[4].name + " Once Off";
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate4Trigger;
                                        break;

                                    case TriggerFunctions.Gate5:
                                        scheduleDBEntry.Name = appGateSummaryEntry.triggers[5].name + " Once Off";
                                        scheduleDBEntry.Function = ScheduleFunctions.Gate5Trigger;
                                        break;

                                    default:
                                        // Any other trigger function still produces a schedule
                                        // row, with the name None and no schedule function.
                                        scheduleDBEntry.Name = "None";
                                        scheduleDBEntry.Function = ScheduleFunctions.None;
                                        break;
                                }
                            }

                            //write schedule
                            dBFunctions.Connection.Insert(scheduleDBEntry);
                        }
                    }

                    //write stored admins
                    dBFunctions.ClearTable("StoredAdmins");
                    // Admin rows are built only from valid entries, in file order. Each row copies
                    // the admin's contact fields and flags unchanged.
                    foreach (FirmwareFiles.APPPHONE_ADMIN appPhoneAdminEntry in appPhoneAdminFile.FileEntries)
                    {
                        if (appPhoneAdminEntry.IsValid)
                        {
                            SmartLibrary.DB.Shared.StoredAdmins adminsDBEntry = new SmartLibrary.DB.Shared.StoredAdmins();
                            adminsDBEntry.FkDevice = DeviceID;
                            adminsDBEntry.IsDisabled = appPhoneAdminEntry.IsDisabled;
                            adminsDBEntry.IsInstaller = appPhoneAdminEntry.IsInstaller;
                            // The phone number is taken from the entry's nested phone number
                            // value. The two extra numbers are copied as plain fields.
                            adminsDBEntry.PhoneNumber = appPhoneAdminEntry.phoneNumber.PhoneNumber;
                            adminsDBEntry.LastConnected = appPhoneAdminEntry.lastConnected;
                            adminsDBEntry.Name = appPhoneAdminEntry.name;
                            adminsDBEntry.CompanyName = appPhoneAdminEntry.companyName;
                            adminsDBEntry.PhoneNumber1 = appPhoneAdminEntry.phoneNumber1;
                            adminsDBEntry.PhoneNumber2 = appPhoneAdminEntry.phoneNumber2;
                            adminsDBEntry.Email = appPhoneAdminEntry.email;
                            adminsDBEntry.Website = appPhoneAdminEntry.website;

                            //write admin
                            dBFunctions.Connection.Insert(adminsDBEntry);
                        }
                    }

                    //write remote templates
                    if (appRemoteTemplateFile.FileEntries.FirstOrDefault().IsValid)
                    {
                        // Button actions, templates and their join rows are emptied together. This
                        // way no join row is left pointing at a deleted template or action.
                        dBFunctions.Connection.DeleteAll<RemoteButtonActions>();
                        dBFunctions.Connection.DeleteAll<RemoteTemplates>();
                        dBFunctions.Connection.DeleteAll<RemoteTemplatesToButtonActions>();
                    }
                    // The list gets one slot per file entry, including invalid ones. Only valid
                    // slots are inserted, which keeps templateRef usable as a direct list index.
                    List<SmartLibrary.DB.Shared.RemoteTemplates> remoteTemplatesList = new List<SmartLibrary.DB.Shared.RemoteTemplates>();
                    // count tracks the current file position. It is also the index of the slot
                    // just added to remoteTemplatesList.
                    int count = 0;
                    foreach (FirmwareFiles.APPREMOTE_TEMPLATE appRemoteTemplateEntry in appRemoteTemplateFile.FileEntries)
                    {
                        // A row is added for every file entry, valid or not, so that list
                        // positions match file positions. Remotes look up their template by
                        // templateRef through this list.
                        remoteTemplatesList.Add(new SmartLibrary.DB.Shared.RemoteTemplates());

                        // An invalid template leaves an uninserted placeholder in the list and
                        // produces no button actions.
                        if (appRemoteTemplateEntry.IsValid)
                        {
                            remoteTemplatesList[count].FkDevice = DeviceID;
                            remoteTemplatesList[count].Name = appRemoteTemplateEntry.name;

                            //write template
                            dBFunctions.Connection.Insert(remoteTemplatesList[count]);

                            // The loop covers buttons B0 to B3, and each one can yield up to six
                            // actions: short, long and double press, each shifted and unshifted.
                            for (int i = (byte)GlobalFw.APPREMOTE_BUTTON.IND_0; i <= (byte)GlobalFw.APPREMOTE_BUTTON.IND_3; i++)
                            {
                                // 65535 marks a button with no config. Any other value is used
                                // directly as an index into the button config file.
                                if (appRemoteTemplateEntry.buttonConfig[i] != 65535)
                                {
                                    // A buttonConfig value that is not the marker is used as a raw
                                    // index. A value at or beyond the button config file's entry
                                    // count throws and rolls back the import.
                                    FirmwareFiles.APPREMOTE_BUTTON_CONFIG appRemoteButtonConfigEntry = (FirmwareFiles.APPREMOTE_BUTTON_CONFIG)appRemoteButtonConfigFile.FileEntries[appRemoteTemplateEntry.buttonConfig[i]];

                                    // An invalid button config yields no actions for that button.
                                    // Actions for the template's other buttons are still written.
                                    if (appRemoteButtonConfigEntry.IsValid)
                                    {
                                        // Only values below the trigger file's entry count are
                                        // treated as trigger references. Larger values are
                                        // skipped, and no action row is written for that press.
                                        if (appRemoteButtonConfigEntry.unshiftedShortPress < appEventTriggerSummaryFile.FileEntries.Count)
                                        {
                                            // The press value is a trigger file position, matched
                                            // through TriggerInd. A position with no stored
                                            // trigger writes nothing for this press.
                                            int ind = triggerList.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedShortPress);
                                            if (ind != -1)
                                            {
                                                SmartLibrary.DB.Shared.RemoteButtonActions buttonActionDBEntry = new SmartLibrary.DB.Shared.RemoteButtonActions();
                                                buttonActionDBEntry.FkDevice = DeviceID;
                                                // Unshifted short press: IsShifted is false and the
                                                // press type is SHORT. The five blocks that follow
                                                // differ only in these two fields and in the press
                                                // value they read.
                                                buttonActionDBEntry.IsShifted = false;
                                                buttonActionDBEntry.PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                                                buttonActionDBEntry.FkTrigger = triggerList[ind].ID;
                                                // i runs over the byte values from IND_0 to IND_3,
                                                // so casting it back gives the same button whose
                                                // slot was read.
                                                buttonActionDBEntry.Button = (GlobalFw.APPREMOTE_BUTTON)(byte)i;
                                                dBFunctions.Connection.Insert(buttonActionDBEntry);

                                                // Each action row is linked to its template through
                                                // a join row. Both IDs are set by the preceding
                                                // inserts.
                                                SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions joinEntry = new SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions();
                                                // The template key is read from the slot at count,
                                                // which is the template row inserted for this file
                                                // entry.
                                                joinEntry.FkTemplate = remoteTemplatesList[count].RemoteTemplatesID;
                                                joinEntry.FkButtonAction = buttonActionDBEntry.RemoteButtonActionsID;
                                                dBFunctions.Connection.Insert(joinEntry);
                                            }
                                        }

                                        // The unshifted long press follows the same lookup, with
                                        // LONG as the press type.
                                        if (appRemoteButtonConfigEntry.unshiftedLongPress < appEventTriggerSummaryFile.FileEntries.Count)
                                        {
                                            int ind = triggerList.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedLongPress);
                                            if (ind != -1)
                                            {
                                                SmartLibrary.DB.Shared.RemoteButtonActions buttonActionDBEntry = new SmartLibrary.DB.Shared.RemoteButtonActions();
                                                buttonActionDBEntry.FkDevice = DeviceID;
                                                buttonActionDBEntry.IsShifted = false;
                                                buttonActionDBEntry.PressType = GlobalFw.APPREMOTE_PRESS_TYPE.LONG;
                                                buttonActionDBEntry.FkTrigger = triggerList[ind].ID;
                                                buttonActionDBEntry.Button = (GlobalFw.APPREMOTE_BUTTON)(byte)i;
                                                dBFunctions.Connection.Insert(buttonActionDBEntry);

                                                SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions joinEntry = new SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions();
                                                joinEntry.FkTemplate = remoteTemplatesList[count].RemoteTemplatesID;
                                                joinEntry.FkButtonAction = buttonActionDBEntry.RemoteButtonActionsID;
                                                dBFunctions.Connection.Insert(joinEntry);
                                            }
                                        }

                                        // The unshifted double press uses the DOUBLE press type.
                                        if (appRemoteButtonConfigEntry.unshiftedDoubleShortPress < appEventTriggerSummaryFile.FileEntries.Count)
                                        {
                                            int ind = triggerList.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.unshiftedDoubleShortPress);
                                            if (ind != -1)
                                            {
                                                SmartLibrary.DB.Shared.RemoteButtonActions buttonActionDBEntry = new SmartLibrary.DB.Shared.RemoteButtonActions();
                                                buttonActionDBEntry.FkDevice = DeviceID;
                                                buttonActionDBEntry.IsShifted = false;
                                                buttonActionDBEntry.PressType = GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE;
                                                buttonActionDBEntry.FkTrigger = triggerList[ind].ID;
                                                buttonActionDBEntry.Button = (GlobalFw.APPREMOTE_BUTTON)(byte)i;
                                                dBFunctions.Connection.Insert(buttonActionDBEntry);

                                                SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions joinEntry = new SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions();
                                                joinEntry.FkTemplate = remoteTemplatesList[count].RemoteTemplatesID;
                                                joinEntry.FkButtonAction = buttonActionDBEntry.RemoteButtonActionsID;
                                                dBFunctions.Connection.Insert(joinEntry);
                                            }
                                        }

                                        // The shifted variants set IsShifted to true. This one is
                                        // the shifted short press.
                                        if (appRemoteButtonConfigEntry.shiftedShortPress < appEventTriggerSummaryFile.FileEntries.Count)
                                        {
                                            int ind = triggerList.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedShortPress);
                                            if (ind != -1)
                                            {
                                                SmartLibrary.DB.Shared.RemoteButtonActions buttonActionDBEntry = new SmartLibrary.DB.Shared.RemoteButtonActions();
                                                buttonActionDBEntry.FkDevice = DeviceID;
                                                buttonActionDBEntry.IsShifted = true;
                                                buttonActionDBEntry.PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT;
                                                buttonActionDBEntry.FkTrigger = triggerList[ind].ID;
                                                buttonActionDBEntry.Button = (GlobalFw.APPREMOTE_BUTTON)(byte)i;
                                                dBFunctions.Connection.Insert(buttonActionDBEntry);

                                                SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions joinEntry = new SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions();
                                                joinEntry.FkTemplate = remoteTemplatesList[count].RemoteTemplatesID;
                                                joinEntry.FkButtonAction = buttonActionDBEntry.RemoteButtonActionsID;
                                                dBFunctions.Connection.Insert(joinEntry);
                                            }
                                        }

                                        // The shifted long press is stored with IsShifted true and
                                        // the LONG press type.
                                        if (appRemoteButtonConfigEntry.shiftedLongPress < appEventTriggerSummaryFile.FileEntries.Count)
                                        {
                                            int ind = triggerList.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedLongPress);
                                            if (ind != -1)
                                            {
                                                SmartLibrary.DB.Shared.RemoteButtonActions buttonActionDBEntry = new SmartLibrary.DB.Shared.RemoteButtonActions();
                                                buttonActionDBEntry.FkDevice = DeviceID;
                                                buttonActionDBEntry.IsShifted = true;
                                                buttonActionDBEntry.PressType = GlobalFw.APPREMOTE_PRESS_TYPE.LONG;
                                                buttonActionDBEntry.FkTrigger = triggerList[ind].ID;
                                                buttonActionDBEntry.Button = (GlobalFw.APPREMOTE_BUTTON)(byte)i;
                                                dBFunctions.Connection.Insert(buttonActionDBEntry);

                                                SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions joinEntry = new SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions();
                                                joinEntry.FkTemplate = remoteTemplatesList[count].RemoteTemplatesID;
                                                joinEntry.FkButtonAction = buttonActionDBEntry.RemoteButtonActionsID;
                                                dBFunctions.Connection.Insert(joinEntry);
                                            }
                                        }

                                        // The shifted double press is the last of the six possible
                                        // actions per button.
                                        if (appRemoteButtonConfigEntry.shiftedDoubleShortPress < appEventTriggerSummaryFile.FileEntries.Count)
                                        {
                                            int ind = triggerList.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry.shiftedDoubleShortPress);
                                            if (ind != -1)
                                            {
                                                SmartLibrary.DB.Shared.RemoteButtonActions buttonActionDBEntry = new SmartLibrary.DB.Shared.RemoteButtonActions();
                                                buttonActionDBEntry.FkDevice = DeviceID;
                                                buttonActionDBEntry.IsShifted = true;
                                                buttonActionDBEntry.PressType = GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE;
                                                buttonActionDBEntry.FkTrigger = triggerList[ind].ID;
                                                buttonActionDBEntry.Button = (GlobalFw.APPREMOTE_BUTTON)(byte)i;
                                                dBFunctions.Connection.Insert(buttonActionDBEntry);

                                                SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions joinEntry = new SmartLibrary.DB.Shared.RemoteTemplatesToButtonActions();
                                                joinEntry.FkTemplate = remoteTemplatesList[count].RemoteTemplatesID;
                                                joinEntry.FkButtonAction = buttonActionDBEntry.RemoteButtonActionsID;
                                                dBFunctions.Connection.Insert(joinEntry);
                                            }
                                        }
                                    }
                                }
                            }
                        }
                        // count advances after every entry, valid or not, so it keeps matching the
                        // file position used to index remoteTemplatesList.
                        count++;
                    }

                    //write remotes
                    dBFunctions.Connection.DeleteAll<SmartLibrary.DB.Shared.Remote>();
                    // Remotes, channel actions and SmartGuard Air rows are cleared on every
                    // import, with no validity condition, before being rebuilt from the serial
                    // records.
                    dBFunctions.Connection.DeleteAll<SmartLibrary.DB.Shared.ChannelActions>();
                    dBFunctions.Connection.DeleteAll<SmartLibrary.DB.Shared.SmartGuardAir>();
                    // If the serial file had no entries, the cast of FirstOrDefault gives null,
                    // and reading serialNumber on the next line throws before the IsValid check is
                    // reached.
                    FirmwareFiles.APPREMOTE_SERIAL appRemoteSerialEntry = (FirmwareFiles.APPREMOTE_SERIAL)appRemoteSerialFile.FileEntries.FirstOrDefault();
                    // These two first entries are starting values only. Each variable is
                    // reassigned inside the loop to the entry that a serial record points to.
                    FirmwareFiles.APPREMOTE_SMART_GUARD_AIR appRemoteSmartGuardAirEntry = (FirmwareFiles.APPREMOTE_SMART_GUARD_AIR)appRemoteSmartGuardAirFile.FileEntries.FirstOrDefault();
                    FirmwareFiles.APPREMOTE_REMOTE appRemoteRemoteEntry = (FirmwareFiles.APPREMOTE_REMOTE)appRemoteRemoteFile.FileEntries.FirstOrDefault();
                    // The first serial entry is a header, and its serialNumber field holds the
                    // number of serial records that follow. The records start at index 1, so a
                    // count of 3 reads entries 1 to 3.
                    int serialCount = (int)appRemoteSerialEntry.serialNumber;

                    //check the serial entry is valid
                    if (appRemoteSerialEntry.IsValid)
                    {
                        //Iterate through serials
                        for (int i = 0; i < serialCount; i++)
                        {
                            // This reuses the header variable. From here on it refers to the
                            // current serial record, not to the header.
                            appRemoteSerialEntry = (FirmwareFiles.APPREMOTE_SERIAL)appRemoteSerialFile.FileEntries[i + 1];
                            //see if the serial entry is valid
                            if (appRemoteSerialEntry.IsValid)
                            {
                                //Remote Guard
                                if (appRemoteSerialEntry.IsSmartGuardAir)
                                {
                                    //load the remote object
                                    if (appRemoteSerialEntry.index < appRemoteSmartGuardAirFile.FileEntries.Count)
                                    {
                                        // index selects the record in the SmartGuard Air file. The
                                        // bounds check above skips serials that point past the end
                                        // of that file.
                                        appRemoteSmartGuardAirEntry = (FirmwareFiles.APPREMOTE_SMART_GUARD_AIR)appRemoteSmartGuardAirFile.FileEntries[appRemoteSerialEntry.index];

                                        //try to store the remote entry if valid
                                        if (appRemoteSmartGuardAirEntry.IsValid)
                                        {
                                            // One SmartGuard Air row is written per valid serial
                                            // that points to a valid SmartGuard Air entry. Its
                                            // channels follow.
                                            SmartLibrary.DB.Shared.SmartGuardAir smartGuardAirDBEntry = new SmartLibrary.DB.Shared.SmartGuardAir();
                                            smartGuardAirDBEntry.FkDevice = DeviceID;
                                            // The serial number is stored as text from ToString
                                            // rather than as a number.
                                            smartGuardAirDBEntry.SerialNumber = appRemoteSerialEntry.serialNumber.ToString();
                                            // IsEnabled is the inverse of the entry's disabled
                                            // flag.
                                            smartGuardAirDBEntry.IsEnabled = !appRemoteSmartGuardAirEntry.IsDisabled;
                                            smartGuardAirDBEntry.Name = appRemoteSmartGuardAirEntry.name;

                                            //write the smart guard air
                                            dBFunctions.Connection.Insert(smartGuardAirDBEntry);

                                            //store the channel info
                                            int channel;
                                            // Each SmartGuard Air entry has 15 channel slots, and
                                            // a row is written only for the valid ones.
                                            for (channel = 0; channel < 15; channel++)
                                            {
                                                // Channel slots are checked one by one. A disabled
                                                // but valid channel still gets a row, with IsEnabled
                                                // false.
                                                if (appRemoteSmartGuardAirEntry.channelConfig[channel].IsValid)
                                                {
                                                    SmartLibrary.DB.Shared.ChannelActions channelActionsEntry = new SmartLibrary.DB.Shared.ChannelActions();
                                                    channelActionsEntry.FkDevice = DeviceID;
                                                    // The channel is linked to its SmartGuard Air
                                                    // through the key read from the object after its
                                                    // insert above.
                                                    channelActionsEntry.FkSmartGuardAir = smartGuardAirDBEntry.SmartGuardAirID;
                                                    // The loop counter from 0 to 14 is cast to the
                                                    // channel enum by value.
                                                    channelActionsEntry.Channel = (GlobalFw.APPREMOTE_CHANNEL)(byte)channel;
                                                    channelActionsEntry.Name = appRemoteSmartGuardAirEntry.channelConfig[channel].name;
                                                    channelActionsEntry.IsEnabled = !appRemoteSmartGuardAirEntry.channelConfig[channel].IsDisabled;
                                                    channelActionsEntry.SyncCount = appRemoteSmartGuardAirEntry.channelConfig[channel].syncCount;
                                                    // The channel's time window is a file position. A
                                                    // position with no valid window leaves FkTimeWindow
                                                    // unset.
                                                    int ind = timeWindowList.FindIndex(a => a.WindowInd == appRemoteSmartGuardAirEntry.channelConfig[channel].timeWindow);
                                                    if (ind != -1)
                                                    {
                                                        channelActionsEntry.FkTimeWindow = timeWindowList[ind].ID;
                                                    }

                                                    // The channel's trigger position is resolved through
                                                    // TriggerInd. The fallback below runs only when no
                                                    // stored trigger has that position.
                                                    ind = triggerList.FindIndex(a => a.TriggerInd == appRemoteSmartGuardAirEntry.channelConfig[channel].trigger);
                                                    if (ind == -1)
                                                    {
                                                        // A channel whose trigger position is unknown falls
                                                        // back to the trigger with function 100. If the
                                                        // device has no such trigger, FirstOrDefault returns
                                                        // null, this line throws, and the whole import rolls
                                                        // back.
                                                        channelActionsEntry.FkTrigger = triggerList.Where(x => x.FkTriggerFunction == (byte)TriggerFunctions.none).FirstOrDefault().ID;
                                                    }
                                                    else
                                                    {
                                                        channelActionsEntry.FkTrigger = triggerList[ind].ID;
                                                    }

                                                    //write the channel action
                                                    dBFunctions.Connection.Insert(channelActionsEntry);
                                                }
                                            }
                                        }
                                    }
                                }
                                //Remote
                                else
                                {
                                    //load the remote object
                                    if (appRemoteSerialEntry.index < appRemoteRemoteFile.FileEntries.Count)
                                    {
                                        // The serial's index selects the remote record. The bounds
                                        // check above skips serials that point past the end of the
                                        // remote file.
                                        appRemoteRemoteEntry = (FirmwareFiles.APPREMOTE_REMOTE)appRemoteRemoteFile.FileEntries[appRemoteSerialEntry.index];

                                        //try to store the remote entry if valid
                                        if (appRemoteRemoteEntry.IsValid && appRemoteRemoteEntry.templateRef < appRemoteTemplateFile.FileEntries.Count)
                                        {
                                            // A remote row needs both a valid remote entry and a
                                            // templateRef inside the template file. A remote that
                                            // fails either check is skipped without an error.
                                            SmartLibrary.DB.Shared.Remote remoteDBEntry = new SmartLibrary.DB.Shared.Remote();
                                            remoteDBEntry.FkDevice = DeviceID;
                                            // The serial is stored as text, just as for SmartGuard
                                            // Air rows.
                                            remoteDBEntry.SerialNumber = appRemoteSerialEntry.serialNumber.ToString();
                                            remoteDBEntry.IsEnabled = !appRemoteRemoteEntry.IsDisabled;
                                            // IsPresent and the four button-enabled flags are
                                            // copied unchanged from the remote entry.
                                            remoteDBEntry.IsPresent = appRemoteRemoteEntry.IsPresent;
                                            remoteDBEntry.IsButton0Enabled = appRemoteRemoteEntry.Button0Enabled;
                                            remoteDBEntry.IsButton1Enabled = appRemoteRemoteEntry.Button1Enabled;
                                            remoteDBEntry.IsButton2Enabled = appRemoteRemoteEntry.Button2Enabled;
                                            remoteDBEntry.IsButton3Enabled = appRemoteRemoteEntry.Button3Enabled;
                                            remoteDBEntry.Name = appRemoteRemoteEntry.name;
                                            // The sync count is copied as read.
                                            remoteDBEntry.SyncCount = appRemoteRemoteEntry.syncCount;
                                            // The remote's time window position resolves through
                                            // timeWindowList. An unmatched position leaves
                                            // FkTimeWindow unset.
                                            int ind = timeWindowList.FindIndex(a => a.WindowInd == appRemoteRemoteEntry.timeWindow);
                                            if (ind != -1)
                                            {
                                                remoteDBEntry.FkTimeWindow = timeWindowList[ind].ID;
                                            }
                                            // templateRef indexes the list built above, which has
                                            // one slot per template file entry. A reference to an
                                            // invalid template gets the ID of an uninserted
                                            // placeholder.
                                            remoteDBEntry.FkTemplate = remoteTemplatesList[appRemoteRemoteEntry.templateRef].RemoteTemplatesID;

                                            //write the remote
                                            dBFunctions.Connection.Insert(remoteDBEntry);
                                        }
                                    }
                                }
                            }
                        }
                    }

                    //write user app templates
                    if (appPhoneTemplateFile.FileEntries.FirstOrDefault().IsValid)
                    {
                        // The three app template tables are emptied only when the first template
                        // entry is valid, matching how the remote template tables are handled.
                        dBFunctions.Connection.DeleteAll<UserAppTemplates>();
                        dBFunctions.Connection.DeleteAll<UserAppButtons>();
                        dBFunctions.Connection.DeleteAll<UserAppTemplateToButtons>();
                    }
                    // Unlike the remote template list, this list holds only valid templates.
                    // Lookups into it go through TemplateInd rather than by list index.
                    List<SmartLibrary.DB.Shared.UserAppTemplates> UserAppTemplatesList = new List<SmartLibrary.DB.Shared.UserAppTemplates>();
                    // The counter is reset and reused as the file position of app templates.
                    count = 0;
                    foreach (FirmwareFiles.APPPHONE_TEMPLATE appPhoneTemplateEntry in appPhoneTemplateFile.FileEntries)
                    {
                        if (appPhoneTemplateEntry.IsValid)
                        {
                            SmartLibrary.DB.Shared.UserAppTemplates userAppTemplatesDBEntry = new SmartLibrary.DB.Shared.UserAppTemplates();
                            userAppTemplatesDBEntry.FkDevice = DeviceID;
                            // Imported templates are marked as not updated, and the same is done
                            // for imported users below.
                            userAppTemplatesDBEntry.IsUpdated = false;
                            userAppTemplatesDBEntry.Name = appPhoneTemplateEntry.name;
                            // TemplateInd is the file position, counted over valid and invalid
                            // entries alike. This matches the template number stored on each app
                            // user.
                            userAppTemplatesDBEntry.TemplateInd = count;

                            //write template
                            dBFunctions.Connection.Insert(userAppTemplatesDBEntry);
                            // The template is added to the list after its insert, so later lookups
                            // get the object carrying its key.
                            UserAppTemplatesList.Add(userAppTemplatesDBEntry);

                            // The number of button slots per template comes from the firmware
                            // value APPPHONE_NUMBER_OF_BUTTONS.
                            for (int i = 0; i < GlobalFw.Values[FwType.APPPHONE_NUMBER_OF_BUTTONS].value; i++)
                            {
                                // Each valid button slot becomes one button row plus one join row.
                                // Invalid slots are skipped.
                                if (appPhoneTemplateEntry.buttons[i].IsValid)
                                {
                                    SmartLibrary.DB.Shared.UserAppButtons userAppButtonDBEntry = new SmartLibrary.DB.Shared.UserAppButtons();
                                    userAppButtonDBEntry.FkDevice = DeviceID;
                                    // IsEnabled is the inverse of the button's disabled flag.
                                    userAppButtonDBEntry.IsEnabled = !appPhoneTemplateEntry.buttons[i].IsDisabled;
                                    userAppButtonDBEntry.Name = appPhoneTemplateEntry.buttons[i].name;
                                    // The button's window and trigger are file positions resolved
                                    // through the two lists. Either can stay unset.
                                    int ind = timeWindowList.FindIndex(a => a.WindowInd == appPhoneTemplateEntry.buttons[i].timeWindow);
                                    if (ind != -1)
                                    {
                                        userAppButtonDBEntry.FkTimeWindow = timeWindowList[ind].ID;
                                    }
                                    ind = triggerList.FindIndex(a => a.TriggerInd == appPhoneTemplateEntry.buttons[i].trigger);
                                    if (ind != -1)
                                    {
                                        userAppButtonDBEntry.FkTrigger = triggerList[ind].ID;
                                    }
                                    // Icon and colour ids are copied as read, with no lookup.
                                    userAppButtonDBEntry.FkIcon = appPhoneTemplateEntry.buttons[i].iconId;
                                    userAppButtonDBEntry.ColourId = appPhoneTemplateEntry.buttons[i].colourId;

                                    //write button
                                    dBFunctions.Connection.Insert(userAppButtonDBEntry);

                                    // The join row links the button to the template inserted
                                    // above.
                                    SmartLibrary.DB.Shared.UserAppTemplateToButtons joinEntry = new SmartLibrary.DB.Shared.UserAppTemplateToButtons();
                                    // The join row takes the template key from the template object
                                    // inserted above and the button key from the button object
                                    // just inserted.
                                    joinEntry.FkUserAppTemplate = userAppTemplatesDBEntry.UserAppTemplatesID;
                                    joinEntry.FkUserAppButton = userAppButtonDBEntry.ID;
                                    dBFunctions.Connection.Insert(joinEntry);
                                }
                            }
                        }
                        // The counter advances for invalid entries too, so TemplateInd stays equal
                        // to the file position.
                        count++;
                    }

                    //write user app users
                    dBFunctions.Connection.DeleteAll<UserAppUsers>();
                    // count is reset again and now serves as the shared position in the user and
                    // user number files.
                    count = 0;
                    foreach (FirmwareFiles.APPPHONE_USER appPhoneUserEntry in appPhoneUserFile.FileEntries)
                    {
                        // Only valid users produce rows. The number file entry at the same
                        // position is read only for these users.
                        if (appPhoneUserEntry.IsValid)
                        {
                            // The user number file is parallel to the user file, and count is the
                            // shared position. It advances even for invalid users so the two files
                            // stay aligned.
                            FirmwareFiles.APPPHONE_USER_NUMBER appPhoneUserNumberEntry = (FirmwareFiles.APPPHONE_USER_NUMBER)appPhoneUserNumberFile.FileEntries[count];

                            SmartLibrary.DB.Shared.UserAppUsers userAppUserDBEntry = new SmartLibrary.DB.Shared.UserAppUsers();
                            userAppUserDBEntry.FkDevice = DeviceID;
                            // The name comes from the user file, while the phone number comes from
                            // the parallel number file.
                            userAppUserDBEntry.Name = appPhoneUserEntry.name;
                            userAppUserDBEntry.PhoneNumber = appPhoneUserNumberEntry.phoneNumber.PhoneNumber;
                            userAppUserDBEntry.IsEnabled = !appPhoneUserEntry.IsDisabled;
                            // Imported users are marked as not updated. StatusAllowed is copied
                            // from the file.
                            userAppUserDBEntry.IsUpdated = false;
                            userAppUserDBEntry.StatusAllowed = appPhoneUserEntry.StatusAllowed;
                            // The user's window position resolves through timeWindowList in the
                            // same way as for remotes and buttons.
                            int ind = timeWindowList.FindIndex(a => a.WindowInd == appPhoneUserEntry.timeWindow);
                            if (ind != -1)
                            {
                                userAppUserDBEntry.FkTimeWindow = timeWindowList[ind].ID;
                            }
                            // The user's template number is a file position, resolved through
                            // TemplateInd. Only valid templates are in the list, so a reference to
                            // an invalid template leaves FkTemplate unset.
                            ind = UserAppTemplatesList.FindIndex(a => a.TemplateInd == appPhoneUserEntry.template);
                            if (ind != -1)
                            {
                                userAppUserDBEntry.FkTemplate = UserAppTemplatesList[ind].UserAppTemplatesID;
                            }

                            //write user
                            dBFunctions.Connection.Insert(userAppUserDBEntry);
                        }
                        count++;
                    }

                    //get IO config
                    FirmwareFiles.APPIO_CONFIG appIoConfigEntry = (FirmwareFiles.APPIO_CONFIG)appIoConfigFile.FileEntries.FirstOrDefault();
                    // The IO config is required, and an invalid entry aborts the import.
                    if (!appIoConfigEntry.IsValid)
                    {
                        // An invalid IO config stops the import before any terminal, edge, alarm,
                        // output or warning row is touched.
                        throw (new Exception("io config not valid"));
                    }
                    // Existing terminal rows are reused. Terminals missing from the database are
                    // inserted below so that every terminal from IO_1 up to COUNT has a row.
                    List<IoTerminalFunctions> ioList = dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).ToList();

                    //get the input config
                    SmartLibrary.DB.Shared.InputConfig inputConfigDBEntry = dBFunctions.Connection.Table<InputConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    // InputConfig must already exist. Its ID is linked from every terminal of
                    // input type below.
                    if (inputConfigDBEntry == null)
                    {
                        throw (new Exception("no input config"));
                    }

                    //get the irbConfig entry
                    SmartLibrary.DB.Shared.IrbConfig irbConfigDBEntry = dBFunctions.Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    // The IRB row is changed in memory by the terminal loop and the beam status,
                    // but it is saved only near the end of the method.
                    if (irbConfigDBEntry == null)
                    {
                        throw (new Exception("no irbConfig entry"));
                    }

                    //get the sensitiveEdges entry
                    SmartLibrary.DB.Shared.SensitiveEdges sensitiveEdgeDBEntry = dBFunctions.Connection.Table<SensitiveEdges>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    // The sensitive edges row must already exist. It is updated after the terminal
                    // loop.
                    if (sensitiveEdgeDBEntry == null)
                    {
                        throw (new Exception("no sensitiveEdges entry"));
                    }

                    //get the operationSafety entry
                    SmartLibrary.DB.Shared.OperationSafety operationSafetyDBentry = dBFunctions.Connection.Table<OperationSafety>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    // The operation safety row must already exist. It is saved near the end by a
                    // delete and a re-insert.
                    if (operationSafetyDBentry == null)
                    {
                        throw (new Exception("no operationSafety entry"));
                    }

                    //Create fail safe entry
                    operationSafetyDBentry.EmergencyStopEnabled = appIoConfigEntry.EmergencyStopEnabled;
                    // Emergency stop, fail safe and hold-to-run enable flags come straight from
                    // the IO config.
                    operationSafetyDBentry.FailSafeInputEnabled = appIoConfigEntry.FailSafeEnabled;
                    operationSafetyDBentry.HoldToRunEnabled = appIoConfigEntry.HoldToRunEnabled;

                    //iterate through all IO terminals
                    for (GlobalFw.APPIO_TERMINAL terminal = GlobalFw.APPIO_TERMINAL.IO_1; terminal < GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER; terminal++)
                    {
                        // Terminals are matched by their Terminal value, not by list position, so
                        // ind may differ from the terminal number.
                        int ind = ioList.FindIndex(x => x.Terminal == terminal);
                        if (ind == -1)
                        {
                            //add new terminal function 
                            ind = ioList.Count;
                            // A missing terminal gets a default row. ind was set to the old count
                            // first, so after the Add it points to this new row. For example, with
                            // 3 stored rows, the new row is at index 3.
                            IoTerminalFunctions ioConfigDBEntry = new IoTerminalFunctions();
                            ioConfigDBEntry.FkDevice = DeviceID;
                            ioConfigDBEntry.Terminal = terminal;
                            ioConfigDBEntry.FkHardCodedFunction = IOFunctions.None;
                            ioConfigDBEntry.UseHardCoded = true;
                            ioConfigDBEntry.OverloadSafety = false;

                            //write
                            dBFunctions.Connection.Insert(ioConfigDBEntry);
                            ioList.Add(ioConfigDBEntry);
                        }

                        //copy the pcb name
                        ioList[ind].pcbName = appIoConfigEntry.inputConfig[(int)terminal].pcbName;
                        //init the stored trg values
                        ioList[ind].FkFallingTrigger = -1;
                        // Both edge triggers are reset to -1 for every terminal before its type is
                        // applied. Only input types set them again.
                        ioList[ind].FkRisingTrigger = -1;

                        // The type, function and input config arrays are all indexed by the
                        // terminal's enum value.
                        GlobalFw.APPIO_TYPE tempAPPIO_TYPE = appIoConfigEntry.type[(int)terminal];
                        switch (tempAPPIO_TYPE)
                        {
                            case GlobalFw.APPIO_TYPE.NULL:
                                // A NULL type marks the terminal as unused: hard-coded with no
                                // function.
                                ioList[ind].FkHardCodedFunction = IOFunctions.None;
                                ioList[ind].UseHardCoded = true;
                                break;

                            case GlobalFw.APPIO_TYPE.RELAY:
                            // Relay and output terminals share one mapping. A function not listed
                            // leaves the hard-coded function as it was.
                            case GlobalFw.APPIO_TYPE.OUTPUT:
                                {
                                    // Output terminals are always hard-coded. An unspecified
                                    // function maps to the plain Output function.
                                    ioList[ind].UseHardCoded = true;
                                    switch (appIoConfigEntry.functions[(int)terminal])
                                    {
                                        case GlobalFw.APPIO_FUNCTION.UNSPECIFIED: ioList[ind].FkHardCodedFunction = IOFunctions.Output; break;
                                        case GlobalFw.APPIO_FUNCTION.ALARM: ioList[ind].FkHardCodedFunction = IOFunctions.Alarm; break;
                                        case GlobalFw.APPIO_FUNCTION.AMBUSH: ioList[ind].FkHardCodedFunction = IOFunctions.Ambush; break;
                                        case GlobalFw.APPIO_FUNCTION.WARNING: ioList[ind].FkHardCodedFunction = IOFunctions.Warning; break;
                                        case GlobalFw.APPIO_FUNCTION.IRBO: ioList[ind].FkHardCodedFunction = IOFunctions.IrboAlarm; break;
                                        case GlobalFw.APPIO_FUNCTION.IRBC: ioList[ind].FkHardCodedFunction = IOFunctions.IrbcAlarm; break;
                                        case GlobalFw.APPIO_FUNCTION.COURTESY: ioList[ind].FkHardCodedFunction = IOFunctions.Courtesy; break;
                                        case GlobalFw.APPIO_FUNCTION.AUX: ioList[ind].FkHardCodedFunction = IOFunctions.Aux; break;
                                        case GlobalFw.APPIO_FUNCTION.EXTERNAL_GATE_INDICATION: ioList[ind].FkHardCodedFunction = IOFunctions.ExternalGateStatus; break;
                                        case GlobalFw.APPIO_FUNCTION.GATE_LOCK: ioList[ind].FkHardCodedFunction = IOFunctions.GateLock; break;
                                        case GlobalFw.APPIO_FUNCTION.MAINS_STATUS: ioList[ind].FkHardCodedFunction = IOFunctions.ExternalMainsIndication; break;
                                    }
                                    break;
                                }

                            case GlobalFw.APPIO_TYPE.GATE_STATUS:
                                // A gate status terminal is always hard-coded with a fixed
                                // function and needs no trigger.
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.GateStatus;
                                break;

                            case GlobalFw.APPIO_TYPE.INPUT:
                                {
                                    // Inputs default to configurable rather than hard-coded.
                                    // Courtesy and holiday lock inputs switch this back to
                                    // hard-coded.
                                    ioList[ind].UseHardCoded = false;
                                    // Every input terminal is linked to the device's single
                                    // InputConfig row, whatever its function.
                                    ioList[ind].FkInputConfig = inputConfigDBEntry.ID;
                                    int trgInd;
                                    //check type
                                    switch (appIoConfigEntry.functions[(int)terminal])
                                    {
                                        case GlobalFw.APPIO_FUNCTION.LOOP:
                                            // A loop input is given the hard-coded Loop function
                                            // but stays non-hard-coded, as set at the start of the
                                            // input case.
                                            ioList[ind].FkHardCodedFunction = IOFunctions.Loop;
                                            // A loop input's falling trigger is the trigger whose
                                            // function equals the gate summary's frxTrg. The match
                                            // is on function, not on file position.
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == appGateSummaryEntry.frxTrg);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.COURTESY_TOGGLE:
                                            // The courtesy toggle input is hard-coded, and its
                                            // falling edge triggers the CourtesyToggle function.
                                            ioList[ind].UseHardCoded = true;
                                            ioList[ind].FkHardCodedFunction = IOFunctions.CourtesyToggle;
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.CourtesyToggle);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.COURTESY_PULSE:
                                            ioList[ind].UseHardCoded = true;
                                            // A courtesy pulse input uses the CourtesyOn trigger
                                            // for its falling edge.
                                            ioList[ind].FkHardCodedFunction = IOFunctions.CourtesyPulse;
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.CourtesyOn);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.HOLIDAY_LOCK:
                                            // Holiday lock is the only input type here that sets
                                            // both edges.
                                            ioList[ind].UseHardCoded = true;
                                            ioList[ind].FkHardCodedFunction = IOFunctions.HolidayLock;
                                            // For holiday lock the falling edge maps to the off
                                            // trigger and the rising edge to the on trigger.
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.HolidayLockOff);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.HolidayLockOn);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkRisingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.GATE_0:
                                            // Gate inputs keep UseHardCoded false but record the
                                            // gate function, and their falling edge fires the
                                            // trigger of the gate with the same number.
                                            ioList[ind].FkHardCodedFunction = IOFunctions.Gate0;
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate0);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.GATE_1:
                                            ioList[ind].FkHardCodedFunction = IOFunctions.Gate1;
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate1);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.GATE_2:
                                            ioList[ind].FkHardCodedFunction = IOFunctions.Gate2;
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate2);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.GATE_3:
                                            ioList[ind].FkHardCodedFunction = IOFunctions.Gate3;
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate3);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.GATE_4:
                                            ioList[ind].FkHardCodedFunction = IOFunctions.Gate4;
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate4);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        case GlobalFw.APPIO_FUNCTION.GATE_5:
                                            ioList[ind].FkHardCodedFunction = IOFunctions.Gate5;
                                            trgInd = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate5);
                                            if (trgInd != -1)
                                            {
                                                ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                            }
                                            break;

                                        default:
                                            // For a general input, UseHardCoded stays false and
                                            // the edge triggers come from the terminal's own input
                                            // config. Both values must be below the trigger file
                                            // count to be used.
                                            ioList[ind].UseHardCoded = false;
                                            //set the triggers
                                            if (appIoConfigEntry.inputConfig[(int)terminal].risingTrigger < tempEvents.Count)
                                            {
                                                // This check uses tempEvents.Count, which equals the
                                                // trigger file's entry count, just as the remote
                                                // button checks do.
                                                trgInd = triggerList.FindIndex(a => a.TriggerInd == appIoConfigEntry.inputConfig[(int)terminal].risingTrigger);
                                                if (trgInd != -1)
                                                {
                                                    ioList[ind].FkRisingTrigger = triggerList[trgInd].ID;
                                                }
                                            }
                                            if (appIoConfigEntry.inputConfig[(int)terminal].fallingTrigger < tempEvents.Count)
                                            {
                                                trgInd = triggerList.FindIndex(a => a.TriggerInd == appIoConfigEntry.inputConfig[(int)terminal].fallingTrigger);
                                                if (trgInd != -1)
                                                {
                                                    ioList[ind].FkFallingTrigger = triggerList[trgInd].ID;
                                                }
                                            }
                                            break;
                                    }
                                    break;
                                }

                            case GlobalFw.APPIO_TYPE.SAFETY_COMMON:
                                // Safety common and the beam terminals that follow are hard-coded
                                // and set no triggers.
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.SafetyCommon;
                                break;

                            case GlobalFw.APPIO_TYPE.BEAM_OPEN:
                                ioList[ind].UseHardCoded = true;
                                // The beam open type and the IRBO 8K2 type both map to Irbo. Only
                                // the 8K2 type also marks the IRB config.
                                ioList[ind].FkHardCodedFunction = IOFunctions.Irbo;
                                break;

                            case GlobalFw.APPIO_TYPE.BEAM_CLOSE:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.Irbc;
                                break;

                            case GlobalFw.APPIO_TYPE.IRBO_8K2:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.Irbo;
                                // The 8K2 type sets the IRB flag to true only. No type sets it
                                // back to false here.
                                irbConfigDBEntry.Irbo8K2 = true;
                                break;

                            case GlobalFw.APPIO_TYPE.IRBC_8K2:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.Irbc;
                                irbConfigDBEntry.Irbc8K2 = true;
                                break;

                            // The edge terminals are all hard-coded. The plain and 8K2 variants
                            // map to the same open or close edge function.
                            case GlobalFw.APPIO_TYPE.EDGE_SAFE_COMMON:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.EdgeSafeCommon;
                                break;

                            case GlobalFw.APPIO_TYPE.OPEN_EDGE:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.EdgeOpen;
                                sensitiveEdgeDBEntry.OpenEdge8K2 = false;
                                break;

                            case GlobalFw.APPIO_TYPE.CLOSE_EDGE:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.EdgeClose;
                                sensitiveEdgeDBEntry.CloseEdge8K2 = false;
                                break;

                            case GlobalFw.APPIO_TYPE.OPEN_8K2_EDGE:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.EdgeOpen;
                                sensitiveEdgeDBEntry.OpenEdge8K2 = true;
                                break;

                            case GlobalFw.APPIO_TYPE.CLOSE_8K2_EDGE:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.EdgeClose;
                                sensitiveEdgeDBEntry.CloseEdge8K2 = true;
                                break;

                            case GlobalFw.APPIO_TYPE.EMERGENCY_STOP:
                                // Emergency stop and fail safe terminals get fixed functions.
                                // Their enable flags were copied from the IO config earlier.
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.EmergencyStop;
                                break;

                            case GlobalFw.APPIO_TYPE.FAIL_SAFE:
                                ioList[ind].UseHardCoded = true;
                                ioList[ind].FkHardCodedFunction = IOFunctions.FailSafe;
                                break;

                            case GlobalFw.APPIO_TYPE.HOLD_TO_RUN:
                                // Hold-to-run terminals are hard-coded, and the terminal's
                                // function picks the open or close direction.
                                ioList[ind].UseHardCoded = true;
                                // A hold-to-run function other than open or close leaves the
                                // hard-coded function unchanged.
                                switch (appIoConfigEntry.functions[(int)terminal])
                                {
                                    case GlobalFw.APPIO_FUNCTION.OPEN:
                                        ioList[ind].FkHardCodedFunction = IOFunctions.HoldToRunOpen;
                                        break;
                                    case GlobalFw.APPIO_FUNCTION.CLOSE:
                                        ioList[ind].FkHardCodedFunction = IOFunctions.HoldToRunClose;
                                        break;
                                }
                                break;
                        }
                    }

                    //write io terminals
                    dBFunctions.Connection.UpdateAll(ioList);

                    //write sensitive edges
                    sensitiveEdgeDBEntry.OpenEdgeEnabled = appIoConfigEntry.OpenEdgeEnabled;
                    // These assignments run after the terminal loop, so the saved 8K2 edge flags
                    // come from the IO config's enable flags.
                    sensitiveEdgeDBEntry.CloseEdgeEnabled = appIoConfigEntry.CloseEdgeEnabled;
                    sensitiveEdgeDBEntry.OpenEdge8K2 = appIoConfigEntry.OpenEdge8K2Enabled;
                    sensitiveEdgeDBEntry.CloseEdge8K2 = appIoConfigEntry.CloseEdge8K2Enabled;
                    sensitiveEdgeDBEntry.EdgeSafeCommonEnabled = appIoConfigEntry.EdgeSafeCommonEnabled;

                    //write sensitive edges
                    dBFunctions.Connection.Update(sensitiveEdgeDBEntry);

                    //get the beam status entry
                    FirmwareFiles.APPBEAM_STATUS_TRIGGER beamStatusEntry = (FirmwareFiles.APPBEAM_STATUS_TRIGGER)appBeamStatusTriggerFile.FileEntries.FirstOrDefault();
                    // The beam status entry is required, and an invalid entry aborts the import.
                    if (!beamStatusEntry.IsValid)
                    {
                        // The beam status entry supplies the IRB enable flags and all the beam
                        // alarm timings below.
                        throw (new Exception("no beam status trigger entry"));
                    }

                    //write irbConfig
                    irbConfigDBEntry.IrboEnabled = beamStatusEntry.IrboEnabled;
                    // These flags go into the IRB object in memory, which is saved later in the
                    // gate summary section.
                    irbConfigDBEntry.IrbcEnabled = beamStatusEntry.IrbcEnabled;
                    irbConfigDBEntry.IrbTestEnabled = beamStatusEntry.SafetyTest;

                    //get the alarmSummary entry
                    SmartLibrary.DB.Shared.AlarmSummary alarmSummaryDBEntry = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    // The alarm summary row must already exist. It is updated twice, first with
                    // beam settings and then with XMR and tamper settings.
                    if (alarmSummaryDBEntry == null)
                    {
                        throw (new Exception("no alarm summary entry"));
                    }

                    //write alarm summary
                    alarmSummaryDBEntry.IrboAlarmTimeLengthValue = beamStatusEntry.irboAlarmTime.length;
                    // Each alarm time is stored as a separate length and unit, taken as read.
                    alarmSummaryDBEntry.IrboAlarmTimeLengthUnit = beamStatusEntry.irboAlarmTime.unit;

                    alarmSummaryDBEntry.IrbcAlarmTimeLengthValue = beamStatusEntry.irbcAlarmTime.length;
                    alarmSummaryDBEntry.IrbcAlarmTimeLengthUnit = beamStatusEntry.irbcAlarmTime.unit;

                    alarmSummaryDBEntry.IrboAlarmAfterMakeValue = beamStatusEntry.irboAlarmAfter.length;
                    alarmSummaryDBEntry.IrboAlarmAfterMakeUnit = beamStatusEntry.irboAlarmAfter.unit;

                    alarmSummaryDBEntry.IrbcAlarmAfterMakeValue = beamStatusEntry.irbcAlarmAfter.length;
                    alarmSummaryDBEntry.IrbcAlarmAfterMakeUnit = beamStatusEntry.irbcAlarmAfter.unit;

                    // The alarm enable and ambush flags are copied for both beam directions.
                    alarmSummaryDBEntry.IrboAlarmEnabled = beamStatusEntry.IrboAlarm;

                    alarmSummaryDBEntry.IrbcAlarmEnabled = beamStatusEntry.IrbcAlarm;

                    alarmSummaryDBEntry.IrboAlarmAmbush = beamStatusEntry.IrboAmbush;

                    alarmSummaryDBEntry.IrbcAlarmAmbush = beamStatusEntry.IrbcAmbush;

                    // The alarm counts as applying only while the gate is closed exactly when
                    // ambush is off, so each flag is always the inverse of the other.
                    alarmSummaryDBEntry.IrboAlarmOnlyIfGateClosed = !beamStatusEntry.IrboAmbush;

                    alarmSummaryDBEntry.IrbcAlarmOnlyIfGateClosed = !beamStatusEntry.IrbcAmbush;

                    //write alarm summary
                    dBFunctions.Connection.Update(alarmSummaryDBEntry);

                    //get the xmr config
                    FirmwareFiles.APPXMR_CONFIG appXmrConfigEntry = (FirmwareFiles.APPXMR_CONFIG)appXmrConfigFile.FileEntries.FirstOrDefault();
                    // The XMR config is required, and an invalid entry aborts the import.
                    if (!appXmrConfigEntry.IsValid)
                    {
                        // This check runs after the first alarm summary Update, but the rollback
                        // still undoes that update.
                        throw (new Exception("invalid xmr config"));
                    }

                    //write xmr
                    alarmSummaryDBEntry.XmrEnabled = false; //always off
                    // The XMR sensitivity is copied even though XMR is stored as disabled.
                    alarmSummaryDBEntry.XmrSensitivity = appXmrConfigEntry.sensitivity;

                    //write tamper
                    if (appXmrConfigEntry.TamperPopulated)
                    {
                        // The tamper fields are written only when the XMR file marks tamper as
                        // populated. Otherwise they keep their stored values.
                        alarmSummaryDBEntry.XmrArmedByDefault = appXmrConfigEntry.ArmedByDefault;
                        alarmSummaryDBEntry.TamperEnabled = appXmrConfigEntry.TamperEnabled;
                        alarmSummaryDBEntry.XmrTimeLengthUnit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
                        // The tamper window is stored with the unit fixed to milliseconds, and the
                        // length is used as read.
                        alarmSummaryDBEntry.XmrTimeLengthValue = appXmrConfigEntry.tamperWindow;
                        alarmSummaryDBEntry.XmrTamperCount = appXmrConfigEntry.tamperCount;
                    }

                    //write tamperIO
                    alarmSummaryDBEntry.AlarmIoTimeLengthUnit = appIoConfigEntry.tamperPulse.unit;
                    // The alarm IO pulse comes from the IO config, not from the XMR file.
                    alarmSummaryDBEntry.AlarmIoTimeLengthValue = appIoConfigEntry.tamperPulse.length;

                    // The alarm trigger option is always set to XmrOnly, whatever the file holds.
                    alarmSummaryDBEntry.FkAlarmTriggerOption = (int)TamperTriggers.XmrOnly;

                    //write alarm summary
                    dBFunctions.Connection.Update(alarmSummaryDBEntry);

                    //get the outputs entry
                    SmartLibrary.DB.Shared.Outputs outputsDBEntry = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    // The outputs row must already exist. It collects holiday lock, courtesy,
                    // daylight, aux, gate lock and indication settings before one save.
                    if (outputsDBEntry == null)
                    {
                        throw (new Exception("no outputs entry"));
                    }

                    //write outputs
                    outputsDBEntry.HolidayLockInputEnabled = appIoConfigEntry.HolidayLockEnabled;

                    //write courtesy
                    outputsDBEntry.CourtesyEnabled = appIoConfigEntry.CourtesyEnabled;
                    // The courtesy pulse is stored as its unit and length, together with the
                    // daylight barring flag.
                    outputsDBEntry.CourtesyPulseUnit = appIoConfigEntry.courtesyPulse.unit;
                    outputsDBEntry.CourtesyPulseValue = appIoConfigEntry.courtesyPulse.length;
                    outputsDBEntry.CourtesyDaylightBarringEnabled = appIoConfigEntry.DaylightBarringEnabled;

                    //write daylight
                    FirmwareFiles.GALTELIO_WINDOW tempWindow = (FirmwareFiles.GALTELIO_WINDOW)galteLioWindowFile.FileEntries[0];
                    // Entry 0 is always decoded as weekly parameters. It is indexed without
                    // checking Count or IsValid, so an empty window file throws here.
                    FirmwareFiles.GALTELIO_WINDOW_WEEKLY tempParams = new FirmwareFiles.GALTELIO_WINDOW_WEEKLY();
                    tempParams.SetWindowBytes(tempWindow.parameters);
                    // Adding the time of day to default(DateTime) gives 0001-01-01 at that time,
                    // so only the time part is meaningful.
                    outputsDBEntry.DaylightStartTime = (new DateTime() + tempParams.StartTime).ToString();
                    outputsDBEntry.DaylightEndTime = (new DateTime() + tempParams.EndTime).ToString();

                    //write aux
                    outputsDBEntry.AuxEnabled = appIoConfigEntry.AuxEnabled;
                    // The aux enable flag and pulse are copied as read.
                    outputsDBEntry.AuxPulseUnit = appIoConfigEntry.auxOutputPulse.unit;
                    outputsDBEntry.AuxPulseValue = appIoConfigEntry.auxOutputPulse.length;

                    //write gateLock
                    outputsDBEntry.GateLockEnabled = appIoConfigEntry.GateLockEnabled;
                    // The gate lock pulse is copied as read. The pre-open time below is adjusted
                    // before it is stored.
                    outputsDBEntry.GateLockPulseUnit = appIoConfigEntry.gateLockPulse.unit;
                    outputsDBEntry.GateLockPulseValue = appIoConfigEntry.gateLockPulse.length;
                    //validate pre-gatelock time value, clamp to <100 or turn seconds to ms
                    if (appIoConfigEntry.preGateLockTime.unit == GlobalFw.GALTELIO_UNIT.SECOND)
                    {
                        // A time given in seconds is stored as milliseconds. For example, 2
                        // seconds becomes 2000. This branch applies no minimum, so 0 seconds gives
                        // 0.
                        outputsDBEntry.GateLockPreOpenUnit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
                        outputsDBEntry.GateLockPreOpenValue = appIoConfigEntry.preGateLockTime.length * 1000;
                    }
                    else
                    {
                        // Any other unit keeps its unit, and the length is raised to at least 100.
                        // For example, 40 becomes 100 and 250 stays 250.
                        outputsDBEntry.GateLockPreOpenUnit = appIoConfigEntry.preGateLockTime.unit;
                        outputsDBEntry.GateLockPreOpenValue = (appIoConfigEntry.preGateLockTime.length < 100) ? 100 : appIoConfigEntry.preGateLockTime.length;
                    }

                    //write Warning
                    SmartLibrary.DB.Shared.WarningSummary warningSummaryDBEntry = dBFunctions.Connection.Table<WarningSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    if (warningSummaryDBEntry == null)
                    {
                        throw (new Exception("no outputs entry"));
                    }
                    // A flash value other than the three listed leaves the stored warning type
                    // unchanged.
                    switch (appIoConfigEntry.warningOpeningFlash)
                    {
                        // The three known flash values map to On, Flash and Off. The same mapping
                        // is applied to all four warning phases.
                        case GlobalFw.APPIO_FLASH.SOLID: warningSummaryDBEntry.OpeningType = WarningType.On; break;
                        case GlobalFw.APPIO_FLASH.FLASH_1S: warningSummaryDBEntry.OpeningType = WarningType.Flash; break;
                        case GlobalFw.APPIO_FLASH.NONE: warningSummaryDBEntry.OpeningType = WarningType.Off; break;
                    }
                    switch (appIoConfigEntry.warningClosingFlash)
                    {
                        case GlobalFw.APPIO_FLASH.SOLID: warningSummaryDBEntry.ClosingType = WarningType.On; break;
                        case GlobalFw.APPIO_FLASH.FLASH_1S: warningSummaryDBEntry.ClosingType = WarningType.Flash; break;
                        case GlobalFw.APPIO_FLASH.NONE: warningSummaryDBEntry.ClosingType = WarningType.Off; break;
                    }
                    switch (appIoConfigEntry.warningPreOpenFlash)
                    {
                        case GlobalFw.APPIO_FLASH.SOLID: warningSummaryDBEntry.PreOpenType = WarningType.On; break;
                        case GlobalFw.APPIO_FLASH.FLASH_1S: warningSummaryDBEntry.PreOpenType = WarningType.Flash; break;
                        case GlobalFw.APPIO_FLASH.NONE: warningSummaryDBEntry.PreOpenType = WarningType.Off; break;
                    }
                    switch (appIoConfigEntry.warningPreCloseFlash)
                    {
                        case GlobalFw.APPIO_FLASH.SOLID: warningSummaryDBEntry.PreCloseType = WarningType.On; break;
                        case GlobalFw.APPIO_FLASH.FLASH_1S: warningSummaryDBEntry.PreCloseType = WarningType.Flash; break;
                        case GlobalFw.APPIO_FLASH.NONE: warningSummaryDBEntry.PreCloseType = WarningType.Off; break;
                    }
                    // The warning enable flag and the pre-open and pre-close times are copied
                    // unchanged.
                    warningSummaryDBEntry.WarningEnabled = appIoConfigEntry.WarningEnabled;
                    warningSummaryDBEntry.PreOpenTimeUnit = appIoConfigEntry.preOpenWarningTime.unit;
                    warningSummaryDBEntry.PreOpenTimeLength = appIoConfigEntry.preOpenWarningTime.length;
                    warningSummaryDBEntry.PreCloseTimeUnit = appIoConfigEntry.preCloseWarningTime.unit;
                    warningSummaryDBEntry.PreCloseTimeLength = appIoConfigEntry.preCloseWarningTime.length;

                    //writewarning summary table
                    dBFunctions.Connection.Update(warningSummaryDBEntry);

                    //write ext indications
                    outputsDBEntry.ExternalGateInditcationEnabled = appIoConfigEntry.GateExtIndEnabled;
                    // The external indication enable flag and its six gate states are copied to
                    // outputs before the single save.
                    outputsDBEntry.ClosedIndication = appIoConfigEntry.ClosedExternalIndication;
                    outputsDBEntry.OpenIndication = appIoConfigEntry.OpenExternalIndication;
                    outputsDBEntry.ClosingIndication = appIoConfigEntry.ClosingExternalIndication;
                    outputsDBEntry.OpeningIndication = appIoConfigEntry.OpeningExternalIndication;
                    outputsDBEntry.PartlyClosedIndication = appIoConfigEntry.PartlyClosedExternalIndication;
                    outputsDBEntry.PartlyOpenIndication = appIoConfigEntry.PartlyOpenExternalIndication;

                    //write outputs
                    dBFunctions.Connection.Update(outputsDBEntry);

                    //clear auxs
                    dBFunctions.Connection.DeleteAll<Auxiliary>();
                    // Both auxiliary rows are rebuilt on every import, after the table was emptied
                    // just above.
                    Auxiliary auxDBEntry;

                    auxDBEntry = new Auxiliary();
                    auxDBEntry.FkDevice = DeviceID;
                    auxDBEntry.Enabled = appIoConfigEntry.BtAux1IsSwEnabled;
                    // The Irbo test runs second, so if both flags are set the type ends up as
                    // Irbo. If neither is set, Type keeps its default.
                    if (appIoConfigEntry.BtAux1IsIrbc)
                    {
                        auxDBEntry.Type = AuxiliaryTypes.Irbc;
                    }
                    if (appIoConfigEntry.BtAux1IsIrbo)
                    {
                        auxDBEntry.Type = AuxiliaryTypes.Irbo;
                    }
                    auxDBEntry.Alias = appIoConfigEntry.photonAlias1;
                    // btAux1 is copied to an array and passed to the helper that produces the
                    // stored MacAddress text.
                    auxDBEntry.MacAddress = HelperUtilities.PhotonBeamAddressToString(appIoConfigEntry.btAux1.ToArray());

                    dBFunctions.Connection.Insert(auxDBEntry);

                    // A new object is needed here, because reusing the first one would give the
                    // second insert the first row's data.
                    auxDBEntry = new Auxiliary();
                    auxDBEntry.FkDevice = DeviceID;
                    // The second auxiliary follows the same rule, with Irbo taking priority.
                    auxDBEntry.Enabled = appIoConfigEntry.BtAux2IsSwEnabled;
                    if (appIoConfigEntry.BtAux2IsIrbc)
                    {
                        auxDBEntry.Type = AuxiliaryTypes.Irbc;
                    }
                    if (appIoConfigEntry.BtAux2IsIrbo)
                    {
                        auxDBEntry.Type = AuxiliaryTypes.Irbo;
                    }
                    auxDBEntry.Alias = appIoConfigEntry.photonAlias2;
                    // The second address is formatted the same way from btAux2.
                    auxDBEntry.MacAddress = HelperUtilities.PhotonBeamAddressToString(appIoConfigEntry.btAux2.ToArray());

                    dBFunctions.Connection.Insert(auxDBEntry);

                    //gateConfig
                    SmartLibrary.DB.Shared.GateAutoConfig gateAutoConfigDBEntry = dBFunctions.Connection.Table<GateAutoConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    // The GateAutoConfig row may be missing. It is used only by the checks below
                    // that test it for null.
                    FirmwareFiles.APPGATE_CONFIG appGateConfigEntry = (FirmwareFiles.APPGATE_CONFIG)appGateConfigFile.FileEntries.FirstOrDefault();
                    // The gate config, safety and profile tables are replaced only when the gate
                    // config entry is valid. Otherwise they keep their stored rows.
                    if (appGateConfigEntry.IsValid)
                    {
                        // GateConfig is always built as a new row, not updated, so every field not
                        // assigned here takes its default.
                        SmartLibrary.DB.Shared.GateConfig gateConfig = new SmartLibrary.DB.Shared.GateConfig();
                        gateConfig.FkDevice = DeviceID;
                        gateConfig.UseOpenEndStop = appGateConfigEntry.UseOpenEndStop;
                        gateConfig.UseCloseEndStop = appGateConfigEntry.UseCloseEndStop;
                        // The calibration cycles, sensitivities, ramps and units are copied
                        // unchanged.
                        gateConfig.CalibrateOpenCycle = appGateConfigEntry.calibrateOpenCycle;
                        gateConfig.CalibrateCloseCycle = appGateConfigEntry.calibrateCloseCycle;
                        gateConfig.SetLimitSensitivity = appGateConfigEntry.setLimitSensitivity;
                        gateConfig.TurboSensitivity = appGateConfigEntry.turboSensitivity;
                        gateConfig.LostOpenSensitivity = appGateConfigEntry.lostOpenSensitivity;
                        gateConfig.LostCloseSensitivity = appGateConfigEntry.lostCloseSensitivity;
                        gateConfig.CrawlOpenRamp = appGateConfigEntry.crawlOpenRamp;
                        gateConfig.CrawlCloseRamp = appGateConfigEntry.crawlCloseRamp;
                        gateConfig.CrawlLimitsDistanceUnit = appGateConfigEntry.crawlLimitsDistanceUnit;
                        gateConfig.UseEndStopOverDistanceUnit = appGateConfigEntry.useEndStopOverDistanceUnit;
                        gateConfig.UseEndStopUnderDistanceUnit = appGateConfigEntry.useEndStopUnderDistanceUnit;
                        gateConfig.OriginReferenceEndStop = appGateConfigEntry.originReferenceEndStop;
                        // Distances with a count-to-mm conversion are stored in millimetres. The
                        // other lengths are stored exactly as read from the file.
                        gateConfig.CrawlLimitsLength = (int)ConvertCountToMM(appGateConfigEntry.crawlLimitsLength);
                        // The over-distance is cast to int without any conversion to millimetres.
                        gateConfig.UseEndStopLengthOver = (int)appGateConfigEntry.useEndStopLengthOver;
                        // The under-distance is raised to at least 15. For example 9 becomes 15
                        // and 30 stays 30.
                        if ((int)appGateConfigEntry.useEndStopLengthUnder < 15)
                        {
                            gateConfig.UseEndStopLengthUnder = 15;
                        }
                        else
                        {
                            gateConfig.UseEndStopLengthUnder = (int)appGateConfigEntry.useEndStopLengthUnder;
                        }
                        // The slip, magnet-ignore and end-stop-zone distances are cast to int as
                        // read.
                        gateConfig.SlipDistLength = (int)appGateConfigEntry.slipDist;
                        gateConfig.MagnetIgnoreLength = (int)appGateConfigEntry.magnetIgnoreDist;
                        gateConfig.EndStopZoneLength = (int)appGateConfigEntry.endStopZoneDist;
                        gateConfig.DistConsideredFullyReached = appGateConfigEntry.distConsideredFullyReached;
                        gateConfig.DistConsideredFullCycle = appGateConfigEntry.distConsideredFullCycle;
                        gateConfig.DistEndStopAcceptableError = appGateConfigEntry.distEndStopAcceptableError;
                        gateConfig.DistOriginAcceptableError = appGateConfigEntry.distOriginAcceptableError;
                        // The acceptable origin error is raised to at least 50. For example 20
                        // becomes 50.
                        if (gateConfig.DistOriginAcceptableError < 50)
                        {
                            gateConfig.DistOriginAcceptableError = 50;
                        }
                        gateConfig.StateDistNormal = appGateConfigEntry.stateDistNormal;
                        gateConfig.DistCrawlDontRamp = appGateConfigEntry.distCrawlDontRamp;
                        gateConfig.MinDistGate = appGateConfigEntry.minDistGate;
                        gateConfig.MaxDistGate = appGateConfigEntry.maxDistGate;
                        gateConfig.DistRetract = appGateConfigEntry.distRetract;
                        gateConfig.CrawlOpenSpeed = appGateConfigEntry.crawlOpenSpeed;
                        gateConfig.CrawlCloseSpeed = appGateConfigEntry.crawlCloseSpeed;
                        gateConfig.SetLimitSpeed = appGateConfigEntry.setLimitSpeed;
                        gateConfig.TurboSpeed = appGateConfigEntry.turboSpeed;
                        gateConfig.LostOpenSpeed = appGateConfigEntry.lostOpenSpeed;
                        gateConfig.LostCloseSpeed = appGateConfigEntry.lostCloseSpeed;
                        gateConfig.TempWarningSpeed = appGateConfigEntry.tempWarningSpeed;

                        // The table is emptied and refilled with this single row. Rows for other
                        // devices are removed as well.
                        dBFunctions.Connection.DeleteAll<GateConfig>();
                        // This single new row now represents the gate config for DeviceID.
                        dBFunctions.Connection.Insert(gateConfig);
                        


                        // The gate safety limits come straight from the gate config entry, with no
                        // clamping.
                        SmartLibrary.DB.Shared.GateSafety gateSafety = new SmartLibrary.DB.Shared.GateSafety();
                        gateSafety.FkDevice = DeviceID;
                        gateSafety.MaxCollisions = appGateConfigEntry.maxCollisions;
                        gateSafety.OpenSensitivity = appGateConfigEntry.openSensitivity;
                        gateSafety.CloseSensitivity = appGateConfigEntry.closeSensitivity;
                        gateSafety.CrawlOpenSensitivity = appGateConfigEntry.crawlOpenSensitivity;
                        gateSafety.CrawlCloseSensitivity = appGateConfigEntry.crawlCloseSensitivity;
                        gateSafety.UserMaxOpenSpeed = appGateConfigEntry.userMaxOpenSpeed;
                        gateSafety.UserMaxCloseSpeed = appGateConfigEntry.userMaxCloseSpeed;
                        gateSafety.OpenTorqueLimit = appGateConfigEntry.openTorqueLimit;
                        gateSafety.CloseTorqueLimit = appGateConfigEntry.closeTorqueLimit;

                        // The gate safety table is cleared and refilled with this single row.
                        dBFunctions.Connection.DeleteAll<GateSafety>();
                        dBFunctions.Connection.Insert(gateSafety);
                        
                        // The gate profile combines the gate config with the robust flag from the
                        // stored auto-setup row.
                        SmartLibrary.DB.Shared.GateProfile gateProfile = new SmartLibrary.DB.Shared.GateProfile();
                        gateProfile.FkDevice = DeviceID;
                        gateProfile.PCMEnabled = appGateConfigEntry.PositiveCloseMode;
                        gateProfile.POMEnabled = appGateConfigEntry.PositiveOpenMode;
                        gateProfile.CrawlCloseDistanceUnit = appGateConfigEntry.crawlCloseDistanceUnit;
                        gateProfile.CrawlOpenDistanceUnit = appGateConfigEntry.crawlOpenDistanceUnit;
                        // The crawl lengths go through the count-to-mm conversion, and the int
                        // cast drops any fraction. For example, 123.9 becomes 123.
                        gateProfile.CrawlCloseLength = (int)ConvertCountToMM(appGateConfigEntry.crawlCloseLength);
                        gateProfile.CrawlOpenLength = (int)ConvertCountToMM(appGateConfigEntry.crawlOpenLength);
                        gateProfile.PcmForce = appGateConfigEntry.pcmForce;
                        gateProfile.PomForce = appGateConfigEntry.pomForce;
                        // A missing GateAutoConfig row leaves RobustEnabled as it is.
                        if (gateAutoConfigDBEntry != null)
                        {
                            // RobustEnabled comes from the database row written by
                            // DbFromAutoConfig, not from any file read in this method.
                            gateProfile.RobustEnabled = gateAutoConfigDBEntry.RobustEnabled;
                        }

                        // The gate profile table is cleared and refilled with this single row.
                        dBFunctions.Connection.DeleteAll<GateProfile>();
                        dBFunctions.Connection.Insert(gateProfile);
                        
                    }

                    //write HoldToRun Speeds to safety entry
                    operationSafetyDBentry.HoldToRunOpenSpeed = appIoConfigEntry.htrOpenSpeed;
                    // The hold-to-run and crawl speeds and distances are written to the operation
                    // safety object in memory before its re-insert.
                    operationSafetyDBentry.HoldToRunCloseSpeed = appIoConfigEntry.htrCloseSpeed;
                    operationSafetyDBentry.CrawlOpenSpeed = appIoConfigEntry.htrCrawlOpenSpeed;
                    operationSafetyDBentry.CrawlCloseSpeed = appIoConfigEntry.htrCrawlCloseSpeed;
                    operationSafetyDBentry.CrawlOpenDist = appIoConfigEntry.crawlOpenDist;
                    operationSafetyDBentry.CrawlOpenDistUnit = appIoConfigEntry.crawlOpenDistUnit;
                    operationSafetyDBentry.CrawlCloseDist = appIoConfigEntry.crawlCloseDist;
                    operationSafetyDBentry.CrawlCloseDistUnit = appIoConfigEntry.crawlCloseDistUnit;

                    // Deleting and re-inserting the same object keeps its existing ID. The insert
                    // therefore restores the row with the updated fields under its old key.
                    dBFunctions.Connection.DeleteAll<OperationSafety>();
                    dBFunctions.Connection.Insert(operationSafetyDBentry);

                    // This is always true here, because an invalid gate summary already threw at
                    // the start.
                    if (appGateSummaryEntry.IsValid)
                    {
                        // The power-saving speeds for mains off and low battery come from the gate
                        // summary.
                        SmartLibrary.DB.Shared.GatePowerSaving gatePowerSavingDBEntry = new SmartLibrary.DB.Shared.GatePowerSaving();
                        gatePowerSavingDBEntry.FkDevice = DeviceID;
                        gatePowerSavingDBEntry.OpenSpeed = appGateSummaryEntry.mainsOffOpenSpeed;
                        gatePowerSavingDBEntry.CloseSpeed = appGateSummaryEntry.mainsOffCloseSpeed;
                        gatePowerSavingDBEntry.LowBatteryOpenSpeed = appGateSummaryEntry.batteryLowOpenSpeed;
                        gatePowerSavingDBEntry.LowBatteryCloseSpeed = appGateSummaryEntry.batteryLowCloseSpeed;

                        // The power-saving table is cleared and refilled with this single row.
                        dBFunctions.Connection.DeleteAll<GatePowerSaving>();
                        dBFunctions.Connection.Insert(gatePowerSavingDBEntry);

                        // The safety stop ramp is the last IRB field set before the row is saved.
                        irbConfigDBEntry.BeamSafetyStopRamp = appGateSummaryEntry.irbcSafety.ramp;
                        // The IRB config is saved only here, so the beam flags and 8K2 flags set
                        // earlier are written at this point.
                        dBFunctions.Connection.Update(irbConfigDBEntry);

                        //get the appsummaryentries
                        List<SmartLibrary.DB.Shared.GateSummary> gateSummaryList = new List<SmartLibrary.DB.Shared.GateSummary>();
                        // The loop count comes from the firmware value for configurable gate
                        // triggers, and triggers[gateTrg] is read for each value up to it.
                        for (int gateTrg = 0; gateTrg < GlobalFw.Values[FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS].value; gateTrg++)
                        {
                            //validate the trigger
                            int ind = triggerList.FindIndex(a => a.FkTriggerFunction == (byte)TriggerFunctions.Gate0 + gateTrg);
                            // The stored trigger is found by function value Gate0 plus gateTrg.
                            // For example, gateTrg 2 looks for the value two above Gate0. A gate
                            // with no stored trigger gets no summary row.
                            if (ind != -1)
                            {
                                SmartLibrary.DB.Shared.GateSummary gateSummaryEntry = new SmartLibrary.DB.Shared.GateSummary();
                                gateSummaryEntry.FkDevice = DeviceID;
                                gateSummaryEntry.FkTrigger = triggerList[ind].ID;
                                // IsEnabled is the inverse of the trigger's Disabled flag. The
                                // subscription and PIR flags are copied as read.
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

                                //full length uses the stored gate length when known
                                gateSummaryEntry.FullLength = appGateSummaryEntry.triggers[gateTrg].FullLength;
                                if (gateSummaryEntry.FullLength)
                                {
                                    // A full-length trigger takes the stored gate length in
                                    // millimetres when one is known and non-zero. Otherwise it
                                    // uses the file's own final position and unit.
                                    if (gateAutoConfigDBEntry == null || gateAutoConfigDBEntry.GateLength == 0)
                                    {
                                        // Without a known gate length, the file's final position
                                        // and unit are used even for a full-length trigger.
                                        gateSummaryEntry.FinalOpenPosition = appGateSummaryEntry.triggers[gateTrg].finalOpenPos;
                                        gateSummaryEntry.FinalOpenUnit = appGateSummaryEntry.triggers[gateTrg].finalOpenPosUnit;
                                    }
                                    else
                                    {
                                        // The stored GateLength, a long, is cast to int. For
                                        // example, 3500 gives FinalOpenPosition 3500 in
                                        // millimetres.
                                        gateSummaryEntry.FinalOpenPosition = (int)gateAutoConfigDBEntry.GateLength;
                                        gateSummaryEntry.FinalOpenUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
                                    }
                                }
                                else
                                {
                                    gateSummaryEntry.FinalOpenPosition = appGateSummaryEntry.triggers[gateTrg].finalOpenPos;
                                    gateSummaryEntry.FinalOpenUnit = appGateSummaryEntry.triggers[gateTrg].finalOpenPosUnit;
                                }

                                // The ramp and speed enums for each direction are copied as read.
                                gateSummaryEntry.EnumOpenRampUp = appGateSummaryEntry.triggers[gateTrg].open.rampUp;
                                gateSummaryEntry.EnumOpenRampDown = appGateSummaryEntry.triggers[gateTrg].open.rampDown;
                                gateSummaryEntry.EnumCloseRampUp = appGateSummaryEntry.triggers[gateTrg].close.rampUp;
                                gateSummaryEntry.EnumCloseRampDown = appGateSummaryEntry.triggers[gateTrg].close.rampDown;

                                gateSummaryEntry.OpenSpeed = appGateSummaryEntry.triggers[gateTrg].open.speed;
                                gateSummaryEntry.CloseSpeed = appGateSummaryEntry.triggers[gateTrg].close.speed;

                                gateSummaryEntry.EnumTrgStopRampDown = appGateSummaryEntry.triggers[gateTrg].trgStop.ramp;
                                // The trigger-stop and non-safety IRBC settings each store a ramp,
                                // a distance and a distance unit.
                                gateSummaryEntry.TrgStopDist = appGateSummaryEntry.triggers[gateTrg].trgStop.posDist;
                                gateSummaryEntry.TrgStopDistUnit = appGateSummaryEntry.triggers[gateTrg].trgStop.posDistUnit;

                                gateSummaryEntry.EnumIrbcNonSafetyRampDown = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.ramp;
                                gateSummaryEntry.IrbcNonSafetyDist = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.posDist;
                                gateSummaryEntry.IrbcNonSafetyDistUnit = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.posDistUnit;

                                // The four delay enable flags are stored separately from their
                                // units and lengths below.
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

                                // Rows are collected in a list and inserted together after the
                                // loop.
                                gateSummaryList.Add(gateSummaryEntry);
                            }
                        }

                        //check that entries exist
                        if (gateSummaryList.Count > 0)
                        {
                            // GateSummary is cleared and refilled only when at least one row was
                            // built. With none, the stored rows stay as they were.
                            dBFunctions.ClearTable("GateSummary");
                            //insert the new values
                            dBFunctions.Connection.InsertAll(gateSummaryList);
                        }
                    }
                }

                // The commit makes every section visible at once. Any exception before this line
                // leaves none of them applied.
                dBFunctions.Connection.Commit();
            }
            catch (Exception e)
            {
                // Any exception from reading, validation or writing lands here. Rolling back
                // leaves the database as it was before this call, so there is no partial import.
                // The message lists every file read before the failure, followed by the exception
                // text.
                dBFunctions.Connection.Rollback();
                // The message holds the progress lines followed by the full exception text,
                // including its stack trace.
                return new KeyValuePair<bool, string>(false, string.Format("Exception writing DB From Files\nProgress:\n{0}\nException:\n{1}", progress.ToString(), e.ToString()));
            }

            // Success returns true with an empty message. Failures return false with the progress
            // log.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }
    }
}
