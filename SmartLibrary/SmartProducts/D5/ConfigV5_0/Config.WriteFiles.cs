/*
 * Builds the controller's binary configuration files for one device from the rows that
 * dBFunctions.Connection holds for it, one file at a time in a fixed order: device, power, remote,
 * log, triggers, admins, users and their numbers, beams, XMR, gate summary and IO. Every file
 * object is built from this Config's EntryAssignment, CrcHeaderSize and folder paths, is filled
 * with entries, and is then written by WriteBytes with the caller's iOS and toFTP flags. A few
 * lookups are shared between files: the ordered trigger list serves both the trigger file and the
 * IO terminals, and the alarm summary row serves both the beam and XMR files. The first exception
 * stops the sequence, and the result pair reports the files written so far. ToFlash converts a
 * stored warning type into the IO config's flash mode.
 */
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0
{
    /// <summary>
    /// Writes the device's settings from the local database into the controller's files, the
    /// reverse of WriteDBFromFiles for the device, power, remote, log, trigger, admin, app user,
    /// beam, XMR and IO (terminals, outputs, warnings) settings. The gate summary gets its default entry; the
    /// other files keep the all-zero file from CreateDefaultFiles, whose entries are not valid:
    /// WriteDBFromFiles leaves the gate, remote template and app template tables as they are, and
    /// rebuilds special days, time windows, schedules and remotes empty from them.
    /// </summary>
    public partial class Config
    {
        /// <summary>
        /// Returns true with an empty message on success; on any exception, false with the files
        /// written so far and the exception text.
        /// </summary>
        public override KeyValuePair<bool, string> WriteFilesFromDB(int DeviceID, GlobalDBFunctions dBFunctions, bool iOS, bool toFTP)
        {
            // Gets one line after each successful WriteBytes, so on failure it shows exactly which
            // files reached the output before the error; it is returned only on failure.
            StringBuilder progress = new StringBuilder();
            try
            {
                // With no Device row the method throws before anything is written, so the failure
                // message carries an empty progress list.
                Device refDevice = dBFunctions.Connection.Table<Device>().Where(s => s.DeviceID == DeviceID).ToList().FirstOrDefault();
                if (refDevice == null)
                {
                    throw new Exception("no device entry");
                }

                // Each file follows the same pattern: the file object comes from the config's
                // layout settings, and a parameterless instance of the same type serves as the
                // entry added to its FileEntries.
                APPCONFIG_DEVICE appConfigFile = new APPCONFIG_DEVICE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPCONFIG_DEVICE appConfigEntry = new APPCONFIG_DEVICE();
                appConfigEntry.GsmExpander = refDevice.GsmExpanderConnected;
                appConfigEntry.IsLockDown = refDevice.IsLockDown;
                // Nullable strings below are replaced by an empty string so that no null reaches
                // an entry field.
                appConfigEntry.countryId = (int)refDevice.CountryCode;
                appConfigEntry.region = refDevice.IANATimeZoneName ?? string.Empty;
                appConfigEntry.timeZone = refDevice.TimeZoneMinuteDifference;
                appConfigEntry.operatingStandard = refDevice.OperatingStandard;
                appConfigEntry.softwareVersion = refDevice.SoftwareVersion ?? string.Empty;
                appConfigEntry.name = refDevice.Name ?? string.Empty;
                appConfigEntry.address = refDevice.Address ?? string.Empty;
                appConfigEntry.gpsLatitude = refDevice.GpsLatitude ?? string.Empty;
                appConfigEntry.gpsLongitude = refDevice.GpsLongitude ?? string.Empty;
                appConfigFile.FileEntries.Add(appConfigEntry);
                // A file is listed in progress only after its WriteBytes returns, so a file whose
                // write throws is never listed.
                appConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {appConfigFile.FileName}");

                // Only the charger type comes from the device; every other field keeps the value
                // the parameterless constructor gives it.
                APPPOWER_CONFIG appPowerConfigFile = new APPPOWER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPPOWER_CONFIG appPowerConfigEntry = new APPPOWER_CONFIG();
                appPowerConfigEntry.chargerType = refDevice.ChargerType;
                appPowerConfigFile.FileEntries.Add(appPowerConfigEntry);
                appPowerConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {appPowerConfigFile.FileName}");

                // Only the internal receiver flag is taken from the device row; the rest of the
                // entry keeps its constructor values.
                APPREMOTE_CONFIG appRemoteConfigFile = new APPREMOTE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPREMOTE_CONFIG appRemoteConfigEntry = new APPREMOTE_CONFIG();
                appRemoteConfigEntry.ReceiverDisabled = refDevice.InternalReceiverDisabled;
                appRemoteConfigFile.FileEntries.Add(appRemoteConfigEntry);
                appRemoteConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {appRemoteConfigFile.FileName}");

                // Each log category is written as On when the device has it enabled and Off
                // otherwise, so reading the file back restores every category.
                INFRALOG_CONFIG infraLogFile = new INFRALOG_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                INFRALOG_CONFIG infraLogEntry = new INFRALOG_CONFIG();
                // Categories 0 to 15 are read by name through reflection from Device properties
                // LogUserCategoryN and LogEngCategoryN. For example, if LogUserCategory3 is true,
                // OnCategory3 is set on userCategoryLogic; otherwise OffCategory3 is set there
                // instead.
                for (int category = 0; category < 16; category++)
                {
                    bool userOn = (bool)typeof(Device).GetProperty($"LogUserCategory{category}").GetValue(refDevice);
                    bool engOn = (bool)typeof(Device).GetProperty($"LogEngCategory{category}").GetValue(refDevice);
                    // Each category sets exactly one of its On and Off flags in each logic block
                    // and leaves the other at its default value.
                    typeof(INFRALOG_CATEGORY).GetProperty((userOn ? "OnCategory" : "OffCategory") + category).SetValue(infraLogEntry.userCategoryLogic, true);
                    typeof(INFRALOG_CATEGORY).GetProperty((engOn ? "OnCategory" : "OffCategory") + category).SetValue(infraLogEntry.engCategoryLogic, true);
                }
                infraLogFile.FileEntries.Add(infraLogEntry);
                infraLogFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {infraLogFile.FileName}");

                // Triggers are written at their TriggerInd positions, which the other files use to
                // refer to them; on import each trigger row finds its entry again by triggerId.
                APPEVENT_TRIGGER_CONFIG triggerFile = new APPEVENT_TRIGGER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // The full ordered list is kept, and not just the part that fits in the file,
                // because the IO section below looks up terminal triggers in it by ID.
                List<Triggers> refTriggers = dBFunctions.Connection.Table<Triggers>().Where(s => s.FkDevice == DeviceID).ToList().OrderBy(s => s.TriggerInd).ToList();
                // Take limits the entries to the file's capacity in EntryAssignment; with more
                // rows than that, only those with the lowest TriggerInd values are written,
                // appended in ascending order.
                foreach (Triggers trigger in refTriggers.Take(EntryAssignment[SmartFiles.APPEVENT_TRIGGER_CONFIG].entries))
                {
                    APPEVENT_TRIGGER_CONFIG triggerEntry = new APPEVENT_TRIGGER_CONFIG();
                    triggerEntry.triggerId = (byte)trigger.FkTriggerFunction;
                    triggerEntry.IsUserList = trigger.IsVisible;
                    triggerEntry.IsIoAction = trigger.IsIoFunction;
                    triggerEntry.IsGateAction = trigger.IsGateAction;
                    // The database stores an enabled flag while the file stores a disabled flag,
                    // so the value is inverted.
                    triggerEntry.IsDisabled = !trigger.IsEnabled;
                    triggerEntry.ClearCollisions = trigger.IsClearCollisions;
                    triggerEntry.IsOverview = trigger.IsOverview;
                    triggerEntry.IsAppRemote = trigger.IsAppRemote;
                    triggerEntry.IsReserved1 = trigger.IsReserved1;
                    triggerEntry.IsReserved2 = trigger.IsReserved2;
                    triggerEntry.IsReserved3 = trigger.IsReserved3;
                    triggerEntry.IsReserved4 = trigger.IsReserved4;
                    triggerEntry.IsReserved5 = trigger.IsReserved5;
                    triggerEntry.IsReserved6 = trigger.IsReserved6;
                    triggerEntry.IsReserved7 = trigger.IsReserved7;
                    triggerEntry.name = trigger.Name ?? string.Empty;
                    triggerEntry.description = trigger.Description ?? string.Empty;
                    triggerFile.FileEntries.Add(triggerEntry);
                }
                triggerFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {triggerFile.FileName}");

                // No more admins are written than the file has entries.
                APPPHONE_ADMIN adminFile = new APPPHONE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // Rows are taken in the order the table returns them, with no sorting, so when the
                // count exceeds GetMaxAdmins() the table order decides which admins are dropped.
                foreach (StoredAdmins admin in dBFunctions.Connection.Table<StoredAdmins>().Where(s => s.FkDevice == DeviceID).ToList().Take(GetMaxAdmins()))
                {
                    APPPHONE_ADMIN adminEntry = new APPPHONE_ADMIN();
                    adminEntry.IsDisabled = admin.IsDisabled;
                    adminEntry.IsInstaller = admin.IsInstaller;
                    // The phone number goes into the nested phoneNumber value rather than into a
                    // plain string field.
                    adminEntry.phoneNumber.PhoneNumber = admin.PhoneNumber ?? string.Empty;
                    adminEntry.lastConnected = admin.LastConnected ?? string.Empty;
                    adminEntry.name = admin.Name ?? string.Empty;
                    adminEntry.companyName = admin.CompanyName ?? string.Empty;
                    adminEntry.phoneNumber1 = admin.PhoneNumber1 ?? string.Empty;
                    adminEntry.phoneNumber2 = admin.PhoneNumber2 ?? string.Empty;
                    adminEntry.email = admin.Email ?? string.Empty;
                    adminEntry.website = admin.Website ?? string.Empty;
                    adminFile.FileEntries.Add(adminEntry);
                }
                adminFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {adminFile.FileName}");

                // The user file and the user-number file are parallel: user n takes the phone
                // number of number entry n. Templates and time windows are referred to by their
                // file positions.
                APPPHONE_USER userFile = new APPPHONE_USER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPPHONE_USER_NUMBER userNumberFile = new APPPHONE_USER_NUMBER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // Templates are filtered by device, but the time window table is read in full, so
                // a user's FkTimeWindow is matched against every row in it.
                List<UserAppTemplates> userTemplates = dBFunctions.Connection.Table<UserAppTemplates>().Where(s => s.FkDevice == DeviceID).ToList();
                List<TimeWindows> timeWindows = dBFunctions.Connection.Table<TimeWindows>().ToList();
                // Both files get exactly one entry per user taken here, which keeps them the same
                // length, and the Take applies the user file's capacity to both of them.
                foreach (UserAppUsers user in dBFunctions.Connection.Table<UserAppUsers>().Where(s => s.FkDevice == DeviceID).ToList().Take(EntryAssignment[SmartFiles.APPPHONE_USER].entries))
                {
                    APPPHONE_USER userEntry = new APPPHONE_USER();
                    userEntry.name = user.Name ?? string.Empty;
                    userEntry.IsDisabled = !user.IsEnabled;
                    userEntry.StatusAllowed = user.StatusAllowed;
                    UserAppTemplates template = userTemplates.FirstOrDefault(t => t.UserAppTemplatesID == user.FkTemplate);
                    // A template reference is stored as the template's TemplateInd;
                    // UInt16.MaxValue (65535) marks a user whose FkTemplate matches no template of
                    // this device.
                    userEntry.template = template == null ? UInt16.MaxValue : template.TemplateInd;
                    TimeWindows window = timeWindows.FirstOrDefault(t => t.ID == user.FkTimeWindow);
                    // The time window follows the same rule: the window's WindowInd when a row's
                    // ID matches, or 65535 when none does.
                    userEntry.timeWindow = window == null ? UInt16.MaxValue : window.WindowInd;
                    userFile.FileEntries.Add(userEntry);
                    APPPHONE_USER_NUMBER userNumberEntry = new APPPHONE_USER_NUMBER();
                    userNumberEntry.phoneNumber.PhoneNumber = user.PhoneNumber ?? string.Empty;
                    userNumberFile.FileEntries.Add(userNumberEntry);
                }
                // The user file is written before the number file, so if the second write fails
                // the first one already exists and is listed in progress.
                userFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {userFile.FileName}");
                userNumberFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {userNumberFile.FileName}");

                // The beam enables and alarm timings come from the IRB and alarm summary rows.
                APPBEAM_STATUS_TRIGGER beamFile = new APPBEAM_STATUS_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPBEAM_STATUS_TRIGGER beamEntry = new APPBEAM_STATUS_TRIGGER();
                // When no IrbConfig row exists, the three beam flags keep their entry defaults,
                // and the alarm fields behave the same way when no AlarmSummary row exists.
                IrbConfig refIrbConfig = dBFunctions.Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refIrbConfig != null)
                {
                    beamEntry.IrboEnabled = refIrbConfig.IrboEnabled;
                    beamEntry.IrbcEnabled = refIrbConfig.IrbcEnabled;
                    beamEntry.SafetyTest = refIrbConfig.IrbTestEnabled;
                }
                // This row is read once and reused by the XMR file below.
                AlarmSummary refAlarmSummary = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refAlarmSummary != null)
                {
                    // Each timing is stored as a pair made of a length and its unit, copied field
                    // for field from the value and unit columns.
                    beamEntry.irboAlarmTime.length = refAlarmSummary.IrboAlarmTimeLengthValue;
                    beamEntry.irboAlarmTime.unit = refAlarmSummary.IrboAlarmTimeLengthUnit;
                    beamEntry.irbcAlarmTime.length = refAlarmSummary.IrbcAlarmTimeLengthValue;
                    beamEntry.irbcAlarmTime.unit = refAlarmSummary.IrbcAlarmTimeLengthUnit;
                    beamEntry.irboAlarmAfter.length = refAlarmSummary.IrboAlarmAfterMakeValue;
                    beamEntry.irboAlarmAfter.unit = refAlarmSummary.IrboAlarmAfterMakeUnit;
                    beamEntry.irbcAlarmAfter.length = refAlarmSummary.IrbcAlarmAfterMakeValue;
                    beamEntry.irbcAlarmAfter.unit = refAlarmSummary.IrbcAlarmAfterMakeUnit;
                    beamEntry.IrboAlarm = refAlarmSummary.IrboAlarmEnabled;
                    beamEntry.IrbcAlarm = refAlarmSummary.IrbcAlarmEnabled;
                    beamEntry.IrboAmbush = refAlarmSummary.IrboAlarmAmbush;
                    beamEntry.IrbcAmbush = refAlarmSummary.IrbcAlarmAmbush;
                }
                beamFile.FileEntries.Add(beamEntry);
                beamFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {beamFile.FileName}");

                APPXMR_CONFIG xmrFile = new APPXMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPXMR_CONFIG xmrEntry = new APPXMR_CONFIG();
                if (refAlarmSummary != null)
                {
                    // The sensitivity is cast down to a byte for the file; without an alarm
                    // summary row, the entry's default sensitivity is written.
                    xmrEntry.sensitivity = (byte)refAlarmSummary.XmrSensitivity;
                }
                xmrFile.FileEntries.Add(xmrEntry);
                xmrFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {xmrFile.FileName}");

                // The gate summary must hold a valid entry for the files to be read back; its
                // default entry is written.
                APPGATE_SUMMARY gateSummaryFile = new APPGATE_SUMMARY(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // A new parameterless instance is the only entry, so nothing here depends on
                // database rows.
                gateSummaryFile.FileEntries.Add(new APPGATE_SUMMARY());
                gateSummaryFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {gateSummaryFile.FileName}");

                // Each terminal's type and function are the reverse of the mapping in
                // WriteDBFromFiles; a general-purpose input keeps its own triggers, both by
                // TriggerInd.
                APPIO_CONFIG ioConfigFile = new APPIO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // A single entry holds the per-terminal type, function and inputConfig lists,
                // which are indexed by terminal number; every terminal row updates its own slot in
                // this entry.
                APPIO_CONFIG ioConfigEntry = new APPIO_CONFIG();
                foreach (IoTerminalFunctions terminal in dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).ToList())
                {
                    // Slot 0 and any index at or past type.Count are skipped, and the same bound
                    // is used for the inputConfig and functions lists too. For example, with
                    // type.Count equal to 9, only terminals 1 to 8 are written. If two rows name
                    // the same terminal, the later one overwrites the earlier.
                    int ind = (int)terminal.Terminal;
                    if (ind < 1 || ind >= ioConfigEntry.type.Count)
                    {
                        continue;
                    }
                    ioConfigEntry.inputConfig[ind].pcbName = terminal.pcbName ?? string.Empty;
                    // The function is reset first, so None, GateStatus, SafetyCommon, Irbo, Irbc,
                    // EmergencyStop and Output leave it UNSPECIFIED and set only the type.
                    ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.UNSPECIFIED;
                    switch (terminal.FkHardCodedFunction)
                    {
                        case IOFunctions.None: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.NULL; break;
                        case IOFunctions.GateStatus: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.GATE_STATUS; break;
                        case IOFunctions.SafetyCommon: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.SAFETY_COMMON; break;
                        case IOFunctions.Irbo: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.BEAM_OPEN; break;
                        case IOFunctions.Irbc: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.BEAM_CLOSE; break;
                        case IOFunctions.EmergencyStop: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.EMERGENCY_STOP; break;
                        case IOFunctions.Output: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; break;
                        // Alarm through ExternalMainsIndication are all OUTPUT terminals, told
                        // apart only by their function value.
                        case IOFunctions.Alarm: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.ALARM; break;
                        case IOFunctions.Ambush: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.AMBUSH; break;
                        case IOFunctions.Warning: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.WARNING; break;
                        case IOFunctions.IrboAlarm: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.IRBO; break;
                        case IOFunctions.IrbcAlarm: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.IRBC; break;
                        case IOFunctions.Courtesy: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.COURTESY; break;
                        case IOFunctions.Aux: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.AUX; break;
                        case IOFunctions.ExternalGateStatus: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.EXTERNAL_GATE_INDICATION; break;
                        case IOFunctions.GateLock: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.GATE_LOCK; break;
                        case IOFunctions.ExternalMainsIndication: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.OUTPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.MAINS_STATUS; break;
                        // Loop through Gate5 are INPUT terminals with a fixed function, and their
                        // trigger slots are left at their defaults.
                        case IOFunctions.Loop: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.LOOP; break;
                        case IOFunctions.CourtesyToggle: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.COURTESY_TOGGLE; break;
                        case IOFunctions.CourtesyPulse: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.COURTESY_PULSE; break;
                        case IOFunctions.HolidayLock: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.HOLIDAY_LOCK; break;
                        case IOFunctions.Gate0: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.GATE_0; break;
                        case IOFunctions.Gate1: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.GATE_1; break;
                        case IOFunctions.Gate2: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.GATE_2; break;
                        case IOFunctions.Gate3: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.GATE_3; break;
                        case IOFunctions.Gate4: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.GATE_4; break;
                        case IOFunctions.Gate5: ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT; ioConfigEntry.functions[ind] = GlobalFw.APPIO_FUNCTION.GATE_5; break;
                        // Any other function value is treated as a general-purpose input. Its
                        // rising and falling slots get the TriggerInd of the trigger whose ID
                        // matches the terminal's foreign key, searched in the full trigger list,
                        // or 65535 when no trigger matches.
                        default:
                            ioConfigEntry.type[ind] = GlobalFw.APPIO_TYPE.INPUT;
                            Triggers rising = refTriggers.FirstOrDefault(t => t.ID == terminal.FkRisingTrigger);
                            Triggers falling = refTriggers.FirstOrDefault(t => t.ID == terminal.FkFallingTrigger);
                            ioConfigEntry.inputConfig[ind].risingTrigger = rising == null ? UInt16.MaxValue : rising.TriggerInd;
                            ioConfigEntry.inputConfig[ind].fallingTrigger = falling == null ? UInt16.MaxValue : falling.TriggerInd;
                            break;
                    }
                }
                // The output and warning settings also travel in the IO config.
                Outputs refOutput = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refOutput != null)
                {
                    ioConfigEntry.HolidayLockEnabled = refOutput.HolidayLockInputEnabled;
                    ioConfigEntry.CourtesyEnabled = refOutput.CourtesyEnabled;
                    ioConfigEntry.courtesyPulse.unit = refOutput.CourtesyPulseUnit;
                    ioConfigEntry.courtesyPulse.length = refOutput.CourtesyPulseValue;
                    ioConfigEntry.DaylightBarringEnabled = refOutput.CourtesyDaylightBarringEnabled;
                    ioConfigEntry.AuxEnabled = refOutput.AuxEnabled;
                    ioConfigEntry.auxOutputPulse.unit = refOutput.AuxPulseUnit;
                    ioConfigEntry.auxOutputPulse.length = refOutput.AuxPulseValue;
                    ioConfigEntry.GateLockEnabled = refOutput.GateLockEnabled;
                    ioConfigEntry.gateLockPulse.unit = refOutput.GateLockPulseUnit;
                    ioConfigEntry.gateLockPulse.length = refOutput.GateLockPulseValue;
                    ioConfigEntry.preGateLockTime.unit = refOutput.GateLockPreOpenUnit;
                    ioConfigEntry.preGateLockTime.length = refOutput.GateLockPreOpenValue;
                    ioConfigEntry.GateExtIndEnabled = refOutput.ExternalGateInditcationEnabled;
                    ioConfigEntry.ClosedExternalIndication = refOutput.ClosedIndication;
                    ioConfigEntry.OpenExternalIndication = refOutput.OpenIndication;
                    ioConfigEntry.ClosingExternalIndication = refOutput.ClosingIndication;
                    ioConfigEntry.OpeningExternalIndication = refOutput.OpeningIndication;
                    ioConfigEntry.PartlyClosedExternalIndication = refOutput.PartlyClosedIndication;
                    ioConfigEntry.PartlyOpenExternalIndication = refOutput.PartlyOpenIndication;
                }
                // The four warning light modes go through ToFlash, and each pre-warning time is
                // copied as a unit and length pair.
                WarningSummary refWarningSummary = dBFunctions.Connection.Table<WarningSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (refWarningSummary != null)
                {
                    ioConfigEntry.WarningEnabled = refWarningSummary.WarningEnabled;
                    ioConfigEntry.warningOpeningFlash = ToFlash(refWarningSummary.OpeningType);
                    ioConfigEntry.warningClosingFlash = ToFlash(refWarningSummary.ClosingType);
                    ioConfigEntry.warningPreOpenFlash = ToFlash(refWarningSummary.PreOpenType);
                    ioConfigEntry.warningPreCloseFlash = ToFlash(refWarningSummary.PreCloseType);
                    ioConfigEntry.preOpenWarningTime.unit = refWarningSummary.PreOpenTimeUnit;
                    ioConfigEntry.preOpenWarningTime.length = refWarningSummary.PreOpenTimeLength;
                    ioConfigEntry.preCloseWarningTime.unit = refWarningSummary.PreCloseTimeUnit;
                    ioConfigEntry.preCloseWarningTime.length = refWarningSummary.PreCloseTimeLength;
                }
                // The entry is added only after every terminal and every setting has been applied
                // to it, so the IO file comes last in the sequence.
                ioConfigFile.FileEntries.Add(ioConfigEntry);
                ioConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote File: {ioConfigFile.FileName}");
            }
            catch (Exception ex)
            {
                // The message contains the progress lines and the exception's full ToString text,
                // stack trace included. Files written before the failure stay in place.
                return new KeyValuePair<bool, string>(false, $"Exception writing Files From DB\nProgress:\n{progress}\nException:\n{ex}");
            }
            // Reached only when all twelve WriteBytes calls have returned.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }

        /// <summary>
        /// The warning light mode as the IO config stores it; the reverse of WriteDBFromFiles.
        /// </summary>
        private static GlobalFw.APPIO_FLASH ToFlash(WarningType type)
        {
            // On becomes SOLID and Flash becomes FLASH_1S; every other WarningType value falls
            // through to NONE, so the light is off for any type not listed here.
            switch (type)
            {
                case WarningType.On:
                    return GlobalFw.APPIO_FLASH.SOLID;
                case WarningType.Flash:
                    return GlobalFw.APPIO_FLASH.FLASH_1S;
                default:
                    return GlobalFw.APPIO_FLASH.NONE;
            }
        }
    }
}
