/*
 * Builds one device's controller settings files from its database rows. Each file follows the same
 * steps: construct a file object from the shared entry table, CRC header size and folder paths;
 * build one or more entry objects with the parameterless constructor and fill them from rows; add
 * them; then call WriteBytes with the iOS and toFTP flags. Files are written one after another
 * inside one try block. A failure partway therefore leaves the earlier files written and the later
 * ones untouched. The progress text lists which files were reached.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0
{
    public partial class Config : Files
    {
        /// <summary>
        /// Writes the database rows of DeviceID into the controller files that WriteDBFromFiles
        /// reads back: device, power and log config, triggers, admins, beams and XMR, and the
        /// default gate summary and IO config entries. Files not listed keep
        /// the contents CreateDefaultFiles gave them. Returns (true, empty) on success, or
        /// (false, text) with the files written so far and the exception.
        /// </summary>
        public override KeyValuePair<bool, string> WriteFilesFromDB(int DeviceID, GlobalDBFunctions dBFunctions, bool iOS, bool toFTP)
        {
            // Gets one line per file written. It is read only by the failure message, so a
            // successful call returns an empty string instead of this log.
            StringBuilder progress = new StringBuilder();
            try
            {
                // Takes the first matching row. A missing device throws before any file is
                // touched, so the failure text then has an empty progress section.
                Device deviceDBEntry = dBFunctions.Connection.Table<Device>().Where(s => s.DeviceID == DeviceID).ToList().FirstOrDefault();
                if (deviceDBEntry == null)
                {
                    throw (new Exception("no device entry"));
                }

                //device config
                FirmwareFiles.APPCONFIG_DEVICE appConfigDeviceFile = new FirmwareFiles.APPCONFIG_DEVICE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                FirmwareFiles.APPCONFIG_DEVICE appConfigDeviceEntry = new FirmwareFiles.APPCONFIG_DEVICE();
                // Every entry built from database rows is marked valid before it is added. The
                // gate summary and IO config entries below are added as constructed.
                appConfigDeviceEntry.IsValid = true;
                appConfigDeviceEntry.GsmExpander = deviceDBEntry.GsmExpanderConnected;
                appConfigDeviceEntry.IsLockDown = deviceDBEntry.IsLockDown;
                appConfigDeviceEntry.countryId = (int)deviceDBEntry.CountryCode;
                appConfigDeviceEntry.region = deviceDBEntry.IANATimeZoneName;
                appConfigDeviceEntry.timeZone = deviceDBEntry.TimeZoneMinuteDifference;
                appConfigDeviceEntry.operatingStandard = deviceDBEntry.OperatingStandard;
                appConfigDeviceEntry.softwareVersion = deviceDBEntry.SoftwareVersion;
                appConfigDeviceEntry.name = deviceDBEntry.Name;
                appConfigDeviceEntry.address = deviceDBEntry.Address;
                appConfigDeviceEntry.gpsLatitude = deviceDBEntry.GpsLatitude;
                appConfigDeviceEntry.gpsLongitude = deviceDBEntry.GpsLongitude;
                appConfigDeviceFile.AddEntry(appConfigDeviceEntry);
                // Each file is written before the next one is built. If a later step throws, this
                // file stays on disk and is named in the progress text.
                appConfigDeviceFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", appConfigDeviceFile.FileName));

                //power config
                FirmwareFiles.APPPOWER_CONFIG appPowerConfigFile = new FirmwareFiles.APPPOWER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                FirmwareFiles.APPPOWER_CONFIG appPowerConfigEntry = new FirmwareFiles.APPPOWER_CONFIG();
                appPowerConfigEntry.IsValid = true;
                appPowerConfigEntry.chargerType = deviceDBEntry.ChargerType;
                appPowerConfigFile.AddEntry(appPowerConfigEntry);
                appPowerConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", appPowerConfigFile.FileName));

                //log config: each category sets its On flag when logging is wanted and its Off
                //flag otherwise, so the reader restores the stored value either way
                FirmwareFiles.INFRALOG_CONFIG infraLogConfigFile = new FirmwareFiles.INFRALOG_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                FirmwareFiles.INFRALOG_CONFIG infraLogEntry = new FirmwareFiles.INFRALOG_CONFIG();
                infraLogEntry.IsValid = true;
                // Tries category indexes 0 to 14. An index with no matching LogUserCategory or
                // LogEngCategory property on Device is skipped by the null checks. Only one flag
                // of each On/Off pair is set; the other keeps the new entry's default.
                for (int category = 0; category < 15; category++)
                {
                    var userProperty = typeof(Device).GetProperty("LogUserCategory" + category);
                    if (userProperty != null)
                    {
                        // Unboxes the property value as bool. A property of any other type throws
                        // InvalidCastException, which ends the whole write.
                        bool userOn = (bool)userProperty.GetValue(deviceDBEntry);
                        // Picks the property name from the stored value. For example, category 4
                        // with logging on sets OnCategory4, and with logging off sets
                        // OffCategory4. A name the logic object lacks returns null from
                        // GetProperty, and the SetValue call then throws.
                        infraLogEntry.userCategoryLogic.GetType().GetProperty((userOn ? "OnCategory" : "OffCategory") + category).SetValue(infraLogEntry.userCategoryLogic, true);
                    }
                    var engProperty = typeof(Device).GetProperty("LogEngCategory" + category);
                    if (engProperty != null)
                    {
                        bool engOn = (bool)engProperty.GetValue(deviceDBEntry);
                        // Same On/Off choice as above, applied to the engineering categories.
                        infraLogEntry.engCategoryLogic.GetType().GetProperty((engOn ? "OnCategory" : "OffCategory") + category).SetValue(infraLogEntry.engCategoryLogic, true);
                    }
                }
                infraLogConfigFile.AddEntry(infraLogEntry);
                infraLogConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", infraLogConfigFile.FileName));

                //triggers: the file position of each trigger is its TriggerInd
                FirmwareFiles.APPEVENT_TRIGGER_CONFIG appEventTriggerFile = new FirmwareFiles.APPEVENT_TRIGGER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // Caps the rows at the entry count EntryAssignment gives this file; extra rows are
                // dropped without error. Entries are added in the order the query returns the
                // rows.
                foreach (Triggers trigger in dBFunctions.Connection.Table<Triggers>().Where(s => s.FkDevice == DeviceID).ToList().Take(EntryAssignment[SmartFiles.APPEVENT_TRIGGER_CONFIG].entries))
                {
                    FirmwareFiles.APPEVENT_TRIGGER_CONFIG appEventTriggerEntry = new FirmwareFiles.APPEVENT_TRIGGER_CONFIG();
                    appEventTriggerEntry.IsValid = true;
                    appEventTriggerEntry.triggerId = (byte)trigger.FkTriggerFunction;
                    appEventTriggerEntry.IsUserList = trigger.IsVisible;
                    appEventTriggerEntry.IsIoAction = trigger.IsIoFunction;
                    appEventTriggerEntry.IsGateAction = trigger.IsGateAction;
                    // The database stores whether the trigger is enabled and the file stores
                    // whether it is disabled, so the value is inverted.
                    appEventTriggerEntry.IsDisabled = !trigger.IsEnabled;
                    appEventTriggerEntry.ClearCollisions = trigger.IsClearCollisions;
                    appEventTriggerEntry.IsOverview = trigger.IsOverview;
                    appEventTriggerEntry.IsAppRemote = trigger.IsAppRemote;
                    appEventTriggerEntry.IsReserved1 = trigger.IsReserved1;
                    appEventTriggerEntry.IsReserved2 = trigger.IsReserved2;
                    appEventTriggerEntry.IsReserved3 = trigger.IsReserved3;
                    appEventTriggerEntry.IsReserved4 = trigger.IsReserved4;
                    appEventTriggerEntry.IsReserved5 = trigger.IsReserved5;
                    appEventTriggerEntry.IsReserved6 = trigger.IsReserved6;
                    appEventTriggerEntry.IsReserved7 = trigger.IsReserved7;
                    // Null database strings become empty strings, so no text field of the entry is
                    // null when the bytes are written.
                    appEventTriggerEntry.name = trigger.Name ?? string.Empty;
                    appEventTriggerEntry.description = trigger.Description ?? string.Empty;
                    appEventTriggerFile.AddEntry(appEventTriggerEntry);
                }
                // Written even when the device has no trigger rows; the file then gets no entries
                // from this method.
                appEventTriggerFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", appEventTriggerFile.FileName));

                //admins
                FirmwareFiles.APPPHONE_ADMIN appPhoneAdminFile = new FirmwareFiles.APPPHONE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // Same cap as the triggers: only as many admin rows as the file table allows are
                // kept.
                foreach (StoredAdmins adminsDBEntry in dBFunctions.Connection.Table<StoredAdmins>().Where(s => s.FkDevice == DeviceID).ToList().Take(EntryAssignment[SmartFiles.APPPHONE_ADMIN].entries))
                {
                    FirmwareFiles.APPPHONE_ADMIN appPhoneAdminEntry = new FirmwareFiles.APPPHONE_ADMIN();
                    appPhoneAdminEntry.IsValid = true;
                    appPhoneAdminEntry.IsDisabled = adminsDBEntry.IsDisabled;
                    appPhoneAdminEntry.IsInstaller = adminsDBEntry.IsInstaller;
                    // The main number goes into the nested phoneNumber object. The two extra
                    // numbers are plain strings.
                    appPhoneAdminEntry.phoneNumber.PhoneNumber = adminsDBEntry.PhoneNumber ?? string.Empty;
                    appPhoneAdminEntry.lastConnected = adminsDBEntry.LastConnected ?? string.Empty;
                    appPhoneAdminEntry.name = adminsDBEntry.Name ?? string.Empty;
                    appPhoneAdminEntry.companyName = adminsDBEntry.CompanyName ?? string.Empty;
                    appPhoneAdminEntry.phoneNumber1 = adminsDBEntry.PhoneNumber1 ?? string.Empty;
                    appPhoneAdminEntry.phoneNumber2 = adminsDBEntry.PhoneNumber2 ?? string.Empty;
                    appPhoneAdminEntry.email = adminsDBEntry.Email ?? string.Empty;
                    appPhoneAdminEntry.website = adminsDBEntry.Website ?? string.Empty;
                    appPhoneAdminFile.AddEntry(appPhoneAdminEntry);
                }
                appPhoneAdminFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", appPhoneAdminFile.FileName));

                //beams: the enables and alarm timings come from the IRB and alarm summary rows
                FirmwareFiles.APPBEAM_STATUS_TRIGGER appBeamStatusTriggerFile = new FirmwareFiles.APPBEAM_STATUS_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // One entry is built whether or not the IRB or alarm summary rows exist. Any field
                // without a row keeps the entry's default value.
                FirmwareFiles.APPBEAM_STATUS_TRIGGER beamStatusEntry = new FirmwareFiles.APPBEAM_STATUS_TRIGGER();
                IrbConfig irbConfigDBEntry = dBFunctions.Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (irbConfigDBEntry != null)
                {
                    beamStatusEntry.IrboEnabled = irbConfigDBEntry.IrboEnabled;
                    beamStatusEntry.IrbcEnabled = irbConfigDBEntry.IrbcEnabled;
                    beamStatusEntry.SafetyTest = irbConfigDBEntry.IrbTestEnabled;
                }
                // Kept in scope because the XMR file below also reads this row.
                AlarmSummary alarmSummaryDBEntry = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (alarmSummaryDBEntry != null)
                {
                    // Each timing is a length and unit pair copied as it is stored, with no
                    // conversion between units.
                    beamStatusEntry.irboAlarmTime.length = alarmSummaryDBEntry.IrboAlarmTimeLengthValue;
                    beamStatusEntry.irboAlarmTime.unit = alarmSummaryDBEntry.IrboAlarmTimeLengthUnit;
                    beamStatusEntry.irbcAlarmTime.length = alarmSummaryDBEntry.IrbcAlarmTimeLengthValue;
                    beamStatusEntry.irbcAlarmTime.unit = alarmSummaryDBEntry.IrbcAlarmTimeLengthUnit;
                    beamStatusEntry.irboAlarmAfter.length = alarmSummaryDBEntry.IrboAlarmAfterMakeValue;
                    beamStatusEntry.irboAlarmAfter.unit = alarmSummaryDBEntry.IrboAlarmAfterMakeUnit;
                    beamStatusEntry.irbcAlarmAfter.length = alarmSummaryDBEntry.IrbcAlarmAfterMakeValue;
                    beamStatusEntry.irbcAlarmAfter.unit = alarmSummaryDBEntry.IrbcAlarmAfterMakeUnit;
                    beamStatusEntry.IrboAlarm = alarmSummaryDBEntry.IrboAlarmEnabled;
                    beamStatusEntry.IrbcAlarm = alarmSummaryDBEntry.IrbcAlarmEnabled;
                    beamStatusEntry.IrboAmbush = alarmSummaryDBEntry.IrboAlarmAmbush;
                    beamStatusEntry.IrbcAmbush = alarmSummaryDBEntry.IrbcAlarmAmbush;
                }
                appBeamStatusTriggerFile.AddEntry(beamStatusEntry);
                appBeamStatusTriggerFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", appBeamStatusTriggerFile.FileName));

                //xmr
                FirmwareFiles.APPXMR_CONFIG appXmrConfigFile = new FirmwareFiles.APPXMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                FirmwareFiles.APPXMR_CONFIG appXmrConfigEntry = new FirmwareFiles.APPXMR_CONFIG();
                // With no alarm summary row, the sensitivity keeps the entry's default.
                if (alarmSummaryDBEntry != null)
                {
                    appXmrConfigEntry.sensitivity = (byte)alarmSummaryDBEntry.XmrSensitivity;
                }
                appXmrConfigFile.AddEntry(appXmrConfigEntry);
                appXmrConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", appXmrConfigFile.FileName));

                //the gate summary and IO config must hold a valid entry for the files to be read
                //back; their default entries are written
                FirmwareFiles.APPGATE_SUMMARY appGateSummaryFile = new FirmwareFiles.APPGATE_SUMMARY(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // The entry is newly constructed and takes nothing from the database.
                appGateSummaryFile.AddEntry(new FirmwareFiles.APPGATE_SUMMARY());
                appGateSummaryFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", appGateSummaryFile.FileName));

                // Same as the gate summary: one default entry, not filled from rows.
                FirmwareFiles.APPIO_CONFIG appIoConfigFile = new FirmwareFiles.APPIO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appIoConfigFile.AddEntry(new FirmwareFiles.APPIO_CONFIG());
                appIoConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine(string.Format("Wrote File: {0}", appIoConfigFile.FileName));
            }
            catch (Exception ex)
            {
                // Files written before the failure are not rolled back. The text lists them,
                // followed by the exception's full ToString output.
                return new KeyValuePair<bool, string>(false, string.Format("Exception writing Files From DB\nProgress:\n{0}\nException:\n{1}", progress.ToString(), ex));
            }
            // Reached only when every file in the try block was written.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }
    }
}
