/*
 * Copies a device's configuration from parsed binary config files into the local SQLite database,
 * inside one transaction that commits only if no exception is raised. WriteDBFromFiles builds one
 * file object per config file, reads it, then maps its entries onto database rows section by
 * section: triggers, admins, logging, remote templates and buttons, remotes and SmartGuardAir
 * receivers, beam and IO settings, alarms and outputs, gate settings, gate summaries and feedback
 * messages. The trigger section must run first. It stores each trigger's position in the trigger
 * file as TriggerInd, and later sections turn file references into trigger row IDs through that
 * value. Any exception rolls the whole transaction back and returns false, together with a log of
 * the files read so far.
 */
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles;
using SQLite;
using TriggerFunctions = SmartLibrary.Enums.TriggerFunctions;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0
{
    public partial class Config : Files
    {
        /// <summary>
        /// Rewrites the rows for DeviceID from the config files and returns a pair: true with an
        /// empty string on success, or false with a progress log and the exception text. The
        /// fromFTP flag is passed unchanged to every ReadBytes call, so all files are read from the
        /// same source. Rows are read and written through dBFunctions.Connection, and every write
        /// happens between the BeginTransaction and Commit calls. Several sections throw when a
        /// required database row or file entry is missing, and the catch turns those throws into a
        /// rollback.
        /// </summary>
        public override KeyValuePair<bool, string> WriteDBFromFiles(int DeviceID, SmartLibrary.DB.GlobalDBFunctions dBFunctions, bool fromFTP)
        {
            // Collects one "Read File" line per config file as it is read, so a failure message
            // shows how far the method got before the exception.
            StringBuilder builder = new StringBuilder();
            // The transaction is opened before the try block, and every branch out of the try
            // either commits or rolls back, so no partial set of rows is left behind on failure.
            dBFunctions.Connection.BeginTransaction();
            // Scratch index reused by every lookup in the method. FindIndex returns -1 for no
            // match, and each section tests for that value before dereferencing.
            int index;
            // Second scratch index, used in the IO section while index still points at the current
            // terminal's row.
            int logicIndex;
            try
            {
                //TRIGGERS
                APPEVENT_TRIGGER_CONFIG eventTriggerConfigMaster = new APPEVENT_TRIGGER_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                eventTriggerConfigMaster.ReadBytes(fromFTP);
                // The log line is added after ReadBytes returns, so if ReadBytes throws, the log
                // ends at the previous file.
                builder.AppendLine(String.Format("Read File: {0}", eventTriggerConfigMaster.FileName));

                // Loads every trigger row of this device once. The same in-memory list serves
                // every later lookup, including the TriggerInd values set below, which later
                // sections search without re-querying the table.
                List<Triggers> triggerEntries = dBFunctions.Connection.Table<Triggers>().Where(s => s.FkDevice == DeviceID).ToList();
                // Copies the entries into a typed list so that FindIndex can return each entry's
                // position in the file, which becomes TriggerInd.
                List<APPEVENT_TRIGGER_CONFIG> fwTriggers = new List<APPEVENT_TRIGGER_CONFIG>();
                foreach (APPEVENT_TRIGGER_CONFIG t in eventTriggerConfigMaster.FileEntries)
                {
                    fwTriggers.Add(t);
                }

                foreach (Triggers trigger in triggerEntries)
                {
                    // Matches a row to a file entry by triggerId, comparing against the row's
                    // function cast to byte. The first match wins if two entries share an id.
                    // Example: if the entry with triggerId equal to the row's function is the
                    // fifth entry in the file, index is 4 and TriggerInd becomes 4.
                    index = fwTriggers.FindIndex(a => a.triggerId == (byte)trigger.FkTriggerFunction);
                    // TriggerInd is stored even when it is -1, so a row with no file entry gets
                    // -1. File references, which start at zero, can then never match it.
                    trigger.TriggerInd = index;
                    if (index != -1)
                    {
                        // A row whose file entry is invalid still keeps its TriggerInd, so later
                        // references can link to it, but none of its flags or texts are copied.
                        if (fwTriggers[index].IsValid)
                        {
                            trigger.IsVisible = fwTriggers[index].IsUserList;
                            trigger.IsIoFunction = fwTriggers[index].IsIoAction;
                            trigger.IsGateAction = fwTriggers[index].IsGateAction;
                            // IsEnabled is the inverse of the file's IsDisabled flag. Gate2 to
                            // Gate5 are then forced enabled whatever that flag says. Gate0 and
                            // Gate1 keep the file's value.
                            trigger.IsEnabled = !fwTriggers[index].IsDisabled;
                            if (trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate2 ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate3 ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate4 ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate5)
                            {
                                trigger.IsEnabled = true;
                            }
                            // The remaining flags and both texts are copied as-is. The overrides
                            // that follow must stay after these assignments, or the copied values
                            // would replace them.
                            trigger.IsClearCollisions = fwTriggers[index].ClearCollisions;
                            trigger.IsOverview = fwTriggers[index].IsOverview;
                            trigger.IsAppRemote = fwTriggers[index].IsAppRemote;
                            trigger.IsReserved1 = fwTriggers[index].IsReserved1;
                            trigger.IsReserved2 = fwTriggers[index].IsReserved2;
                            trigger.IsReserved3 = fwTriggers[index].IsReserved3;
                            trigger.IsReserved4 = fwTriggers[index].IsReserved4;
                            trigger.IsReserved5 = fwTriggers[index].IsReserved5;
                            trigger.IsReserved6 = fwTriggers[index].IsReserved6;
                            trigger.IsReserved7 = fwTriggers[index].IsReserved7;
                            // The name and description come from the file, but the branches below
                            // replace them for a few trigger functions with fixed English texts.
                            trigger.Name = fwTriggers[index].name;
                            trigger.Description = fwTriggers[index].description;
                            // All six gate functions are marked as gate actions with IsReserved1
                            // set, whatever IsGateAction and IsReserved1 the file held. Gate2 to
                            // Gate5 were already forced enabled above.
                            if (trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate0 ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate1 ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate2 ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate3 ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate4 ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.Gate5)
                            {
                                trigger.IsGateAction = true;
                                trigger.IsReserved1 = true;
                            }
                            else if (trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.CancelAutoclose ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.CancelPirac ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.CancelBoth ||
                                trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.none)
                            {
                                trigger.IsGateAction = false;
                                trigger.IsReserved1 = true;
                            }
                            else if (trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.frxToggle)
                            {
                                trigger.IsReserved1 = true;
                                trigger.Name = "Keep Open On/Off";
                                trigger.Description = "Keep open on/off";
                            }
                            else if (trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.holidayLockToggle)
                            {
                                trigger.IsReserved1 = true;
                                trigger.Name = "Holiday Lock On/Off";
                                trigger.Description = "Holiday lock on/off";
                            }
                            else if (trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.alarmOff)
                            {
                                trigger.IsReserved1 = true;
                                trigger.Name = "Clear All Alarms";
                                trigger.Description = "Clear all alarms";
                            }
                            else if (trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.armXmr)
                            {
                                // IsVisible is forced true here, overriding the copied IsUserList
                                // value, so the arm and disarm rows stay visible even if the file
                                // leaves them off its user list.
                                trigger.IsVisible = true;
                                trigger.IsReserved1 = true;
                                trigger.Name = "Arm Theft Alarm";
                                trigger.Description = "Arm theft alarm";
                            }
                            else if (trigger.FkTriggerFunction == (int)Enums.TriggerFunctions.disarmXmr)
                            {
                                trigger.IsVisible = true;
                                trigger.IsReserved1 = true;
                                trigger.Name = "Disarm Theft Alarm";
                                trigger.Description = "Disarm theft alarm";
                            }
                        }
                    }
                    // Every row is written back, including rows with no file entry (TriggerInd -1)
                    // and rows with an invalid entry, so stored TriggerInd values always reflect
                    // the file just read.
                    dBFunctions.Connection.Update(trigger);
                }
                //TRIGGERS

                //ADMINS
                dBFunctions.ClearTable("StoredAdmins");
                APPPHONE_ADMIN adminMaster = new APPPHONE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                adminMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", adminMaster.FileName));

                StoredAdmins stored;
                // Each valid entry becomes a new row tied to DeviceID. Invalid slots are skipped
                // and leave no row.
                foreach (APPPHONE_ADMIN admin in adminMaster.FileEntries)
                {
                    if (admin.IsValid)
                    {
                        stored = new StoredAdmins();
                        stored.FkDevice = DeviceID;
                        stored.IsDisabled = admin.IsDisabled;
                        stored.IsInstaller = admin.IsInstaller;
                        // The stored phone number is taken from the PhoneNumber member of the
                        // entry's phoneNumber field. The two extra numbers are copied directly.
                        stored.PhoneNumber = admin.phoneNumber.PhoneNumber;
                        stored.LastConnected = admin.lastConnected;
                        stored.Name = admin.name;
                        stored.CompanyName = admin.companyName;
                        stored.PhoneNumber1 = admin.phoneNumber1;
                        stored.PhoneNumber2 = admin.phoneNumber2;
                        stored.Email = admin.email;
                        stored.Website = admin.website;
                        dBFunctions.Connection.Insert(stored);
                    }
                }
                //ADMINS

                //LOGGING
                Device device = dBFunctions.Connection.Table<Device>().Where(s => s.DeviceID == DeviceID).ToList().FirstOrDefault();
                if (device == null)
                {
                    // Throwing here aborts the whole import, and the catch block rolls back the
                    // triggers and admins written so far.
                    throw new Exception("Log config did not return entry");
                }

                INFRALOG_CONFIG loggingMaster = new INFRALOG_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                loggingMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", loggingMaster.FileName));

                // The logging file is used only through its first entry.
                INFRALOG_CONFIG loggingEntry = (INFRALOG_CONFIG)loggingMaster.FileEntries.FirstOrDefault();
                // When this entry is invalid, no logging flag changes and the device row is not
                // updated.
                if (loggingEntry.IsValid)
                {
                    // Each category has an On bit and an Off bit, applied in that order. On alone
                    // sets the flag true, Off alone sets it false, and when both are set Off wins
                    // because it runs second. With neither set, the device keeps its stored value.
                    // Example: OnCategory0 true and OffCategory0 false gives LogUserCategory0
                    // true.
                    if (loggingEntry.userCategoryLogic.OnCategory0)
                    {
                        device.LogUserCategory0 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory0)
                    {
                        device.LogUserCategory0 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory1)
                    {
                        device.LogUserCategory1 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory1)
                    {
                        device.LogUserCategory1 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory2)
                    {
                        device.LogUserCategory2 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory2)
                    {
                        device.LogUserCategory2 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory3)
                    {
                        device.LogUserCategory3 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory3)
                    {
                        device.LogUserCategory3 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory4)
                    {
                        device.LogUserCategory4 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory4)
                    {
                        device.LogUserCategory4 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory5)
                    {
                        device.LogUserCategory5 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory5)
                    {
                        device.LogUserCategory5 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory6)
                    {
                        device.LogUserCategory6 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory6)
                    {
                        device.LogUserCategory6 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory7)
                    {
                        device.LogUserCategory7 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory7)
                    {
                        device.LogUserCategory7 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory8)
                    {
                        device.LogUserCategory8 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory8)
                    {
                        device.LogUserCategory8 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory9)
                    {
                        device.LogUserCategory9 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory9)
                    {
                        device.LogUserCategory9 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory10)
                    {
                        device.LogUserCategory10 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory10)
                    {
                        device.LogUserCategory10 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory11)
                    {
                        device.LogUserCategory11 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory11)
                    {
                        device.LogUserCategory11 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory12)
                    {
                        device.LogUserCategory12 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory12)
                    {
                        device.LogUserCategory12 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory13)
                    {
                        device.LogUserCategory13 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory13)
                    {
                        device.LogUserCategory13 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory14)
                    {
                        device.LogUserCategory14 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory14)
                    {
                        device.LogUserCategory14 = false;
                    }
                    if (loggingEntry.userCategoryLogic.OnCategory15)
                    {
                        device.LogUserCategory15 = true;
                    }
                    if (loggingEntry.userCategoryLogic.OffCategory15)
                    {
                        device.LogUserCategory15 = false;
                    }

                    // The engineering categories 0 to 15 follow the same On-then-Off rule as the
                    // user categories: Off wins when both bits are set, and with neither set the
                    // stored value stays.
                    if (loggingEntry.engCategoryLogic.OnCategory0)
                    {
                        device.LogEngCategory0 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory0)
                    {
                        device.LogEngCategory0 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory1)
                    {
                        device.LogEngCategory1 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory1)
                    {
                        device.LogEngCategory1 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory2)
                    {
                        device.LogEngCategory2 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory2)
                    {
                        device.LogEngCategory2 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory3)
                    {
                        device.LogEngCategory3 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory3)
                    {
                        device.LogEngCategory3 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory4)
                    {
                        device.LogEngCategory4 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory4)
                    {
                        device.LogEngCategory4 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory5)
                    {
                        device.LogEngCategory5 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory5)
                    {
                        device.LogEngCategory5 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory6)
                    {
                        device.LogEngCategory6 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory6)
                    {
                        device.LogEngCategory6 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory7)
                    {
                        device.LogEngCategory7 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory7)
                    {
                        device.LogEngCategory7 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory8)
                    {
                        device.LogEngCategory8 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory8)
                    {
                        device.LogEngCategory8 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory9)
                    {
                        device.LogEngCategory9 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory9)
                    {
                        device.LogEngCategory9 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory10)
                    {
                        device.LogEngCategory10 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory10)
                    {
                        device.LogEngCategory10 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory11)
                    {
                        device.LogEngCategory11 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory11)
                    {
                        device.LogEngCategory11 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory12)
                    {
                        device.LogEngCategory12 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory12)
                    {
                        device.LogEngCategory12 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory13)
                    {
                        device.LogEngCategory13 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory13)
                    {
                        device.LogEngCategory13 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory14)
                    {
                        device.LogEngCategory14 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory14)
                    {
                        device.LogEngCategory14 = false;
                    }
                    if (loggingEntry.engCategoryLogic.OnCategory15)
                    {
                        device.LogEngCategory15 = true;
                    }
                    if (loggingEntry.engCategoryLogic.OffCategory15)
                    {
                        device.LogEngCategory15 = false;
                    }

                    // The device row is written only when the logging entry was valid. Every
                    // category flag set above reaches the database with this single update.
                    dBFunctions.Connection.Update(device);
                }
                //LOGGING

                //REMOTE TEMPLATES
                APPREMOTE_TEMPLATE remoteTemplateMaster = new APPREMOTE_TEMPLATE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                remoteTemplateMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", remoteTemplateMaster.FileName));

                // The validity of the first template entry decides whether the remote template
                // tables are emptied. The templates themselves are inserted further down whether
                // or not this entry is valid.
                APPREMOTE_TEMPLATE templateEntry = (APPREMOTE_TEMPLATE)remoteTemplateMaster.FileEntries.FirstOrDefault();
                if (templateEntry.IsValid)//update the templates
                {
                    // SQLite-net's DeleteAll removes every row of the table with no FkDevice
                    // filter, so button actions, templates and their link rows are all cleared
                    // together before re-insertion.
                    dBFunctions.Connection.DeleteAll<RemoteButtonActions>();
                    dBFunctions.Connection.DeleteAll<RemoteTemplates>();
                    dBFunctions.Connection.DeleteAll<RemoteTemplatesToButtonActions>();
                }
                //REMOTE TEMPLATES

                //REMOTE BUTTONS AND TEMPLATES
                List<RemoteTemplates> dbTemplates = new List<RemoteTemplates>();//store these for future reference

                APPREMOTE_BUTTON_CONFIG buttonConfigMaster = new APPREMOTE_BUTTON_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                buttonConfigMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", buttonConfigMaster.FileName));

                // Position of the current template in both the file and dbTemplates. The two stay
                // aligned because every file entry adds exactly one list item.
                int templateIndex = 0;
                foreach (APPREMOTE_TEMPLATE e in remoteTemplateMaster.FileEntries)
                {
                    // A placeholder is added even for invalid entries, to keep indexes aligned.
                    // Placeholders are never inserted, so their RemoteTemplatesID stays at its
                    // default.
                    dbTemplates.Add(new RemoteTemplates());
                    if (e.IsValid)
                    {
                        dbTemplates[templateIndex].FkDevice = DeviceID;
                        dbTemplates[templateIndex].Name = e.name;
                        // The template is inserted before its buttons. Its RemoteTemplatesID, read
                        // after Insert, is what the link rows below use where the key is
                        // auto-incremented.
                        dBFunctions.Connection.Insert(dbTemplates[templateIndex]);

                        // Each template has four button slots. buttonRef is both the slot number
                        // and, cast to byte, the APPREMOTE_BUTTON value stored on each action.
                        for (int buttonRef = 0; buttonRef < 4; buttonRef++)
                        {
                            // UInt16.MaxValue marks an empty slot, which produces no actions. Any
                            // other value is taken as an index into the button config file.
                            if (e.buttonConfig[buttonRef] != UInt16.MaxValue)
                            {
                                // The button config entry is fetched by its position in
                                // FileEntries, using the value held in the template's slot.
                                APPREMOTE_BUTTON_CONFIG buttonConfigEntry = (APPREMOTE_BUTTON_CONFIG)buttonConfigMaster.FileEntries[e.buttonConfig[buttonRef]];
                                if (buttonConfigEntry.IsValid)
                                {
                                    // A press reference counts only when it is below the number of
                                    // trigger file entries, so out-of-range values are skipped.
                                    // The six press kinds (short, long and double, each unshifted
                                    // and shifted) are handled in turn, each independently.
                                    if (buttonConfigEntry.unshiftedShortPress < eventTriggerConfigMaster.FileEntries.Count)
                                    {
                                        // The reference is a trigger file position, so it is
                                        // matched against TriggerInd. Example: unshiftedShortPress
                                        // 3 with 40 trigger entries finds the row whose TriggerInd
                                        // is 3. That row's ID becomes the action's FkTrigger.
                                        index = triggerEntries.FindIndex(a => a.TriggerInd == buttonConfigEntry.unshiftedShortPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions action = new RemoteButtonActions();
                                            action.FkDevice = DeviceID;
                                            action.IsShifted = false;
                                            action.PressType = APPREMOTE_PRESS_TYPE.SHORT;
                                            action.FkTrigger = triggerEntries[index].ID;
                                            action.Button = (APPREMOTE_BUTTON)(byte)buttonRef;
                                            // The action is inserted first so that its
                                            // RemoteButtonActionsID is available for the link row
                                            // that ties it to the template.
                                            dBFunctions.Connection.Insert(action);

                                            // Each action is joined to its template through a
                                            // separate link row, instead of a template key on the
                                            // action itself.
                                            RemoteTemplatesToButtonActions templatesToButtons = new RemoteTemplatesToButtonActions();
                                            templatesToButtons.FkTemplate = dbTemplates[templateIndex].RemoteTemplatesID;
                                            templatesToButtons.FkButtonAction = action.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(templatesToButtons);
                                        }
                                    }

                                    // Same as the short press above, but for the unshifted long
                                    // press, stored with PressType LONG.
                                    if (buttonConfigEntry.unshiftedLongPress < eventTriggerConfigMaster.FileEntries.Count)
                                    {
                                        index = triggerEntries.FindIndex(a => a.TriggerInd == buttonConfigEntry.unshiftedLongPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions action = new RemoteButtonActions();
                                            action.FkDevice = DeviceID;
                                            action.IsShifted = false;
                                            action.PressType = APPREMOTE_PRESS_TYPE.LONG;
                                            action.FkTrigger = triggerEntries[index].ID;
                                            action.Button = (APPREMOTE_BUTTON)(byte)buttonRef;
                                            dBFunctions.Connection.Insert(action);

                                            RemoteTemplatesToButtonActions templatesToButtons = new RemoteTemplatesToButtonActions();
                                            templatesToButtons.FkTemplate = dbTemplates[templateIndex].RemoteTemplatesID;
                                            templatesToButtons.FkButtonAction = action.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(templatesToButtons);
                                        }
                                    }

                                    // Unshifted double short press, stored with PressType DOUBLE.
                                    // This is the last of the three unshifted press kinds.
                                    if (buttonConfigEntry.unshiftedDoubleShortPress < eventTriggerConfigMaster.FileEntries.Count)
                                    {
                                        index = triggerEntries.FindIndex(a => a.TriggerInd == buttonConfigEntry.unshiftedDoubleShortPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions action = new RemoteButtonActions();
                                            action.FkDevice = DeviceID;
                                            action.IsShifted = false;
                                            action.PressType = APPREMOTE_PRESS_TYPE.DOUBLE;
                                            action.FkTrigger = triggerEntries[index].ID;
                                            action.Button = (APPREMOTE_BUTTON)(byte)buttonRef;
                                            dBFunctions.Connection.Insert(action);

                                            RemoteTemplatesToButtonActions templatesToButtons = new RemoteTemplatesToButtonActions();
                                            templatesToButtons.FkTemplate = dbTemplates[templateIndex].RemoteTemplatesID;
                                            templatesToButtons.FkButtonAction = action.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(templatesToButtons);
                                        }
                                    }

                                    // The three shifted press kinds repeat the same steps with
                                    // IsShifted true. This one is the shifted short press.
                                    if (buttonConfigEntry.shiftedShortPress < eventTriggerConfigMaster.FileEntries.Count)
                                    {
                                        index = triggerEntries.FindIndex(a => a.TriggerInd == buttonConfigEntry.shiftedShortPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions action = new RemoteButtonActions();
                                            action.FkDevice = DeviceID;
                                            action.IsShifted = true;
                                            action.PressType = APPREMOTE_PRESS_TYPE.SHORT;
                                            action.FkTrigger = triggerEntries[index].ID;
                                            action.Button = (APPREMOTE_BUTTON)(byte)buttonRef;
                                            dBFunctions.Connection.Insert(action);

                                            RemoteTemplatesToButtonActions templatesToButtons = new RemoteTemplatesToButtonActions();
                                            templatesToButtons.FkTemplate = dbTemplates[templateIndex].RemoteTemplatesID;
                                            templatesToButtons.FkButtonAction = action.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(templatesToButtons);
                                        }
                                    }

                                    // Shifted long press, stored with IsShifted true and PressType
                                    // LONG.
                                    if (buttonConfigEntry.shiftedLongPress < eventTriggerConfigMaster.FileEntries.Count)
                                    {
                                        index = triggerEntries.FindIndex(a => a.TriggerInd == buttonConfigEntry.shiftedLongPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions action = new RemoteButtonActions();
                                            action.FkDevice = DeviceID;
                                            action.IsShifted = true;
                                            action.PressType = APPREMOTE_PRESS_TYPE.LONG;
                                            action.FkTrigger = triggerEntries[index].ID;
                                            action.Button = (APPREMOTE_BUTTON)(byte)buttonRef;
                                            dBFunctions.Connection.Insert(action);

                                            RemoteTemplatesToButtonActions templatesToButtons = new RemoteTemplatesToButtonActions();
                                            templatesToButtons.FkTemplate = dbTemplates[templateIndex].RemoteTemplatesID;
                                            templatesToButtons.FkButtonAction = action.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(templatesToButtons);
                                        }
                                    }

                                    // Shifted double short press, stored with IsShifted true and
                                    // PressType DOUBLE.
                                    if (buttonConfigEntry.shiftedDoubleShortPress < eventTriggerConfigMaster.FileEntries.Count)
                                    {
                                        index = triggerEntries.FindIndex(a => a.TriggerInd == buttonConfigEntry.shiftedDoubleShortPress);
                                        if (index != -1)
                                        {
                                            RemoteButtonActions action = new RemoteButtonActions();
                                            action.FkDevice = DeviceID;
                                            action.IsShifted = true;
                                            action.PressType = APPREMOTE_PRESS_TYPE.DOUBLE;
                                            action.FkTrigger = triggerEntries[index].ID;
                                            action.Button = (APPREMOTE_BUTTON)(byte)buttonRef;
                                            dBFunctions.Connection.Insert(action);

                                            RemoteTemplatesToButtonActions templatesToButtons = new RemoteTemplatesToButtonActions();
                                            templatesToButtons.FkTemplate = dbTemplates[templateIndex].RemoteTemplatesID;
                                            templatesToButtons.FkButtonAction = action.RemoteButtonActionsID;
                                            dBFunctions.Connection.Insert(templatesToButtons);
                                        }
                                    }
                                }
                            }
                        }
                    }
                    // Advanced for every file entry, valid or not, so templateIndex always equals
                    // the entry's position in the file.
                    templateIndex++;
                }
                //REMOTE BUTTONS AND TEMPLATES

                //REMOTE, SMART_GUARD_AIR
                dBFunctions.Connection.DeleteAll<Remote>();
                dBFunctions.Connection.DeleteAll<ChannelActions>();
                dBFunctions.Connection.DeleteAll<SmartGuardAir>();

                APPREMOTE_SERIAL serialMaster = new APPREMOTE_SERIAL(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                serialMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", serialMaster.FileName));
                // Serial entry 0 is a header: its serialNumber field holds the receiver count, and
                // the receivers themselves start at entry 1.
                APPREMOTE_SERIAL serialEntry = (APPREMOTE_SERIAL)serialMaster.FileEntries.FirstOrDefault();

                APPREMOTE_SMART_GUARD_AIR remoteSmartGuardAirMaster = new APPREMOTE_SMART_GUARD_AIR(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                remoteSmartGuardAirMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", remoteSmartGuardAirMaster.FileName));
                // These first entries only give the variables an initial value. Inside the loop
                // they are replaced by the entry that each serial entry points at.
                APPREMOTE_SMART_GUARD_AIR appRemoteSmartGuardAirEntry = (APPREMOTE_SMART_GUARD_AIR)remoteSmartGuardAirMaster.FileEntries.FirstOrDefault();

                APPREMOTE_REMOTE remoteMaster = new APPREMOTE_REMOTE(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                remoteMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", remoteMaster.FileName));
                APPREMOTE_REMOTE appRemoteEntry = (APPREMOTE_REMOTE)remoteMaster.FileEntries.FirstOrDefault();

                // Example: if entry 0 has serialNumber 3, the loop reads serial entries 1, 2 and
                // 3. The count is taken before the validity check, but it is used only when entry
                // 0 is valid.
                int numReceivers = (int)serialEntry.serialNumber;
                Remote remoteReceiver;
                SmartGuardAir smartGuardAir;
                ChannelActions channel;
                if (serialEntry.IsValid)
                {
                    for (int receiverIndex = 0; receiverIndex < numReceivers; receiverIndex++)
                    {
                        // The +1 skips the header entry. serialEntry is reused for each receiver,
                        // so entry 0 is no longer reachable after the first pass.
                        serialEntry = (APPREMOTE_SERIAL)serialMaster.FileEntries[receiverIndex + 1];
                        if (serialEntry.IsValid)
                        {
                            // A receiver's index field points into the SmartGuardAir file or into
                            // the remote file, depending on its IsSmartGuardAir flag.
                            if (serialEntry.IsSmartGuardAir)
                            {
                                // An index at or beyond the SmartGuardAir file's entry count is
                                // skipped, so no row is written for that receiver.
                                if (serialEntry.index < remoteSmartGuardAirMaster.FileEntries.Count)
                                {
                                    appRemoteSmartGuardAirEntry = (APPREMOTE_SMART_GUARD_AIR)remoteSmartGuardAirMaster.FileEntries[serialEntry.index];
                                    if (appRemoteSmartGuardAirEntry.IsValid)
                                    {
                                        smartGuardAir = new SmartGuardAir();
                                        smartGuardAir.FkDevice = DeviceID;
                                        // The serial number is stored as the decimal text of the
                                        // numeric field in the serial entry, not from the
                                        // SmartGuardAir entry.
                                        smartGuardAir.SerialNumber = serialEntry.serialNumber.ToString();
                                        smartGuardAir.IsEnabled = !appRemoteSmartGuardAirEntry.IsDisabled;
                                        smartGuardAir.Name = appRemoteSmartGuardAirEntry.name;
                                        dBFunctions.Connection.Insert(smartGuardAir);

                                        // Each SmartGuardAir has 15 channel slots, and only valid
                                        // slots become ChannelActions rows.
                                        for (int channelIteration = 0; channelIteration < 15; channelIteration++)
                                        {
                                            if (appRemoteSmartGuardAirEntry.channelConfig[channelIteration].IsValid)
                                            {
                                                channel = new ChannelActions();
                                                channel.FkDevice = DeviceID;
                                                // Read after Insert so that, where the key is
                                                // auto-incremented, the channel is linked to the row
                                                // just inserted.
                                                channel.FkSmartGuardAir = smartGuardAir.SmartGuardAirID;
                                                // Slot positions do not map to channels in order.
                                                // Slots 0 to 3 map to IND_0 to IND_3, but slot 4
                                                // maps to IND_8, slot 7 to IND_6, slot 12 to IND_4
                                                // and so on, as listed. Changing a case changes
                                                // which channel a stored action drives.
                                                switch (channelIteration)
                                                {
                                                    case 0:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_0;
                                                        break;
                                                    case 1:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_1;
                                                        break;
                                                    case 2:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_2;
                                                        break;
                                                    case 3:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_3;
                                                        break;
                                                    case 4:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_8;
                                                        break;
                                                    case 5:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_9;
                                                        break;
                                                    case 6:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_12;
                                                        break;
                                                    case 7:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_6;
                                                        break;
                                                    case 8:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_10;
                                                        break;
                                                    case 9:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_11;
                                                        break;
                                                    case 10:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_5;
                                                        break;
                                                    case 11:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_13;
                                                        break;
                                                    case 12:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_4;
                                                        break;
                                                    case 13:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_7;
                                                        break;
                                                    case 14:
                                                        channel.Channel = APPREMOTE_CHANNEL.IND_14;
                                                        break;
                                                }
                                                channel.Name = appRemoteSmartGuardAirEntry.channelConfig[channelIteration].name;
                                                channel.IsEnabled = !appRemoteSmartGuardAirEntry.channelConfig[channelIteration].IsDisabled;
                                                channel.SyncCount = appRemoteSmartGuardAirEntry.channelConfig[channelIteration].syncCount;
                                                // The channel's trigger reference is a trigger file
                                                // position, so it is matched against TriggerInd like
                                                // the remote button presses.
                                                index = triggerEntries.FindIndex(a => a.TriggerInd == appRemoteSmartGuardAirEntry.channelConfig[channelIteration].trigger);
                                                if (index == -1)
                                                {
                                                    // If no row has that TriggerInd, the channel falls
                                                    // back to the device's trigger row whose function is
                                                    // none.
                                                    channel.FkTrigger = triggerEntries.Where(x => x.FkTriggerFunction == (int)Enums.TriggerFunctions.none).FirstOrDefault().ID;
                                                }
                                                else
                                                {
                                                    channel.FkTrigger = triggerEntries[index].ID;
                                                }

                                                dBFunctions.Connection.Insert(channel);
                                            }
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // Ordinary remotes index into the remote file. An out-of-range
                                // index writes no row.
                                if(serialEntry.index < remoteMaster.FileEntries.Count)
                                {
                                    appRemoteEntry = (APPREMOTE_REMOTE)remoteMaster.FileEntries[serialEntry.index];
                                    // The template reference must also fall within the template
                                    // file, because it is used below as an index into dbTemplates,
                                    // which has one item per template entry.
                                    if (appRemoteEntry.IsValid && appRemoteEntry.templateRef < remoteTemplateMaster.FileEntries.Count)
                                    {
                                        remoteReceiver = new Remote();
                                        remoteReceiver.FkDevice = DeviceID;
                                        remoteReceiver.SerialNumber = serialEntry.serialNumber.ToString();
                                        remoteReceiver.IsEnabled = !appRemoteEntry.IsDisabled;
                                        remoteReceiver.IsPresent = appRemoteEntry.IsPresent;
                                        remoteReceiver.IsButton0Enabled = appRemoteEntry.Button0Enabled;
                                        remoteReceiver.IsButton1Enabled = appRemoteEntry.Button1Enabled;
                                        remoteReceiver.IsButton2Enabled = appRemoteEntry.Button2Enabled;
                                        remoteReceiver.IsButton3Enabled = appRemoteEntry.Button3Enabled;
                                        remoteReceiver.Name = appRemoteEntry.name;
                                        remoteReceiver.SyncCount = appRemoteEntry.syncCount;
                                        // dbTemplates lines up with the template file, so
                                        // templateRef picks the object created for that entry. If
                                        // that entry was invalid, the placeholder's default ID is
                                        // stored.
                                        remoteReceiver.FkTemplate = dbTemplates[appRemoteEntry.templateRef].RemoteTemplatesID;
                                        dBFunctions.Connection.Insert(remoteReceiver);
                                    }
                                }
                            }
                        }
                    }
                }
                //REMOTE, SMART_GUARD_AIR

                IoTerminalFunctions ioModel;

                // TOTAL_NUMBER serves as "no terminal found". The IO loop replaces it when it sees
                // a beam-open or beam-close terminal, and the final checks disable the matching
                // beam when it never does.
                APPIO_TERMINAL irbcTerminal = APPIO_TERMINAL.TOTAL_NUMBER, irboTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
                APPBEAM_STATUS_TRIGGER appBeamStatusTriggerMaster = new APPBEAM_STATUS_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appBeamStatusTriggerMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", appBeamStatusTriggerMaster.FileName));
                // Only the first beam status entry is used. It feeds the IRB flags here and the
                // alarm flags in the IO section.
                APPBEAM_STATUS_TRIGGER appBeamStatusTriggerEntry = (APPBEAM_STATUS_TRIGGER)appBeamStatusTriggerMaster.FileEntries.FirstOrDefault();

                //IRB
                IrbConfig irbConfEntry = dBFunctions.Connection.Table<IrbConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                if (irbConfEntry == null)
                {
                    throw new Exception("no irbConfig entry");
                }
                // An invalid beam status entry aborts the whole import, since both the IRB row and
                // the alarm summary depend on it.
                if (!appBeamStatusTriggerEntry.IsValid)
                {
                    throw new Exception("no beam status trigger entry");
                }
                // These flags may still be turned off at the end if the IO config has no beam
                // terminal for them.
                irbConfEntry.IrboEnabled = appBeamStatusTriggerEntry.IrboEnabled;
                irbConfEntry.IrbcEnabled = appBeamStatusTriggerEntry.IrbcEnabled;
                irbConfEntry.IrbTestEnabled = appBeamStatusTriggerEntry.SafetyTest;
                //IRB

                //IO
                List<IoTerminalFunctions> ioModels = dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).ToList();

                APPIO_CONFIG appIoConfigMaster = new APPIO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appIoConfigMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", appIoConfigMaster.FileName));
                APPIO_CONFIG appIoConfigEntry = (APPIO_CONFIG)appIoConfigMaster.FileEntries.FirstOrDefault();

                APPGATE_SUMMARY appGateSummaryMaster = new APPGATE_SUMMARY(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appGateSummaryMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", appGateSummaryMaster.FileName));
                // The gate summary is read here, before its own section, because LOOP inputs in
                // the IO loop need its frxTrg value.
                APPGATE_SUMMARY appGateSummaryEntry = (APPGATE_SUMMARY)appGateSummaryMaster.FileEntries.FirstOrDefault();

                // IO terminals, alarm summary, XMR, output timing and courtesy settings are
                // processed only when the first IO config entry is valid. If it is invalid,
                // neither beam terminal is found, so both beams end up disabled.
                if (appIoConfigEntry.IsValid)
                {
                    // The input config row is required, because every INPUT terminal is linked to
                    // it.
                    InputConfig inputConf = dBFunctions.Connection.Table<InputConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                    if (inputConf == null)
                    {
                        throw new Exception("no input config");
                    }

                    // Walks every terminal from IO_1 up to, but not including, TOTAL_NUMBER. The
                    // enum value is also used as the index into the IO config arrays.
                    for (APPIO_TERMINAL terminal = APPIO_TERMINAL.IO_1; terminal < APPIO_TERMINAL.TOTAL_NUMBER; terminal++)
                    {
                        index = ioModels.FindIndex(x => x.Terminal == terminal);
                        // A terminal with no row gets one with default values. It is inserted
                        // right away and added to the list so the code below can treat it like any
                        // other row.
                        if (index == -1)//create an entry
                        {
                            // The new row's position is the list count before Add, which is where
                            // Add will place it.
                            index = ioModels.Count;
                            ioModel = new IoTerminalFunctions();
                            ioModel.FkDevice = DeviceID;
                            ioModel.Terminal = terminal;
                            ioModel.FkHardCodedFunction = IOFunctions.None;
                            ioModel.UseHardCoded = true;
                            ioModel.OverloadSafety = false;
                            dBFunctions.Connection.Insert(ioModel);
                            ioModels.Add(ioModel);
                        }

                        //SHARED CONFIG
                        ioModels[index].pcbName = appIoConfigEntry.inputConfig[(int)terminal].pcbName;
                        ioModels[index].FkFallingTrigger = 0;
                        ioModels[index].FkRisingTrigger = 0;
                        //SHARED CONFIG

                        switch (appIoConfigEntry.type[(int)terminal])
                        {
                            case APPIO_TYPE.NULL:
                                {
                                    ioModels[index].FkHardCodedFunction = IOFunctions.None;
                                    ioModels[index].UseHardCoded = true;
                                    break;
                                }
                            // Outputs and relays share one mapping from the firmware function to a
                            // hard-coded function.
                            case APPIO_TYPE.OUTPUT:
                            case APPIO_TYPE.RELAY:
                                {
                                    ioModels[index].UseHardCoded = true;
                                    switch (appIoConfigEntry.functions[(int)terminal])
                                    {
                                        case (APPIO_FUNCTION.UNSPECIFIED):
                                            {
                                                ioModels[index].FkHardCodedFunction = IOFunctions.Output;
                                                break;
                                            }
                                        case (APPIO_FUNCTION.ALARM):
                                            {
                                                ioModels[index].FkHardCodedFunction = IOFunctions.Alarm;
                                                break;
                                            }
                                        case (APPIO_FUNCTION.AMBUSH):
                                            {
                                                ioModels[index].FkHardCodedFunction = IOFunctions.Ambush;
                                                break;
                                            }
                                        case (APPIO_FUNCTION.WARNING):
                                            {
                                                ioModels[index].FkHardCodedFunction = IOFunctions.Warning;
                                                break;
                                            }
                                        case (APPIO_FUNCTION.IRBO):
                                            {
                                                ioModels[index].FkHardCodedFunction = IOFunctions.IrboAlarm;
                                                break;
                                            }
                                        case (APPIO_FUNCTION.IRBC):
                                            {
                                                ioModels[index].FkHardCodedFunction = IOFunctions.IrbcAlarm;
                                                break;
                                            }
                                        case (APPIO_FUNCTION.COURTESY):
                                            {
                                                ioModels[index].FkHardCodedFunction = IOFunctions.Courtesy;
                                                break;
                                            }
                                        // An unlisted function keeps whatever FkHardCodedFunction
                                        // the row already had.
                                        default:
                                            break;
                                    }
                                    break;
                                }
                            case APPIO_TYPE.GATE_STATUS:
                                {
                                    ioModels[index].UseHardCoded = true;
                                    ioModels[index].FkHardCodedFunction = IOFunctions.GateStatus;
                                    break;
                                }
                            case APPIO_TYPE.INPUT:
                                {
                                    // Inputs use configurable triggers instead of a hard-coded
                                    // function, and they point at the device's input config row.
                                    ioModels[index].UseHardCoded = false;
                                    ioModels[index].FkInputConfig = inputConf.ID;

                                    // A LOOP input has its falling trigger taken from the gate
                                    // summary instead of from its own rising and falling
                                    // references.
                                    if (appIoConfigEntry.functions[(int)terminal] == APPIO_FUNCTION.LOOP)
                                    {
                                        ioModels[index].FkHardCodedFunction = IOFunctions.Loop;
                                        //check if the gate config is there
                                        logicIndex = triggerEntries.FindIndex(a => a.FkTriggerFunction == appGateSummaryEntry.frxTrg);
                                        if (logicIndex != -1)
                                        {
                                            ioModels[index].FkFallingTrigger = triggerEntries[logicIndex].ID;
                                        }
                                    }
                                    else
                                    {
                                        // The rising reference, like the falling reference below,
                                        // is compared with TriggerInd.
                                        if (appIoConfigEntry.inputConfig[(int)terminal].risingTrigger < eventTriggerConfigMaster.FileEntries.Count)
                                        {
                                            logicIndex = triggerEntries.FindIndex(a => a.TriggerInd == appIoConfigEntry.inputConfig[(int)terminal].risingTrigger);
                                            if (logicIndex != -1)
                                            {
                                                ioModels[index].FkRisingTrigger = triggerEntries[logicIndex].ID;
                                            }
                                        }

                                        // A falling reference outside the trigger file is skipped,
                                        // leaving FkFallingTrigger at 0 and the function
                                        // unchanged.
                                        if (appIoConfigEntry.inputConfig[(int)terminal].fallingTrigger < eventTriggerConfigMaster.FileEntries.Count)
                                        {
                                            logicIndex = triggerEntries.FindIndex(a => a.TriggerInd == appIoConfigEntry.inputConfig[(int)terminal].fallingTrigger);
                                            if (logicIndex != -1)//wont always have one, but should
                                            {
                                                ioModels[index].FkFallingTrigger = triggerEntries[logicIndex].ID;

                                                // When the falling trigger is one of the six gate
                                                // functions, the terminal's hard-coded function
                                                // becomes the matching IO gate value. Any other
                                                // trigger function leaves FkHardCodedFunction as it
                                                // was.
                                                switch ((TriggerFunctions)triggerEntries[logicIndex].FkTriggerFunction)
                                                {
                                                    case TriggerFunctions.Gate0:
                                                        {
                                                            ioModels[index].FkHardCodedFunction = IOFunctions.Gate0;
                                                            break;
                                                        }
                                                    case TriggerFunctions.Gate1:
                                                        {
                                                            ioModels[index].FkHardCodedFunction = IOFunctions.Gate1;
                                                            break;
                                                        }
                                                    case TriggerFunctions.Gate2:
                                                        {
                                                            ioModels[index].FkHardCodedFunction = IOFunctions.Gate2;
                                                            break;
                                                        }
                                                    case TriggerFunctions.Gate3:
                                                        {
                                                            ioModels[index].FkHardCodedFunction = IOFunctions.Gate3;
                                                            break;
                                                        }
                                                    case TriggerFunctions.Gate4:
                                                        {
                                                            ioModels[index].FkHardCodedFunction = IOFunctions.Gate4;
                                                            break;
                                                        }
                                                    case TriggerFunctions.Gate5:
                                                        {
                                                            ioModels[index].FkHardCodedFunction = IOFunctions.Gate5;
                                                            break;
                                                        }
                                                }
                                            }
                                        }
                                    }
                                    break;
                                }
                            case APPIO_TYPE.SAFETY_COMMON:
                                {
                                    ioModels[index].UseHardCoded = true;
                                    ioModels[index].FkHardCodedFunction = IOFunctions.SafetyCommon;
                                    break;
                                }
                            case APPIO_TYPE.BEAM_OPEN:
                                {
                                    ioModels[index].UseHardCoded = true;
                                    ioModels[index].FkHardCodedFunction = IOFunctions.Irbo;
                                    // Records the beam-open terminal. If several terminals have
                                    // this type, the last one wins, and any one of them keeps IRBO
                                    // enabled at the end.
                                    irboTerminal = terminal;
                                    break;
                                }
                            case APPIO_TYPE.BEAM_CLOSE:
                                {
                                    ioModels[index].UseHardCoded = true;
                                    ioModels[index].FkHardCodedFunction = IOFunctions.Irbc;
                                    // Records the beam-close terminal, with the same last-one-wins
                                    // rule as beam-open.
                                    irbcTerminal = terminal;
                                    break;
                                }
                            case APPIO_TYPE.EMERGENCY_STOP:
                                {
                                    ioModels[index].UseHardCoded = true;
                                    ioModels[index].FkHardCodedFunction = IOFunctions.EmergencyStop;
                                    break;
                                }
                        }
                    }
                    // Writes every terminal row at once, including the rows inserted above, which
                    // now carry their configured values.
                    dBFunctions.Connection.UpdateAll(ioModels);

                    //ALARM SUMMARY
                    AlarmSummary alarmSummary;
                    // The alarm summary row is required. It collects XMR, alarm IO timing, output
                    // action and beam alarm settings, and is written once after all of them are
                    // set.
                    alarmSummary = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    if (alarmSummary == null)
                    {
                        throw new Exception("no alarm summary entry");
                    }
                    //ALARM SUMMARY

                    //OUTPUTS
                    Outputs outputs;
                    // The outputs row is required here even though it is updated only when the
                    // courtesy entry is valid.
                    outputs = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                    if (outputs == null)
                    {
                        throw new Exception("no outputs entry");
                    }
                    //OUTPUTS

                    //XMR
                    APPXMR_CONFIG appXmrConfigMaster = new APPXMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                    appXmrConfigMaster.ReadBytes(fromFTP);
                    builder.AppendLine(String.Format("Read File: {0}", appXmrConfigMaster.FileName));
                    APPXMR_CONFIG appXmrEntry = (APPXMR_CONFIG)appXmrConfigMaster.FileEntries.FirstOrDefault();
                    // An invalid XMR entry aborts the import. The XMR settings are not optional
                    // the way some other sections are.
                    if (!appXmrEntry.IsValid)
                    {
                        throw new Exception("invalid xmr config");
                    }
                    // XmrEnabled is always stored as false here, whatever the XMR entry holds,
                    // while the sensitivity is always copied.
                    alarmSummary.XmrEnabled = false;
                    alarmSummary.XmrSensitivity = appXmrEntry.sensitivity;
                    // Tamper settings are copied only when the entry marks them as populated.
                    // Otherwise the stored tamper values stay as they were.
                    if (appXmrEntry.TamperPopulated)
                    {
                        alarmSummary.XmrArmedByDefault = appXmrEntry.ArmedByDefault;
                        alarmSummary.TamperEnabled = appXmrEntry.TamperEnabled;
                        // The tamper window is stored with a fixed millisecond unit, so
                        // tamperWindow is taken as a millisecond count.
                        alarmSummary.XmrTimeLengthUnit = GALTELIO_UNIT.MILLISECOND;
                        alarmSummary.XmrTimeLengthValue = appXmrEntry.tamperWindow;
                        alarmSummary.XmrTamperCount = appXmrEntry.tamperCount;
                    }
                    //XMR

                    //OUTPUT TRIGGERS
                    APPOUTPUT_TRIGGER appOutputTriggerMaster = new APPOUTPUT_TRIGGER(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                    appOutputTriggerMaster.ReadBytes(fromFTP);
                    builder.AppendLine(String.Format("Read File: {0}", appOutputTriggerMaster.FileName));
                    // The alarm IO on-time comes from the output trigger entry at fixed position
                    // 4. An invalid entry leaves the stored time untouched.
                    APPOUTPUT_TRIGGER outputTriggerEntry = (APPOUTPUT_TRIGGER)appOutputTriggerMaster.FileEntries[4];
                    if (outputTriggerEntry.IsValid)
                    {
                        alarmSummary.AlarmIoTimeLengthUnit = outputTriggerEntry.info.onTime.unit;
                        alarmSummary.AlarmIoTimeLengthValue = outputTriggerEntry.info.onTime.length;
                    }
                    //OUTPUT TRIGGERS

                    //OUTPUT ACTIONS
                    APPOUTPUT_ACTION appOutputActionMaster = new APPOUTPUT_ACTION(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                    appOutputActionMaster.ReadBytes(fromFTP);
                    builder.AppendLine(String.Format("Read File: {0}", appOutputActionMaster.FileName));
                    // The alarm trigger option is taken from the output action at fixed position
                    // 2.
                    APPOUTPUT_ACTION appOutputActionEntry = (APPOUTPUT_ACTION)appOutputActionMaster.FileEntries[2];
                    if (appOutputActionEntry.IsValid)
                    {
                        // Only two trigger values are mapped: 0 stores option 1 and 4 stores
                        // option 3. Any other value keeps the stored option.
                        if (appOutputActionEntry.trigger == 0)
                        {
                            alarmSummary.FkAlarmTriggerOption = 1;
                        }
                        else if (appOutputActionEntry.trigger == 4)
                        {
                            alarmSummary.FkAlarmTriggerOption = 3;
                        }
                    }
                    //OUTPUT ACTIONS

                    //TIME TRIGGER ACTIONS
                    APPTIME_TIMER_ACTION appTimeTimerActionMaster = new APPTIME_TIMER_ACTION(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                    appTimeTimerActionMaster.ReadBytes(fromFTP);
                    builder.AppendLine(String.Format("Read File: {0}", appTimeTimerActionMaster.FileName));
                    APPTIME_TIMER_ACTION appTimeTimerActionEntry;

                    // The four timer slots are read in the order 0, 2, 1, 3. Slot 0 is the IRBO
                    // alarm time, 2 the IRBC alarm time, 1 the IRBO after-make time and 3 the IRBC
                    // after-make time. These entries are used without an IsValid check.
                    appTimeTimerActionEntry = (APPTIME_TIMER_ACTION)appTimeTimerActionMaster.FileEntries[0];
                    alarmSummary.IrboAlarmTimeLengthValue = appTimeTimerActionEntry.time.length;
                    alarmSummary.IrboAlarmTimeLengthUnit = appTimeTimerActionEntry.time.unit;

                    appTimeTimerActionEntry = (APPTIME_TIMER_ACTION)appTimeTimerActionMaster.FileEntries[2];
                    alarmSummary.IrbcAlarmTimeLengthValue = appTimeTimerActionEntry.time.length;
                    alarmSummary.IrbcAlarmTimeLengthUnit = appTimeTimerActionEntry.time.unit;

                    appTimeTimerActionEntry = (APPTIME_TIMER_ACTION)appTimeTimerActionMaster.FileEntries[1];
                    alarmSummary.IrboAlarmAfterMakeValue = appTimeTimerActionEntry.time.length;
                    alarmSummary.IrboAlarmAfterMakeUnit = appTimeTimerActionEntry.time.unit;

                    appTimeTimerActionEntry = (APPTIME_TIMER_ACTION)appTimeTimerActionMaster.FileEntries[3];
                    alarmSummary.IrbcAlarmAfterMakeValue = appTimeTimerActionEntry.time.length;
                    alarmSummary.IrbcAlarmAfterMakeUnit = appTimeTimerActionEntry.time.unit;

                    // The alarm and ambush flags come from the beam status entry read before the
                    // IRB section.
                    alarmSummary.IrboAlarmEnabled = appBeamStatusTriggerEntry.IrboAlarm;
                    alarmSummary.IrbcAlarmEnabled = appBeamStatusTriggerEntry.IrbcAlarm;
                    alarmSummary.IrboAlarmAmbush = appBeamStatusTriggerEntry.IrboAmbush;
                    alarmSummary.IrbcAlarmAmbush = appBeamStatusTriggerEntry.IrbcAmbush;
                    // The only-if-gate-closed flags are the inverse of the ambush flags. Example:
                    // IrboAmbush true stores IrboAlarmOnlyIfGateClosed false, and IrboAmbush false
                    // stores it true.
                    alarmSummary.IrboAlarmOnlyIfGateClosed = !appBeamStatusTriggerEntry.IrboAmbush;
                    alarmSummary.IrbcAlarmOnlyIfGateClosed = !appBeamStatusTriggerEntry.IrbcAmbush;
                    // One update writes the XMR, output trigger, output action, timer and beam
                    // alarm values set above.
                    dBFunctions.Connection.Update(alarmSummary);
                    //TIME TRIGGER ACTIONS

                    //COURTESY
                    outputTriggerEntry = (APPOUTPUT_TRIGGER)appOutputTriggerMaster.FileEntries[2];
                    if (outputTriggerEntry.IsValid)
                    {
                        // Courtesy is switched on only when this entry is valid. An invalid entry
                        // leaves both CourtesyEnabled and the outputs row untouched, since the
                        // update happens only in this branch.
                        outputs.CourtesyEnabled = true;
                        outputs.CourtesyPulseUnit = outputTriggerEntry.info.onTime.unit;
                        outputs.CourtesyPulseValue = outputTriggerEntry.info.onTime.length;
                        dBFunctions.Connection.Update(outputs);
                    }
                    //COURTESY
                }

                //GATE CONFIG
                APPGATE_CONFIG appGateConfigMaster = new APPGATE_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appGateConfigMaster.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", appGateConfigMaster.FileName));
                // Only the first gate config entry is used. It fills three tables: gate config,
                // gate safety and gate profile.
                APPGATE_CONFIG appGateConfigEntry = (APPGATE_CONFIG)appGateConfigMaster.FileEntries.FirstOrDefault();
                if (appGateConfigEntry.IsValid)
                {
                    // A fresh row is built for each of the three tables instead of updating the
                    // stored one, and each table is emptied right before its row is inserted.
                    GateConfig gateConfigEntry = new GateConfig();
                    gateConfigEntry.FkDevice = DeviceID;
                    gateConfigEntry.UseOpenEndStop = appGateConfigEntry.UseOpenEndStop;
                    gateConfigEntry.UseCloseEndStop = appGateConfigEntry.UseCloseEndStop;
                    gateConfigEntry.CalibrateOpenCycle = appGateConfigEntry.calibrateOpenCycle;
                    gateConfigEntry.CalibrateCloseCycle = appGateConfigEntry.calibrateCloseCycle;
                    gateConfigEntry.SetLimitSensitivity = appGateConfigEntry.setLimitSensitivity;
                    gateConfigEntry.TurboSensitivity = appGateConfigEntry.turboSensitivity;
                    gateConfigEntry.LostOpenSensitivity = appGateConfigEntry.lostOpenSensitivity;
                    gateConfigEntry.LostCloseSensitivity = appGateConfigEntry.lostCloseSensitivity;
                    gateConfigEntry.CrawlOpenRamp = appGateConfigEntry.crawlOpenRamp;
                    gateConfigEntry.CrawlCloseRamp = appGateConfigEntry.crawlCloseRamp;
                    gateConfigEntry.CrawlLimitsDistanceUnit = appGateConfigEntry.crawlLimitsDistanceUnit;
                    gateConfigEntry.UseEndStopOverDistanceUnit = appGateConfigEntry.useEndStopOverDistanceUnit;
                    gateConfigEntry.UseEndStopUnderDistanceUnit = appGateConfigEntry.useEndStopUnderDistanceUnit;
                    // The file's length and distance values are cast to int for the integer
                    // columns. The other fields are copied with their own types.
                    gateConfigEntry.CrawlLimitsLength = (int)appGateConfigEntry.crawlLimitsLength;
                    gateConfigEntry.UseEndStopLengthOver = (int)appGateConfigEntry.useEndStopLengthOver;
                    // The under-distance length has a floor of 15. Example: 10 is stored as 15,
                    // while 15 or 20 is stored unchanged.
                    if (appGateConfigEntry.useEndStopLengthUnder < 15)
                    {
                        gateConfigEntry.UseEndStopLengthUnder = 15;
                    }
                    else
                    {
                        gateConfigEntry.UseEndStopLengthUnder = (int)appGateConfigEntry.useEndStopLengthUnder;
                    }
                    gateConfigEntry.SlipDistLength = (int)appGateConfigEntry.slipDist;
                    gateConfigEntry.MagnetIgnoreLength = (int)appGateConfigEntry.magnetIgnoreDist;
                    gateConfigEntry.EndStopZoneLength = (int)appGateConfigEntry.endStopZoneDist;
                    gateConfigEntry.DistConsideredFullyReached = appGateConfigEntry.distConsideredFullyReached;
                    gateConfigEntry.DistConsideredFullCycle = appGateConfigEntry.distConsideredFullCycle;
                    gateConfigEntry.DistEndStopAcceptableError = appGateConfigEntry.distEndStopAcceptableError;
                    gateConfigEntry.DistOriginAcceptableError = appGateConfigEntry.distOriginAcceptableError;
                    gateConfigEntry.StateDistNormal = appGateConfigEntry.stateDistNormal;
                    gateConfigEntry.DistCrawlDontRamp = appGateConfigEntry.distCrawlDontRamp;
                    gateConfigEntry.MinDistGate = appGateConfigEntry.minDistGate;
                    gateConfigEntry.MaxDistGate = appGateConfigEntry.maxDistGate;
                    gateConfigEntry.DistRetract = appGateConfigEntry.distRetract;
                    gateConfigEntry.CrawlOpenSpeed = appGateConfigEntry.crawlOpenSpeed;
                    gateConfigEntry.CrawlCloseSpeed = appGateConfigEntry.crawlCloseSpeed;
                    gateConfigEntry.SetLimitSpeed = appGateConfigEntry.setLimitSpeed;
                    gateConfigEntry.TurboSpeed = appGateConfigEntry.turboSpeed;
                    gateConfigEntry.LostOpenSpeed = appGateConfigEntry.lostOpenSpeed;
                    gateConfigEntry.LostCloseSpeed = appGateConfigEntry.lostCloseSpeed;
                    gateConfigEntry.TempWarningSpeed = appGateConfigEntry.tempWarningSpeed;
                    // DeleteAll empties the whole GateConfig table with no device filter, so after
                    // this insert it holds one row.
                    dBFunctions.Connection.DeleteAll<GateConfig>();
                    dBFunctions.Connection.Insert(gateConfigEntry);

                    GateSafety gateSafetyEntry = new GateSafety();
                    gateSafetyEntry.FkDevice = DeviceID;
                    gateSafetyEntry.MaxCollisions = appGateConfigEntry.maxCollisions;
                    gateSafetyEntry.OpenSensitivity = appGateConfigEntry.openSensitivity;
                    gateSafetyEntry.CloseSensitivity = appGateConfigEntry.closeSensitivity;
                    gateSafetyEntry.CrawlOpenSensitivity = appGateConfigEntry.crawlOpenSensitivity;
                    gateSafetyEntry.CrawlCloseSensitivity = appGateConfigEntry.crawlCloseSensitivity;
                    gateSafetyEntry.UserMaxOpenSpeed = appGateConfigEntry.userMaxOpenSpeed;
                    gateSafetyEntry.UserMaxCloseSpeed = appGateConfigEntry.userMaxCloseSpeed;
                    gateSafetyEntry.OpenTorqueLimit = appGateConfigEntry.openTorqueLimit;
                    gateSafetyEntry.CloseTorqueLimit = appGateConfigEntry.closeTorqueLimit;
                    // The gate safety table is emptied and refilled with the single row built from
                    // the same gate config entry.
                    dBFunctions.Connection.DeleteAll<GateSafety>();
                    dBFunctions.Connection.Insert(gateSafetyEntry);

                    GateProfile gateProfileEntry = new GateProfile();
                    gateProfileEntry.FkDevice = DeviceID;
                    gateProfileEntry.PCMEnabled = appGateConfigEntry.PositiveCloseMode;
                    gateProfileEntry.POMEnabled = appGateConfigEntry.PositiveOpenMode;
                    gateProfileEntry.CrawlCloseDistanceUnit = appGateConfigEntry.crawlCloseDistanceUnit;
                    gateProfileEntry.CrawlOpenDistanceUnit = appGateConfigEntry.crawlOpenDistanceUnit;
                    gateProfileEntry.CrawlCloseLength = (int)appGateConfigEntry.crawlCloseLength;
                    gateProfileEntry.CrawlOpenLength = (int)appGateConfigEntry.crawlOpenLength;
                    gateProfileEntry.PcmForce = appGateConfigEntry.pcmForce;
                    gateProfileEntry.PomForce = appGateConfigEntry.pomForce;
                    // The gate profile table is emptied and refilled the same way, so all three
                    // gate tables end up with one row each.
                    dBFunctions.Connection.DeleteAll<GateProfile>();
                    dBFunctions.Connection.Insert(gateProfileEntry);
                }
                //GATE CONFIG

                if (appGateSummaryEntry.IsValid)
                {
                    //GATE SUMMARY
                    GateAutoConfig gateAutoConfEntry = dBFunctions.Connection.Table<GateAutoConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                    GatePowerSaving gatePowerSavingActionEntry = new GatePowerSaving();
                    gatePowerSavingActionEntry.FkDevice = DeviceID;
                    gatePowerSavingActionEntry.OpenSpeed = appGateSummaryEntry.powerOpenSpeed;
                    gatePowerSavingActionEntry.CloseSpeed = appGateSummaryEntry.powerCloseSpeed;
                    // Power-saving speeds replace the table's contents with one row for this
                    // device.
                    dBFunctions.Connection.DeleteAll<GatePowerSaving>();
                    dBFunctions.Connection.Insert(gatePowerSavingActionEntry);

                    // The beam safety stop ramp comes from the first gate trigger only. It is
                    // written with the IRB row at the end of the method.
                    irbConfEntry.BeamSafetyStopRamp = appGateSummaryEntry.triggers[0].irboSafety.ramp;

                    List<GateSummary> lgateSummaryEntries = new List<GateSummary>();
                    // The number of configurable gate triggers comes from the GlobalFw Values
                    // table, not from a local constant.
                    for (int gateTrg = 0; gateTrg < Values[FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS].value; gateTrg++)
                    {
                        // Gate trigger n is matched to the row whose function is Gate0 plus n,
                        // which assumes the gate functions are consecutive in the enum. Example:
                        // gateTrg 2 looks for Gate0 + 2. When no row has that function, that gate
                        // trigger produces no summary.
                        index = triggerEntries.FindIndex(a => a.FkTriggerFunction == gateTrg + (int)TriggerFunctions.Gate0);
                        if (index != -1)
                        {
                            GateSummary gateSummaryEntry = new GateSummary();
                            gateSummaryEntry.FkDevice = DeviceID;
                            gateSummaryEntry.FkTrigger = triggerEntries[index].ID;
                            // IsEnabled is the inverse of the trigger's Disabled flag.
                            if (appGateSummaryEntry.triggers[gateTrg].Disabled)
                            {
                                gateSummaryEntry.IsEnabled = false;
                            }
                            else
                            {
                                gateSummaryEntry.IsEnabled = true;
                            }
                            gateSummaryEntry.SubscribedHolidayLock = appGateSummaryEntry.triggers[gateTrg].HolidayLock;
                            gateSummaryEntry.SubscribedFrx = appGateSummaryEntry.triggers[gateTrg].Frx;
                            gateSummaryEntry.PiracEnabled = appGateSummaryEntry.triggers[gateTrg].Pirac;
                            gateSummaryEntry.PiracStopOnOpenEnabled = appGateSummaryEntry.triggers[gateTrg].StopOnOpen;
                            gateSummaryEntry.PowerSaverEnabled = appGateSummaryEntry.triggers[gateTrg].PowerSaver;
                            gateSummaryEntry.PircoEnabled = appGateSummaryEntry.triggers[gateTrg].PircoEnabled;
                            gateSummaryEntry.PirccEnabled = appGateSummaryEntry.triggers[gateTrg].PirccEnabled;
                            gateSummaryEntry.AutocloseDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].AutocloseDelay;
                            gateSummaryEntry.PreOpenDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PreOpenDelay;
                            gateSummaryEntry.PreCloseDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PreCloseDelay;
                            gateSummaryEntry.PrePiracDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PrePiracDelay;
                            gateSummaryEntry.PreReverseOpenDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PreReverseOpenDelay;
                            gateSummaryEntry.PreReverseCloseDelayIsEnabled = appGateSummaryEntry.triggers[gateTrg].PreReverseCloseDelay;
                            gateSummaryEntry.AutocloseRestartOnBeam = appGateSummaryEntry.triggers[gateTrg].RestartAutoclose;
                            gateSummaryEntry.AutocloseOnOpenEnabled = appGateSummaryEntry.triggers[gateTrg].AutocloseOpen;
                            gateSummaryEntry.AutocloseOnPartlyOpenEnabled = appGateSummaryEntry.triggers[gateTrg].AutoclosePartlyOpen;
                            gateSummaryEntry.AutocloseOnPartlyClosedEnabled = appGateSummaryEntry.triggers[gateTrg].AutoclosePartlyClosed;
                            gateSummaryEntry.IrbcRetractSafety = appGateSummaryEntry.triggers[gateTrg].IrbcSafetyRetract;
                            gateSummaryEntry.IrboRetractSafety = appGateSummaryEntry.triggers[gateTrg].IrboSafetyRetract;
                            gateSummaryEntry.Description = appGateSummaryEntry.triggers[gateTrg].description;
                            gateSummaryEntry.EnumOperatingMode = appGateSummaryEntry.triggers[gateTrg].operatingMode;

                            // With full length set, the final open position is the auto config's
                            // gate length when that row exists. Otherwise, or when full length is
                            // not set, the file's finalOpenPos is used.
                            if (gateSummaryEntry.FullLength)
                            {
                                if (gateAutoConfEntry == null)
                                {
                                    gateSummaryEntry.FinalOpenPosition = appGateSummaryEntry.triggers[gateTrg].finalOpenPos;
                                }
                                else
                                {
                                    gateSummaryEntry.FinalOpenPosition = (int)gateAutoConfEntry.GateLength;
                                }
                            }
                            else
                            {
                                gateSummaryEntry.FinalOpenPosition = appGateSummaryEntry.triggers[gateTrg].finalOpenPos;
                            }
                            // The unit is always taken from the file, including when the open
                            // position came from the auto config's gate length.
                            gateSummaryEntry.FinalOpenUnit = appGateSummaryEntry.triggers[gateTrg].finalOpenPosUnit;
                            gateSummaryEntry.EnumOpenRampUp = appGateSummaryEntry.triggers[gateTrg].open.rampUp;
                            gateSummaryEntry.EnumOpenRampDown = appGateSummaryEntry.triggers[gateTrg].open.rampDown;
                            gateSummaryEntry.EnumCloseRampUp = appGateSummaryEntry.triggers[gateTrg].close.rampUp;
                            gateSummaryEntry.EnumCloseRampDown = appGateSummaryEntry.triggers[gateTrg].close.rampDown;
                            gateSummaryEntry.OpenSpeed = appGateSummaryEntry.triggers[gateTrg].open.speed;
                            gateSummaryEntry.CloseSpeed = appGateSummaryEntry.triggers[gateTrg].close.speed;
                            gateSummaryEntry.EnumTrgStopRampDown = appGateSummaryEntry.triggers[gateTrg].trgStop.ramp;
                            gateSummaryEntry.TrgStopDist = appGateSummaryEntry.triggers[gateTrg].trgStop.posDist;
                            gateSummaryEntry.TrgStopDistUnit = appGateSummaryEntry.triggers[gateTrg].trgStop.posDistUnit;
                            gateSummaryEntry.EnumIrboNonSafetyRampDown = appGateSummaryEntry.triggers[gateTrg].irboNonSafety.ramp;
                            gateSummaryEntry.IrboNonSafetyDist = appGateSummaryEntry.triggers[gateTrg].irboNonSafety.posDist;
                            gateSummaryEntry.IrboNonSafetyDistUnit = appGateSummaryEntry.triggers[gateTrg].irboNonSafety.posDistUnit;
                            gateSummaryEntry.EnumIrbcNonSafetyRampDown = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.ramp;
                            gateSummaryEntry.IrbcNonSafetyDist = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.posDist;
                            gateSummaryEntry.IrbcNonSafetyDistUnit = appGateSummaryEntry.triggers[gateTrg].irbcNonSafety.posDistUnit;
                            gateSummaryEntry.EnumAutocloseDelayUnit = appGateSummaryEntry.triggers[gateTrg].autoclose.delayTime.unit;
                            gateSummaryEntry.AutocloseDelayLength = appGateSummaryEntry.triggers[gateTrg].autoclose.delayTime.length;
                            gateSummaryEntry.EnumAutocloseWarningUnit = appGateSummaryEntry.triggers[gateTrg].autoclose.warningTime.unit;
                            gateSummaryEntry.AutocloseWarningLength = appGateSummaryEntry.triggers[gateTrg].autoclose.warningTime.length;
                            gateSummaryEntry.EnumPreOpenDelayUnit = appGateSummaryEntry.triggers[gateTrg].preOpen.delayTime.unit;
                            gateSummaryEntry.PreOpenDelayLength = appGateSummaryEntry.triggers[gateTrg].preOpen.delayTime.length;
                            gateSummaryEntry.EnumPreOpenWarningUnit = appGateSummaryEntry.triggers[gateTrg].preOpen.warningTime.unit;
                            gateSummaryEntry.PreOpenWarningLength = appGateSummaryEntry.triggers[gateTrg].preOpen.warningTime.length;
                            gateSummaryEntry.EnumPreCloseDelayUnit = appGateSummaryEntry.triggers[gateTrg].preClose.delayTime.unit;
                            gateSummaryEntry.PreCloseDelayLength = appGateSummaryEntry.triggers[gateTrg].preClose.delayTime.length;
                            gateSummaryEntry.EnumPreCloseWarningUnit = appGateSummaryEntry.triggers[gateTrg].preClose.warningTime.unit;
                            gateSummaryEntry.PreCloseWarningLength = appGateSummaryEntry.triggers[gateTrg].preClose.warningTime.length;
                            gateSummaryEntry.EnumPrePiracDelayUnit = appGateSummaryEntry.triggers[gateTrg].prePirac.delayTime.unit;
                            gateSummaryEntry.PrePiracDelayLength = appGateSummaryEntry.triggers[gateTrg].prePirac.delayTime.length;
                            gateSummaryEntry.EnumPrePiracWarningUnit = appGateSummaryEntry.triggers[gateTrg].prePirac.warningTime.unit;
                            gateSummaryEntry.PrePiracWarningLength = appGateSummaryEntry.triggers[gateTrg].prePirac.warningTime.length;
                            gateSummaryEntry.EnumPreReverseOpenDelayUnit = appGateSummaryEntry.triggers[gateTrg].preReverseOpen.delayTime.unit;
                            gateSummaryEntry.PreReverseOpenDelayLength = appGateSummaryEntry.triggers[gateTrg].preReverseOpen.delayTime.length;
                            gateSummaryEntry.EnumPreReverseOpenWarningUnit = appGateSummaryEntry.triggers[gateTrg].preReverseOpen.warningTime.unit;
                            gateSummaryEntry.PreReverseOpenWarningLength = appGateSummaryEntry.triggers[gateTrg].preReverseOpen.warningTime.length;
                            gateSummaryEntry.EnumPreReverseCloseDelayUnit = appGateSummaryEntry.triggers[gateTrg].preReverseClose.delayTime.unit;
                            gateSummaryEntry.PreReverseCloseDelayLength = appGateSummaryEntry.triggers[gateTrg].preReverseClose.delayTime.length;
                            gateSummaryEntry.EnumPreReverseCloseWarningUnit = appGateSummaryEntry.triggers[gateTrg].preReverseClose.warningTime.unit;
                            gateSummaryEntry.PreReverseCloseWarningLength = appGateSummaryEntry.triggers[gateTrg].preReverseClose.warningTime.length;
                            lgateSummaryEntries.Add(gateSummaryEntry);
                        }
                    }

                    // The stored gate summaries are replaced only when at least one was built. An
                    // empty list keeps the existing GateSummary rows.
                    if (lgateSummaryEntries.Count > 0)
                    {
                        dBFunctions.ClearTable("GateSummary");
                        dBFunctions.Connection.InsertAll(lgateSummaryEntries);
                    }

                    //GATE SUMMARY
                }

                // Existing feedback rows are loaded once. Each of the 22 fixed file positions
                // below, 0 to 21, is matched against this list.
                List<Feedback> feedbackEntries = dBFunctions.Connection.Table<Feedback>().Where(s => s.FkDevice == DeviceID).ToList();
                APPPHONE_FEEDBACK_ACTION appPhoneFeedbackActionMasterEntry = new APPPHONE_FEEDBACK_ACTION(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appPhoneFeedbackActionMasterEntry.ReadBytes(fromFTP);
                builder.AppendLine(String.Format("Read File: {0}", appPhoneFeedbackActionMasterEntry.FileName));
                // Each position is handled the same way: a valid entry either updates the row
                // whose FkHardCodedFeedback equals its feedbackId, or inserts a new row. The
                // position number is stored as Index in both cases.
                APPPHONE_FEEDBACK_ACTION appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[0];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    // A new row starts enabled. An existing row keeps its IsEnabled value and only
                    // gets the message and Index.
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 0;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        // Inserted rows are not added to feedbackEntries, so a later position with
                        // the same feedbackId finds no match in the list and inserts another row.
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        // Updates the row in the list and writes it back, moving it to Index 0 if
                        // it was stored under another index.
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 0;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                // Position 1 follows the same steps as position 0, storing Index 1.
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[1];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 1;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 1;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                // Positions 2 onward repeat the same pattern, each storing its own position as
                // Index.
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[2];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 2;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 2;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[3];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 3;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 3;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[4];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 4;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 4;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[5];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 5;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 5;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                // Position 6: same lookup by feedbackId, with Index 6 on insert or update.
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[6];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 6;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 6;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[7];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 7;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 7;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[8];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 8;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 8;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[9];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 9;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 9;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                // Position 10: same lookup by feedbackId, with Index 10 on insert or update.
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[10];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 10;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 10;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[11];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 11;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 11;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[12];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 12;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 12;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[13];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 13;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 13;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[14];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 14;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 14;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                // Position 15: same lookup by feedbackId, with Index 15 on insert or update.
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[15];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 15;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 15;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[16];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 16;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 16;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[17];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 17;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 17;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[18];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 18;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 18;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[19];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 19;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 19;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[20];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 20;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 20;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }
                // Position 21 is the last fixed feedback slot read from the file.
                appPhoneFeedbackEntry = (APPPHONE_FEEDBACK_ACTION)appPhoneFeedbackActionMasterEntry.FileEntries[21];
                if (appPhoneFeedbackEntry.IsValid)
                {
                    index = feedbackEntries.FindIndex(a => a.FkHardCodedFeedback == appPhoneFeedbackEntry.feedbackId);
                    if (index == -1)//create an entry
                    {
                        Feedback feedbackEntry = new Feedback();
                        feedbackEntry.FkDevice = DeviceID;
                        feedbackEntry.Index = 21;
                        feedbackEntry.IsEnabled = true;
                        feedbackEntry.FkHardCodedFeedback = appPhoneFeedbackEntry.feedbackId;
                        feedbackEntry.Message = appPhoneFeedbackEntry.message;
                        dBFunctions.Connection.Insert(feedbackEntry);
                    }
                    else
                    {
                        feedbackEntries[index].Message = appPhoneFeedbackEntry.message;
                        feedbackEntries[index].Index = 21;
                        dBFunctions.Connection.Update(feedbackEntries[index]);
                    }
                }

                // If no terminal was configured as beam-close, or the IO section did not run, IRBC
                // is disabled regardless of the beam status entry. The same rule applies to IRBO
                // below.
                if (irbcTerminal >= APPIO_TERMINAL.TOTAL_NUMBER)
                {
                    irbConfEntry.IrbcEnabled = false;
                }
                if (irboTerminal >= APPIO_TERMINAL.TOTAL_NUMBER)
                {
                    irbConfEntry.IrboEnabled = false;
                }
                // The IRB row is written only here, so the enabled flags, safety test and stop
                // ramp set in earlier sections all reach the database together.
                dBFunctions.Connection.Update(irbConfEntry);

                // Commit is the last step in the try block, so every earlier insert, update and
                // delete becomes permanent only when every section finished.
                dBFunctions.Connection.Commit();
            }
            catch (Exception e)
            {
                // Rolls back everything since BeginTransaction, including the deletes, so the
                // database keeps its previous contents.
                dBFunctions.Connection.Rollback();
                // The message holds the "Read File" lines gathered so far, followed by the full
                // exception text. The last file listed shows the point the import had reached.
                return new KeyValuePair<bool, string>(false, String.Format("Exception writing DB From Files\nProgress:\n{0}\nException:\n{1}", builder.ToString(), e.ToString()));
            }
            // Reached only after Commit. Success carries an empty message.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }
    }
}
