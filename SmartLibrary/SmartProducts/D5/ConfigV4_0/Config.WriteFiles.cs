/*
 * Builds the controller's binary files from the database rows of one device, one section per file
 * group, each creating a file object, adding entries and then calling WriteBytes. Sections depend
 * on each other through position maps filled as entries are added: trigger positions feed button,
 * channel and IO references, and template positions feed remotes. The trigger section must
 * therefore run first, and templates must come before remotes. Every per-row section takes only as
 * many rows as EntryAssignment allows for its file, in the order the query returns them.
 */
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0
{
    public partial class Config : Files
    {
        /// <summary>
        /// Writes the database rows of DeviceID into the controller files that WriteDBFromFiles
        /// reads back: triggers, admins, logging, remote templates and buttons, remotes, beam
        /// status, IO, alarms and outputs, and feedback. Files not listed keep the contents CreateDefaultFiles gave them.
        /// Returns (true, empty) on success, or (false, text) with the files written so far and
        /// the exception.
        /// </summary>
        public override KeyValuePair<bool, string> WriteFilesFromDB(int DeviceID, GlobalDBFunctions dBFunctions, bool iOS, bool toFTP)
        {
            // Collects one "Wrote File" line per finished file; the text is only returned on
            // failure, as a record of how far the method got.
            StringBuilder builder = new StringBuilder();
            // Any exception, including the two explicit throws for a missing device or IRB row,
            // ends every later section, while files already written stay on disk.
            try
            {
                //TRIGGERS
                // The file position of each trigger is what the button, channel and IO references
                // hold, so it is kept per trigger row ID for the sections below.
                List<Triggers> triggerEntries = dBFunctions.Connection.Table<Triggers>().Where(s => s.FkDevice == DeviceID).ToList();
                // Only triggers that fit under the file's entry cap get a key, so the sections
                // below use ContainsKey to skip references to triggers that were not written.
                Dictionary<int, int> triggerPositions = new Dictionary<int, int>();
                APPEVENT_TRIGGER_CONFIG eventTriggerConfigMaster = new APPEVENT_TRIGGER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // With a cap of 3 entries and 5 trigger rows, only the first 3 rows the query
                // returns are written, and the other 2 get no position.
                foreach (Triggers trigger in triggerEntries.Take(EntryAssignment[SmartFiles.APPEVENT_TRIGGER_CONFIG].entries))
                {
                    APPEVENT_TRIGGER_CONFIG t = new APPEVENT_TRIGGER_CONFIG();
                    t.triggerId = trigger.FkTriggerFunction;
                    t.IsUserList = trigger.IsVisible;
                    t.IsIoAction = trigger.IsIoFunction;
                    t.IsGateAction = trigger.IsGateAction;
                    // The database stores an enabled flag and the file stores a disabled flag, so
                    // the value is inverted.
                    t.IsDisabled = !trigger.IsEnabled;
                    t.ClearCollisions = trigger.IsClearCollisions;
                    t.IsOverview = trigger.IsOverview;
                    t.IsAppRemote = trigger.IsAppRemote;
                    t.IsReserved1 = trigger.IsReserved1;
                    t.IsReserved2 = trigger.IsReserved2;
                    t.IsReserved3 = trigger.IsReserved3;
                    t.IsReserved4 = trigger.IsReserved4;
                    t.IsReserved5 = trigger.IsReserved5;
                    t.IsReserved6 = trigger.IsReserved6;
                    t.IsReserved7 = trigger.IsReserved7;
                    // A null name or description becomes an empty string.
                    t.name = trigger.Name ?? string.Empty;
                    t.description = trigger.Description ?? string.Empty;
                    // AddEntry returns the position the entry got in the file, and that position
                    // is what other files store as a trigger reference.
                    triggerPositions[trigger.ID] = eventTriggerConfigMaster.AddEntry(t);
                }
                // Written only after all entries are added; iOS and toFTP are passed through
                // unchanged to every WriteBytes call in this method.
                eventTriggerConfigMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", eventTriggerConfigMaster.FileName));
                //TRIGGERS

                //ADMINS
                APPPHONE_ADMIN adminMaster = new APPPHONE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // Admins are capped like triggers, but no positions are kept because no other
                // section refers to them.
                foreach (StoredAdmins stored in dBFunctions.Connection.Table<StoredAdmins>().Where(s => s.FkDevice == DeviceID).ToList().Take(EntryAssignment[SmartFiles.APPPHONE_ADMIN].entries))
                {
                    APPPHONE_ADMIN admin = new APPPHONE_ADMIN();
                    admin.IsDisabled = stored.IsDisabled;
                    admin.IsInstaller = stored.IsInstaller;
                    // phoneNumber is an object whose PhoneNumber property is set, separate from
                    // the plain phoneNumber1 and phoneNumber2 strings.
                    admin.phoneNumber.PhoneNumber = stored.PhoneNumber ?? string.Empty;
                    admin.lastConnected = stored.LastConnected ?? string.Empty;
                    admin.name = stored.Name ?? string.Empty;
                    admin.companyName = stored.CompanyName ?? string.Empty;
                    admin.phoneNumber1 = stored.PhoneNumber1 ?? string.Empty;
                    admin.phoneNumber2 = stored.PhoneNumber2 ?? string.Empty;
                    admin.email = stored.Email ?? string.Empty;
                    admin.website = stored.Website ?? string.Empty;
                    adminMaster.AddEntry(admin);
                }
                adminMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", adminMaster.FileName));
                //ADMINS

                //LOGGING
                Device device = dBFunctions.Connection.Table<Device>().Where(s => s.DeviceID == DeviceID).ToList().FirstOrDefault();
                // By this point the trigger and admin files have already been written, and the
                // exception message ends up in the returned failure text.
                if (device == null)
                {
                    throw new Exception("no device entry");
                }
                INFRALOG_CONFIG loggingMaster = new INFRALOG_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // One entry carries the whole logging configuration for both the user and the
                // engineering categories.
                INFRALOG_CONFIG loggingEntry = new INFRALOG_CONFIG();
                // Each category sets its On bit when logging is wanted and its Off bit otherwise,
                // so the reader restores the stored flag either way.
                for (int category = 0; category < 16; category++)
                {
                    // The (bool) cast unboxes the value, so the property must be declared bool.
                    bool userOn = (bool)typeof(Device).GetProperty("LogUserCategory" + category).GetValue(device);
                    bool engOn = (bool)typeof(Device).GetProperty("LogEngCategory" + category).GetValue(device);
                    typeof(INFRALOG_CATEGORY).GetProperty((userOn ? "OnCategory" : "OffCategory") + category).SetValue(loggingEntry.userCategoryLogic, true);
                    typeof(INFRALOG_CATEGORY).GetProperty((engOn ? "OnCategory" : "OffCategory") + category).SetValue(loggingEntry.engCategoryLogic, true);
                }
                loggingMaster.AddEntry(loggingEntry);
                loggingMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", loggingMaster.FileName));
                //LOGGING

                //REMOTE TEMPLATES AND BUTTONS
                List<RemoteTemplates> dbTemplates = dBFunctions.Connection.Table<RemoteTemplates>().Where(s => s.FkDevice == DeviceID).ToList();
                // The link table is loaded for all devices and is narrowed per template by
                // FkTemplate inside the loop.
                List<RemoteTemplatesToButtonActions> templateLinks = dBFunctions.Connection.Table<RemoteTemplatesToButtonActions>().ToList();
                List<RemoteButtonActions> buttonActions = dBFunctions.Connection.Table<RemoteButtonActions>().Where(s => s.FkDevice == DeviceID).ToList();
                // Maps each written template's row ID to its file position, and only remotes whose
                // template is in this map are written.
                Dictionary<int, int> templatePositions = new Dictionary<int, int>();

                APPREMOTE_TEMPLATE remoteTemplateMaster = new APPREMOTE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPREMOTE_BUTTON_CONFIG buttonConfigMaster = new APPREMOTE_BUTTON_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // Templates are capped by the template file's entry count, separately from the
                // button file's cap checked inside.
                foreach (RemoteTemplates template in dbTemplates.Take(EntryAssignment[SmartFiles.APPREMOTE_TEMPLATE].entries))
                {
                    APPREMOTE_TEMPLATE templateEntry = new APPREMOTE_TEMPLATE();
                    templateEntry.name = template.Name ?? string.Empty;
                    // These are the IDs of the button actions linked to this template, used to
                    // pick the actions for each of the four buttons.
                    List<int> actionIds = templateLinks.Where(x => x.FkTemplate == template.RemoteTemplatesID).Select(x => x.FkButtonAction).ToList();
                    // Each of buttons 0 to 3 gets its own entry in the button file, and the
                    // template stores that entry's position in buttonConfig at the same index.
                    for (int buttonRef = 0; buttonRef < 4; buttonRef++)
                    {
                        // An action counts for this button only if it is linked to the template,
                        // its Button value matches the index, and its trigger was written.
                        List<RemoteButtonActions> actions = buttonActions.Where(x => actionIds.Contains(x.RemoteButtonActionsID) && (byte)x.Button == buttonRef && triggerPositions.ContainsKey(x.FkTrigger)).ToList();
                        // A button with no usable action, or one met after the button file is
                        // full, gets no entry, and its buttonConfig slot keeps the template
                        // entry's default. The template itself is still written.
                        if (actions.Count == 0 || buttonConfigMaster.FileEntries.Count >= EntryAssignment[SmartFiles.APPREMOTE_BUTTON_CONFIG].entries)
                        {
                            continue;
                        }
                        // Each press holds the file position of its trigger; presses with no
                        // action keep the 0xFFFF default, which the reader skips.
                        APPREMOTE_BUTTON_CONFIG buttonConfigEntry = new APPREMOTE_BUTTON_CONFIG();
                        foreach (RemoteButtonActions action in actions)
                        {
                            int position = triggerPositions[action.FkTrigger];
                            // When two actions share a press type and shift state, the later one
                            // overwrites the earlier; press types other than the three handled are
                            // ignored.
                            switch (action.PressType)
                            {
                                case APPREMOTE_PRESS_TYPE.SHORT:
                                    if (action.IsShifted) buttonConfigEntry.shiftedShortPress = position; else buttonConfigEntry.unshiftedShortPress = position;
                                    break;
                                case APPREMOTE_PRESS_TYPE.LONG:
                                    if (action.IsShifted) buttonConfigEntry.shiftedLongPress = position; else buttonConfigEntry.unshiftedLongPress = position;
                                    break;
                                case APPREMOTE_PRESS_TYPE.DOUBLE:
                                    if (action.IsShifted) buttonConfigEntry.shiftedDoubleShortPress = position; else buttonConfigEntry.unshiftedDoubleShortPress = position;
                                    break;
                            }
                        }
                        templateEntry.buttonConfig[buttonRef] = buttonConfigMaster.AddEntry(buttonConfigEntry);
                    }
                    // The template's buttons are added before the template itself, so the button
                    // file lists them in template order.
                    templatePositions[template.RemoteTemplatesID] = remoteTemplateMaster.AddEntry(templateEntry);
                }
                // Both files are written only after every template has been processed, since a
                // later template can still add button entries.
                remoteTemplateMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", remoteTemplateMaster.FileName));
                buttonConfigMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", buttonConfigMaster.FileName));
                //REMOTE TEMPLATES AND BUTTONS

                //REMOTES, SMART_GUARD_AIR
                // Entry 0 of the serial file is the header whose serialNumber holds the receiver
                // count; receiver n sits at n + 1 and points at its remote file entry.
                List<Remote> dbRemotes = dBFunctions.Connection.Table<Remote>().Where(s => s.FkDevice == DeviceID).ToList()
                    .Where(x => templatePositions.ContainsKey(x.FkTemplate)).Take(Math.Min(EntryAssignment[SmartFiles.APPREMOTE_REMOTE].entries, EntryAssignment[SmartFiles.APPREMOTE_SERIAL].entries - 1)).ToList();
                // dbRemotes holds only remotes whose template was written. It is capped at the
                // smaller of the remote file's entries and the serial file's entries minus one for
                // the header; caps of 50 and 40 allow 39 remotes.
                APPREMOTE_SERIAL serialMaster = new APPREMOTE_SERIAL(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPREMOTE_REMOTE remoteMaster = new APPREMOTE_REMOTE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPREMOTE_SERIAL serialHeader = new APPREMOTE_SERIAL();
                // The header is added first so that it takes entry 0. Its serialNumber is filled
                // in only after all receivers have been added.
                serialMaster.AddEntry(serialHeader);
                foreach (Remote remote in dbRemotes)
                {
                    APPREMOTE_REMOTE remoteEntry = new APPREMOTE_REMOTE();
                    remoteEntry.IsDisabled = !remote.IsEnabled;
                    remoteEntry.IsPresent = remote.IsPresent;
                    remoteEntry.Button0Enabled = remote.IsButton0Enabled;
                    remoteEntry.Button1Enabled = remote.IsButton1Enabled;
                    remoteEntry.Button2Enabled = remote.IsButton2Enabled;
                    remoteEntry.Button3Enabled = remote.IsButton3Enabled;
                    remoteEntry.name = remote.Name ?? string.Empty;
                    remoteEntry.syncCount = remote.SyncCount;
                    // This lookup cannot miss, because dbRemotes was filtered on
                    // templatePositions.ContainsKey.
                    remoteEntry.templateRef = templatePositions[remote.FkTemplate];

                    APPREMOTE_SERIAL serialEntry = new APPREMOTE_SERIAL();
                    // The serial entry's index is the remote's position in the remote file, which
                    // links the two files.
                    serialEntry.index = remoteMaster.AddEntry(remoteEntry);
                    // A SerialNumber that Convert.ToInt64 cannot convert throws, and the method
                    // returns the failure result.
                    serialEntry.serialNumber = Convert.ToInt64(remote.SerialNumber);
                    serialMaster.AddEntry(serialEntry);
                }

                // SmartGuard Air receivers follow the remotes in the serial file. Each channel
                // goes to the slot the reader maps back to it.
                APPREMOTE_CHANNEL[] slotChannels = { APPREMOTE_CHANNEL.IND_0, APPREMOTE_CHANNEL.IND_1, APPREMOTE_CHANNEL.IND_2, APPREMOTE_CHANNEL.IND_3, APPREMOTE_CHANNEL.IND_8,
                    APPREMOTE_CHANNEL.IND_9, APPREMOTE_CHANNEL.IND_12, APPREMOTE_CHANNEL.IND_6, APPREMOTE_CHANNEL.IND_10, APPREMOTE_CHANNEL.IND_11, APPREMOTE_CHANNEL.IND_5,
                    APPREMOTE_CHANNEL.IND_13, APPREMOTE_CHANNEL.IND_4, APPREMOTE_CHANNEL.IND_7, APPREMOTE_CHANNEL.IND_14 };
                // All channel rows of the device are loaded once and then filtered per receiver by
                // FkSmartGuardAir.
                List<ChannelActions> channels = dBFunctions.Connection.Table<ChannelActions>().Where(s => s.FkDevice == DeviceID).ToList();
                APPREMOTE_SMART_GUARD_AIR remoteSmartGuardAirMaster = new APPREMOTE_SMART_GUARD_AIR(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // This is the serial file's capacity for receivers, one entry less than its total
                // because of the header.
                int maxReceivers = EntryAssignment[SmartFiles.APPREMOTE_SERIAL].entries - 1;
                // Remotes fill the serial file first, so receivers get what is left. With 40
                // serial entries and 30 remotes, at most 9 SmartGuard Air units are written, and
                // none if the remotes already use all 39.
                foreach (SmartGuardAir smartGuardAir in dBFunctions.Connection.Table<SmartGuardAir>().Where(s => s.FkDevice == DeviceID).ToList()
                    .Take(Math.Min(EntryAssignment[SmartFiles.APPREMOTE_SMART_GUARD_AIR].entries, maxReceivers - dbRemotes.Count)))
                {
                    APPREMOTE_SMART_GUARD_AIR smartGuardAirEntry = new APPREMOTE_SMART_GUARD_AIR();
                    smartGuardAirEntry.IsDisabled = !smartGuardAir.IsEnabled;
                    smartGuardAirEntry.name = smartGuardAir.Name ?? string.Empty;
                    foreach (ChannelActions channel in channels.Where(x => x.FkSmartGuardAir == smartGuardAir.SmartGuardAirID))
                    {
                        // The slot is the channel's index in slotChannels, so IND_8 goes to slot 4
                        // and IND_4 to slot 12. A channel missing from the array is skipped.
                        int slot = Array.IndexOf(slotChannels, channel.Channel);
                        if (slot == -1) continue;
                        APPREMOTE_CHANNEL_CONFIG channelConfig = smartGuardAirEntry.channelConfig[slot];
                        channelConfig.IsValid = true;
                        channelConfig.IsDisabled = !channel.IsEnabled;
                        channelConfig.name = channel.Name ?? string.Empty;
                        channelConfig.syncCount = channel.SyncCount;
                        // A channel whose trigger was not written keeps its default trigger value.
                        if (triggerPositions.ContainsKey(channel.FkTrigger)) channelConfig.trigger = triggerPositions[channel.FkTrigger];
                    }

                    APPREMOTE_SERIAL serialEntry = new APPREMOTE_SERIAL();
                    // The flag tells the reader that index points into the SmartGuard Air file
                    // rather than the remote file.
                    serialEntry.IsSmartGuardAir = true;
                    serialEntry.index = remoteSmartGuardAirMaster.AddEntry(smartGuardAirEntry);
                    serialEntry.serialNumber = Convert.ToInt64(smartGuardAir.SerialNumber);
                    serialMaster.AddEntry(serialEntry);
                }
                // The receiver count is the entry count minus the header; 3 remotes and 2
                // receivers give 6 entries and a count of 5.
                serialHeader.serialNumber = serialMaster.FileEntries.Count - 1;
                // The serial file is written after its header count is set, followed by the two
                // files its entries point into.
                serialMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", serialMaster.FileName));
                remoteMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", remoteMaster.FileName));
                remoteSmartGuardAirMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", remoteSmartGuardAirMaster.FileName));
                //REMOTES, SMART_GUARD_AIR

                //IRB
                IrbConfig irbConfEntry = dBFunctions.Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (irbConfEntry == null)
                {
                    throw new Exception("no irbConfig entry");
                }
                // The alarm summary is optional for the beam entry, but the alarms section below
                // needs it.
                AlarmSummary alarmSummary = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                APPBEAM_STATUS_TRIGGER appBeamStatusTriggerMaster = new APPBEAM_STATUS_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                APPBEAM_STATUS_TRIGGER appBeamStatusTriggerEntry = new APPBEAM_STATUS_TRIGGER();
                appBeamStatusTriggerEntry.IrboEnabled = irbConfEntry.IrboEnabled;
                appBeamStatusTriggerEntry.IrbcEnabled = irbConfEntry.IrbcEnabled;
                // The stored IRB test setting is written as the SafetyTest flag.
                appBeamStatusTriggerEntry.SafetyTest = irbConfEntry.IrbTestEnabled;
                // Without an alarm summary, the four alarm and ambush flags keep the entry's
                // defaults.
                if (alarmSummary != null)
                {
                    appBeamStatusTriggerEntry.IrboAlarm = alarmSummary.IrboAlarmEnabled;
                    appBeamStatusTriggerEntry.IrbcAlarm = alarmSummary.IrbcAlarmEnabled;
                    appBeamStatusTriggerEntry.IrboAmbush = alarmSummary.IrboAlarmAmbush;
                    appBeamStatusTriggerEntry.IrbcAmbush = alarmSummary.IrbcAlarmAmbush;
                }
                // The file holds this single entry; its trigger list is not set here.
                appBeamStatusTriggerMaster.AddEntry(appBeamStatusTriggerEntry);
                appBeamStatusTriggerMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", appBeamStatusTriggerMaster.FileName));
                //IRB

                //IO
                // The reader turns each terminal's type and function back into its hard-coded
                // function. An input's rising and falling references hold the triggers' file
                // positions.
                APPIO_CONFIG appIoConfigMaster = new APPIO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // One entry holds the arrays for every terminal, indexed by terminal number.
                APPIO_CONFIG appIoConfigEntry = new APPIO_CONFIG();
                // Only terminals whose byte value is 0 to 6 are written, because that value
                // indexes inputConfig, type and functions. Terminals with no row keep their
                // defaults.
                foreach (IoTerminalFunctions ioModel in dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).ToList().Where(x => (byte)x.Terminal < 7))
                {
                    int terminal = (int)ioModel.Terminal;
                    appIoConfigEntry.inputConfig[terminal].pcbName = ioModel.pcbName ?? string.Empty;
                    // These are the values for a hard-coded Output and the starting point for the
                    // other cases.
                    APPIO_TYPE type = APPIO_TYPE.OUTPUT;
                    APPIO_FUNCTION function = APPIO_FUNCTION.UNSPECIFIED;
                    // A terminal that does not use a hard-coded function is an input: Loop gives
                    // LOOP, any other function UNSPECIFIED, and its edge triggers are set only
                    // when those triggers were written.
                    if (!ioModel.UseHardCoded)
                    {
                        type = APPIO_TYPE.INPUT;
                        if (ioModel.FkHardCodedFunction == IOFunctions.Loop) function = APPIO_FUNCTION.LOOP;
                        if (triggerPositions.ContainsKey(ioModel.FkRisingTrigger)) appIoConfigEntry.inputConfig[terminal].risingTrigger = triggerPositions[ioModel.FkRisingTrigger];
                        if (triggerPositions.ContainsKey(ioModel.FkFallingTrigger)) appIoConfigEntry.inputConfig[terminal].fallingTrigger = triggerPositions[ioModel.FkFallingTrigger];
                    }
                    else
                    {
                        // Alarm, ambush, warning, IRBO, IRBC and courtesy stay outputs with a
                        // matching function. Gate status, safety common, the two beams and
                        // emergency stop change the type and leave the function UNSPECIFIED. Any
                        // other function gives type NULL.
                        switch (ioModel.FkHardCodedFunction)
                        {
                            case IOFunctions.Output: break;
                            case IOFunctions.Alarm: function = APPIO_FUNCTION.ALARM; break;
                            case IOFunctions.Ambush: function = APPIO_FUNCTION.AMBUSH; break;
                            case IOFunctions.Warning: function = APPIO_FUNCTION.WARNING; break;
                            case IOFunctions.IrboAlarm: function = APPIO_FUNCTION.IRBO; break;
                            case IOFunctions.IrbcAlarm: function = APPIO_FUNCTION.IRBC; break;
                            case IOFunctions.Courtesy: function = APPIO_FUNCTION.COURTESY; break;
                            case IOFunctions.GateStatus: type = APPIO_TYPE.GATE_STATUS; break;
                            case IOFunctions.SafetyCommon: type = APPIO_TYPE.SAFETY_COMMON; break;
                            case IOFunctions.Irbo: type = APPIO_TYPE.BEAM_OPEN; break;
                            case IOFunctions.Irbc: type = APPIO_TYPE.BEAM_CLOSE; break;
                            case IOFunctions.EmergencyStop: type = APPIO_TYPE.EMERGENCY_STOP; break;
                            default: type = APPIO_TYPE.NULL; break;
                        }
                    }
                    appIoConfigEntry.type[terminal] = type;
                    appIoConfigEntry.functions[terminal] = function;
                }
                appIoConfigMaster.AddEntry(appIoConfigEntry);
                appIoConfigMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", appIoConfigMaster.FileName));
                //IO

                //ALARMS AND OUTPUTS
                // A valid IO file makes the reader take the XMR, output and timer files too, at the
                // entry positions used here.
                Outputs outputs = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                // All four files in this block are written only when both an alarm summary and an
                // outputs row exist.
                if (alarmSummary != null && outputs != null)
                {
                    APPXMR_CONFIG appXmrConfigMaster = new APPXMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                    APPXMR_CONFIG appXmrEntry = new APPXMR_CONFIG();
                    appXmrEntry.IsEnabled = alarmSummary.XmrEnabled;
                    appXmrEntry.TamperEnabled = alarmSummary.TamperEnabled;
                    appXmrEntry.ArmedByDefault = alarmSummary.XmrArmedByDefault;
                    // TamperPopulated is always set, whatever the stored tamper settings are.
                    appXmrEntry.TamperPopulated = true;
                    // In an unchecked context the byte casts keep only the low 8 bits, so 300
                    // would be written as 44.
                    appXmrEntry.sensitivity = (byte)alarmSummary.XmrSensitivity;
                    appXmrEntry.tamperWindow = alarmSummary.XmrTimeLengthValue;
                    appXmrEntry.tamperCount = (byte)alarmSummary.XmrTamperCount;
                    appXmrConfigMaster.AddEntry(appXmrEntry);
                    appXmrConfigMaster.WriteBytes(iOS, toFTP);
                    builder.AppendLine(String.Format("Wrote File: {0}", appXmrConfigMaster.FileName));

                    // Entry 2 is the courtesy light pulse and entry 4 the alarm output pulse.
                    APPOUTPUT_TRIGGER appOutputTriggerMaster = new APPOUTPUT_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                    // Five entries are always added so that entries 2 and 4 sit at those
                    // positions. Entry 4 is always valid, while entry 2 is valid only when
                    // courtesy is enabled.
                    for (int outputIndex = 0; outputIndex < 5; outputIndex++)
                    {
                        APPOUTPUT_TRIGGER outputTriggerEntry = new APPOUTPUT_TRIGGER();
                        outputTriggerEntry.IsValid = (outputIndex == 2 && outputs.CourtesyEnabled) || outputIndex == 4;
                        // The courtesy pulse length is written even when entry 2 is marked
                        // invalid.
                        if (outputIndex == 2)
                        {
                            outputTriggerEntry.info.onTime.unit = outputs.CourtesyPulseUnit;
                            outputTriggerEntry.info.onTime.length = outputs.CourtesyPulseValue;
                        }
                        if (outputIndex == 4)
                        {
                            outputTriggerEntry.info.onTime.unit = alarmSummary.AlarmIoTimeLengthUnit;
                            outputTriggerEntry.info.onTime.length = alarmSummary.AlarmIoTimeLengthValue;
                        }
                        appOutputTriggerMaster.AddEntry(outputTriggerEntry);
                    }
                    appOutputTriggerMaster.WriteBytes(iOS, toFTP);
                    builder.AppendLine(String.Format("Wrote File: {0}", appOutputTriggerMaster.FileName));

                    // Entry 2 is the alarm action: trigger 0 for option 1, trigger 4 for option 3.
                    APPOUTPUT_ACTION appOutputActionMaster = new APPOUTPUT_ACTION(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                    for (int actionIndex = 0; actionIndex < 3; actionIndex++)
                    {
                        APPOUTPUT_ACTION appOutputActionEntry = new APPOUTPUT_ACTION();
                        // Any other option value, such as 2, leaves all three entries invalid.
                        appOutputActionEntry.IsValid = actionIndex == 2 && (alarmSummary.FkAlarmTriggerOption == 1 || alarmSummary.FkAlarmTriggerOption == 3);
                        if (appOutputActionEntry.IsValid)
                        {
                            appOutputActionEntry.trigger = alarmSummary.FkAlarmTriggerOption == 1 ? 0 : 4;
                        }
                        appOutputActionMaster.AddEntry(appOutputActionEntry);
                    }
                    appOutputActionMaster.WriteBytes(iOS, toFTP);
                    builder.AppendLine(String.Format("Wrote File: {0}", appOutputActionMaster.FileName));

                    // Entries 0 and 2 hold the IRBO and IRBC alarm lengths, 1 and 3 their after-make
                    // times.
                    APPTIME_TIMER_ACTION appTimeTimerActionMaster = new APPTIME_TIMER_ACTION(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                    // The units and lengths arrays run in parallel, and their order fixes which
                    // setting lands at which timer entry.
                    GALTELIO_UNIT[] units = { alarmSummary.IrboAlarmTimeLengthUnit, alarmSummary.IrboAlarmAfterMakeUnit, alarmSummary.IrbcAlarmTimeLengthUnit, alarmSummary.IrbcAlarmAfterMakeUnit };
                    int[] lengths = { alarmSummary.IrboAlarmTimeLengthValue, alarmSummary.IrboAlarmAfterMakeValue, alarmSummary.IrbcAlarmTimeLengthValue, alarmSummary.IrbcAlarmAfterMakeValue };
                    for (int timerIndex = 0; timerIndex < 4; timerIndex++)
                    {
                        APPTIME_TIMER_ACTION appTimeTimerActionEntry = new APPTIME_TIMER_ACTION();
                        appTimeTimerActionEntry.time.unit = units[timerIndex];
                        appTimeTimerActionEntry.time.length = lengths[timerIndex];
                        appTimeTimerActionMaster.AddEntry(appTimeTimerActionEntry);
                    }
                    appTimeTimerActionMaster.WriteBytes(iOS, toFTP);
                    builder.AppendLine(String.Format("Wrote File: {0}", appTimeTimerActionMaster.FileName));
                }
                //ALARMS AND OUTPUTS

                //FEEDBACK
                // The reader takes file position 0 to 21 as the feedback Index; positions with no
                // row stay invalid.
                List<Feedback> feedbackEntries = dBFunctions.Connection.Table<Feedback>().Where(s => s.FkDevice == DeviceID).ToList();
                APPPHONE_FEEDBACK_ACTION appPhoneFeedbackActionMaster = new APPPHONE_FEEDBACK_ACTION(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // Always 22 entries, regardless of EntryAssignment. Rows with an Index outside 0
                // to 21 are not written, and of two rows with the same Index only the first is
                // used.
                for (int feedbackIndex = 0; feedbackIndex < 22; feedbackIndex++)
                {
                    APPPHONE_FEEDBACK_ACTION appPhoneFeedbackEntry = new APPPHONE_FEEDBACK_ACTION();
                    Feedback feedback = feedbackEntries.FirstOrDefault(x => x.Index == feedbackIndex);
                    if (feedback == null)
                    {
                        appPhoneFeedbackEntry.IsValid = false;
                    }
                    else
                    {
                        appPhoneFeedbackEntry.feedbackId = feedback.FkHardCodedFeedback;
                        appPhoneFeedbackEntry.message = feedback.Message ?? string.Empty;
                    }
                    appPhoneFeedbackActionMaster.AddEntry(appPhoneFeedbackEntry);
                }
                appPhoneFeedbackActionMaster.WriteBytes(iOS, toFTP);
                builder.AppendLine(String.Format("Wrote File: {0}", appPhoneFeedbackActionMaster.FileName));
                //FEEDBACK
            }
            catch (Exception e)
            {
                // The failure text holds the progress lines and the full exception string,
                // including its stack trace.
                return new KeyValuePair<bool, string>(false, String.Format("Exception writing Files From DB\nProgress:\n{0}\nException:\n{1}", builder.ToString(), e.ToString()));
            }
            // On success the progress text is dropped and an empty string is returned.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }
    }
}
