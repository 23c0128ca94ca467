/*
 * Copies a device configuration, read from a set of firmware configuration files, into the local
 * database in one transaction. WriteDBFromFiles first builds a reader object for each file and
 * calls ReadBytes on it. It then works through the parsed entries section by section. It updates
 * the device's existing rows: device, triggers, IO terminals, alarm, outputs, warnings and beams.
 * It replaces list tables: special days, time windows, schedules, admins, remotes, phone templates
 * and users, auxiliaries, and the gate tables. Later sections turn file positions into database
 * keys through in-memory lists built earlier, so the sections must stay in this order. Any
 * exception rolls everything back and returns false with a progress log.
 */
using SmartLibrary.DB;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;
using System;
using System.Linq;
using System.Collections.Generic;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using TriggerFunctions = SmartLibrary.Enums.TriggerFunctions;
using static SmartLibrary.Firmware.GlobalFw;
using System.Text;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0
{
    public partial class Config: Files
    {
        /// <summary>
        /// Reads every configuration file and writes its content into the database for DeviceID.
        /// dBFunctions supplies both the SQLite connection used for every query and ClearTable for
        /// the tables cleared by name. fromFTP is passed unchanged to every ReadBytes call. On
        /// success the pair is (true, empty string). If anything inside the try block throws, the
        /// pair is (false, message), and the message lists the files read so far and then the
        /// exception text. Those exceptions are never rethrown.
        /// </summary>
        public override KeyValuePair<bool, string> WriteDBFromFiles(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP)
        {
            // Collects only the "Read File:" lines written during the reading phase. It is read
            // nowhere but the catch block, so after a failure its text shows how many files were
            // read before the error. If it lists every file, the failure happened while writing to
            // the database.
            StringBuilder stringBuilder = new StringBuilder();
            // The transaction is opened outside the try block, so an exception from
            // BeginTransaction reaches the caller instead of becoming a false result. Everything
            // after it runs inside the transaction, which is why the Rollback in the catch can
            // undo the many DeleteAll, ClearTable, Insert and Update calls made before a later
            // failure.
            dBFunctions.Connection.BeginTransaction();
            try
            {
                // Every reader is built from the same five inherited settings: entry assignment,
                // CRC header size and the three folder paths. After ReadBytes, its FileEntries
                // list holds the parsed records of that file, which later code casts back to the
                // same type. Reading all files before touching any table means a missing or
                // unreadable file aborts the import before a single row changes.
                APPCONFIG_DEVICE appConfigEntry = new APPCONFIG_DEVICE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appConfigEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appConfigEntry.FileName}");
                APPPOWER_CONFIG appPowerConfigEntry = new APPPOWER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPowerConfigEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appPowerConfigEntry.FileName}");
                INFRALOG_CONFIG infraLogEntry = new INFRALOG_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                infraLogEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {infraLogEntry.FileName}");
                // The number of records in this trigger file is used later as the upper bound for
                // trigger positions. Remote button presses and IO input edges both check against
                // it before looking up a trigger row.
                APPEVENT_TRIGGER_CONFIG triggerEntry = new APPEVENT_TRIGGER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                triggerEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {triggerEntry.FileName}");
                GALTELIO_SPECIAL_DAYS_CONFIG specialDaysEntry = new GALTELIO_SPECIAL_DAYS_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                specialDaysEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {specialDaysEntry.FileName}");
                // Record 0 of the window file is handled separately from the others. The
                // time-window loop starts at record 1, and record 0 is decoded near the end as the
                // weekly window that supplies the daylight start and end times of the outputs row.
                GALTELIO_WINDOW galteLioWindowEntry = new GALTELIO_WINDOW(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                galteLioWindowEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {galteLioWindowEntry.FileName}");
                GALTELIO_SCHEDULE galteLioScheduleEntry = new GALTELIO_SCHEDULE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                galteLioScheduleEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {galteLioScheduleEntry.FileName}");
                APPPHONE_ADMIN appPhoneAdminEntry = new APPPHONE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneAdminEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appPhoneAdminEntry.FileName}");
                APPREMOTE_TEMPLATE remoteTemplateEntry = new APPREMOTE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                remoteTemplateEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {remoteTemplateEntry.FileName}");
                APPREMOTE_CONFIG appRemoteConfigEntry = new APPREMOTE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteConfigEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appRemoteConfigEntry.FileName}");
                APPREMOTE_BUTTON_CONFIG appRemoteButtonConfigEntry = new APPREMOTE_BUTTON_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteButtonConfigEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appRemoteButtonConfigEntry.FileName}");
                // In the serial file, record 0 is a header whose serialNumber field is read as the
                // count of serial records that follow it. Each later record points, by its index
                // field, into either the SmartGuard Air file or the remote file.
                APPREMOTE_SERIAL appRemoteSerialEntry = new APPREMOTE_SERIAL(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteSerialEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appRemoteSerialEntry.FileName}");
                APPREMOTE_SMART_GUARD_AIR appRemoteSmartGuardAirEntry = new APPREMOTE_SMART_GUARD_AIR(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteSmartGuardAirEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appRemoteSmartGuardAirEntry.FileName}");
                APPREMOTE_REMOTE appRemoteRemoteEntry = new APPREMOTE_REMOTE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appRemoteRemoteEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appRemoteRemoteEntry.FileName}");
                APPPHONE_TEMPLATE appPhoneTemplateEntry = new APPPHONE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneTemplateEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appPhoneTemplateEntry.FileName}");
                // The phone user number file and the phone user file are read in parallel later.
                // The user at position n takes its phone number from the number record at the same
                // position n.
                APPPHONE_USER_NUMBER appPhoneUserNumberEntry = new APPPHONE_USER_NUMBER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneUserNumberEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appPhoneUserNumberEntry.FileName}");
                APPPHONE_USER appPhoneUserEntry = new APPPHONE_USER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneUserEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appPhoneUserEntry.FileName}");
                APPIO_CONFIG appIoConfigEntry = new APPIO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appIoConfigEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appIoConfigEntry.FileName}");
                APPGATE_SUMMARY appGateSummaryEntry = new APPGATE_SUMMARY(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appGateSummaryEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appGateSummaryEntry.FileName}");
                APPBEAM_STATUS_TRIGGER appBeamStatusTriggerEntry = new APPBEAM_STATUS_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appBeamStatusTriggerEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appBeamStatusTriggerEntry.FileName}");
                APPXMR_CONFIG appXmrConfigEntry = new APPXMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appXmrConfigEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appXmrConfigEntry.FileName}");
                APPGATE_CONFIG appGateConfigEntry = new APPGATE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appGateConfigEntry.ReadBytes(fromFTP);
                stringBuilder.AppendLine($"Read File: {appGateConfigEntry.FileName}");

                // The gate summary is checked early because later sections use it: its per-trigger
                // names label the gate schedules, and its frxTrg value links LOOP inputs to a
                // trigger. If FileEntries is empty, FirstOrDefault returns null and reading
                // IsValid throws. The catch then rolls back and returns false, as it does for the
                // explicit throw.
                APPGATE_SUMMARY appGateSummaryEntry__ = (APPGATE_SUMMARY)appGateSummaryEntry.FileEntries.FirstOrDefault();
                if (!appGateSummaryEntry__.IsValid)
                {
                    throw new Exception("gate summary not valid");
                }

                // The device row must already exist; the import only updates it and never creates
                // it. ToList runs the filtered query and FirstOrDefault takes the first match.
                // With no match the throw happens before any database write, so the rollback has
                // nothing to undo.
                Device refDevice = dBFunctions.Connection.Table<Device>().Where(s => s.DeviceID == DeviceID).ToList().FirstOrDefault();
                if (refDevice == null)
                {
                    throw new Exception("Log config did not return entry");
                }

                // The device record is required. Without it the import stops here, before the
                // device row has been changed in memory or saved.
                APPCONFIG_DEVICE appConfigEntry_ = (APPCONFIG_DEVICE)appConfigEntry.FileEntries.FirstOrDefault();
                if (!appConfigEntry_.IsValid)
                {
                    throw new Exception("device config not valid");
                }

                refDevice.GsmExpanderConnected = appConfigEntry_.GsmExpander;
                refDevice.IsLockDown = appConfigEntry_.IsLockDown;
                // Only countryId values from 1 up to the number of CountryCode members are cast
                // onto the device. For example, a countryId of 5 sets CountryCode to
                // (CountryCode)5. A countryId of 0, or one above the member count, takes the other
                // branch: that branch writes 247 into the parsed file entry only, and
                // refDevice.CountryCode keeps the value it already had in the database.
                if (appConfigEntry_.countryId == 0 || appConfigEntry_.countryId > Enum.GetValues(typeof(CountryCode)).Length)
                {
                    appConfigEntry_.countryId = 247;
                }
                else
                {
                    refDevice.CountryCode = (CountryCode)appConfigEntry_.countryId;
                }
                // Device fields are set on the object here and written after the log config
                // block below.
                refDevice.IANATimeZoneName = appConfigEntry_.region;
                // These fields are copied from the parsed device record without conversion or
                // range checks, so whatever the file holds, including empty names or a zero
                // position, replaces the stored values.
                refDevice.TimeZoneMinuteDifference = appConfigEntry_.timeZone;
                refDevice.OperatingStandard = appConfigEntry_.operatingStandard;
                refDevice.SoftwareVersion = appConfigEntry_.softwareVersion;
                refDevice.Name = appConfigEntry_.name;
                refDevice.Address = appConfigEntry_.address;
                refDevice.GpsLatitude = appConfigEntry_.gpsLatitude;
                refDevice.GpsLongitude = appConfigEntry_.gpsLongitude;

                // The remote config is optional. When its record is invalid,
                // InternalReceiverDisabled keeps its stored value instead of failing the import.
                // Power, device and gate summary records are handled differently: for those,
                // invalid means abort.
                APPREMOTE_CONFIG appRemoteConfigEntry_ = (APPREMOTE_CONFIG)appRemoteConfigEntry.FileEntries.FirstOrDefault();
                if (appRemoteConfigEntry_.IsValid)
                {
                    refDevice.InternalReceiverDisabled = appRemoteConfigEntry_.ReceiverDisabled;
                }

                // The power config is required. Throwing here also discards the device fields set
                // above, because the only Update of refDevice comes after the log settings.
                APPPOWER_CONFIG appPowerConfigEntry_ = (APPPOWER_CONFIG)appPowerConfigEntry.FileEntries.FirstOrDefault();
                if (!appPowerConfigEntry_.IsValid)
                {
                    throw new Exception("power config not valid");
                }
                refDevice.ChargerType = appPowerConfigEntry_.chargerType;

                // When the log config is invalid, the whole block is skipped and all 32 user and
                // engineering log flags keep their stored values. The device row is still saved
                // below with the other fields.
                INFRALOG_CONFIG infraLogEntry_ = (INFRALOG_CONFIG)infraLogEntry.FileEntries.FirstOrDefault();
                if (infraLogEntry_.IsValid)
                {
                    // Each category has an On bit and an Off bit, tested in that order. On alone
                    // sets the flag true and Off alone sets it false. With neither bit, the stored
                    // value is kept. With both bits, the later Off test wins, so the result is
                    // false.
                    if (infraLogEntry_.userCategoryLogic.OnCategory0)
                    {
                        refDevice.LogUserCategory0 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory0)
                    {
                        refDevice.LogUserCategory0 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory1)
                    {
                        refDevice.LogUserCategory1 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory1)
                    {
                        refDevice.LogUserCategory1 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory2)
                    {
                        refDevice.LogUserCategory2 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory2)
                    {
                        refDevice.LogUserCategory2 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory3)
                    {
                        refDevice.LogUserCategory3 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory3)
                    {
                        refDevice.LogUserCategory3 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory4)
                    {
                        refDevice.LogUserCategory4 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory4)
                    {
                        refDevice.LogUserCategory4 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory5)
                    {
                        refDevice.LogUserCategory5 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory5)
                    {
                        refDevice.LogUserCategory5 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory6)
                    {
                        refDevice.LogUserCategory6 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory6)
                    {
                        refDevice.LogUserCategory6 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory7)
                    {
                        refDevice.LogUserCategory7 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory7)
                    {
                        refDevice.LogUserCategory7 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory8)
                    {
                        refDevice.LogUserCategory8 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory8)
                    {
                        refDevice.LogUserCategory8 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory9)
                    {
                        refDevice.LogUserCategory9 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory9)
                    {
                        refDevice.LogUserCategory9 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory10)
                    {
                        refDevice.LogUserCategory10 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory10)
                    {
                        refDevice.LogUserCategory10 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory11)
                    {
                        refDevice.LogUserCategory11 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory11)
                    {
                        refDevice.LogUserCategory11 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory12)
                    {
                        refDevice.LogUserCategory12 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory12)
                    {
                        refDevice.LogUserCategory12 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory13)
                    {
                        refDevice.LogUserCategory13 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory13)
                    {
                        refDevice.LogUserCategory13 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory14)
                    {
                        refDevice.LogUserCategory14 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory14)
                    {
                        refDevice.LogUserCategory14 = false;
                    }
                    if (infraLogEntry_.userCategoryLogic.OnCategory15)
                    {
                        refDevice.LogUserCategory15 = true;
                    }
                    if (infraLogEntry_.userCategoryLogic.OffCategory15)
                    {
                        refDevice.LogUserCategory15 = false;
                    }

                    // The engineering categories 0 to 15 follow the same On-then-Off rule as the
                    // user categories above, so a category with both bits set ends up false.
                    if (infraLogEntry_.engCategoryLogic.OnCategory0)
                    {
                        refDevice.LogEngCategory0 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory0)
                    {
                        refDevice.LogEngCategory0 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory1)
                    {
                        refDevice.LogEngCategory1 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory1)
                    {
                        refDevice.LogEngCategory1 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory2)
                    {
                        refDevice.LogEngCategory2 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory2)
                    {
                        refDevice.LogEngCategory2 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory3)
                    {
                        refDevice.LogEngCategory3 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory3)
                    {
                        refDevice.LogEngCategory3 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory4)
                    {
                        refDevice.LogEngCategory4 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory4)
                    {
                        refDevice.LogEngCategory4 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory5)
                    {
                        refDevice.LogEngCategory5 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory5)
                    {
                        refDevice.LogEngCategory5 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory6)
                    {
                        refDevice.LogEngCategory6 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory6)
                    {
                        refDevice.LogEngCategory6 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory7)
                    {
                        refDevice.LogEngCategory7 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory7)
                    {
                        refDevice.LogEngCategory7 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory8)
                    {
                        refDevice.LogEngCategory8 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory8)
                    {
                        refDevice.LogEngCategory8 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory9)
                    {
                        refDevice.LogEngCategory9 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory9)
                    {
                        refDevice.LogEngCategory9 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory10)
                    {
                        refDevice.LogEngCategory10 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory10)
                    {
                        refDevice.LogEngCategory10 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory11)
                    {
                        refDevice.LogEngCategory11 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory11)
                    {
                        refDevice.LogEngCategory11 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory12)
                    {
                        refDevice.LogEngCategory12 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory12)
                    {
                        refDevice.LogEngCategory12 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory13)
                    {
                        refDevice.LogEngCategory13 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory13)
                    {
                        refDevice.LogEngCategory13 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory14)
                    {
                        refDevice.LogEngCategory14 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory14)
                    {
                        refDevice.LogEngCategory14 = false;
                    }
                    if (infraLogEntry_.engCategoryLogic.OnCategory15)
                    {
                        refDevice.LogEngCategory15 = true;
                    }
                    if (infraLogEntry_.engCategoryLogic.OffCategory15)
                    {
                        refDevice.LogEngCategory15 = false;
                    }
                }

                // This is the only Update of refDevice, so country, names, location, charger
                // type and receiver settings from above are saved whether or not the log config
                // entry is valid.
                dBFunctions.Connection.Update(refDevice);

                // Every trigger row of the device is loaded once. This list is then the lookup
                // table for the rest of the method: schedules, remote buttons, SmartGuard Air
                // channels, phone buttons, IO terminals and gate summaries all resolve their
                // trigger foreign keys against it. No trigger rows are ever inserted or deleted
                // here.
                List<Triggers> refTrigger = dBFunctions.Connection.Table<Triggers>().Where(s => s.FkDevice == DeviceID).ToList();

                // The parsed trigger records are copied into a typed list so that FindIndex can
                // return a record's position in the file. That position is what the other files
                // use to refer to a trigger.
                List<APPEVENT_TRIGGER_CONFIG> triggerEntry_ = new List<APPEVENT_TRIGGER_CONFIG>();

                foreach (APPEVENT_TRIGGER_CONFIG holder in triggerEntry.FileEntries)
                {
                    triggerEntry_.Add(holder);
                }

                int index;
                foreach (Triggers trigger in refTrigger)
                {
                    // A trigger row is matched to the first file record whose triggerId equals its
                    // FkTriggerFunction. The cast to byte keeps only the low 8 bits of the
                    // function ID. For example, if the record at position 12 has triggerId 7, the
                    // row with function 7 gets TriggerInd 12. A schedule whose enterWindow is 12
                    // later resolves to that row.
                    index = triggerEntry_.FindIndex(a => a.triggerId == (byte)trigger.FkTriggerFunction);
                    // TriggerInd is set in memory for every row before the validity check. Rows
                    // whose record is invalid still carry the position for the later lookups, but
                    // they are not saved. A row with no matching record gets -1, which no file
                    // position can equal, so no later lookup finds it.
                    trigger.TriggerInd = index;
                    if (index != -1)
                    {
                        // Only a valid record overwrites the row's flags, name and description. An
                        // invalid record leaves the database row unchanged, and its in-memory
                        // TriggerInd is only saved when the record is valid.
                        if (triggerEntry_[index].IsValid)
                        {
                            trigger.IsVisible = triggerEntry_[index].IsUserList;
                            trigger.IsIoFunction = triggerEntry_[index].IsIoAction;
                            trigger.IsGateAction = triggerEntry_[index].IsGateAction;
                            trigger.IsEnabled = !triggerEntry_[index].IsDisabled;
                            trigger.IsClearCollisions = triggerEntry_[index].ClearCollisions;
                            trigger.IsOverview = triggerEntry_[index].IsOverview;
                            trigger.IsAppRemote = triggerEntry_[index].IsAppRemote;
                            trigger.IsReserved1 = triggerEntry_[index].IsReserved1;
                            trigger.IsReserved2 = triggerEntry_[index].IsReserved2;
                            trigger.IsReserved3 = triggerEntry_[index].IsReserved3;
                            trigger.IsReserved4 = triggerEntry_[index].IsReserved4;
                            trigger.IsReserved5 = triggerEntry_[index].IsReserved5;
                            trigger.IsReserved6 = triggerEntry_[index].IsReserved6;
                            trigger.IsReserved7 = triggerEntry_[index].IsReserved7;
                            trigger.Name = triggerEntry_[index].name;
                            trigger.Description = triggerEntry_[index].description;
                            dBFunctions.Connection.Update(trigger);
                        }
                    }
                }

                // DeleteAll is unfiltered, so every SpecialDays row is removed whatever its
                // FkDevice, and the table is rebuilt only from this file's valid records.
                dBFunctions.Connection.DeleteAll<SpecialDays>();
                foreach (GALTELIO_SPECIAL_DAYS_CONFIG galteLioSpecialDayEntry in specialDaysEntry.FileEntries)
                {
                    if (galteLioSpecialDayEntry.IsValid)
                    {
                        // The record holds the year as an offset from 2000, so 24 becomes 2024.
                        // The full year matters because every month boundary below is taken from
                        // DayOfYear in that actual year, which shifts March onwards by one day in
                        // leap years.
                        int year = galteLioSpecialDayEntry.year + 2000;
                        // numberOfSpecialDays limits how many slots are read. specialDays and
                        // IsCustom are read at the same slot index, so both arrays need at least
                        // that many elements, or the access throws and the import rolls back.
                        for (int specialDay = 0; specialDay < galteLioSpecialDayEntry.numberOfSpecialDays; specialDay++)
                        {
                            SpecialDays specialDaysEntry_ = new SpecialDays();

                            specialDaysEntry_.FkDevice = DeviceID;
                            specialDaysEntry_.IsCustom = galteLioSpecialDayEntry.IsCustom[specialDay];
                            // Example for 2024, a leap year: day 59 is not below Mar 1's
                            // DayOfYear-1 (60) but is below Feb's upper bound, so the date becomes
                            // Feb 59+2-32 = 29.
                            if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 7, 1).DayOfYear - 1)
                            {
                                // The day value is zero-based, so 0 means 1 January. Each test
                                // compares it with the zero-based position of the first day of a
                                // month, found as DayOfYear minus one. The nested tests narrow the
                                // value to one month, splitting the year at July, then at April or
                                // October, and then picking one of three months.
                                if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 4, 1).DayOfYear - 1)
                                {
                                    if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 2, 1).DayOfYear - 1)
                                    {
                                        // In January the zero-based value plus one is the day of
                                        // the month, so 0 gives 1 January and 30 gives 31 January.
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 1, galteLioSpecialDayEntry.specialDays[specialDay] + 1).ToString();
                                    }
                                    else if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 3, 1).DayOfYear - 1)
                                    {
                                        // For every month after January the day of the month is
                                        // the value plus 2 minus the DayOfYear of the month's
                                        // first day. For example, value 31 in any year gives 31 +
                                        // 2 - 32 = 1, which is 1 February.
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 2, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 2, 1).DayOfYear).ToString();
                                    }
                                    else
                                    {
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 3, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 3, 1).DayOfYear).ToString();
                                    }
                                }
                                else
                                {
                                    if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 5, 1).DayOfYear - 1)
                                    {
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 4, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 4, 1).DayOfYear).ToString();
                                    }
                                    else if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 6, 1).DayOfYear - 1)
                                    {
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 5, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 5, 1).DayOfYear).ToString();
                                    }
                                    else
                                    {
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 6, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 6, 1).DayOfYear).ToString();
                                    }
                                }
                            }
                            else
                            {
                                if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 10, 1).DayOfYear - 1)
                                {
                                    if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 8, 1).DayOfYear - 1)
                                    {
                                        // Example for 2023, not a leap year. Value 200 is not
                                        // below 181 (1 July is day 182), is below 273 (1 October
                                        // is day 274) and is below 212 (1 August is day 213). The
                                        // value lands in July, and 200 + 2 - 182 gives 20 July.
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 7, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 7, 1).DayOfYear).ToString();
                                    }
                                    else if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 9, 1).DayOfYear - 1)
                                    {
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 8, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 8, 1).DayOfYear).ToString();
                                    }
                                    else
                                    {
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 9, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 9, 1).DayOfYear).ToString();
                                    }
                                }
                                else
                                {
                                    if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 11, 1).DayOfYear - 1)
                                    {
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 10, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 10, 1).DayOfYear).ToString();
                                    }
                                    else if (galteLioSpecialDayEntry.specialDays[specialDay] < new DateTime(year, 12, 1).DayOfYear - 1)
                                    {
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 11, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 11, 1).DayOfYear).ToString();
                                    }
                                    else
                                    {
                                        // December takes every value from the zero-based day of 1
                                        // December upwards, with no upper check. In 2023, value
                                        // 364 gives 364 + 2 - 335 = 31 December. Value 365 would
                                        // give day 32, the DateTime constructor throws, and the
                                        // whole import rolls back.
                                        specialDaysEntry_.SpecialDate = new DateTime(year, 12, (galteLioSpecialDayEntry.specialDays[specialDay] + 2) - new DateTime(year, 12, 1).DayOfYear).ToString();
                                    }
                                }
                            }
                            // SpecialDate holds DateTime.ToString() with no format or culture, so
                            // the stored text follows the current culture of the machine running
                            // the import. Any code that parses it back needs the same culture.
                            dBFunctions.Connection.Insert(specialDaysEntry_);
                        }
                    }
                }

                // Like special days, the time windows table is emptied completely, with no device
                // filter, before the valid window records from position 1 onwards are inserted.
                dBFunctions.Connection.DeleteAll<TimeWindows>();

                // Holds each inserted window with its database ID. Schedules, SmartGuard Air
                // channels, remotes, phone buttons and users find their window here by WindowInd,
                // the file position. A reference to a position that is missing, or that belongs to
                // an invalid record, leaves that foreign key unset.
                List<TimeWindows> windowList = new List<TimeWindows>();

                // The loop starts at 1 because record 0 is kept for the daylight times of the
                // outputs row. Record 0 never becomes a TimeWindows row, so any reference to
                // window 0 finds nothing in windowList.
                for (int i = 1; i < galteLioWindowEntry.FileEntries.Count; i++)
                {
                    if ((galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).IsValid)
                    {
                        TimeWindows refTimeWindow = new TimeWindows();
                        refTimeWindow.FkDevice = DeviceID;
                        // WindowInd stores the file position, which is the value other files use
                        // to name a window. It is the join key for every windowList lookup below.
                        refTimeWindow.WindowInd = i;
                        // Every window starts as a non-schedule window. The schedule loop sets
                        // IsShedule to true, and updates the row, for each window that a valid
                        // schedule points at.
                        refTimeWindow.IsShedule = false;
                        refTimeWindow.Name = (galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).name;
                        refTimeWindow.IsAlwaysIn = (galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).AlwaysIn;
                        refTimeWindow.UseSpecialDays = (galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).SpecialDays;
                        // The AndSpecial bit chooses how special days combine with the window: And
                        // when the bit is set, Or otherwise.
                        if ((galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).AndSpecial)
                        {
                            refTimeWindow.SpecialDayLogic = TimeWindowLogicType.And;
                        }
                        else
                        {
                            refTimeWindow.SpecialDayLogic = TimeWindowLogicType.Or;
                        }
                        
                        refTimeWindow.NotSpecial = (galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).NotSpecial;
                        refTimeWindow.Not = (galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).Not;
                        // Composite windows are not supported. A single composite record throws,
                        // and the rollback undoes the whole import, including the windows already
                        // inserted in this loop.
                        if ((galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).Composite)
                        {
                            throw new Exception("No composite time windows");
                        }
                        
                        // The same parameters bytes are decoded as a weekly window when AndWeekly
                        // is set. Without that bit they are decoded as a visitor window with a
                        // start and end timestamp. So every window that is not weekly is stored as
                        // Visitor.
                        if ((galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).AndWeekly)
                        {
                            GALTELIO_WINDOW_WEEKLY weeklyHolder = new GALTELIO_WINDOW_WEEKLY();
                            weeklyHolder.SetWindowBytes((galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).parameters);
                            refTimeWindow.WeeklyMonday = weeklyHolder.Monday;
                            refTimeWindow.WeeklyMonday = weeklyHolder.Monday;
                            refTimeWindow.WeeklyTuesday = weeklyHolder.Tuesday;
                            refTimeWindow.WeeklyWednesday = weeklyHolder.Wednesday;
                            refTimeWindow.WeeklyThursday = weeklyHolder.Thursday;
                            refTimeWindow.WeeklyFriday = weeklyHolder.Friday;
                            refTimeWindow.WeeklySaturday = weeklyHolder.Saturday;
                            refTimeWindow.WeeklySunday = weeklyHolder.Sunday;
                            // StartTime and EndTime are TimeSpan values (the daylight code later
                            // passes the same properties to DateTime.Add), so ToString gives the
                            // invariant "hh:mm:ss" form. For example, 7 hours 30 minutes is stored
                            // as "07:30:00".
                            refTimeWindow.WeeklyStartTime = weeklyHolder.StartTime.ToString();
                            refTimeWindow.WeeklyEndTime = weeklyHolder.EndTime.ToString();
                            refTimeWindow.WeeklyMidnights = weeklyHolder.numberOfMidnights;
                            refTimeWindow.Type = TimeWindowType.Weekly;
                        }
                        else
                        {
                            GALTELIO_WINDOW_VISITOR visitorHolder = new GALTELIO_WINDOW_VISITOR();
                            visitorHolder.SetWindowBytes((galteLioWindowEntry.FileEntries[i] as GALTELIO_WINDOW).parameters);
                            // The visitor start and end timestamps are stored with
                            // DateTime.ToString() and the current culture, like the special dates.
                            refTimeWindow.VisitorStartDateTime = visitorHolder.start.TimeStamp.ToString();
                            refTimeWindow.VisitorEndDateTime =  visitorHolder.end.TimeStamp.ToString();
                            refTimeWindow.Type = TimeWindowType.Visitor;
                        }

                        // Insert comes before the list is filled because the lookups below read
                        // windowList[index].ID as the stored key. The schedule loop later updates
                        // these same objects, so the IsShedule change is saved onto the rows
                        // inserted here.
                        dBFunctions.Connection.Insert(refTimeWindow);
                        windowList.Add(refTimeWindow);
                    }
                    
                }

                // Schedules are cleared by table name through the shared helper rather than with
                // DeleteAll. Either way, only this file's valid records are present afterwards.
                dBFunctions.ClearTable("Schedules");
                foreach (GALTELIO_SCHEDULE galteLioScheduleEntry_ in galteLioScheduleEntry.FileEntries)
                {
                    if (galteLioScheduleEntry_.IsValid)
                    {
                        Schedules schedulesHolder = new Schedules();
                        // The name starts empty and keeps that value when no trigger row matches
                        // enterWindow. In that case UseHardCoded and Function also keep their
                        // defaults.
                        schedulesHolder.Name = string.Empty;
                        schedulesHolder.FkDevice = DeviceID;
                        schedulesHolder.IsEnabled = !galteLioScheduleEntry_.IsDisabled;
                        // A schedule that names a window position found in windowList gets that
                        // window's ID. The window is marked as a schedule window and saved again.
                        // Several schedules sharing one window simply repeat the same update.
                        index = windowList.FindIndex(a => a.WindowInd == galteLioScheduleEntry_.window);
                        if (index != -1)
                        {
                            schedulesHolder.FkTimeWindow = windowList[index].ID;
                            windowList[index].IsShedule = true;
                            dBFunctions.Connection.Update(windowList[index]);
                        }
                        // enterWindow is compared with TriggerInd, the trigger's position in the
                        // trigger file, not with its function ID. The matched row's
                        // FkTriggerFunction then chooses the hard-coded schedule function.
                        index = refTrigger.FindIndex(a => a.TriggerInd == galteLioScheduleEntry_.enterWindow);
                        if (index != -1)
                        {
                            // UseHardCoded is set for every matched trigger, including the default
                            // case. A matched trigger with an unlisted function is therefore
                            // stored as hard-coded with Function None and the name "None".
                            schedulesHolder.UseHardCoded = true;
                            switch ((TriggerFunctions)refTrigger[index].FkTriggerFunction)
                            {
                                case TriggerFunctions.armBeams:
                                    {
                                        schedulesHolder.Name = "Arm Beams";
                                        schedulesHolder.Function = ScheduleFunctions.ArmBeamAlarm;
                                    }
                                    break;
                                case TriggerFunctions.armXmr:
                                    {
                                        schedulesHolder.Name = "Arm Tamper Alarm";
                                        schedulesHolder.Function = ScheduleFunctions.ArmTamperAlarm;
                                    }
                                    break;
                                case TriggerFunctions.CourtesyOn:
                                    {
                                        schedulesHolder.Name = "Courtesy Light";
                                        schedulesHolder.Function = ScheduleFunctions.Courtesy;
                                    }
                                    break;
                                case TriggerFunctions.HolidayLockOn:
                                    {
                                        schedulesHolder.Name = "Holiday Lock";
                                        schedulesHolder.Function = ScheduleFunctions.HolidayLock;
                                    }
                                    break;
                                // The keep-open schedules for gates 0 to 5 take their names from
                                // the gate summary's trigger entries 0 to 5. The triggers array
                                // therefore needs at least six elements, or the access throws and
                                // the import rolls back.
                                case TriggerFunctions.gate0KeepOpen:
                                    {
                                        schedulesHolder.Name = appGateSummaryEntry__.triggers[0].name;
                                        schedulesHolder.Function = ScheduleFunctions.Gate0KeepOpen;
                                    }
                                    break;
                                case TriggerFunctions.gate1KeepOpen:
                                    {
                                        schedulesHolder.Name = appGateSummaryEntry__.triggers[1].name;
                                        schedulesHolder.Function = ScheduleFunctions.Gate1KeepOpen;
                                    }
                                    break;
                                case TriggerFunctions.gate2KeepOpen:
                                    {
                                        schedulesHolder.Name = appGateSummaryEntry__.triggers[2].name;
                                        schedulesHolder.Function = ScheduleFunctions.Gate2KeepOpen;
                                    }
                                    break;
                                case TriggerFunctions.gate3KeepOpen:
                                    {
                                        schedulesHolder.Name = appGateSummaryEntry__.triggers[3].name;
                                        schedulesHolder.Function = ScheduleFunctions.Gate3KeepOpen;
                                    }
                                    break;
                                case TriggerFunctions.gate4KeepOpen:
                                    {
                                        schedulesHolder.Name = appGateSummaryEntry__.triggers[4].name;
                                        schedulesHolder.Function = ScheduleFunctions.Gate4KeepOpen;
                                    }
                                    break;
                                case TriggerFunctions.gate5KeepOpen:
                                    {
                                        schedulesHolder.Name = appGateSummaryEntry__.triggers[5].name;
                                        schedulesHolder.Function = ScheduleFunctions.Gate5KeepOpen;
                                    }
                                    break;
                                // The single-trigger gate schedules reuse the gate trigger name
                                // with a suffix. For example, a gate summary name "Gate A" gives
                                // the schedule name "Gate A Once Off".
                                case TriggerFunctions.Gate0:
                                    {
                                        schedulesHolder.Name = $"{appGateSummaryEntry__.triggers[0].name} Once Off";
                                        schedulesHolder.Function = ScheduleFunctions.Gate0Trigger;
                                    }
                                    break;
                                case TriggerFunctions.Gate1:
                                    {
                                        schedulesHolder.Name = $"{appGateSummaryEntry__.triggers[1].name} Once Off";
                                        schedulesHolder.Function = ScheduleFunctions.Gate1Trigger;
                                    }
                                    break;
                                case TriggerFunctions.Gate2:
                                    {
                                        schedulesHolder.Name = $"{appGateSummaryEntry__.triggers[2].name} Once Off";
                                        schedulesHolder.Function = ScheduleFunctions.Gate2Trigger;
                                    }
                                    break;
                                case TriggerFunctions.Gate3:
                                    {
                                        schedulesHolder.Name = $"{appGateSummaryEntry__.triggers[3].name} Once Off";
                                        schedulesHolder.Function = ScheduleFunctions.Gate3Trigger;
                                    }
                                    break;
                                case TriggerFunctions.Gate4:
                                    {
                                        schedulesHolder.Name = $"{appGateSummaryEntry__.triggers[4].name} Once Off";
                                        schedulesHolder.Function = ScheduleFunctions.Gate4Trigger;
                                    }
                                    break;
                                case TriggerFunctions.Gate5:
                                    {
                                        schedulesHolder.Name = $"{appGateSummaryEntry__.triggers[5].name} Once Off";
                                        schedulesHolder.Function = ScheduleFunctions.Gate5Trigger;
                                    }
                                    break;
                                // Any other matched trigger function gets the name "None" and no
                                // schedule function, while UseHardCoded stays true from above.
                                default:
                                    {
                                        schedulesHolder.Name = "None";
                                        schedulesHolder.Function = ScheduleFunctions.None;
                                    }
                                    break;
                            }
                        }

                        dBFunctions.Connection.Insert(schedulesHolder);
                    }
                }

                // The stored admins table is cleared by name and refilled from the valid admin
                // records. Invalid records are dropped, not kept from the previous contents.
                dBFunctions.ClearTable("StoredAdmins");
                foreach (APPPHONE_ADMIN appPhoneAdminEntry_ in appPhoneAdminEntry.FileEntries)
                {
                    if (appPhoneAdminEntry_.IsValid)
                    {
                        StoredAdmins adminHolder = new StoredAdmins();
                        adminHolder.FkDevice = DeviceID;
                        adminHolder.IsDisabled = appPhoneAdminEntry_.IsDisabled;
                        adminHolder.IsInstaller = appPhoneAdminEntry_.IsInstaller;
                        // The admin's main number comes from the nested phoneNumber structure.
                        // PhoneNumber1 and PhoneNumber2 are copied as separate plain fields.
                        adminHolder.PhoneNumber = appPhoneAdminEntry_.phoneNumber.PhoneNumber;
                        adminHolder.LastConnected = appPhoneAdminEntry_.lastConnected;
                        adminHolder.Name = appPhoneAdminEntry_.name;
                        adminHolder.CompanyName = appPhoneAdminEntry_.companyName;
                        adminHolder.PhoneNumber1 = appPhoneAdminEntry_.phoneNumber1;
                        adminHolder.PhoneNumber2 = appPhoneAdminEntry_.phoneNumber2;
                        adminHolder.Email = appPhoneAdminEntry_.email;
                        adminHolder.Website = appPhoneAdminEntry_.website;
                        dBFunctions.Connection.Insert(adminHolder);
                    }
                }

                // The three remote template tables are cleared only when the first template record
                // is valid. When it is invalid, the old rows stay, and any later valid records are
                // still inserted below. An empty template file makes FirstOrDefault return null,
                // which throws and rolls back.
                if (remoteTemplateEntry.FileEntries.FirstOrDefault().IsValid)
                {
                    dBFunctions.Connection.DeleteAll<RemoteButtonActions>();
                    dBFunctions.Connection.DeleteAll<RemoteTemplates>();
                    dBFunctions.Connection.DeleteAll<RemoteTemplatesToButtonActions>();
                }

                // Gets one entry per template record, valid or not, so a list index always equals
                // the file position. Remote records later pick their template through
                // remoteTemplateRows[templateRef]; that indexing stays in range because
                // templateRef is checked against the record count.
                List<RemoteTemplates> remoteTemplateRows = new List<RemoteTemplates>();
                int index1 = 0;
                foreach (APPREMOTE_TEMPLATE remoteTemplateEntry_ in remoteTemplateEntry.FileEntries)
                {
                    // The placeholder is added before the validity check. An invalid template
                    // keeps a row that is never inserted, so its RemoteTemplatesID stays at the
                    // default of a new object, and a remote pointing at it gets that unsaved
                    // value.
                    remoteTemplateRows.Add(new RemoteTemplates());
                    if (remoteTemplateEntry_.IsValid)
                    {

                        remoteTemplateRows[index1].FkDevice = DeviceID;
                        remoteTemplateRows[index1].Name = remoteTemplateEntry_.name;

                        // The template is inserted before its buttons are read, because every link
                        // row below needs the template's generated RemoteTemplatesID.
                        dBFunctions.Connection.Insert(remoteTemplateRows[index1]);
                        
                        // A template has four buttons, 0 to 3, and each button index is cast to
                        // APPREMOTE_BUTTON for the action rows. buttonConfig therefore needs at
                        // least four elements.
                        for (int buttonIndex = 0; buttonIndex < 4; buttonIndex++)
                        {
                            // A value of 65535 is skipped. Any other value is used directly as a
                            // position in the button config file with no bounds check, so a value
                            // past its end throws and rolls back the import.
                            if (remoteTemplateEntry_.buttonConfig[buttonIndex] != 65535)
                            {
                                APPREMOTE_BUTTON_CONFIG appRemoteButtonConfigEntry_ = (APPREMOTE_BUTTON_CONFIG)appRemoteButtonConfigEntry.FileEntries[remoteTemplateEntry_.buttonConfig[buttonIndex]];
                                if (appRemoteButtonConfigEntry_.IsValid)
                                {

                                    // Six press kinds are handled in turn: short, long and double,
                                    // first unshifted and then shifted. Each one only counts when
                                    // its value is below the trigger file's record count and some
                                    // trigger row holds that position in TriggerInd. Otherwise
                                    // that press kind is skipped.
                                    if (appRemoteButtonConfigEntry_.unshiftedShortPress < triggerEntry.FileEntries.Count)
                                    {
                                        index = refTrigger.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry_.unshiftedShortPress);
                                        if (index != -1)
                                        {
                                            // Each press needs two rows. The action row is
                                            // inserted first, so its generated
                                            // RemoteButtonActionsID exists when the link row joins
                                            // it to the template.
                                            RemoteButtonActions remoteButtonActionsHolder = new RemoteButtonActions();
                                            remoteButtonActionsHolder.FkDevice = DeviceID;
                                            remoteButtonActionsHolder.IsShifted = false;
                                            remoteButtonActionsHolder.PressType = APPREMOTE_PRESS_TYPE.SHORT;
                                            remoteButtonActionsHolder.FkTrigger = refTrigger[index].ID;
                                            remoteButtonActionsHolder.Button = (APPREMOTE_BUTTON)buttonIndex;
                                            dBFunctions.Connection.Insert(remoteButtonActionsHolder);
                                            RemoteTemplatesToButtonActions tempBA = new RemoteTemplatesToButtonActions();
                                            tempBA.FkTemplate = remoteTemplateRows[index1].RemoteTemplatesID;
                                            tempBA.FkButtonAction = remoteButtonActionsHolder.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(tempBA);
                                        }
                                    }

                                    // The unshifted long press follows the same steps as the short
                                    // press, with PressType LONG.
                                    if (appRemoteButtonConfigEntry_.unshiftedLongPress < triggerEntry.FileEntries.Count)
                                    {
                                        index = refTrigger.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry_.unshiftedLongPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions remoteButtonActionsHolder = new RemoteButtonActions();
                                            remoteButtonActionsHolder.FkDevice = DeviceID;
                                            remoteButtonActionsHolder.IsShifted = false;
                                            remoteButtonActionsHolder.PressType = APPREMOTE_PRESS_TYPE.LONG;
                                            remoteButtonActionsHolder.FkTrigger = refTrigger[index].ID;
                                            remoteButtonActionsHolder.Button = (APPREMOTE_BUTTON)buttonIndex;
                                            dBFunctions.Connection.Insert(remoteButtonActionsHolder);
                                            RemoteTemplatesToButtonActions tempBA = new RemoteTemplatesToButtonActions();
                                            tempBA.FkTemplate = remoteTemplateRows[index1].RemoteTemplatesID;
                                            tempBA.FkButtonAction = remoteButtonActionsHolder.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(tempBA);
                                        }
                                    }

                                    // The unshifted double press follows the same steps, with
                                    // PressType DOUBLE.
                                    if (appRemoteButtonConfigEntry_.unshiftedDoubleShortPress < triggerEntry.FileEntries.Count)
                                    {
                                        index = refTrigger.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry_.unshiftedDoubleShortPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions remoteButtonActionsHolder = new RemoteButtonActions();
                                            remoteButtonActionsHolder.FkDevice = DeviceID;
                                            remoteButtonActionsHolder.IsShifted = false;
                                            remoteButtonActionsHolder.PressType = APPREMOTE_PRESS_TYPE.DOUBLE;
                                            remoteButtonActionsHolder.FkTrigger = refTrigger[index].ID;
                                            remoteButtonActionsHolder.Button = (APPREMOTE_BUTTON)buttonIndex;
                                            dBFunctions.Connection.Insert(remoteButtonActionsHolder);
                                            RemoteTemplatesToButtonActions tempBA = new RemoteTemplatesToButtonActions();
                                            tempBA.FkTemplate = remoteTemplateRows[index1].RemoteTemplatesID;
                                            tempBA.FkButtonAction = remoteButtonActionsHolder.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(tempBA);
                                        }
                                    }

                                    // The three shifted presses repeat the unshifted logic with
                                    // IsShifted true. One button can therefore produce up to six
                                    // action rows and six link rows.
                                    if (appRemoteButtonConfigEntry_.shiftedShortPress < triggerEntry.FileEntries.Count)
                                    {
                                        index = refTrigger.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry_.shiftedShortPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions remoteButtonActionsHolder = new RemoteButtonActions();
                                            remoteButtonActionsHolder.FkDevice = DeviceID;
                                            remoteButtonActionsHolder.IsShifted = true;
                                            remoteButtonActionsHolder.PressType = APPREMOTE_PRESS_TYPE.SHORT;
                                            remoteButtonActionsHolder.FkTrigger = refTrigger[index].ID;
                                            remoteButtonActionsHolder.Button = (APPREMOTE_BUTTON)buttonIndex;
                                            dBFunctions.Connection.Insert(remoteButtonActionsHolder);
                                            RemoteTemplatesToButtonActions tempBA = new RemoteTemplatesToButtonActions();
                                            tempBA.FkTemplate = remoteTemplateRows[index1].RemoteTemplatesID;
                                            tempBA.FkButtonAction = remoteButtonActionsHolder.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(tempBA);
                                        }
                                    }

                                    if (appRemoteButtonConfigEntry_.shiftedLongPress < triggerEntry.FileEntries.Count)
                                    {
                                        index = refTrigger.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry_.shiftedLongPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions remoteButtonActionsHolder = new RemoteButtonActions();
                                            remoteButtonActionsHolder.FkDevice = DeviceID;
                                            remoteButtonActionsHolder.IsShifted = true;
                                            remoteButtonActionsHolder.PressType = APPREMOTE_PRESS_TYPE.LONG;
                                            remoteButtonActionsHolder.FkTrigger = refTrigger[index].ID;
                                            remoteButtonActionsHolder.Button = (APPREMOTE_BUTTON)buttonIndex;
                                            dBFunctions.Connection.Insert(remoteButtonActionsHolder);
                                            RemoteTemplatesToButtonActions tempBA = new RemoteTemplatesToButtonActions();
                                            tempBA.FkTemplate = remoteTemplateRows[index1].RemoteTemplatesID;
                                            tempBA.FkButtonAction = remoteButtonActionsHolder.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(tempBA);
                                        }
                                    }

                                    if (appRemoteButtonConfigEntry_.shiftedDoubleShortPress < triggerEntry.FileEntries.Count)
                                    {
                                        index = refTrigger.FindIndex(a => a.TriggerInd == appRemoteButtonConfigEntry_.shiftedDoubleShortPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions remoteButtonActionsHolder = new RemoteButtonActions();
                                            remoteButtonActionsHolder.FkDevice = DeviceID;
                                            remoteButtonActionsHolder.IsShifted = true;
                                            remoteButtonActionsHolder.PressType = APPREMOTE_PRESS_TYPE.DOUBLE;
                                            remoteButtonActionsHolder.FkTrigger = refTrigger[index].ID;
                                            remoteButtonActionsHolder.Button = (APPREMOTE_BUTTON)buttonIndex;
                                            dBFunctions.Connection.Insert(remoteButtonActionsHolder);
                                            RemoteTemplatesToButtonActions tempBA = new RemoteTemplatesToButtonActions();
                                            tempBA.FkTemplate = remoteTemplateRows[index1].RemoteTemplatesID;
                                            tempBA.FkButtonAction = remoteButtonActionsHolder.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(tempBA);
                                        }
                                    }
                                }
                            }
                        }
                        
                    }
                    // The position counter advances for every template record, including invalid
                    // ones. This keeps index1 equal to the file position that remoteTemplateRows
                    // is indexed by.
                    index1++;
                }

                // Unlike the template tables, these three tables are always emptied. If the serial
                // header is invalid, no remotes, channels or SmartGuard Air rows are left
                // afterwards.
                dBFunctions.Connection.DeleteAll<Remote>();
                dBFunctions.Connection.DeleteAll<ChannelActions>();
                dBFunctions.Connection.DeleteAll<SmartGuardAir>();

                APPREMOTE_SERIAL appRemoteSerialEntry_ = (APPREMOTE_SERIAL)appRemoteSerialEntry.FileEntries.FirstOrDefault();
                APPREMOTE_SMART_GUARD_AIR appRemoteSmartGuardAirEntry_ = (APPREMOTE_SMART_GUARD_AIR)appRemoteSmartGuardAirEntry.FileEntries.FirstOrDefault();
                APPREMOTE_REMOTE appRemoteRemoteEntry_ = (APPREMOTE_REMOTE)appRemoteRemoteEntry.FileEntries.FirstOrDefault();
                // The header record's serialNumber is read as the number of serial records that
                // follow it. The count is taken before the header's validity check, but it is only
                // used when the header is valid.
                int remoteCount = (int)appRemoteSerialEntry_.serialNumber;

                // With a valid header holding 3, records 1, 2 and 3 are read. If the count is
                // larger than the records that exist, indexing past the end throws and rolls back
                // everything.
                if (appRemoteSerialEntry_.IsValid)
                {
                    for (int remote = 0; remote < remoteCount; remote++)
                    {
                        // The variable is reused for the record at remote + 1, which skips the
                        // header at position 0.
                        appRemoteSerialEntry_ = (APPREMOTE_SERIAL)appRemoteSerialEntry.FileEntries[remote + 1];
                        if (appRemoteSerialEntry_.IsValid)
                        {
                            // The record's SmartGuard Air flag chooses which file its index points
                            // into. An index at or past that file's record count is skipped
                            // without error, as is an invalid target record.
                            if (appRemoteSerialEntry_.IsSmartGuardAir)
                            {
                                if (appRemoteSerialEntry_.index < appRemoteSmartGuardAirEntry.FileEntries.Count)
                                {
                                    appRemoteSmartGuardAirEntry_ = (APPREMOTE_SMART_GUARD_AIR)appRemoteSmartGuardAirEntry.FileEntries[appRemoteSerialEntry_.index];
                                    if (appRemoteSmartGuardAirEntry_.IsValid)
                                    {
                                        SmartGuardAir smartGuardAirHolder = new SmartGuardAir();

                                        smartGuardAirHolder.FkDevice = DeviceID;
                                        smartGuardAirHolder.SerialNumber = appRemoteSerialEntry_.serialNumber.ToString();
                                        smartGuardAirHolder.IsEnabled = !appRemoteSmartGuardAirEntry_.IsDisabled;
                                        smartGuardAirHolder.Name = appRemoteSmartGuardAirEntry_.name;

                                        // The SmartGuard Air row is inserted before its channels
                                        // so that each channel row can store the generated
                                        // SmartGuardAirID.
                                        dBFunctions.Connection.Insert(smartGuardAirHolder);

                                        // Every SmartGuard Air record has 15 channels, 0 to 14,
                                        // each cast to APPREMOTE_CHANNEL. Channels whose
                                        // configuration is invalid are not stored.
                                        for (int channel = 0; channel < 15; channel++)
                                        {
                                            if (appRemoteSmartGuardAirEntry_.channelConfig[channel].IsValid)
                                            {
                                                ChannelActions channelActionsHolder = new ChannelActions();

                                                channelActionsHolder.FkDevice = DeviceID;
                                                channelActionsHolder.FkSmartGuardAir = smartGuardAirHolder.SmartGuardAirID;
                                                channelActionsHolder.Channel = (APPREMOTE_CHANNEL)channel;
                                                channelActionsHolder.Name = appRemoteSmartGuardAirEntry_.channelConfig[channel].name;
                                                channelActionsHolder.IsEnabled = !appRemoteSmartGuardAirEntry_.channelConfig[channel].IsDisabled;
                                                channelActionsHolder.SyncCount = appRemoteSmartGuardAirEntry_.channelConfig[channel].syncCount;
                                                // The channel's time window is optional. When the
                                                // position is not in windowList, for example window
                                                // 0 or an invalid window, FkTimeWindow keeps its
                                                // default.
                                                index = windowList.FindIndex(a => a.WindowInd == appRemoteSmartGuardAirEntry_.channelConfig[channel].timeWindow);
                                                if (index != -1)
                                                {
                                                    channelActionsHolder.FkTimeWindow = windowList[index].ID;
                                                }
                                                // A channel's trigger is matched by file position.
                                                // When no row matches, the channel falls back to the
                                                // device's trigger row whose FkTriggerFunction is
                                                // 100. If that row does not exist either,
                                                // FirstOrDefault returns null, reading ID throws,
                                                // and the whole import rolls back.
                                                index = refTrigger.FindIndex(a => a.TriggerInd == appRemoteSmartGuardAirEntry_.channelConfig[channel].trigger);
                                                if (index == -1)
                                                {
                                                    channelActionsHolder.FkTrigger = refTrigger.Where(x => x.FkTriggerFunction == 100).FirstOrDefault().ID;
                                                }
                                                else
                                                {
                                                    channelActionsHolder.FkTrigger = refTrigger[index].ID;
                                                }

                                                dBFunctions.Connection.Insert(channelActionsHolder);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Ordinary remotes are looked up in the remote file by the serial
                                // record's index, which is bounds-checked like the SmartGuard Air
                                // path.
                                if (appRemoteSerialEntry_.index < appRemoteRemoteEntry.FileEntries.Count)
                                {
                                    appRemoteRemoteEntry_ = (APPREMOTE_REMOTE)appRemoteRemoteEntry.FileEntries[appRemoteSerialEntry_.index];
                                    if (appRemoteRemoteEntry_.IsValid)
                                    {
                                        // A remote is stored only when its templateRef is a valid
                                        // position in the template file. Because
                                        // remoteTemplateRows has one element per template record,
                                        // the lookup below cannot go out of range.
                                        if (appRemoteRemoteEntry_.templateRef < remoteTemplateEntry.FileEntries.Count)
                                        {
                                            Remote remoteHolder = new Remote();
                                            remoteHolder.FkDevice = DeviceID;
                                            remoteHolder.SerialNumber = appRemoteSerialEntry_.serialNumber.ToString();
                                            remoteHolder.IsEnabled = !appRemoteRemoteEntry_.IsDisabled;
                                            remoteHolder.IsPresent = appRemoteRemoteEntry_.IsPresent;
                                            remoteHolder.IsButton0Enabled = appRemoteRemoteEntry_.Button0Enabled;
                                            remoteHolder.IsButton1Enabled = appRemoteRemoteEntry_.Button1Enabled;
                                            remoteHolder.IsButton2Enabled = appRemoteRemoteEntry_.Button2Enabled;
                                            remoteHolder.IsButton3Enabled = appRemoteRemoteEntry_.Button3Enabled;
                                            remoteHolder.Name = appRemoteRemoteEntry_.name;
                                            remoteHolder.SyncCount = appRemoteRemoteEntry_.syncCount;
                                            index = windowList.FindIndex(a => a.WindowInd == appRemoteRemoteEntry_.timeWindow);
                                            if (index != -1)
                                            {
                                                remoteHolder.FkTimeWindow = windowList[index].ID;
                                            }
                                            // The template key comes from the placeholder list at
                                            // the file position. A remote that points at an
                                            // invalid template gets the unsaved default ID of that
                                            // placeholder.
                                            remoteHolder.FkTemplate = remoteTemplateRows[appRemoteRemoteEntry_.templateRef].RemoteTemplatesID;

                                            dBFunctions.Connection.Insert(remoteHolder);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }


                // Clearing the phone template tables follows the remote template rule: it happens
                // only when the first template record is valid, and an empty file throws on the
                // null entry.
                if (appPhoneTemplateEntry.FileEntries.FirstOrDefault().IsValid)
                {
                    dBFunctions.Connection.DeleteAll<UserAppTemplates>();
                    dBFunctions.Connection.DeleteAll<UserAppButtons>();
                    dBFunctions.Connection.DeleteAll<UserAppTemplateToButtons>();
                }
                List<UserAppTemplates> userAppTemplates = new List<UserAppTemplates>();
                // index1 is reset and counts template file positions again. Unlike
                // remoteTemplateRows, this list receives valid templates only, so users find their
                // template through TemplateInd instead of by list index.
                index1 = 0;
                foreach (APPPHONE_TEMPLATE appPhoneTemplateEntry_ in appPhoneTemplateEntry.FileEntries)
                {
                    if (appPhoneTemplateEntry_.IsValid)
                    {
                        UserAppTemplates userAppTemplateHolder = new UserAppTemplates();

                        userAppTemplateHolder.FkDevice = DeviceID;
                        userAppTemplateHolder.IsUpdated = false;
                        userAppTemplateHolder.Name = appPhoneTemplateEntry_.name;
                        // TemplateInd keeps the file position of the template. That position is
                        // what a phone user record refers to in its template field.
                        userAppTemplateHolder.TemplateInd = index1;

                        dBFunctions.Connection.Insert(userAppTemplateHolder);
                        userAppTemplates.Add(userAppTemplateHolder);

                        // index1 is borrowed as the button counter, so the template position is
                        // saved in templateIndex and restored afterwards. Example: at position 2,
                        // index1 runs from 0 to the button count minus 1, is set back to 2, and
                        // the outer increment moves it to 3.
                        int templateIndex = index1;
                        index1 = 0;
                        // The number of buttons per template comes from the firmware value table
                        // (Values, imported from GlobalFw), not from the record. buttons must have
                        // at least that many elements.
                        while (index1 < Values[FwType.APPPHONE_NUMBER_OF_BUTTONS].value)
                        {
                            if (appPhoneTemplateEntry_.buttons[index1].IsValid)
                            {
                                UserAppButtons userAppButtonHolder = new UserAppButtons();
                                userAppButtonHolder.FkDevice = DeviceID;
                                userAppButtonHolder.IsEnabled = !appPhoneTemplateEntry_.buttons[index1].IsDisabled;
                                userAppButtonHolder.Name = appPhoneTemplateEntry_.buttons[index1].name;
                                // Window and trigger are both optional for a phone button. An
                                // unmatched window position or trigger position leaves that
                                // foreign key at its default instead of failing.
                                index = windowList.FindIndex(a => a.WindowInd == appPhoneTemplateEntry_.buttons[index1].timeWindow);
                                if (index != -1)
                                {
                                    userAppButtonHolder.FkTimeWindow = windowList[index].ID;
                                }
                                index = refTrigger.FindIndex(a => a.TriggerInd == appPhoneTemplateEntry_.buttons[index1].trigger);
                                if (index != -1)
                                {
                                    userAppButtonHolder.FkTrigger = refTrigger[index].ID;
                                }
                                userAppButtonHolder.FkIcon = appPhoneTemplateEntry_.buttons[index1].iconId;
                                userAppButtonHolder.ColourId = appPhoneTemplateEntry_.buttons[index1].colourId;

                                dBFunctions.Connection.Insert(userAppButtonHolder);

                                // After the button is inserted, a link row joins it to the
                                // template through both generated IDs. The template was inserted
                                // earlier, so UserAppTemplatesID is already set.
                                UserAppTemplateToButtons userAppTemplateToButtonsHolder = new UserAppTemplateToButtons();
                                userAppTemplateToButtonsHolder.FkUserAppTemplate = userAppTemplateHolder.UserAppTemplatesID;
                                userAppTemplateToButtonsHolder.FkUserAppButton = userAppButtonHolder.ID;

                                dBFunctions.Connection.Insert(userAppTemplateToButtonsHolder);
                            }
                            index1++;
                        }
                        index1 = templateIndex;
                    }
                    index1++;
                }

                // Phone users are always removed and rebuilt, even when the template tables above
                // were kept.
                dBFunctions.Connection.DeleteAll<UserAppUsers>();

                index1 = 0;
                foreach (APPPHONE_USER appPhoneUserEntry_ in appPhoneUserEntry.FileEntries)
                {
                    if (appPhoneUserEntry_.IsValid)
                    {
                        // The number record is read at the same position as the user record, with
                        // no bounds check. If the number file has fewer records than the user
                        // file, a valid user past its end throws and rolls back the import.
                        APPPHONE_USER_NUMBER appPhoneUserNumberEntry_ = (APPPHONE_USER_NUMBER)appPhoneUserNumberEntry.FileEntries[index1];

                        UserAppUsers userAppUserHolder = new UserAppUsers();

                        userAppUserHolder.FkDevice = DeviceID;
                        userAppUserHolder.Name = appPhoneUserEntry_.name;
                        userAppUserHolder.PhoneNumber = appPhoneUserNumberEntry_.phoneNumber.PhoneNumber;
                        userAppUserHolder.IsEnabled = !appPhoneUserEntry_.IsDisabled;
                        userAppUserHolder.IsUpdated = false;
                        userAppUserHolder.StatusAllowed = appPhoneUserEntry_.StatusAllowed;
                        index = windowList.FindIndex(a => a.WindowInd == appPhoneUserEntry_.timeWindow);
                        if (index != -1)
                        {
                            userAppUserHolder.FkTimeWindow = windowList[index].ID;
                        }

                        // A user's template is found by TemplateInd among the valid templates
                        // only. A user pointing at an invalid or missing template is stored
                        // without FkTemplate.
                        index = userAppTemplates.FindIndex(a => a.TemplateInd == appPhoneUserEntry_.template);
                        if (index != -1)
                        {
                            userAppUserHolder.FkTemplate = userAppTemplates[index].UserAppTemplatesID;
                        }
                        dBFunctions.Connection.Insert(userAppUserHolder);

                    }
                    index1++;
                }

                // The IO config is required. Besides the terminals, it feeds the alarm IO pulse,
                // the outputs row, the warning summary and both auxiliary rows below.
                APPIO_CONFIG appIoConfigEntry_ = (APPIO_CONFIG)appIoConfigEntry.FileEntries.FirstOrDefault();
                if (!appIoConfigEntry_.IsValid)
                {
                    throw new Exception("io config not valid");
                }

                // Existing terminal rows of the device are updated in place. Only terminals with
                // no row yet are created.
                List<IoTerminalFunctions> refIoTerminalFunction = dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).ToList();
                // The input config row must exist because every INPUT terminal stores its ID. It
                // is required even when no terminal is an input.
                InputConfig refInputConfig = dBFunctions.Connection.Table<InputConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refInputConfig == null)
                {
                    throw new Exception("no input config");
                }

                // The loop covers each APPIO_TERMINAL value from IO_1 up to, but not including,
                // TOTAL_NUMBER. The terminal's integer value indexes the pcbName, type and
                // function arrays of the IO record.
                for (APPIO_TERMINAL terminal = APPIO_TERMINAL.IO_1; terminal < APPIO_TERMINAL.TOTAL_NUMBER; terminal++)
                {
                    index = refIoTerminalFunction.FindIndex(x => x.Terminal == terminal);
                    // A missing terminal row is created with no hard-coded function and inserted
                    // at once. Its position is the list count before the Add, so index then points
                    // at it and the settings below apply to it too.
                    if (index == -1)
                    {
                        index = refIoTerminalFunction.Count;
                        IoTerminalFunctions refIOTF = new IoTerminalFunctions();
                        refIOTF.FkDevice = DeviceID;
                        refIOTF.Terminal = terminal;
                        refIOTF.FkHardCodedFunction = IOFunctions.None;
                        refIOTF.UseHardCoded = true;
                        refIOTF.OverloadSafety = false;
                        dBFunctions.Connection.Insert(refIOTF);
                        refIoTerminalFunction.Add(refIOTF);
                    }

                    // pcbName is copied for every terminal, whatever its type.
                    refIoTerminalFunction[index].pcbName = appIoConfigEntry_.inputConfig[(int)terminal].pcbName;

                    // Both edge triggers are cleared to -1 first. Only some INPUT cases set them
                    // again, so a terminal that changes from input to output loses its old trigger
                    // links.
                    refIoTerminalFunction[index].FkFallingTrigger = -1;
                    refIoTerminalFunction[index].FkRisingTrigger = -1;

                    // A terminal type not listed in this switch keeps its stored UseHardCoded and
                    // FkHardCodedFunction. Its pcbName and cleared triggers are still saved.
                    switch (appIoConfigEntry_.type[(int)terminal])
                    {
                        case APPIO_TYPE.NULL:
                            {
                                refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.None;
                                refIoTerminalFunction[index].UseHardCoded = true;
                            }
                            break;
                        case APPIO_TYPE.OUTPUT:
                        case APPIO_TYPE.RELAY:
                            {
                                refIoTerminalFunction[index].UseHardCoded = true;
                                // Output and relay terminals map their function one to one onto a
                                // hard-coded IO function. A function not listed leaves the
                                // previous FkHardCodedFunction, which is None for a newly created
                                // row.
                                switch (appIoConfigEntry_.functions[(int)terminal])
                                {
                                    case APPIO_FUNCTION.UNSPECIFIED:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Output;
                                        }
                                        break;
                                    case APPIO_FUNCTION.ALARM:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Alarm;
                                        }
                                        break;
                                    case APPIO_FUNCTION.AMBUSH:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Ambush;
                                        }
                                        break;
                                    case APPIO_FUNCTION.WARNING:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Warning;
                                        }
                                        break;
                                    case APPIO_FUNCTION.IRBO:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.IrboAlarm;
                                        }
                                        break;
                                    case APPIO_FUNCTION.IRBC:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.IrbcAlarm;
                                        }
                                        break;
                                    case APPIO_FUNCTION.COURTESY:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Courtesy;
                                        }
                                        break;
                                    case APPIO_FUNCTION.AUX:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Aux;
                                        }
                                        break;
                                    case APPIO_FUNCTION.EXTERNAL_GATE_INDICATION:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.ExternalGateStatus;
                                        }
                                        break;
                                    case APPIO_FUNCTION.GATE_LOCK:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.GateLock;
                                        }
                                        break;
                                    case APPIO_FUNCTION.MAINS_STATUS:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.ExternalMainsIndication;
                                        }
                                        break;
                                }
                            }
                            break;
                        case APPIO_TYPE.GATE_STATUS:
                            {
                                refIoTerminalFunction[index].UseHardCoded = true;
                                refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.GateStatus;
                            }
                            break;
                        case APPIO_TYPE.INPUT:
                            {
                                // Input terminals default to user-defined behaviour and always
                                // point at the input config. Several cases below switch
                                // UseHardCoded back to true.
                                refIoTerminalFunction[index].UseHardCoded = false;
                                refIoTerminalFunction[index].FkInputConfig = refInputConfig.ID;
                                switch (appIoConfigEntry_.functions[(int)terminal])
                                {
                                    case APPIO_FUNCTION.LOOP:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Loop;
                                            // For LOOP, the falling-edge trigger is found by
                                            // function ID, using the gate summary's frxTrg, not by
                                            // file position. index1 is reused here because the
                                            // template and user loops have finished with it.
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == appGateSummaryEntry__.frxTrg);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.COURTESY_TOGGLE:
                                        {
                                            refIoTerminalFunction[index].UseHardCoded = true;
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.CourtesyToggle;
                                            // The courtesy and holiday lock inputs link to trigger
                                            // rows by fixed function IDs. Courtesy toggle and
                                            // courtesy pulse set only the falling edge. Holiday
                                            // lock sets the falling edge from function 67 and the
                                            // rising edge from function 68. A missing row leaves
                                            // that edge at -1.
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 65);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.COURTESY_PULSE:
                                        {
                                            refIoTerminalFunction[index].UseHardCoded = true;
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.CourtesyPulse;
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 61);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.HOLIDAY_LOCK:
                                        {
                                            refIoTerminalFunction[index].UseHardCoded = true;
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.HolidayLock;
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 67);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 68);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkRisingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.GATE_0:
                                        {
                                            // The gate inputs GATE_0 to GATE_5 use function IDs 3
                                            // to 8. This is the same 3 + n rule that the gate
                                            // summary loop below uses to find its trigger rows.
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Gate0;
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 3);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.GATE_1:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Gate1;
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 4);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.GATE_2:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Gate2;
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 5);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.GATE_3:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Gate3;
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 6);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.GATE_4:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Gate4;
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 7);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    case APPIO_FUNCTION.GATE_5:
                                        {
                                            refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Gate5;
                                            index1 = refTrigger.FindIndex(a => a.FkTriggerFunction == 8);
                                            if (index1 != -1)
                                            {
                                                refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                            }
                                        }
                                        break;
                                    default:
                                        {
                                            // Any other input function takes the rising and
                                            // falling triggers assigned in the IO record. Each is
                                            // used only when it is below the trigger file's record
                                            // count and some trigger row holds that position.
                                            refIoTerminalFunction[index].UseHardCoded = false;
                                            if (appIoConfigEntry_.inputConfig[(int)terminal].risingTrigger < triggerEntry.FileEntries.Count)
                                            {
                                                // Both the rising and the falling trigger are
                                                // matched on TriggerInd, the file position.
                                                index1 = refTrigger.FindIndex(a => a.TriggerInd == appIoConfigEntry_.inputConfig[(int)terminal].risingTrigger);
                                                if (index1 != -1)
                                                {
                                                    refIoTerminalFunction[index].FkRisingTrigger = refTrigger[index1].ID;
                                                }
                                            }
                                            if (appIoConfigEntry_.inputConfig[(int)terminal].fallingTrigger < triggerEntry.FileEntries.Count)
                                            {
                                                index1 = refTrigger.FindIndex(a => a.TriggerInd == appIoConfigEntry_.inputConfig[(int)terminal].fallingTrigger);
                                                if (index1 != -1)
                                                {
                                                    refIoTerminalFunction[index].FkFallingTrigger = refTrigger[index1].ID;
                                                }
                                            }
                                        }
                                        break;
                                }
                            }
                            break;
                        case APPIO_TYPE.SAFETY_COMMON:
                            {
                                refIoTerminalFunction[index].UseHardCoded = true;
                                refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.SafetyCommon;
                            }
                            break;
                        case APPIO_TYPE.BEAM_OPEN:
                            {
                                refIoTerminalFunction[index].UseHardCoded = true;
                                refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Irbo;
                            }
                            break;

                        case APPIO_TYPE.BEAM_CLOSE:
                            {
                                refIoTerminalFunction[index].UseHardCoded = true;
                                refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.Irbc;
                            }
                            break;
                        case APPIO_TYPE.EMERGENCY_STOP:
                            {
                                refIoTerminalFunction[index].UseHardCoded = true;
                                refIoTerminalFunction[index].FkHardCodedFunction = IOFunctions.EmergencyStop;
                            }
                            break;
                    }
                }

                // UpdateAll saves every terminal row at once, including the rows inserted during
                // the loop, so their type-dependent settings are written too.
                dBFunctions.Connection.UpdateAll(refIoTerminalFunction);

                // The IrbConfig row is looked up before the beam record's validity is checked. A
                // missing row and an invalid record both abort the import.
                APPBEAM_STATUS_TRIGGER appBeamStatusTriggerEntry_ = (APPBEAM_STATUS_TRIGGER)appBeamStatusTriggerEntry.FileEntries.FirstOrDefault();

                IrbConfig refIrbConfig = dBFunctions.Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refIrbConfig == null)
                {
                    throw new Exception("no irbConfig entry");
                }
                if (!appBeamStatusTriggerEntry_.IsValid)
                {
                    throw new Exception("no beam status trigger entry");
                }
                // These beam settings are only set in memory here. refIrbConfig is saved by the
                // Update in the gate summary block, together with the safety stop ramp.
                refIrbConfig.IrboEnabled = appBeamStatusTriggerEntry_.IrboEnabled;
                refIrbConfig.IrbcEnabled = appBeamStatusTriggerEntry_.IrbcEnabled;
                refIrbConfig.IrbTestEnabled = appBeamStatusTriggerEntry_.SafetyTest;

                AlarmSummary refAlarmSummary = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refAlarmSummary == null)
                {
                    throw new Exception("no alarm summary entry");
                }

                // Every alarm time arrives as a length and a unit, and the two are stored in
                // matching Value and Unit columns without conversion.
                refAlarmSummary.IrboAlarmTimeLengthValue = appBeamStatusTriggerEntry_.irboAlarmTime.length;
                refAlarmSummary.IrboAlarmTimeLengthUnit = appBeamStatusTriggerEntry_.irboAlarmTime.unit;
                refAlarmSummary.IrbcAlarmTimeLengthValue = appBeamStatusTriggerEntry_.irbcAlarmTime.length;
                refAlarmSummary.IrbcAlarmTimeLengthUnit = appBeamStatusTriggerEntry_.irbcAlarmTime.unit;
                refAlarmSummary.IrboAlarmAfterMakeValue = appBeamStatusTriggerEntry_.irboAlarmAfter.length;
                refAlarmSummary.IrboAlarmAfterMakeUnit = appBeamStatusTriggerEntry_.irboAlarmAfter.unit;
                refAlarmSummary.IrbcAlarmAfterMakeValue = appBeamStatusTriggerEntry_.irbcAlarmAfter.length;
                refAlarmSummary.IrbcAlarmAfterMakeUnit = appBeamStatusTriggerEntry_.irbcAlarmAfter.unit;
                refAlarmSummary.IrboAlarmEnabled = appBeamStatusTriggerEntry_.IrboAlarm;
                refAlarmSummary.IrbcAlarmEnabled = appBeamStatusTriggerEntry_.IrbcAlarm;
                refAlarmSummary.IrboAlarmAmbush = appBeamStatusTriggerEntry_.IrboAmbush;
                refAlarmSummary.IrbcAlarmAmbush = appBeamStatusTriggerEntry_.IrbcAmbush;
                // OnlyIfGateClosed is stored as the inverse of the ambush flag. For example,
                // IrboAmbush true gives IrboAlarmOnlyIfGateClosed false.
                refAlarmSummary.IrboAlarmOnlyIfGateClosed = !appBeamStatusTriggerEntry_.IrboAmbush;
                refAlarmSummary.IrbcAlarmOnlyIfGateClosed = !appBeamStatusTriggerEntry_.IrbcAmbush;

                APPXMR_CONFIG appXmrConfigEntry_ = (APPXMR_CONFIG)appXmrConfigEntry.FileEntries.FirstOrDefault();
                if (!appXmrConfigEntry_.IsValid)
                {
                    throw new Exception("invalid xmr config");
                }
                // XmrEnabled is always written as false and the sensitivity is always copied. The
                // armed, tamper, window and count fields change only when TamperPopulated is set;
                // their unit is then fixed to milliseconds with tamperWindow as the value.
                refAlarmSummary.XmrEnabled = false;
                refAlarmSummary.XmrSensitivity = appXmrConfigEntry_.sensitivity;
                if (appXmrConfigEntry_.TamperPopulated)
                {
                    refAlarmSummary.XmrArmedByDefault = appXmrConfigEntry_.ArmedByDefault;
                    refAlarmSummary.TamperEnabled = appXmrConfigEntry_.TamperEnabled;
                    refAlarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                    refAlarmSummary.XmrTimeLengthValue = appXmrConfigEntry_.tamperWindow;
                    refAlarmSummary.XmrTamperCount = appXmrConfigEntry_.tamperCount;
                }

                // The alarm IO pulse length comes from the IO config's tamper pulse, not from the
                // XMR record.
                refAlarmSummary.AlarmIoTimeLengthUnit = appIoConfigEntry_.tamperPulse.unit;
                refAlarmSummary.AlarmIoTimeLengthValue = appIoConfigEntry_.tamperPulse.length;

                // The trigger option foreign key is set to 3 whatever the files contain.
                refAlarmSummary.FkAlarmTriggerOption = 3;

                dBFunctions.Connection.Update(refAlarmSummary);

                // The outputs row must exist. Its fields are filled from the IO config here and
                // after the warning summary, and it is saved in a single Update further down.
                Outputs refOutput = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refOutput == null)
                {
                    throw new Exception("no outputs entry");
                }

                refOutput.HolidayLockInputEnabled = appIoConfigEntry_.HolidayLockEnabled;
                refOutput.CourtesyEnabled = appIoConfigEntry_.CourtesyEnabled;
                refOutput.CourtesyPulseUnit = appIoConfigEntry_.courtesyPulse.unit;
                refOutput.CourtesyPulseValue = appIoConfigEntry_.courtesyPulse.length;

                refOutput.CourtesyDaylightBarringEnabled = appIoConfigEntry_.DaylightBarringEnabled;

                // Window record 0 is decoded as a weekly window whatever its flags, and only its
                // start and end times are used. new DateTime() is midnight, 1 January of year 1,
                // so adding a 07:30 TimeSpan gives that date at 07:30, formatted by ToString with
                // the current culture.
                GALTELIO_WINDOW refGalteLioWindow_ = (GALTELIO_WINDOW)galteLioWindowEntry.FileEntries[0];
                GALTELIO_WINDOW_WEEKLY weeklyHolder_ = new GALTELIO_WINDOW_WEEKLY();
                weeklyHolder_.SetWindowBytes(refGalteLioWindow_.parameters);
                refOutput.DaylightStartTime = new DateTime().Add(weeklyHolder_.StartTime).ToString();
                refOutput.DaylightEndTime = new DateTime().Add(weeklyHolder_.EndTime).ToString();

                refOutput.AuxEnabled = appIoConfigEntry_.AuxEnabled;
                refOutput.AuxPulseUnit = appIoConfigEntry_.auxOutputPulse.unit;
                refOutput.AuxPulseValue = appIoConfigEntry_.auxOutputPulse.length;

                refOutput.GateLockEnabled = appIoConfigEntry_.GateLockEnabled;
                refOutput.GateLockPulseUnit = appIoConfigEntry_.gateLockPulse.unit;
                refOutput.GateLockPulseValue = appIoConfigEntry_.gateLockPulse.length;
                // A pre-lock time given in seconds is converted with a factor of 1000 and stored as
                // milliseconds, e.g. 2 becomes 2000. For any other unit, lengths below 100 are
                // raised to 100.
                if (appIoConfigEntry_.preGateLockTime.unit == GALTELIO_UNIT.SECOND)
                {
                    // Seconds become milliseconds, with the length multiplied by 1000.
                    refOutput.GateLockPreOpenUnit = GALTELIO_UNIT.MILLISECOND;
                    refOutput.GateLockPreOpenValue = appIoConfigEntry_.preGateLockTime.length * 1000;
                }
                else
                {
                    refOutput.GateLockPreOpenUnit = appIoConfigEntry_.preGateLockTime.unit;
                    // For units other than seconds the length is kept, with a floor of 100. For
                    // example, 40 is stored as 100 and 250 stays 250.
                    refOutput.GateLockPreOpenValue = appIoConfigEntry_.preGateLockTime.length < 100 ? 100 : appIoConfigEntry_.preGateLockTime.length;
                }

                // The warning summary row must exist for the device before its flash types and
                // warning times are overwritten.
                WarningSummary refWarningSummary = dBFunctions.Connection.Table<WarningSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refWarningSummary == null)
                {
                    throw new Exception("no outputs entry");
                }

                // Each of the four flash settings maps SOLID to On, FLASH_1S to Flash and NONE to
                // Off. Any other value leaves that warning type as stored.
                switch (appIoConfigEntry_.warningOpeningFlash)
                {
                    case APPIO_FLASH.SOLID:
                        {
                            refWarningSummary.OpeningType = WarningType.On;
                        }
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        {
                            refWarningSummary.OpeningType = WarningType.Flash;
                        }
                        break;
                    case APPIO_FLASH.NONE:
                        {
                            refWarningSummary.OpeningType = WarningType.Off;
                        }
                        break;
                }

                switch (appIoConfigEntry_.warningClosingFlash)
                {
                    case APPIO_FLASH.SOLID:
                        {
                            refWarningSummary.ClosingType = WarningType.On;
                        }
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        {
                            refWarningSummary.ClosingType = WarningType.Flash;
                        }
                        break;
                    case APPIO_FLASH.NONE:
                        {
                            refWarningSummary.ClosingType = WarningType.Off;
                        }
                        break;
                }

                switch (appIoConfigEntry_.warningPreOpenFlash)
                {
                    case APPIO_FLASH.SOLID:
                        {
                            refWarningSummary.PreOpenType = WarningType.On;
                        }
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        {
                            refWarningSummary.PreOpenType = WarningType.Flash;
                        }
                        break;
                    case APPIO_FLASH.NONE:
                        {
                            refWarningSummary.PreOpenType = WarningType.Off;
                        }
                        break;
                }

                switch (appIoConfigEntry_.warningPreCloseFlash)
                {
                    case APPIO_FLASH.SOLID:
                        {
                            refWarningSummary.PreCloseType = WarningType.On;
                        }
                        break;
                    case APPIO_FLASH.FLASH_1S:
                        {
                            refWarningSummary.PreCloseType = WarningType.Flash;
                        }
                        break;
                    case APPIO_FLASH.NONE:
                        {
                            refWarningSummary.PreCloseType = WarningType.Off;
                        }
                        break;
                }

                // The warning times are copied as length and unit pairs without conversion, unlike
                // the pre-lock time.
                refWarningSummary.WarningEnabled = appIoConfigEntry_.WarningEnabled;
                refWarningSummary.PreOpenTimeUnit = appIoConfigEntry_.preOpenWarningTime.unit;
                refWarningSummary.PreOpenTimeLength = appIoConfigEntry_.preOpenWarningTime.length;
                refWarningSummary.PreCloseTimeUnit = appIoConfigEntry_.preCloseWarningTime.unit;
                refWarningSummary.PreCloseTimeLength = appIoConfigEntry_.preCloseWarningTime.length;

                dBFunctions.Connection.Update(refWarningSummary);

                // The external gate indication fields complete the outputs row. The Update that
                // follows writes them together with the courtesy, daylight, aux and gate lock
                // fields set earlier.
                refOutput.ExternalGateInditcationEnabled = appIoConfigEntry_.GateExtIndEnabled;
                refOutput.ClosedIndication = appIoConfigEntry_.ClosedExternalIndication;
                refOutput.OpenIndication = appIoConfigEntry_.OpenExternalIndication;
                refOutput.ClosingIndication = appIoConfigEntry_.ClosingExternalIndication;
                refOutput.OpeningIndication = appIoConfigEntry_.OpeningExternalIndication;
                refOutput.PartlyClosedIndication = appIoConfigEntry_.PartlyClosedExternalIndication;
                refOutput.PartlyOpenIndication = appIoConfigEntry_.PartlyOpenExternalIndication;

                dBFunctions.Connection.Update(refOutput);

                // The auxiliary table is emptied completely, then exactly two rows are inserted:
                // one for btAux1 and one for btAux2.
                dBFunctions.Connection.DeleteAll<Auxiliary>();
                Auxiliary refAuxilary = new Auxiliary();
                refAuxilary.FkDevice = DeviceID;
                refAuxilary.Enabled = appIoConfigEntry_.BtAux1IsSwEnabled;
                // The IRBO test runs after the IRBC test, so when both flags are set the type ends
                // up as Irbo. When neither is set, Type keeps the default of a new Auxiliary.
                if (appIoConfigEntry_.BtAux1IsIrbc)
                {
                    refAuxilary.Type = AuxiliaryTypes.Irbc;
                }
                if (appIoConfigEntry_.BtAux1IsIrbo)
                {
                    refAuxilary.Type = AuxiliaryTypes.Irbo;
                }
                refAuxilary.Alias = appIoConfigEntry_.photonAlias1;
                // The stored address text is built from the raw btAux1 bytes by the shared helper.
                refAuxilary.MacAddress = HelperUtilities.PhotonBeamAddressToString(appIoConfigEntry_.btAux1.ToArray());
                dBFunctions.Connection.Insert(refAuxilary);
                refAuxilary = new Auxiliary();
                refAuxilary.FkDevice = DeviceID;
                refAuxilary.Enabled = appIoConfigEntry_.BtAux2IsSwEnabled;
                if (appIoConfigEntry_.BtAux2IsIrbc)
                {
                    refAuxilary.Type = AuxiliaryTypes.Irbc;
                }
                if (appIoConfigEntry_.BtAux2IsIrbo)
                {
                    refAuxilary.Type = AuxiliaryTypes.Irbo;
                }
                refAuxilary.Alias = appIoConfigEntry_.photonAlias2;
                refAuxilary.MacAddress = HelperUtilities.PhotonBeamAddressToString(appIoConfigEntry_.btAux2.ToArray());

                dBFunctions.Connection.Insert(refAuxilary);

                // This row may be null. The gate profile and the gate summary code both check
                // for null.
                GateAutoConfig refGateAutoConfig = dBFunctions.Connection.Table<GateAutoConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                APPGATE_CONFIG appGateConfigEntry_ = (APPGATE_CONFIG)appGateConfigEntry.FileEntries.FirstOrDefault();
                // The gate config record is optional. When it is invalid, the GateConfig,
                // GateSafety and GateProfile tables keep their previous rows.
                if (appGateConfigEntry_.IsValid)
                {
                    GateConfig refGateConfig = new GateConfig();
                    refGateConfig.FkDevice = DeviceID;
                    refGateConfig.UseOpenEndStop = appGateConfigEntry_.UseOpenEndStop;
                    refGateConfig.UseCloseEndStop = appGateConfigEntry_.UseCloseEndStop;
                    refGateConfig.CalibrateOpenCycle = appGateConfigEntry_.calibrateOpenCycle;
                    refGateConfig.CalibrateCloseCycle = appGateConfigEntry_.calibrateCloseCycle;
                    refGateConfig.SetLimitSensitivity = appGateConfigEntry_.setLimitSensitivity;
                    refGateConfig.TurboSensitivity = appGateConfigEntry_.turboSensitivity;
                    refGateConfig.LostOpenSensitivity = appGateConfigEntry_.lostOpenSensitivity;
                    refGateConfig.LostCloseSensitivity = appGateConfigEntry_.lostCloseSensitivity;
                    refGateConfig.CrawlOpenRamp = appGateConfigEntry_.crawlOpenRamp;
                    refGateConfig.CrawlCloseRamp = appGateConfigEntry_.crawlCloseRamp;
                    refGateConfig.CrawlLimitsDistanceUnit = appGateConfigEntry_.crawlLimitsDistanceUnit;
                    refGateConfig.UseEndStopOverDistanceUnit = appGateConfigEntry_.useEndStopOverDistanceUnit;
                    refGateConfig.UseEndStopUnderDistanceUnit = appGateConfigEntry_.useEndStopUnderDistanceUnit;
                    refGateConfig.OriginReferenceEndStop = appGateConfigEntry_.originReferenceEndStop;
                    // Crawl limits arrive in counts and are converted to millimetres before the
                    // int cast. The over and under end-stop lengths are copied without that
                    // conversion.
                    refGateConfig.CrawlLimitsLength = (int)ConvertCountToMM(appGateConfigEntry_.crawlLimitsLength);
                    refGateConfig.UseEndStopLengthOver = (int)appGateConfigEntry_.useEndStopLengthOver;
                    // The end-stop under length has a floor of 15. For example, 10 is stored as 15
                    // and 20 stays 20.
                    if (appGateConfigEntry_.useEndStopLengthUnder < 15)
                    {
                        refGateConfig.UseEndStopLengthUnder = 15;
                    }
                    else
                    {
                        refGateConfig.UseEndStopLengthUnder = (int)appGateConfigEntry_.useEndStopLengthUnder;
                    }
                    refGateConfig.SlipDistLength = (int)appGateConfigEntry_.slipDist;
                    refGateConfig.MagnetIgnoreLength = (int)appGateConfigEntry_.magnetIgnoreDist;
                    refGateConfig.EndStopZoneLength = (int)appGateConfigEntry_.endStopZoneDist;
                    refGateConfig.DistConsideredFullyReached = appGateConfigEntry_.distConsideredFullyReached;
                    refGateConfig.DistConsideredFullCycle = appGateConfigEntry_.distConsideredFullCycle;
                    refGateConfig.DistEndStopAcceptableError = appGateConfigEntry_.distEndStopAcceptableError;
                    refGateConfig.DistOriginAcceptableError = appGateConfigEntry_.distOriginAcceptableError;
                    // The floor of 50 is applied after the copy. For example, 30 becomes 50.
                    if(refGateConfig.DistOriginAcceptableError < 50)
                    {
                        refGateConfig.DistOriginAcceptableError = 50;
                    }
                    refGateConfig.StateDistNormal = appGateConfigEntry_.stateDistNormal;
                    refGateConfig.DistCrawlDontRamp = appGateConfigEntry_.distCrawlDontRamp;
                    refGateConfig.MinDistGate = appGateConfigEntry_.minDistGate;
                    refGateConfig.MaxDistGate = appGateConfigEntry_.maxDistGate;
                    refGateConfig.DistRetract = appGateConfigEntry_.distRetract;
                    refGateConfig.CrawlOpenSpeed = appGateConfigEntry_.crawlOpenSpeed;
                    refGateConfig.CrawlCloseSpeed = appGateConfigEntry_.crawlCloseSpeed;
                    refGateConfig.SetLimitSpeed = appGateConfigEntry_.setLimitSpeed;
                    refGateConfig.TurboSpeed = appGateConfigEntry_.turboSpeed;
                    refGateConfig.LostOpenSpeed = appGateConfigEntry_.lostOpenSpeed;
                    refGateConfig.LostCloseSpeed = appGateConfigEntry_.lostCloseSpeed;
                    refGateConfig.TempWarningSpeed = appGateConfigEntry_.tempWarningSpeed;

                    // The table is emptied only now, after the row is fully built, and the new row
                    // is inserted straight after. The same delete-then-insert order is used for
                    // safety and profile.
                    dBFunctions.Connection.DeleteAll<GateConfig>();
                    dBFunctions.Connection.Insert(refGateConfig);

                    GateSafety refGateSafety = new GateSafety();
                    refGateSafety.FkDevice = DeviceID;
                    refGateSafety.MaxCollisions = appGateConfigEntry_.maxCollisions;
                    refGateSafety.OpenSensitivity = appGateConfigEntry_.openSensitivity;
                    refGateSafety.CloseSensitivity = appGateConfigEntry_.closeSensitivity;
                    refGateSafety.CrawlOpenSensitivity = appGateConfigEntry_.crawlOpenSensitivity;
                    refGateSafety.CrawlCloseSensitivity = appGateConfigEntry_.crawlCloseSensitivity;
                    refGateSafety.UserMaxOpenSpeed = appGateConfigEntry_.userMaxOpenSpeed;
                    refGateSafety.UserMaxCloseSpeed = appGateConfigEntry_.userMaxCloseSpeed;
                    refGateSafety.OpenTorqueLimit = appGateConfigEntry_.openTorqueLimit;
                    refGateSafety.CloseTorqueLimit = appGateConfigEntry_.closeTorqueLimit;

                    dBFunctions.Connection.DeleteAll<GateSafety>();
                    dBFunctions.Connection.Insert(refGateSafety);

                    GateProfile refGateProfile = new GateProfile();
                    refGateProfile.FkDevice = DeviceID;
                    refGateProfile.PCMEnabled = appGateConfigEntry_.PositiveCloseMode;
                    refGateProfile.POMEnabled = appGateConfigEntry_.PositiveOpenMode;
                    refGateProfile.CrawlCloseDistanceUnit = appGateConfigEntry_.crawlCloseDistanceUnit;
                    refGateProfile.CrawlOpenDistanceUnit = appGateConfigEntry_.crawlOpenDistanceUnit;
                    // The crawl open and close lengths use the same count-to-millimetre conversion
                    // as the crawl limits.
                    refGateProfile.CrawlCloseLength = (int)ConvertCountToMM(appGateConfigEntry_.crawlCloseLength);
                    refGateProfile.CrawlOpenLength = (int)ConvertCountToMM(appGateConfigEntry_.crawlOpenLength);
                    refGateProfile.PcmForce = appGateConfigEntry_.pcmForce;
                    refGateProfile.PomForce = appGateConfigEntry_.pomForce;
                    // RobustEnabled has no field in the file. It is only taken from the auto
                    // config row when one exists; otherwise it keeps the default of a new
                    // GateProfile.
                    if (refGateAutoConfig != null)
                    {
                        refGateProfile.RobustEnabled = refGateAutoConfig.RobustEnabled;
                    }

                    dBFunctions.Connection.DeleteAll<GateProfile>();
                    dBFunctions.Connection.Insert(refGateProfile);
                    
                }

                // This block replaces the power-saving row, saves the beam configuration and
                // rebuilds the per-trigger gate summaries from the summary record checked at the
                // start.
                if (appGateSummaryEntry__.IsValid)
                {
                    GatePowerSaving refGatePowerSaving = new GatePowerSaving();
                    refGatePowerSaving.FkDevice = DeviceID;
                    refGatePowerSaving.OpenSpeed = appGateSummaryEntry__.mainsOffOpenSpeed;
                    refGatePowerSaving.CloseSpeed = appGateSummaryEntry__.mainsOffCloseSpeed;
                    refGatePowerSaving.LowBatteryOpenSpeed = appGateSummaryEntry__.batteryLowOpenSpeed;
                    refGatePowerSaving.LowBatteryCloseSpeed = appGateSummaryEntry__.batteryLowCloseSpeed;

                    dBFunctions.Connection.DeleteAll<GatePowerSaving>();
                    dBFunctions.Connection.Insert(refGatePowerSaving);

                    // This is the only place refIrbConfig is saved, so the beam enables set
                    // earlier are written together with the safety stop ramp.
                    refIrbConfig.BeamSafetyStopRamp = appGateSummaryEntry__.irbcSafety.ramp;
                    dBFunctions.Connection.Update(refIrbConfig);

                    List<GateSummary> gateSummary = new List<GateSummary>();

                    int gateTrg = 0;
                    // The number of gate triggers comes from the firmware value table, and
                    // triggers must have at least that many elements.
                    while (gateTrg < Values[FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS].value)
                    {
                        // Gate trigger n belongs to the trigger row with function ID 3 + n. For
                        // example, gateTrg 0 finds function 3, matching the GATE_0 input above.
                        // Gates without such a row get no summary.
                        index = refTrigger.FindIndex(a => a.FkTriggerFunction == (3 + gateTrg));
                        if (index != -1)
                        {
                            GateSummary gateSummaryHolder = new GateSummary();

                            gateSummaryHolder.FkDevice = DeviceID;
                            gateSummaryHolder.FkTrigger = refTrigger[index].ID;
                            gateSummaryHolder.IsEnabled = !appGateSummaryEntry__.triggers[gateTrg].Disabled;
                            gateSummaryHolder.SubscribedHolidayLock = appGateSummaryEntry__.triggers[gateTrg].HolidayLock;
                            gateSummaryHolder.SubscribedFrx = appGateSummaryEntry__.triggers[gateTrg].Frx;
                            gateSummaryHolder.PiracEnabled = appGateSummaryEntry__.triggers[gateTrg].Pirac;
                            gateSummaryHolder.PiracStopOnOpenEnabled = appGateSummaryEntry__.triggers[gateTrg].StopOnOpen;
                            gateSummaryHolder.PowerSaverEnabled = appGateSummaryEntry__.triggers[gateTrg].PowerSaver;
                            gateSummaryHolder.PircoEnabled = appGateSummaryEntry__.triggers[gateTrg].PircoEnabled;
                            gateSummaryHolder.PirccEnabled = appGateSummaryEntry__.triggers[gateTrg].PirccEnabled;
                            gateSummaryHolder.SubscribedCourtesy = appGateSummaryEntry__.triggers[gateTrg].Courtesy;
                            gateSummaryHolder.Description = appGateSummaryEntry__.triggers[gateTrg].description;
                            gateSummaryHolder.EnumOperatingMode = appGateSummaryEntry__.triggers[gateTrg].operatingMode;
                            gateSummaryHolder.FullLength = appGateSummaryEntry__.triggers[gateTrg].FullLength;
                            // With FullLength set, a measured gate length overrides the file's
                            // final open position. For example, GateLength 4500 gives position
                            // 4500 in MM. With no auto config, or a length of 0, the file's
                            // position and unit are used, as they are when FullLength is clear.
                            if (gateSummaryHolder.FullLength)
                            {
                                if (refGateAutoConfig == null || refGateAutoConfig.GateLength == 0)
                                {
                                    gateSummaryHolder.FinalOpenPosition = appGateSummaryEntry__.triggers[gateTrg].finalOpenPos;
                                    gateSummaryHolder.FinalOpenUnit = appGateSummaryEntry__.triggers[gateTrg].finalOpenPosUnit;
                                }
                                else
                                {
                                    gateSummaryHolder.FinalOpenPosition = (int)refGateAutoConfig.GateLength;
                                    gateSummaryHolder.FinalOpenUnit = APPGATE_DISTANCE_UNIT.MM;
                                }
                            }
                            else
                            {
                                gateSummaryHolder.FinalOpenPosition = appGateSummaryEntry__.triggers[gateTrg].finalOpenPos;
                                gateSummaryHolder.FinalOpenUnit = appGateSummaryEntry__.triggers[gateTrg].finalOpenPosUnit;
                            }
                            gateSummaryHolder.EnumOpenRampUp = appGateSummaryEntry__.triggers[gateTrg].open.rampUp;
                            gateSummaryHolder.EnumOpenRampDown = appGateSummaryEntry__.triggers[gateTrg].open.rampDown;
                            gateSummaryHolder.EnumCloseRampUp = appGateSummaryEntry__.triggers[gateTrg].close.rampUp;
                            gateSummaryHolder.EnumCloseRampDown = appGateSummaryEntry__.triggers[gateTrg].close.rampDown;
                            gateSummaryHolder.OpenSpeed = appGateSummaryEntry__.triggers[gateTrg].open.speed;
                            gateSummaryHolder.CloseSpeed = appGateSummaryEntry__.triggers[gateTrg].close.speed;
                            gateSummaryHolder.EnumTrgStopRampDown = appGateSummaryEntry__.triggers[gateTrg].trgStop.ramp;
                            gateSummaryHolder.TrgStopDist = appGateSummaryEntry__.triggers[gateTrg].trgStop.posDist;
                            gateSummaryHolder.TrgStopDistUnit = appGateSummaryEntry__.triggers[gateTrg].trgStop.posDistUnit;
                            gateSummaryHolder.EnumIrbcNonSafetyRampDown = appGateSummaryEntry__.triggers[gateTrg].irbcNonSafety.ramp;
                            gateSummaryHolder.IrbcNonSafetyDist = appGateSummaryEntry__.triggers[gateTrg].irbcNonSafety.posDist;
                            gateSummaryHolder.IrbcNonSafetyDistUnit = appGateSummaryEntry__.triggers[gateTrg].irbcNonSafety.posDistUnit;

                            gateSummaryHolder.AutocloseDelayIsEnabled = appGateSummaryEntry__.triggers[gateTrg].AutocloseDelay;
                            gateSummaryHolder.PreOpenDelayIsEnabled = appGateSummaryEntry__.triggers[gateTrg].PreOpenDelay;
                            gateSummaryHolder.PreCloseDelayIsEnabled = appGateSummaryEntry__.triggers[gateTrg].PreCloseDelay;
                            gateSummaryHolder.PrePiracDelayIsEnabled = appGateSummaryEntry__.triggers[gateTrg].PrePiracDelay;
                            gateSummaryHolder.AutocloseOnOpenEnabled = appGateSummaryEntry__.triggers[gateTrg].AutocloseOpen;
                            gateSummaryHolder.AutocloseOnPartlyOpenEnabled = appGateSummaryEntry__.triggers[gateTrg].AutoclosePartlyOpen;
                            gateSummaryHolder.AutocloseOnPartlyClosedEnabled = appGateSummaryEntry__.triggers[gateTrg].AutoclosePartlyClosed;
                            gateSummaryHolder.EnumAutocloseDelayUnit = appGateSummaryEntry__.triggers[gateTrg].autoclose.unit;
                            gateSummaryHolder.AutocloseDelayLength = appGateSummaryEntry__.triggers[gateTrg].autoclose.length;
                            gateSummaryHolder.EnumPreOpenDelayUnit = appGateSummaryEntry__.triggers[gateTrg].preOpen.unit;
                            gateSummaryHolder.PreOpenDelayLength = appGateSummaryEntry__.triggers[gateTrg].preOpen.length;
                            gateSummaryHolder.EnumPreCloseDelayUnit = appGateSummaryEntry__.triggers[gateTrg].preClose.unit;
                            gateSummaryHolder.PreCloseDelayLength = appGateSummaryEntry__.triggers[gateTrg].preClose.length;
                            gateSummaryHolder.EnumPrePiracDelayUnit = appGateSummaryEntry__.triggers[gateTrg].prePirac.unit;
                            gateSummaryHolder.PrePiracDelayLength = appGateSummaryEntry__.triggers[gateTrg].prePirac.length;

                            gateSummary.Add(gateSummaryHolder);
                        }
                        gateTrg++;
                    }
                    // The table is replaced only when at least one summary was built. When no gate
                    // trigger row matched, the existing GateSummary rows are kept.
                    if (gateSummary.Count > 0)
                    {
                        dBFunctions.ClearTable("GateSummary");
                        dBFunctions.Connection.InsertAll(gateSummary);
                    }
                }

                // Committing here makes all the deletes, inserts and updates above visible
                // together. Nothing is saved if any earlier step threw.
                dBFunctions.Connection.Commit();
            }
            catch (Exception ex)
            {
                // Rollback undoes every table change made in this call. The message joins the
                // progress log and the exception's full ToString text, including its stack trace.
                dBFunctions.Connection.Rollback();
                return new KeyValuePair<bool, string>(false, $"Exception writing DB From Files\nProgress:\n{stringBuilder.ToString()}\nException:\n{ex}");
            }

            // Reached only after the commit. Success returns an empty message, so callers need to
            // check the bool, not the string.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }
    }
}
