/*
 * Moves one device's SDO firmware configuration between binary file objects and database rows, in
 * both directions. Every file object is built from the inherited EntryAssignment, CrcHeaderSize
 * and folder paths. WriteDBFromFiles fills each file object with ReadBytes and copies its entries
 * into rows through GlobalDBFunctions; WriteFilesFromDB fills entries from rows and saves them
 * with WriteBytes. Both run their sections in a fixed order inside one try block and report a bool
 * and message pair, so the first exception skips every later section. The order carries data: the
 * import takes the SmartGuardAir serial from the remotes file, the export appends the
 * SmartGuardAir marker before writing the remotes file, and AlarmSummary is written by the XMR
 * section and again by the IO section.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.SDO.ConfigV1_0.FirmwareFiles;
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0
{
    // SDO names the product namespace here (SDO.SDOFiles, SDO.Enums), not the SDO class in it.
    using SDO = SmartLibrary.SmartProducts.SDO;

    /// <summary>
    /// This class converts between the SDO firmware configuration files and the database in both
    /// directions. The file set and entry counts are declared in GetDictionary.
    /// </summary>
    public class Config : Files
    {
        /// <summary>
        /// All five arguments go straight to the Files base constructor, and the class adds no
        /// fields. The CrcHeaderSize, EntryAssignment and folder paths used throughout the methods
        /// below are therefore inherited members, so a change to how they are held belongs in the
        /// base rather than here.
        /// </summary>
        public Config(int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath) :
            base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath)
        { }

        /// <summary>
        /// This declares each firmware file with its entry count: 10 admins, 2 photon entries, 2 IO
        /// entries, 20 per log file, and 1 for the rest. The three log files share one file name
        /// and differ by logical address.
        /// </summary>
        public override IDictionary<SmartFiles, FileInfo> GetDictionary()
        {
            // Each call returns a new dictionary, so a caller that edits the result does not
            // affect later calls. Each FileInfo takes the SDOFiles number, firmware type, system
            // file type, entry count, logical address, file name and CrcHeaderSize. The first
            // eight also pass true before CrcHeaderSize, while the SmartGuardAir and IO entries
            // leave that argument out and so bind to a different constructor overload.
            // EntryAssignment is indexed by the same SmartFiles keys, as GetMaxAdmins shows.
            return new Dictionary<SmartFiles, FileInfo>()
            {
                { SmartFiles.BSPSTORAGE_SD04_CONFIG, new FileInfo((int)SDO.SDOFiles.SD04_Config, FwType.BSPSTORAGE_SD04_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, LogicalAddresses.FILE_BSPSTORAGE_SD04_CONFIG, "bspStorageSdo4Config.bin", true, CrcHeaderSize) },
                { SmartFiles.APPMOBILE_ADMIN, new FileInfo((int)SDO.SDOFiles.MobileAdmins,  FwType.APPMOBILE_ADMIN, GlobalFw.SYSFILE_TYPE.NORMAL, 10, LogicalAddresses.FILE_APPPHONE_ADMIN, "appPhoneAdmin.bin", true, CrcHeaderSize) },
                { SmartFiles.BSPSTORAGE_REMOTE_CONFIG, new FileInfo((int)SDO.SDOFiles.RemoteConfigs, FwType.BSPSTORAGE_ALL_REMOTE_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, LogicalAddresses.FILE_BSPSTORAGE_REMOTE_CONFIG, "bspStorageRemoteConfig.bin", true, CrcHeaderSize) },
                { SmartFiles.BSPSTORAGE_PHOTON, new FileInfo((int)SDO.SDOFiles.AuxiliaryConfigs, FwType.BSPSTORAGE_PHOTON, GlobalFw.SYSFILE_TYPE.NORMAL, 2, LogicalAddresses.FILE_BSPSTORAGE_PHOTON, "bspStoragePhoton.bin", true, CrcHeaderSize) },
                { SmartFiles.INFRALOGGING_LOGS, new FileInfo((int)SDO.SDOFiles.InfralogLogs_Low, FwType.INFRALOGGING_LOG, GlobalFw.SYSFILE_TYPE.NORMAL, 20, LogicalAddresses.FILE_INFRALOGGING_LOGS, "infraLoggingLogs.bin", true, CrcHeaderSize) },
                { SmartFiles.INFRALOGGING_LOGS1, new FileInfo((int)SDO.SDOFiles.InfralogLogs_Medium, FwType.INFRALOGGING_LOG, GlobalFw.SYSFILE_TYPE.NORMAL, 20, LogicalAddresses.FILE_INFRALOGGING_LOGS1, "infraLoggingLogs.bin", true, CrcHeaderSize) },
                { SmartFiles.INFRALOGGING_LOGS2, new FileInfo((int)SDO.SDOFiles.InfralogLogs_High, FwType.INFRALOGGING_LOG, GlobalFw.SYSFILE_TYPE.NORMAL, 20, LogicalAddresses.FILE_INFRALOGGING_LOGS2, "infraLoggingLogs.bin", true, CrcHeaderSize) },
                { SmartFiles.BSPSTORAGE_XMR_CONFIG, new FileInfo((int)SDO.SDOFiles.XMR_Config, FwType.BSPSTORAGE_XMR_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, LogicalAddresses.FILE_BSPSTORAGE_XMR_CONFIG, "bspStorageXMRConfig.bin", true, CrcHeaderSize) },
                { SmartFiles.APPREMOTE_SMART_GUARD_AIR, new FileInfo((int)SDO.SDOFiles.SmartGuardAir, FwType.APPREMOTE_SMART_GUARD_AIR, GlobalFw.SYSFILE_TYPE.CONFIG, 1, LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR, "appRemoteSmartGuardAir.bin", CrcHeaderSize) },
                { SmartFiles.BSPSTORAGE_IO_CONFIG, new FileInfo((int)SDO.SDOFiles.IOConfig, FwType.BSPSTORAGE_IO_CONFIG, GlobalFw.SYSFILE_TYPE.NORMAL, 2, LogicalAddresses.FILE_BSPSTORAGE_IO_CONFIG, "bspStorageIOConfig.bin", CrcHeaderSize) }
            };
        }

        /// <summary>
        /// This is a fixed limit. It does not depend on EntryAssignment.
        /// </summary>
        public override int GetMaxRemotes()
        {
            // The remotes import and export in this class never compare against this limit; how
            // many remotes they handle follows the remoteConfigs list in the file and the rows in
            // the database.
            return 10;
        }

        /// <summary>
        /// This follows the admin file's entry count in EntryAssignment.
        /// </summary>
        public override int GetMaxAdmins()
        {
            // The export reads the same entry count to cap how many stored admins it writes, so
            // this limit and the export's limit stay the same number.
            return EntryAssignment[SmartFiles.APPMOBILE_ADMIN].entries;
        }

        /// <summary>
        /// This always reports success without reading files or touching the database.
        /// </summary>
        public override KeyValuePair<bool, string> DbFromAutoConfig(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP)
        {
            // None of the three parameters is read, so a caller gets the same pair that a
            // successful WriteDBFromFiles returns, a true flag with string.Empty, and cannot tell
            // the two apart from the result alone.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }

        /// <summary>
        /// This method reads the bytes from the folder into an format that is watever the firmware expcets and then adds it into the database
        /// </summary>
        ///<Returns="Error Message if triggered"></Returns>
        public override KeyValuePair<bool, string> WriteDBFromFiles(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP)
        {
            StringBuilder progress = new StringBuilder();

            #region Temporary Variables
            // These two carry the SmartGuardAir marker found while scanning the remotes file
            // forward to the SmartGuardAir section, which runs two sections later and does not
            // reread the remotes entry.
            bool sgaPresent = false;
            string sgaSerial = String.Empty;
            #endregion

            // Every section below runs inside this one try block in a fixed order: admins, SD04
            // config, remotes, auxiliaries, XMR and SmartGuardAir, then IO terminals. The first
            // exception from any of them skips all later sections and goes to the catch, which
            // calls Rollback and returns a false flag with the exception text.
            try
            {
                #region Admins from File
                // The table is cleared before the file is read, so an exception from the read
                // happens after the clear.
                dBFunctions.ClearTable("StoredAdmins");
                // Each file object in this method is built from the same inherited
                // EntryAssignment, CrcHeaderSize and folder paths, then filled by ReadBytes with
                // the caller's fromFTP flag passed through unchanged; the parsed entries are then
                // read from FileEntries.
                APPMOBILE_ADMIN adminConfigFile = new APPMOBILE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                adminConfigFile.ReadBytes(fromFTP);
                // The foreach casts each element of FileEntries to APPMOBILE_ADMIN, so an element
                // of another type throws InvalidCastException and ends the import in the catch
                // block.
                foreach (APPMOBILE_ADMIN appMobileAdminEntry in adminConfigFile.FileEntries)
                {
                    // Only valid entries become rows. Empty slots in the file are skipped.
                    if (appMobileAdminEntry.IsValid)
                    {
                        // Each row is tied to DeviceID and copies the disabled and installer
                        // flags, the name, and the number held inside the entry's nested
                        // phoneNumber object; the export writes these four values back into a
                        // fresh entry.
                        StoredAdmins dbAdmin = new StoredAdmins();
                        dbAdmin.FkDevice = DeviceID;
                        dbAdmin.IsDisabled = appMobileAdminEntry.IsDisabled;
                        dbAdmin.IsInstaller = appMobileAdminEntry.IsInstaller;
                        dbAdmin.PhoneNumber = appMobileAdminEntry.phoneNumber.PhoneNumber;
                        dbAdmin.Name = appMobileAdminEntry.name;
                        // Rows go in with one insert per valid entry, in file order, so at most as
                        // many admins are stored as the file has entries. The export reads them
                        // back with no sorting.
                        dBFunctions.Connection.Insert(dbAdmin);
                    }
                }
                #endregion
                #region Sd04ConfigFile to Database
                // Same order as the admins section: the table is cleared first and the file is
                // read after, so the clear has already run when a read fails. The export looks up
                // this row and skips the SD04 file when there is none.
                dBFunctions.ClearTable("SDO4Config");
                BSPSTORAGE_SD04_CONFIG sd04ConfigFile = new BSPSTORAGE_SD04_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                sd04ConfigFile.ReadBytes(fromFTP);
                // If the file has no entries, sd04ConfigEntry is null. The first field access then
                // throws and ends the import in the catch block.
                var sd04ConfigEntry = sd04ConfigFile.FileEntries.FirstOrDefault() as BSPSTORAGE_SD04_CONFIG;
                // The row is built field by field from the single entry. Most fields copy straight
                // across under the same name, and WriteFilesFromDB copies the same set back in the
                // other direction, so a field added or renamed here needs the matching change
                // there to keep the round trip.
                SDO4Config sd04DBConfig = new SDO4Config();
                sd04DBConfig.FkDevice = DeviceID;
                // Customer ID and program version sit in the nested productInfo part of the entry
                // rather than at its top level, and the export writes them back into that same
                // nested part.
                sd04DBConfig.programVersion = sd04ConfigEntry.productInfo.programVersion;
                sd04DBConfig.customerId = sd04ConfigEntry.productInfo.customerId;
                sd04DBConfig.closeTime = sd04ConfigEntry.closeTime;
                sd04DBConfig.frpValue = sd04ConfigEntry.frpValue;
                sd04DBConfig.maxCurrentValue = sd04ConfigEntry.maxCurrentValue;
                sd04DBConfig.maxFrpValue = sd04ConfigEntry.maxFrpValue;
                sd04DBConfig.openTime = sd04ConfigEntry.openTime;
                sd04DBConfig.autoLearn = sd04ConfigEntry.autoLearn;
                sd04DBConfig.relearn = sd04ConfigEntry.relearn;
                sd04DBConfig.pesho = sd04ConfigEntry.pesho;
                sd04DBConfig.maxStoredValueOpenCycle = sd04ConfigEntry.maxStoredValueOpenCycle;
                sd04DBConfig.maxStoredValueCloseCycle = sd04ConfigEntry.maxStoredValueCloseCycle;
                sd04DBConfig.timeDifferenceOpenCycle = sd04ConfigEntry.timeDifferenceOpenCycle;
                sd04DBConfig.motionCycleCounter = sd04ConfigEntry.motionCycleCounter;
                // The menu bytes are cast straight to the enums, so a byte with no named member is
                // stored as its raw number.
                sd04DBConfig.DoorType = (SDODoorTypeEnum)sd04ConfigEntry.menuVariables.mSP;
                sd04DBConfig.SafetyBeam = (SDOSafetyPhotoBeamEnum)sd04ConfigEntry.menuVariables.mSB;
                sd04DBConfig.AutoClose = (SDOAutocloseEnum)sd04ConfigEntry.menuVariables.mACL;
                sd04DBConfig.SlowStop = (SDOSlowStopEnum)sd04ConfigEntry.menuVariables.mSS;
                sd04DBConfig.FullPower = (SDOFullPowerEnum)sd04ConfigEntry.menuVariables.mFP;
                // This is kept as a number. The export uses it as the courtesy light timeout in
                // minutes.
                sd04DBConfig.CourtesyLight = sd04ConfigEntry.menuVariables.mLD;
                sd04DBConfig.PartialReverse = (SDOPartialReverseEnum)sd04ConfigEntry.menuVariables.mPR;
                sd04DBConfig.SignalReverse = (SDOSignalReverseEnum)sd04ConfigEntry.menuVariables.mSR;
                // Only the exact value 1 reads as true here and for mBJ. The flags converted with
                // "== 0 ? false : true" treat any non-zero value as true. In both cases the export
                // writes back 1 or 0, so a stored 2 returns as 0 here but as 1 there.
                sd04DBConfig.DoorServiceMonitor = sd04ConfigEntry.menuVariables.mDSM == 1;
                // mCP is copied as its raw value with no enum or boolean conversion, and the
                // export writes it back unchanged, so any value survives the round trip.
                sd04DBConfig.mCP = sd04ConfigEntry.menuVariables.mCP;
                sd04DBConfig.BackJump = sd04ConfigEntry.menuVariables.mBJ == 1;
                sd04DBConfig.RunTime = (SDORunTimeEnum)sd04ConfigEntry.menuVariables.mRT;
                sd04DBConfig.cntrToCleanObstrReverse = sd04ConfigEntry.cntrToCleanObstrReverse;
                sd04DBConfig.coldCounter = sd04ConfigEntry.coldCounter;
                sd04DBConfig.sbOff = sd04ConfigEntry.sbOff;
                sd04DBConfig.aclOff = sd04ConfigEntry.aclOff;
                sd04DBConfig.vacationMode = sd04ConfigEntry.vacationMode;
                sd04DBConfig.vacationModePreparation = sd04ConfigEntry.vacationModePreparation;
                sd04DBConfig.forceLearning = sd04ConfigEntry.forceLearning == 0 ? false : true;
                sd04DBConfig.dsmCounter = sd04ConfigEntry.dsmCounter;
                sd04DBConfig.transmitterQuantity = sd04ConfigEntry.transmitterQuantity;
                sd04DBConfig.threeTimeBarrier = sd04ConfigEntry.threeTimeBarrier;
                sd04DBConfig.seAdjustment = sd04ConfigEntry.seAdjustment;
                sd04DBConfig.flagObstructions = sd04ConfigEntry.flagObstructions;
                sd04DBConfig.notFinishLearning = sd04ConfigEntry.notFinishLearning == 0 ? false : true;
                sd04DBConfig.distFastSpeed = sd04ConfigEntry.distFastSpeed;
                sd04DBConfig.autoReverse = sd04ConfigEntry.autoReverse;
                sd04DBConfig.programMemoryCheckSum = sd04ConfigEntry.programMemoryCheckSum;
                sd04DBConfig.forbidAcl = sd04ConfigEntry.forbidAcl;
                sd04DBConfig.rsCounter = sd04ConfigEntry.rsCounter;
                sd04DBConfig.notReverseDist = sd04ConfigEntry.notReverseDist;
                sd04DBConfig.backCurrentTime = sd04ConfigEntry.backCurrentTime;
                sd04DBConfig.battOnOff = sd04ConfigEntry.battOnOff;
                sd04DBConfig.adcOffset = sd04ConfigEntry.adcOffset;
                // fpEnDis is one of four flags here, together with forceLearning,
                // notFinishLearning and notFinishLL, that reads any non-zero byte as true. For
                // example, a stored 7 becomes true here and the export writes it back as 1.
                sd04DBConfig.fpEnDis = sd04ConfigEntry.fpEnDis == 0 ? false : true;
                sd04DBConfig.powerMode = sd04ConfigEntry.powerMode;
                sd04DBConfig.notFinishLL = sd04ConfigEntry.notFinishLL == 0 ? false : true;
                sd04DBConfig.trCoding = sd04ConfigEntry.trCoding;
                sd04DBConfig.bulkOrder = sd04ConfigEntry.bulkOrder;
                sd04DBConfig.angleCurve = sd04ConfigEntry.angleCurve;
                sd04DBConfig.maxCurrentLevelCorr = sd04ConfigEntry.maxCurrentLevelCorr;
                sd04DBConfig.powerOffIndicator = sd04ConfigEntry.powerOffIndicator;
                sd04DBConfig.TipUpSpeed = sd04ConfigEntry.tipUpSpeed;

                // One SDO4Config row is inserted per import, after the table has been cleared
                // above.
                dBFunctions.Connection.Insert(sd04DBConfig);
                #endregion
                #region Remotes From File
                // The Remote table is cleared before the remotes file is read, matching the admins
                // and SD04 sections; the file's single entry then supplies every remote through
                // its remoteConfigs list.
                dBFunctions.ClearTable("Remote");
                BSPSTORAGE_ALL_REMOTE_CONFIGS remotesFile = new BSPSTORAGE_ALL_REMOTE_CONFIGS(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                remotesFile.ReadBytes(fromFTP);
                // The remotes file holds one entry whose remoteConfigs list carries every slot. If
                // the file has no entry, this is null and the foreach below throws
                // NullReferenceException, ending the import in the catch block.
                var allRemoteConfigsEntry = remotesFile.FileEntries.FirstOrDefault() as BSPSTORAGE_ALL_REMOTE_CONFIGS;
                // Maps each FkTriggerFunction to the ID of the first Triggers row that has it. The
                // press values in the remotes file are looked up here as trigger functions, and
                // the stored FkTrigger becomes that row's ID, matching the export join. A press
                // value with no matching function throws KeyNotFoundException, which ends the
                // whole import in the catch block.
                var triggerFunctions = dBFunctions.GetAllGateTriggers().GroupBy(x => x.FkTriggerFunction).ToDictionary(g => g.Key, g => g.First().ID);
                // Each slot is cast to BSPSTORAGE_REMOTE. A slot is the SmartGuardAir marker, an
                // unsaved slot, or a saved remote that becomes one template, one remote row and up
                // to twelve button actions with their link rows.
                foreach (BSPSTORAGE_REMOTE bspStorageRemoteConfigEntry in allRemoteConfigsEntry.remoteConfigs)
                {
                    // IsSGA is checked before IsSaved, so a SmartGuardAir marker never becomes a
                    // remote row, even though the export writes it with IsSaved set.
                    if (bspStorageRemoteConfigEntry.IsSGA)
                    {
                        sgaPresent = true;
                        // If several entries are flagged IsSGA, the serial from the last one is
                        // kept.
                        sgaSerial = bspStorageRemoteConfigEntry.serialNumber.ToString();
                        continue;
                    }
                    // Unsaved slots are skipped, so empty remote slots in the file do not create
                    // rows.
                    if (!bspStorageRemoteConfigEntry.IsSaved) continue;
                    RemoteTemplates remoteTemplate = new RemoteTemplates()
                    {
                        FkDevice = DeviceID,
                        Name = bspStorageRemoteConfigEntry.name
                    };
                    dBFunctions.Connection.Insert(remoteTemplate);
                    // The template is inserted first because its generated key is read back from
                    // the object. That key becomes FkTemplate for the remote and for every link
                    // row below. Each remote gets its own template named after it.
                    Int32 thisFkTemplate = remoteTemplate.RemoteTemplatesID;

                    // The file holds the serial as a number and the row stores it as decimal text,
                    // which the export parses back with Convert.ToInt64. The remote is built here
                    // but inserted only after its buttons.
                    Remote thisRemote = new Remote
                    {
                        FkDevice = DeviceID,
                        FkTemplate = thisFkTemplate,
                        IsEnabled = bspStorageRemoteConfigEntry.IsEnabled,
                        Name = bspStorageRemoteConfigEntry.name,
                        SerialNumber = bspStorageRemoteConfigEntry.serialNumber.ToString(),
                        SyncCount = bspStorageRemoteConfigEntry.syncCounter
                    };
                    #region Add Button 1
                    // A press value of 0 means no action, so no button action or link row is
                    // created for it. Buttons 1 to 4 map to IND_0 to IND_3.
                    if (bspStorageRemoteConfigEntry.button1ShortPress > 0)
                    {
                        // FkTrigger is the Triggers row ID from triggerFunctions, not the raw
                        // press value. For example, a short press value of 5 stores the ID of the
                        // first Triggers row whose FkTriggerFunction is 5, and the export's join
                        // turns that ID back into 5.
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_0,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button1ShortPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button1ShortPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT
                        };
                        // The button action is inserted before its link row because the link needs
                        // RemoteButtonActionsID, which is set by this insert.
                        dBFunctions.Connection.Insert(newBtn);
                        // This link row is what the export's join follows from the template to the
                        // button action; a button action with no link row is not exported.
                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    // The long press block repeats the short press steps with PressType LONG. All
                    // three press types of button 1 share Button IND_0 and the same template.
                    if (bspStorageRemoteConfigEntry.button1LongPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_0,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button1LongPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button1LongPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.LONG
                        };
                        dBFunctions.Connection.Insert(newBtn);
                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    // The file's double short press field maps to PressType DOUBLE, and the export
                    // reads DOUBLE back into button1DoubleShortPress.
                    if (bspStorageRemoteConfigEntry.button1DoubleShortPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_0,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button1DoubleShortPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button1DoubleShortPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE
                        };
                        dBFunctions.Connection.Insert(newBtn);
                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    #endregion
                    #region Add Button 2
                    // Button 2 repeats button 1's three blocks with IND_1. All twelve blocks
                    // follow the same pattern, and the export reads each button and press type
                    // pair separately, so a change to one block usually needs the same change in
                    // the other eleven.
                    if (bspStorageRemoteConfigEntry.button2ShortPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_1,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button2ShortPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button2ShortPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    if (bspStorageRemoteConfigEntry.button2LongPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_1,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button2LongPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button2LongPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.LONG
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    if (bspStorageRemoteConfigEntry.button2DoubleShortPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_1,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button2DoubleShortPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button2DoubleShortPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    #endregion
                    #region Add Button 3
                    // Button 3 uses IND_2. With every press value non-zero, a single remote gets
                    // twelve button actions and twelve link rows, all pointing at its one
                    // template.
                    if (bspStorageRemoteConfigEntry.button3ShortPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_2,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button3ShortPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button3ShortPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    if (bspStorageRemoteConfigEntry.button3LongPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_2,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button3LongPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button3LongPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.LONG
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    if (bspStorageRemoteConfigEntry.button3DoubleShortPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_2,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button3DoubleShortPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button3DoubleShortPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    #endregion
                    #region Add Button 4
                    // Button 4 uses IND_3, the last of the four buttons the remote entry carries;
                    // its three blocks finish the per-remote button work before the remote row
                    // itself is inserted.
                    if (bspStorageRemoteConfigEntry.button4ShortPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_3,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button4ShortPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button4ShortPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.SHORT
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    if (bspStorageRemoteConfigEntry.button4LongPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_3,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button4LongPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button4LongPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.LONG
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    if (bspStorageRemoteConfigEntry.button4DoubleShortPress > 0)
                    {
                        RemoteButtonActions newBtn = new RemoteButtonActions()
                        {
                            Button = GlobalFw.APPREMOTE_BUTTON.IND_3,
                            FkDevice = DeviceID,
                            FkTrigger = bspStorageRemoteConfigEntry.button4DoubleShortPress == 0 ? 0 : triggerFunctions[bspStorageRemoteConfigEntry.button4DoubleShortPress],
                            PressType = GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE
                        };
                        dBFunctions.Connection.Insert(newBtn);

                        RemoteTemplatesToButtonActions newTemplateBtn = new RemoteTemplatesToButtonActions()
                        {
                            FkButtonAction = newBtn.RemoteButtonActionsID,
                            FkTemplate = thisFkTemplate
                        };
                        dBFunctions.Connection.Insert(newTemplateBtn);
                    }
                    #endregion
                    // The remote row is inserted last. Nothing above needs its key; only the
                    // template key has to exist first.
                    dBFunctions.Connection.Insert(thisRemote);
                }

                #endregion
                #region Photon From File
                // Because the photon file is read before the Auxiliary table is emptied, a failing
                // read throws before any auxiliary row is removed.
                var photonConfigFile = new BSPSTORAGE_PHOTON(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                photonConfigFile.ReadBytes(fromFTP);
                // SQLite-net DeleteAll removes every Auxiliary row in the table, not only this
                // device's rows. The table is cleared after the file has been read, whereas the
                // admins and remotes tables are cleared before their files are read.
                dBFunctions.Connection.DeleteAll<Auxiliary>();
                // Each entry is cast to BSPSTORAGE_PHOTON, and null entries are skipped, so fewer
                // auxiliaries than the file's entry count can be stored.
                foreach (BSPSTORAGE_PHOTON bspStoragePhoton in photonConfigFile.FileEntries)
                {
                    if (bspStoragePhoton == null) continue;
                    // Each auxiliary row gets only DeviceID at construction; the address, enabled
                    // state and alias are filled in from the entry below.
                    Auxiliary aux = new Auxiliary()
                    {
                        FkDevice = DeviceID,
                    };
                    // The address buffer is always 6 bytes. A shorter btAux1 leaves the remaining
                    // bytes zero; for example, 4 bytes read means bytes 4 and 5 stay 0. A btAux1
                    // longer than 6 bytes throws IndexOutOfRangeException.
                    byte[] address = new byte[6];
                    for (int j = 0; j < bspStoragePhoton?.btAux1.Count; j++)
                    {
                        address[j] = bspStoragePhoton.btAux1[j];
                    }
                    // The 6-byte buffer is turned into the stored MacAddress text by
                    // HelperUtilities; the export turns that text back into bytes with
                    // AddressStringToByteArray.
                    aux.MacAddress = HelperUtilities.PhotonBeamAddressToString(address);
                    // Only LANMEZO_BOOLEAN.TRUE reads as enabled; any other value, including a
                    // byte with no named member, is stored as false. The export writes TRUE or
                    // FALSE back from this flag.
                    aux.Enabled = bspStoragePhoton.isEnabled == GlobalFw.LANMEZO_BOOLEAN.TRUE;
                    // The entry name becomes the Alias, and the export writes Alias back into the
                    // entry name.
                    aux.Alias = bspStoragePhoton.name;
                    dBFunctions.Connection.Insert(aux);
                }
                #endregion
                #region XMR & SGA File 
                // This requires an AlarmSummary row to already exist for the device. If none
                // exists, the first assignment below throws and the import ends in the catch
                // block.
                var alarmSummary = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).FirstOrDefault();
                var xmrConfigFile = new BSPSTORAGE_XMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                xmrConfigFile.ReadBytes(fromFTP);
                var bspStorageXmrConfig = xmrConfigFile.FileEntries.FirstOrDefault() as BSPSTORAGE_XMR_CONFIG;
                // A missing or invalid XMR entry ends the import here. The admins, SD04 config,
                // remotes and auxiliaries sections have already been processed by this point.
                if (!bspStorageXmrConfig.IsValid) throw new Exception("invalid xmr config");
                // The import always stores XMR as disabled, and the export always writes IsEnabled
                // false.
                alarmSummary.XmrEnabled = false;
                // The sensitivity is copied unchanged; the export narrows XmrSensitivity back to
                // one byte.
                alarmSummary.XmrSensitivity = bspStorageXmrConfig.sensitivity;
                // The tamper settings are copied only when the file marks them as populated.
                // Otherwise the device's existing AlarmSummary values are kept. The export always
                // sets TamperPopulated.
                if (bspStorageXmrConfig.TamperPopulated)
                {
                    alarmSummary.XmrArmedByDefault = bspStorageXmrConfig.ArmedByDefault;
                    alarmSummary.TamperEnabled = bspStorageXmrConfig.TamperEnabled;
                    alarmSummary.XmrTimeLengthUnit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
                    alarmSummary.XmrTimeLengthValue = bspStorageXmrConfig.tamperWindow;
                    alarmSummary.XmrTamperCount = bspStorageXmrConfig.tamperCount;
                }
                // This is always set to 3, whatever the file contains.
                alarmSummary.FkAlarmTriggerOption = 3;
                // This saves the XMR values now. The IO section below may change AlarmIoTimeLength
                // and TamperEnabled on this same object and update it again, so those later writes
                // win.
                dBFunctions.Connection.Update(alarmSummary);

                var smartGuardAirConfigFile = new APPREMOTE_SMART_GUARD_AIR(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                smartGuardAirConfigFile.ReadBytes(fromFTP);
                // When sgaPresent is false, the && below stops before IsValid is read, so a
                // SmartGuardAir file with no entry throws only when the remotes file flagged an
                // IsSGA entry.
                var appRemoteSmartGuardAirConfigEntry = smartGuardAirConfigFile.FileEntries.FirstOrDefault() as APPREMOTE_SMART_GUARD_AIR;
                // The SmartGuardAir serial is not in its own file. It comes from the IsSGA entry
                // in the remotes file, so the remotes section must run before this one. A valid
                // SmartGuardAir file with no IsSGA remote entry adds nothing.
                if (sgaPresent && appRemoteSmartGuardAirConfigEntry.IsValid)
                {
                    // The SmartGuardAir is inserted before its channels because each channel needs
                    // the generated SmartGuardAirID.
                    var dbSGA = new SmartGuardAir()
                    {
                        FkDevice = DeviceID,
                        SerialNumber = sgaSerial,
                        IsEnabled = !appRemoteSmartGuardAirConfigEntry.IsDisabled,
                        Name = appRemoteSmartGuardAirConfigEntry.name
                    };
                    // The insert fills in SmartGuardAirID on dbSGA, and every channel row below
                    // copies that value into FkSmartGuardAir.
                    dBFunctions.Connection.Insert(dbSGA);
                    // Exactly 15 channels are read, so channelConfig must hold at least 15
                    // entries. Channel j is stored as APPREMOTE_CHANNEL value j.
                    for (int j = 0; j < 15; j++)
                    {
                        // Invalid channels are skipped, so the stored channels are the valid
                        // subset of the first 15. Each one keeps its own index as its Channel
                        // value.
                        if (!appRemoteSmartGuardAirConfigEntry.channelConfig[j].IsValid) continue;
                        // Unlike the remotes, the channel trigger goes straight into FkTrigger
                        // with no triggerFunctions lookup. A channel trigger of 5 is stored as
                        // FkTrigger 5, while a remote press value of 5 becomes a Triggers row ID.
                        // The export likewise writes FkTrigger straight back.
                        ChannelActions channelAction = new ChannelActions()
                        {
                            FkDevice = DeviceID,
                            FkSmartGuardAir = dbSGA.SmartGuardAirID,
                            Channel = (GlobalFw.APPREMOTE_CHANNEL)j,
                            Name = appRemoteSmartGuardAirConfigEntry.channelConfig[j].name,
                            IsEnabled = !appRemoteSmartGuardAirConfigEntry.channelConfig[j].IsDisabled,
                            SyncCount = appRemoteSmartGuardAirConfigEntry.channelConfig[j].syncCount,
                            FkTrigger = appRemoteSmartGuardAirConfigEntry.channelConfig[j].trigger
                        };
                        dBFunctions.Connection.Insert(channelAction);
                    }
                }
                #endregion
                #region Outputs from File
                // There is no null check here. If the device has no Outputs row, the first input
                // case that sets a flag, or the CourtesyEnabled assignment after the loop, throws.
                var outputs = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();

                var appIoConfigFile = new BSPSTORAGE_IO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                appIoConfigFile.ReadBytes(fromFTP);
                // The device's terminal rows are loaded once into this list, changed in memory by
                // the loop, and saved together by UpdateAll after it. Newly created terminals are
                // inserted and appended, so they are saved the same way.
                var appIoConfig = dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).ToList();
                // The device's first InputConfig is the fallback for terminals whose FkInputConfig
                // matches no row. It is also the row every INPUT terminal is repointed to.
                var dbInputConfig = dBFunctions.Connection.Table<InputConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                // Every INPUT terminal is pointed at this one InputConfig row, so the import
                // cannot go on without it.
                if (dbInputConfig == null) throw new Exception("no input config");
                // Each entry is cast to BSPSTORAGE_IO_CONFIG and applied to the terminal whose
                // number it carries. That terminal is created first if the device has no row for
                // it.
                foreach (BSPSTORAGE_IO_CONFIG bspStorageIoConfigEntry in appIoConfigFile.FileEntries)
                {
                    // One invalid IO entry aborts the rest of the import. It does not skip just
                    // that entry.
                    if (!bspStorageIoConfigEntry.IsValid) throw new Exception("io config not valid");
                    // The file numbers terminals from zero and the database enum from one. For
                    // example, file terminal 0 matches APPIO_TERMINAL value 1, and the export
                    // subtracts the 1 again.
                    int indexOfTerminal = appIoConfig.FindIndex(x => x.Terminal == ((GlobalFw.APPIO_TERMINAL)(bspStorageIoConfigEntry.terminal + 1)));
                    if (indexOfTerminal == -1)
                    {
                        // The index is taken before Add, so it is the position the new row will
                        // have in appIoConfig. The row is also inserted straight away so that the
                        // UpdateAll at the end finds it in the table.
                        indexOfTerminal = appIoConfig.Count;
                        // A new terminal starts as hard-coded None with OverloadSafety off.
                        // FkInputConfig is not set here, so the InputConfig lookup below depends
                        // on that property's default.
                        IoTerminalFunctions newIoConfig = new IoTerminalFunctions()
                        {
                            FkDevice = DeviceID,
                            Terminal = (GlobalFw.APPIO_TERMINAL)(bspStorageIoConfigEntry.terminal + 1),
                            FkHardCodedFunction = IOFunctions.None,
                            UseHardCoded = true,
                            OverloadSafety = false
                        };
                        dBFunctions.Connection.Insert(newIoConfig);
                        appIoConfig.Add(newIoConfig);
                    }
                    var inputConfigFK = appIoConfig[indexOfTerminal].FkInputConfig;
                    // This lookup uses the FkInputConfig the terminal had before this entry is
                    // applied. The INPUT case below repoints FkInputConfig to the device's first
                    // InputConfig, but the timings are still written to the row found here and
                    // saved by the Update after the switch.
                    var dbInputConfigEntry = dBFunctions.Connection.Table<InputConfig>().Where(s => s.ID == inputConfigFK).FirstOrDefault() ?? dbInputConfig;
                    // Both triggers are reset for every entry, so only INPUT entries end up with a
                    // falling trigger. The rising trigger is always -1 after import.
                    appIoConfig[indexOfTerminal].FkFallingTrigger = -1;
                    appIoConfig[indexOfTerminal].FkRisingTrigger = -1;
                    // Types not listed here leave the terminal's function and UseHardCoded as they
                    // were before this entry was read.
                    switch (bspStorageIoConfigEntry.type)
                    {
                        // NULL resets the terminal to hard-coded None, and the export writes None
                        // back as type NULL, so this case round-trips.
                        case GlobalFw.APPIO_TYPE.NULL:
                            {
                                appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.None;
                                appIoConfig[indexOfTerminal].UseHardCoded = true;
                                break;
                            }
                        // OUTPUT and RELAY are handled the same way. The export writes Output,
                        // Alarm and Courtesy terminals as type OUTPUT, so a RELAY with function
                        // UNSPECIFIED, ALARM or COURTESY comes back as OUTPUT.
                        case GlobalFw.APPIO_TYPE.OUTPUT:
                        case GlobalFw.APPIO_TYPE.RELAY:
                            {
                                appIoConfig[indexOfTerminal].UseHardCoded = true;
                                // Functions not listed here keep the terminal's previous
                                // hard-coded function, or None for a terminal just created.
                                switch (bspStorageIoConfigEntry.function)
                                {
                                    case GlobalFw.APPIO_FUNCTION.UNSPECIFIED:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Output; break;
                                    case GlobalFw.APPIO_FUNCTION.ALARM:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Alarm;
                                        // The alarm output's time length is kept on AlarmSummary
                                        // rather than on the terminal. With two ALARM terminals in
                                        // the file, the later one's unit, length and enabled state
                                        // win, and the export writes those values to every Alarm
                                        // terminal.
                                        alarmSummary.AlarmIoTimeLengthUnit = bspStorageIoConfigEntry.timeLength.unit;
                                        alarmSummary.AlarmIoTimeLengthValue = bspStorageIoConfigEntry.timeLength.length;
                                        // An alarm output overwrites the TamperEnabled value taken
                                        // from the XMR file just above, because this section runs
                                        // later. The export writes the alarm output's IsEnabled
                                        // from TamperEnabled, which keeps the two in step.
                                        alarmSummary.TamperEnabled = bspStorageIoConfigEntry.IsEnabled;
                                        dBFunctions.Connection.Update(alarmSummary);
                                        break;
                                    // Ambush, Warning, IrboAlarm, IrbcAlarm, Aux,
                                    // ExternalGateStatus, GateLock and ExternalMainsIndication are
                                    // stored as hard-coded functions, but the export has no case
                                    // for them and sends them out through its default branch.
                                    case GlobalFw.APPIO_FUNCTION.AMBUSH:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Ambush; break;
                                    case GlobalFw.APPIO_FUNCTION.WARNING:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Warning; break;
                                    case GlobalFw.APPIO_FUNCTION.IRBO:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.IrboAlarm; break;
                                    case GlobalFw.APPIO_FUNCTION.IRBC:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.IrbcAlarm; break;
                                    case GlobalFw.APPIO_FUNCTION.COURTESY:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Courtesy; break;
                                    case GlobalFw.APPIO_FUNCTION.AUX:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Aux; break;
                                    case GlobalFw.APPIO_FUNCTION.EXTERNAL_GATE_INDICATION:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.ExternalGateStatus; break;
                                    case GlobalFw.APPIO_FUNCTION.GATE_LOCK:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.GateLock; break;
                                    case GlobalFw.APPIO_FUNCTION.MAINS_STATUS:
                                        appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.ExternalMainsIndication; break;
                                }
                                break;
                            }
                        // GATE_STATUS becomes the hard-coded GateStatus. That function, like
                        // SafetyCommon, Irbo, Irbc and EmergencyStop below, has no case in the
                        // export and goes out through its default branch.
                        case GlobalFw.APPIO_TYPE.GATE_STATUS:
                            {
                                appIoConfig[indexOfTerminal].UseHardCoded = true;
                                appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.GateStatus;
                                break;
                            }
                        case GlobalFw.APPIO_TYPE.INPUT:
                            {
                                // Inputs default to the trigger-driven path. Only TRG and
                                // HolidayLock switch back to a hard-coded function. The other
                                // triggers are stored in FkFallingTrigger, and the export reads
                                // them from there.
                                appIoConfig[indexOfTerminal].UseHardCoded = false;
                                appIoConfig[indexOfTerminal].FkInputConfig = dbInputConfig.ID;
                                switch (bspStorageIoConfigEntry.trigger)
                                {
                                    // A trigger value not listed here leaves UseHardCoded false
                                    // and FkFallingTrigger at -1.
                                    case SDO.Enums.TriggerFunctions.TRG:
                                        {
                                            appIoConfig[indexOfTerminal].UseHardCoded = true;
                                            appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Gate0;
                                            // For TRG the stored FkFallingTrigger is not read
                                            // back; the export writes Gate0 with its own falling
                                            // trigger of 1.
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            // The (int) casts copy the file's blanking and filter
                                            // times into the InputConfig row. The export copies
                                            // these times back only for CourtesyToggle,
                                            // CourtesyPulse and HolidayLock terminals.
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                    // AutocloseOverride stores its enabled state in
                                    // KeepOpenEnabled, but the export writes this input with
                                    // IsEnabled true and does not read that flag.
                                    case SDO.Enums.TriggerFunctions.AutocloseOverride:
                                        {
                                            outputs.KeepOpenEnabled = bspStorageIoConfigEntry.IsEnabled;
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                    case SDO.Enums.TriggerFunctions.CourtesyLight:
                                        {
                                            outputs.CourtesyEnabled = bspStorageIoConfigEntry.IsEnabled;
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                    case SDO.Enums.TriggerFunctions.HolidayLock:
                                        {
                                            outputs.HolidayLockInputEnabled = bspStorageIoConfigEntry.IsEnabled;
                                            // HolidayLock is stored as a hard-coded function as
                                            // well as a trigger. The export writes it from the
                                            // hard-coded path with falling trigger 3.
                                            appIoConfig[indexOfTerminal].UseHardCoded = true;
                                            appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.HolidayLock;
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                    // OnlyClose, OnlyOpen and the three XMR triggers each keep
                                    // their enabled state in their own Outputs flag. The export
                                    // reads that flag back as the entry's IsEnabled, so their
                                    // enabled state round-trips.
                                    case SDO.Enums.TriggerFunctions.OnlyClose:
                                        {
                                            outputs.OnlyCloseEnabled = bspStorageIoConfigEntry.IsEnabled;
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                    case SDO.Enums.TriggerFunctions.OnlyOpen:
                                        {
                                            outputs.OnlyOpenEnabled = bspStorageIoConfigEntry.IsEnabled;
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                    case SDO.Enums.TriggerFunctions.XMRArm:
                                        {
                                            outputs.XMRArmEnabled = bspStorageIoConfigEntry.IsEnabled;
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                    case SDO.Enums.TriggerFunctions.XMRDisarm:
                                        {
                                            outputs.XMRDisarmEnabled = bspStorageIoConfigEntry.IsEnabled;
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                    case SDO.Enums.TriggerFunctions.XMROff:
                                        {
                                            outputs.XMROffEnabled = bspStorageIoConfigEntry.IsEnabled;
                                            appIoConfig[indexOfTerminal].FkFallingTrigger = (byte)bspStorageIoConfigEntry.trigger;
                                            dbInputConfigEntry.RisingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalRising;
                                            dbInputConfigEntry.FallingConditional = bspStorageIoConfigEntry.inputConfig.ConditionalFalling;
                                            dbInputConfigEntry.RisingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.RisingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs;
                                            dbInputConfigEntry.FallingBlankingTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs;
                                            dbInputConfigEntry.FallingFilterTimeMs = (int)bspStorageIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs;
                                            break;
                                        }
                                }
                                break;
                            }
                        case GlobalFw.APPIO_TYPE.SAFETY_COMMON:
                            {
                                appIoConfig[indexOfTerminal].UseHardCoded = true;
                                appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.SafetyCommon;
                                break;
                            }
                        // BEAM_OPEN maps to Irbo, a different hard-coded function from IrboAlarm,
                        // which the IRBO output function uses. BEAM_CLOSE and IRBC are split the
                        // same way between Irbc and IrbcAlarm.
                        case GlobalFw.APPIO_TYPE.BEAM_OPEN:
                            {
                                appIoConfig[indexOfTerminal].UseHardCoded = true;
                                appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Irbo;
                                break;
                            }
                        case GlobalFw.APPIO_TYPE.BEAM_CLOSE:
                            {
                                appIoConfig[indexOfTerminal].UseHardCoded = true;
                                appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.Irbc;
                                break;
                            }
                        case GlobalFw.APPIO_TYPE.EMERGENCY_STOP:
                            {
                                appIoConfig[indexOfTerminal].UseHardCoded = true;
                                appIoConfig[indexOfTerminal].FkHardCodedFunction = IOFunctions.EmergencyStop;
                                break;
                            }
                    }
                    // This runs for every entry, even when the switch changed nothing on the row.
                    // Several terminals can resolve to the same InputConfig, for example all that
                    // fall back to dbInputConfig, so the last INPUT entry that writes timings to a
                    // shared row decides what it keeps.
                    dBFunctions.Connection.Update(dbInputConfigEntry);
                }
                // CourtesyEnabled always ends up true. This overrides whatever the CourtesyLight
                // input case set.
                outputs.CourtesyEnabled = true;
                // Outputs is saved once after the loop, carrying the flags set by the input cases
                // together with the forced CourtesyEnabled.
                dBFunctions.Connection.Update(outputs);
                // UpdateAll saves every terminal row in appIoConfig, including rows that no entry
                // in the file touched.
                dBFunctions.Connection.UpdateAll(appIoConfig, runInTransaction: true);
                #endregion
            }
            catch (Exception ex)
            {
                // The debug message and the returned text are built from the same string, so the
                // log and the caller see the same exception details.
                HelperUtilities.PrintDebugMessage($"Exception writing DB From Files\nProgress:\n{progress.ToString()}\nException:\n{ex}");
                // The return value is a pair: the flag is false on failure, and the text holds the
                // exception.
                dBFunctions.Connection.Rollback();
                return new KeyValuePair<bool, string>(false, $"Exception writing DB From Files\nProgress:\n{progress.ToString()}\nException:\n{ex}");
            }
            // This is reached only when every section ran without an exception.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }

        /// <summary>
        /// This method reads the database and outputs what firmware expects to the folder
        /// </summary>
        ///<Returns="Error Message if triggered"></Returns>
        public override KeyValuePair<bool, string> WriteFilesFromDB(int DeviceID, GlobalDBFunctions dBFunctions, bool iOS, bool toFTP)
        {
            // The admin, SD04, SmartGuardAir, remotes and IO writes each add a line here. The
            // photon and XMR writes add none, so the progress text in an error never lists those
            // two files.
            StringBuilder progress = new StringBuilder();
            try
            {
                #region Admins To File
                // The device's admins are read with no sorting, and the file receives them in the
                // order the query returns them.
                var appAdmins = dBFunctions.Connection.Table<StoredAdmins>().Where(s => s.FkDevice == DeviceID).ToList();
                int numberOfAdmins = EntryAssignment[SmartFiles.APPMOBILE_ADMIN].entries;
                // The admin count is capped at the smaller of the file's entry count and the
                // number of stored admins. With no admins, an empty admin file is still written.
                if (appAdmins.Count < numberOfAdmins) numberOfAdmins = appAdmins.Count;  //Make sure we don't overrun the list...

                var adminConfigFile = new APPMOBILE_ADMIN(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // Only the first numberOfAdmins rows are written. For example, with 12 stored
                // admins and 10 file entries, admins 11 and 12 are left out of the file.
                for (int fileCounter = 0; fileCounter < numberOfAdmins; fileCounter++)
                {
                    var currentUser = appAdmins[fileCounter];
                    // Each admin gets a new entry object, which is added to the file's FileEntries
                    // before the single WriteBytes call below.
                    APPMOBILE_ADMIN adminEntry = new APPMOBILE_ADMIN();
                    // Every exported admin is marked valid. The import only keeps valid entries,
                    // so the set read back matches the set written.
                    adminEntry.IsValid = true;
                    adminEntry.IsDisabled = currentUser.IsDisabled;
                    adminEntry.IsInstaller = currentUser.IsInstaller;
                    adminEntry.phoneNumber.PhoneNumber = currentUser.PhoneNumber;
                    adminEntry.name = currentUser.Name;
                    adminConfigFile.FileEntries.Add(adminEntry);
                }
                // The iOS and toFTP flags from the caller go through unchanged to every WriteBytes
                // call in this method.
                adminConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote finished: {adminConfigFile.FileName}");
                #endregion
                #region Sdo4Config to DB
                // The first SDO4Config row for the device is used; the import inserts exactly one
                // row per run after clearing the table.
                SDO4Config sdo4Config = dBFunctions.Connection.Table<SDO4Config>().Where(s => s.FkDevice == DeviceID).FirstOrDefault();
                var sd04File = new BSPSTORAGE_SD04_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                BSPSTORAGE_SD04_CONFIG sdo4ConfigEntry = new BSPSTORAGE_SD04_CONFIG();
                // With no SDO4Config row, the SD04 file is not written and the device keeps its
                // current file.
                if (sdo4Config != null)
                {
                    // The fields mirror the import one for one, in a different order. Enums are
                    // cast back to bytes, and the bool flags are written as 1 or 0.
                    sdo4ConfigEntry.productInfo.customerId = sdo4Config.customerId;
                    sdo4ConfigEntry.productInfo.programVersion = sdo4Config.programVersion;
                    sdo4ConfigEntry.maxFrpValue = sdo4Config.maxFrpValue;
                    sdo4ConfigEntry.frpValue = sdo4Config.frpValue;
                    sdo4ConfigEntry.openTime = sdo4Config.openTime;
                    sdo4ConfigEntry.closeTime = sdo4Config.closeTime;
                    sdo4ConfigEntry.maxCurrentValue = sdo4Config.maxCurrentValue;
                    sdo4ConfigEntry.autoLearn = sdo4Config.autoLearn;
                    sdo4ConfigEntry.relearn = sdo4Config.relearn;
                    sdo4ConfigEntry.pesho = sdo4Config.pesho;
                    sdo4ConfigEntry.maxStoredValueOpenCycle = sdo4Config.maxStoredValueOpenCycle;
                    sdo4ConfigEntry.maxStoredValueCloseCycle = sdo4Config.maxStoredValueCloseCycle;
                    sdo4ConfigEntry.timeDifferenceOpenCycle = sdo4Config.timeDifferenceOpenCycle;
                    sdo4ConfigEntry.motionCycleCounter = sdo4Config.motionCycleCounter;
                    sdo4ConfigEntry.menuVariables.mSP = (byte)sdo4Config.DoorType;
                    sdo4ConfigEntry.menuVariables.mSB = (byte)sdo4Config.SafetyBeam;
                    sdo4ConfigEntry.menuVariables.mACL = (byte)sdo4Config.AutoClose;
                    sdo4ConfigEntry.menuVariables.mSS = (byte)sdo4Config.SlowStop;
                    sdo4ConfigEntry.menuVariables.mFP = (byte)sdo4Config.FullPower;
                    // CourtesyLight is narrowed to a byte. If it holds more than 255, only the low
                    // byte is kept, so 300 is written as 44.
                    sdo4ConfigEntry.menuVariables.mLD = (byte)sdo4Config.CourtesyLight;
                    sdo4ConfigEntry.menuVariables.mPR = (byte)sdo4Config.PartialReverse;
                    sdo4ConfigEntry.menuVariables.mSR = (byte)sdo4Config.SignalReverse;
                    sdo4ConfigEntry.menuVariables.mDSM = (byte)(sdo4Config.DoorServiceMonitor ? 1 : 0);
                    sdo4ConfigEntry.menuVariables.mCP = sdo4Config.mCP;
                    sdo4ConfigEntry.menuVariables.mBJ = (byte)(sdo4Config.BackJump ? 1 : 0);
                    sdo4ConfigEntry.menuVariables.mRT = (byte)sdo4Config.RunTime;
                    sdo4ConfigEntry.cntrToCleanObstrReverse = sdo4Config.cntrToCleanObstrReverse;
                    sdo4ConfigEntry.coldCounter = sdo4Config.coldCounter;
                    sdo4ConfigEntry.sbOff = sdo4Config.sbOff;
                    sdo4ConfigEntry.aclOff = sdo4Config.aclOff;
                    sdo4ConfigEntry.vacationMode = sdo4Config.vacationMode;
                    sdo4ConfigEntry.vacationModePreparation = sdo4Config.vacationModePreparation;
                    sdo4ConfigEntry.forceLearning = (byte)(sdo4Config.forceLearning ? 1 : 0);
                    sdo4ConfigEntry.dsmCounter = sdo4Config.dsmCounter;
                    sdo4ConfigEntry.transmitterQuantity = sdo4Config.transmitterQuantity;
                    sdo4ConfigEntry.threeTimeBarrier = sdo4Config.threeTimeBarrier;
                    sdo4ConfigEntry.seAdjustment = sdo4Config.seAdjustment;
                    sdo4ConfigEntry.flagObstructions = sdo4Config.flagObstructions;
                    sdo4ConfigEntry.notFinishLearning = (byte)(sdo4Config.notFinishLearning ? 1 : 0);
                    sdo4ConfigEntry.distFastSpeed = sdo4Config.distFastSpeed;
                    sdo4ConfigEntry.autoReverse = sdo4Config.autoReverse;
                    sdo4ConfigEntry.programMemoryCheckSum = sdo4Config.programMemoryCheckSum;
                    sdo4ConfigEntry.forbidAcl = sdo4Config.forbidAcl;
                    sdo4ConfigEntry.rsCounter = sdo4Config.rsCounter;
                    sdo4ConfigEntry.notReverseDist = sdo4Config.notReverseDist;
                    sdo4ConfigEntry.backCurrentTime = sdo4Config.backCurrentTime;
                    sdo4ConfigEntry.battOnOff = sdo4Config.battOnOff;
                    sdo4ConfigEntry.adcOffset = sdo4Config.adcOffset;
                    sdo4ConfigEntry.fpEnDis = (byte)(sdo4Config.fpEnDis ? 1 : 0);
                    sdo4ConfigEntry.powerMode = sdo4Config.powerMode;
                    sdo4ConfigEntry.notFinishLL = (byte)(sdo4Config.notFinishLL ? 1 : 0);
                    sdo4ConfigEntry.trCoding = sdo4Config.trCoding;
                    sdo4ConfigEntry.bulkOrder = sdo4Config.bulkOrder;
                    sdo4ConfigEntry.angleCurve = sdo4Config.angleCurve;
                    sdo4ConfigEntry.maxCurrentLevelCorr = sdo4Config.maxCurrentLevelCorr;
                    sdo4ConfigEntry.powerOffIndicator = sdo4Config.powerOffIndicator;
                    sdo4ConfigEntry.tipUpSpeed = sdo4Config.TipUpSpeed;
                    // The entry and the write both sit inside the null check, so the SD04 file and
                    // its progress line appear only when a row exists.
                    sd04File.FileEntries.Add(sdo4ConfigEntry);
                    sd04File.WriteBytes(iOS, toFTP);
                    progress.AppendLine($"Wrote finished: {sd04File.FileName}");
                }
                #endregion
                #region Write Remotes File

                // These are inner joins, so a remote appears only if it has at least one button
                // action whose FkTrigger matches a Triggers row. A remote imported with every
                // press value 0 gets no link rows, so it is left out of the exported file. Rows
                // are grouped by serial, name, enabled state and sync count, so two remotes that
                // agree on all four become one file entry.
                var dbRemoteGroupBy = (from remote in dBFunctions.Connection.Table<Remote>()
                                       join template in dBFunctions.Connection.Table<RemoteTemplates>() on remote.FkTemplate equals template.RemoteTemplatesID
                                       join templateButtonAction in dBFunctions.Connection.Table<RemoteTemplatesToButtonActions>() on template.RemoteTemplatesID equals templateButtonAction.FkTemplate
                                       join buttonAction in dBFunctions.Connection.Table<RemoteButtonActions>() on templateButtonAction.FkButtonAction equals buttonAction.RemoteButtonActionsID
                                       join trigger in dBFunctions.Connection.Table<Triggers>() on buttonAction.FkTrigger equals trigger.ID
                                       where remote.FkDevice == DeviceID
                                       select new { remote, template, templateButtonAction, buttonAction, trigger })
                                        .ToList()
                                        .Select(x => new { x.remote.Name, x.remote.SerialNumber, x.remote.IsEnabled, TemplateName = x.template.Name, x.buttonAction.Button, FkTriggerFunction = x.trigger.FkTriggerFunction == 0 ? 0 : x.trigger.FkTriggerFunction, x.buttonAction.PressType, x.remote.SyncCount })
                                        .GroupBy(x => new { x.SerialNumber, x.Name, x.IsEnabled, x.SyncCount })
                                        .Select(x => new { x.Key.SerialNumber, x.Key.Name, x.Key.IsEnabled, x.Key.SyncCount, Buttons = x.ToList() }).ToList();
                // All remotes go into one file entry whose remoteConfigs list holds them, matching
                // the single entry the import reads. The file is written only after the
                // SmartGuardAir section has added its marker entry.
                BSPSTORAGE_ALL_REMOTE_CONFIGS RemoteConfigsFile = new BSPSTORAGE_ALL_REMOTE_CONFIGS(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                var RemoteConfigsFileEntry = new BSPSTORAGE_ALL_REMOTE_CONFIGS();
                // Each group becomes one saved remote slot. Button fields with no matching action
                // keep the new entry's defaults.
                foreach (var remoteinDB in dbRemoteGroupBy)
                {
                    // The serial is stored as a decimal string. Convert.ToInt64 throws
                    // FormatException for text that is not a number.
                    var newRemote = new BSPSTORAGE_REMOTE()
                    {
                        IsEnabled = remoteinDB.IsEnabled,
                        IsSaved = true,
                        name = remoteinDB.Name,
                        serialNumber = Convert.ToInt64(remoteinDB.SerialNumber),
                        syncCounter = remoteinDB.SyncCount
                    };
                    // If a group holds more than one action for the same button and press type,
                    // only the first one is written.
                    var b1sp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_0 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.SHORT).FirstOrDefault();
                    // The press value written is the FkTriggerFunction of the joined Triggers row,
                    // which reverses the import's lookup. For example, an action whose FkTrigger
                    // is the ID of a Triggers row with FkTriggerFunction 5 writes 5.
                    if (b1sp != null) newRemote.button1ShortPress = b1sp.FkTriggerFunction;

                    var b1lp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_0 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.LONG).FirstOrDefault();
                    if (b1lp != null) newRemote.button1LongPress = b1lp.FkTriggerFunction;

                    var b1dsp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_0 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE).FirstOrDefault();
                    if (b1dsp != null) newRemote.button1DoubleShortPress = b1dsp.FkTriggerFunction;

                    var b2sp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_1 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.SHORT).FirstOrDefault();
                    if (b2sp != null) newRemote.button2ShortPress = b2sp.FkTriggerFunction;

                    var b2lp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_1 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.LONG).FirstOrDefault();
                    if (b2lp != null) newRemote.button2LongPress = b2lp.FkTriggerFunction;

                    var b2dsp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_1 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE).FirstOrDefault();
                    if (b2dsp != null) newRemote.button2DoubleShortPress = b2dsp.FkTriggerFunction;

                    var b3sp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_2 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.SHORT).FirstOrDefault();
                    if (b3sp != null) newRemote.button3ShortPress = b3sp.FkTriggerFunction;

                    var b3lp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_2 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.LONG).FirstOrDefault();
                    if (b3lp != null) newRemote.button3LongPress = b3lp.FkTriggerFunction;

                    var b3dsp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_2 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE).FirstOrDefault();
                    if (b3dsp != null) newRemote.button3DoubleShortPress = b3dsp.FkTriggerFunction;

                    var b4sp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_3 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.SHORT).FirstOrDefault();
                    if (b4sp != null) newRemote.button4ShortPress = b4sp.FkTriggerFunction;

                    var b4lp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_3 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.LONG).FirstOrDefault();
                    if (b4lp != null) newRemote.button4LongPress = b4lp.FkTriggerFunction;

                    var b4dsp = remoteinDB.Buttons.Where(x => x.Button == GlobalFw.APPREMOTE_BUTTON.IND_3 && x.PressType == GlobalFw.APPREMOTE_PRESS_TYPE.DOUBLE).FirstOrDefault();
                    if (b4dsp != null) newRemote.button4DoubleShortPress = b4dsp.FkTriggerFunction;

                    RemoteConfigsFileEntry.remoteConfigs.Add(newRemote);
                }
                #endregion
                #region Photon 
                var photonConfigFile = new BSPSTORAGE_PHOTON(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                var auxiliaries = dBFunctions.GetAllAuxiliaries(DeviceID);
                // The photon file is written only when there are at least two auxiliaries, and
                // exactly the first two are written. With none or one, the file is not written at
                // all.
                if (auxiliaries != null && auxiliaries.Count >= 2)
                {
                    for (int i = 0; i < 2; i++)
                    {
                        var aux = auxiliaries[i];
                        // A null auxiliary is skipped, so the photon file can end up with fewer
                        // than two entries even after the count check has passed.
                        if (aux == null) continue;
                        var AuxiliaryInPhotonForm = new BSPSTORAGE_PHOTON()
                        {
                            isEnabled = aux.Enabled ? GlobalFw.LANMEZO_BOOLEAN.TRUE : GlobalFw.LANMEZO_BOOLEAN.FALSE,
                            name = aux.Alias
                        };
                        // The stored address string is turned back into the byte list the photon
                        // entry holds.
                        var mac = HelperUtilities.AddressStringToByteArray(aux.MacAddress);
                        foreach (var item in mac)
                        {
                            // If the parsed values are wider than a byte, Convert.ToByte throws
                            // OverflowException for any value above 255, and that ends the export.
                            AuxiliaryInPhotonForm.btAux1.Add(Convert.ToByte(item));
                        }
                        photonConfigFile.AddEntry(AuxiliaryInPhotonForm);
                    }
                    photonConfigFile.WriteBytes(iOS, toFTP);
                }
                #endregion
                #region Write IO  & XMR file
                // This row feeds the XMR entry, every Alarm terminal and the XMR input cases
                // further down.
                AlarmSummary alarmSummary = dBFunctions.Connection.Table<AlarmSummary>().Where(s => s.FkDevice == DeviceID).FirstOrDefault();
                BSPSTORAGE_XMR_CONFIG xmrConfigFile = new BSPSTORAGE_XMR_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                var bspStorageXmrConfig = new BSPSTORAGE_XMR_CONFIG();
                // XMR is always written disabled. The sensitivity, arming and tamper fields come
                // from AlarmSummary, so that row must exist for the export to go on.
                bspStorageXmrConfig.IsEnabled = false;
                // XmrSensitivity is narrowed to one byte, the reverse of the unchanged copy the
                // import makes.
                bspStorageXmrConfig.sensitivity = (byte)alarmSummary.XmrSensitivity;
                bspStorageXmrConfig.TamperPopulated = true;
                bspStorageXmrConfig.ArmedByDefault = alarmSummary.XmrArmedByDefault;
                bspStorageXmrConfig.TamperEnabled = alarmSummary.TamperEnabled;
                // The tamper count is clamped to at least 1. A stored 0 or a negative value is
                // written as 1.
                bspStorageXmrConfig.tamperCount = (byte)(alarmSummary.XmrTamperCount < 1 ? 1 : alarmSummary.XmrTamperCount);
                // The tamper window is always written in milliseconds. For example, 5 SECOND
                // becomes 5000. Any other unit leaves tamperWindow at the new entry's default. The
                // import always reads the window back as MILLISECOND, so 5 seconds returns as 5000
                // milliseconds.
                switch (alarmSummary.XmrTimeLengthUnit)
                {
                    case GlobalFw.GALTELIO_UNIT.MILLISECOND:
                        bspStorageXmrConfig.tamperWindow = alarmSummary.XmrTimeLengthValue;
                        break;
                    case GlobalFw.GALTELIO_UNIT.SECOND:
                        bspStorageXmrConfig.tamperWindow = alarmSummary.XmrTimeLengthValue * 1000;
                        break;
                }
                xmrConfigFile.FileEntries.Add(bspStorageXmrConfig);
                // The XMR file is written on every export, before the SmartGuardAir and remotes
                // files, and it adds no progress line.
                xmrConfigFile.WriteBytes(iOS, toFTP);

                // Only the device's first SmartGuardAir row is exported. Any further rows for the
                // device are left out of both the SmartGuardAir file and the remotes file.
                var dbSGA = dBFunctions.Connection.Table<SmartGuardAir>().Where(s => s.FkDevice == DeviceID).FirstOrDefault();
                var smartGuardAirConfigFile = new APPREMOTE_SMART_GUARD_AIR(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                var appRemoteSmartGuardAirEntry = new APPREMOTE_SMART_GUARD_AIR();
                // The SmartGuardAir file is written even when the device has none; in that case it
                // holds a default entry.
                if (dbSGA != null)
                {
                    // IsDisabled is the inverse of IsEnabled, reversing the import's conversion;
                    // the same holds for each channel below.
                    appRemoteSmartGuardAirEntry.IsDisabled = !dbSGA.IsEnabled;
                    appRemoteSmartGuardAirEntry.name = dbSGA.Name;
                    int thisSgaID = dbSGA.SmartGuardAirID;
                    // Channels are selected by the SmartGuardAir's own ID, not by device, so only
                    // channels whose FkSmartGuardAir is this row's ID are written.
                    var thisChannels = dBFunctions.Connection.Table<ChannelActions>().Where(s => s.FkSmartGuardAir == thisSgaID).ToList();
                    foreach (var item in thisChannels)
                    {
                        // The channel value is used directly as the array index. A value at or
                        // beyond the length of channelConfig throws.
                        appRemoteSmartGuardAirEntry.channelConfig[(int)item.Channel].IsValid = true;
                        appRemoteSmartGuardAirEntry.channelConfig[(int)item.Channel].IsDisabled = !item.IsEnabled;
                        appRemoteSmartGuardAirEntry.channelConfig[(int)item.Channel].name = item.Name;
                        appRemoteSmartGuardAirEntry.channelConfig[(int)item.Channel].syncCount = item.SyncCount;
                        // The trigger is written straight from FkTrigger, matching the import,
                        // which stored the channel trigger there with no lookup.
                        appRemoteSmartGuardAirEntry.channelConfig[(int)item.Channel].trigger = item.FkTrigger;
                    }
                    // The marker remote is always enabled and saved. Its serial is parsed from the
                    // stored text with Convert.ToInt64, which throws FormatException for text that
                    // is not a number.
                    var sgaRemote = new BSPSTORAGE_REMOTE()
                    {
                        IsEnabled = true,
                        IsSaved = true,
                        IsSGA = true,
                        serialNumber = Convert.ToInt64(dbSGA.SerialNumber),
                        name = string.Empty
                    };
                    // The SmartGuardAir is saved as an extra remote entry with IsSGA set and an
                    // empty name. On import this entry supplies the serial number and is skipped
                    // as a remote.
                    RemoteConfigsFileEntry.remoteConfigs.Add(sgaRemote);
                }
                smartGuardAirConfigFile.AddEntry(appRemoteSmartGuardAirEntry);
                // The SmartGuardAir file is written before the remotes file, so a failure here
                // also leaves the remotes file unwritten.
                smartGuardAirConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Finished writing: {smartGuardAirConfigFile.FileName}");


                // The remotes file is written only at this point, after the SmartGuardAir section,
                // so that the IsSGA entry appended there goes out in the same file. The import
                // relies on that entry to recover the SmartGuardAir serial number.
                RemoteConfigsFile.AddEntry(RemoteConfigsFileEntry);
                RemoteConfigsFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Wrote finished: {RemoteConfigsFile.FileName}");

                // Terminals are exported in ascending terminal order.
                var dbAIO = dBFunctions.Connection.Table<IoTerminalFunctions>().Where(s => s.FkDevice == DeviceID).OrderBy(x => x.Terminal).ToList();
                // The device's first InputConfig is the fallback for terminals whose own
                // FkInputConfig matches no row.
                var dbInputConfig = dBFunctions.Connection.Table<InputConfig>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                // The device's Outputs row supplies the enabled state of HolidayLock, OnlyClose,
                // OnlyOpen and the three XMR inputs. Nothing checks it for null, so with no
                // Outputs row any of those terminals makes the export throw.
                var dbOutputConfig = dBFunctions.Connection.Table<Outputs>().Where(s => s.FkDevice == DeviceID).ToList().FirstOrDefault();
                BSPSTORAGE_IO_CONFIG appIoConfigFile = new BSPSTORAGE_IO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);

                foreach (var ioTerminalFunction in dbAIO)
                {
                    // A new entry is built for each terminal, so any field a case below leaves
                    // unset keeps that entry's default rather than a value from another terminal.
                    BSPSTORAGE_IO_CONFIG appIoConfigEntry = new BSPSTORAGE_IO_CONFIG();
                    // The database terminal value is shifted back to zero-based. A stored Terminal
                    // of 0 would wrap: 0 - 1 = -1, and the byte cast makes it 255.
                    appIoConfigEntry.terminal = (byte)((byte)(ioTerminalFunction.Terminal) - 1);
                    // pcbName is copied only when it is not null; otherwise the new entry keeps
                    // its default.
                    if (ioTerminalFunction.pcbName != null)
                        appIoConfigEntry.inputConfig.pcbName = ioTerminalFunction.pcbName;
                    // OverloadSafety is copied for every terminal, hard-coded or not; the import
                    // sets it false only on terminals it creates.
                    appIoConfigEntry.inputConfig.OverloadSafety = ioTerminalFunction.OverloadSafety;
                    // Each terminal looks up its own InputConfig by FkInputConfig, with one query
                    // per terminal.
                    var inputConfig = dBFunctions.Connection.Table<InputConfig>().Where(s => s.ID == ioTerminalFunction.FkInputConfig).ToList().FirstOrDefault();
                    // A terminal whose FkInputConfig matches no row falls back to the device's
                    // first InputConfig.
                    if (inputConfig == null) inputConfig = dbInputConfig;
                    // Hard-coded terminals are added inside this branch and skip the trigger
                    // switch through the continue below.
                    if (ioTerminalFunction.UseHardCoded)
                    {
                        switch (ioTerminalFunction.FkHardCodedFunction)
                        {
                            case IOFunctions.Alarm:
                                {
                                    appIoConfigEntry.IsEnabled = alarmSummary.TamperEnabled;
                                    appIoConfigEntry.inputConfig.ActiveHigh = false;
                                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.OUTPUT;
                                    appIoConfigEntry.function = GlobalFw.APPIO_FUNCTION.ALARM;
                                    // ActiveHigh is set false, and a new time length replaces the
                                    // entry's default. Its unit and length come only from
                                    // AlarmSummary's AlarmIo fields, which the import filled from
                                    // the ALARM output.
                                    appIoConfigEntry.timeLength = new GALTELIO_TIME_LENGTH();
                                    appIoConfigEntry.timeLength.unit = alarmSummary.AlarmIoTimeLengthUnit;
                                    appIoConfigEntry.timeLength.length = alarmSummary.AlarmIoTimeLengthValue;
                                    break;
                                }
                            // An Output terminal is written as OUTPUT with function UNSPECIFIED.
                            // IsEnabled is not set and keeps the new entry's default.
                            case IOFunctions.Output:
                                {
                                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.OUTPUT;
                                    appIoConfigEntry.function = GlobalFw.APPIO_FUNCTION.UNSPECIFIED;
                                    break;
                                }
                            // None is written as type NULL, which the import reads back as None.
                            case IOFunctions.None:
                                {
                                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.NULL;
                                    appIoConfigEntry.function = GlobalFw.APPIO_FUNCTION.UNSPECIFIED;
                                    break;
                                }
                            // The courtesy output is always written enabled; CourtesyEnabled on
                            // Outputs is not read here.
                            case IOFunctions.Courtesy:
                                {
                                    appIoConfigEntry.IsEnabled = true;
                                    appIoConfigEntry.inputConfig.ActiveHigh = false;
                                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.OUTPUT;
                                    appIoConfigEntry.function = GlobalFw.APPIO_FUNCTION.COURTESY;
                                    appIoConfigEntry.timeLength = new GALTELIO_TIME_LENGTH();
                                    appIoConfigEntry.timeLength.unit = GlobalFw.GALTELIO_UNIT.MINUTE;
                                    // The timeout is mLD from the SD04 config, written in minutes.
                                    // sdo4Config is null when the device has no SDO4Config row, so
                                    // a Courtesy terminal then makes the export throw.
                                    appIoConfigEntry.timeLength.length = sdo4Config.CourtesyLight;
                                    break;
                                }
                            // No path in WriteDBFromFiles sets CourtesyToggle or CourtesyPulse, so
                            // these two cases serve only rows that already hold them. Unlike
                            // Gate0, they copy the stored edge timings.
                            case IOFunctions.CourtesyToggle:
                                {
                                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                    appIoConfigEntry.function = GlobalFw.APPIO_FUNCTION.COURTESY_TOGGLE;
                                    appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                    appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                    appIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs = inputConfig.RisingBlankingTimeMs;
                                    appIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs = inputConfig.RisingFilterTimeMs;
                                    appIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs = inputConfig.FallingBlankingTimeMs;
                                    appIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs = inputConfig.FallingFilterTimeMs;
                                    // Courtesy toggle and courtesy pulse inputs both use falling
                                    // trigger 2 and copy the stored edge timings.
                                    appIoConfigEntry.inputConfig.fallingTrigger = 2;
                                    break;
                                }
                            case IOFunctions.CourtesyPulse:
                                {
                                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                    appIoConfigEntry.function = GlobalFw.APPIO_FUNCTION.COURTESY_PULSE;
                                    appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                    appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                    appIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs = inputConfig.RisingBlankingTimeMs;
                                    appIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs = inputConfig.RisingFilterTimeMs;
                                    appIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs = inputConfig.FallingBlankingTimeMs;
                                    appIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs = inputConfig.FallingFilterTimeMs;
                                    appIoConfigEntry.inputConfig.fallingTrigger = 2;
                                    break;
                                }
                            // HolidayLock takes its enabled state from HolidayLockInputEnabled,
                            // which the import set from the same entry. It also copies back the
                            // edge timings the import stored.
                            case IOFunctions.HolidayLock:
                                {
                                    appIoConfigEntry.IsEnabled = dbOutputConfig.HolidayLockInputEnabled;
                                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                    appIoConfigEntry.function = GlobalFw.APPIO_FUNCTION.HOLIDAY_LOCK;
                                    appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                    appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                    appIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs = inputConfig.RisingBlankingTimeMs;
                                    appIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs = inputConfig.RisingFilterTimeMs;
                                    appIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs = inputConfig.FallingBlankingTimeMs;
                                    appIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs = inputConfig.FallingFilterTimeMs;
                                    appIoConfigEntry.trigger = SDO.Enums.TriggerFunctions.HolidayLock;
                                    appIoConfigEntry.inputConfig.fallingTrigger = 3;
                                    break;
                                }
                            case IOFunctions.Gate0:
                                {
                                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                    appIoConfigEntry.function = GlobalFw.APPIO_FUNCTION.GATE_0;
                                    appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                    appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                    // Gate0 always gets these fixed edge timings: rising blanking
                                    // 2000 ms and filter 200 ms, falling blanking 5000 ms and
                                    // filter 200 ms. The timings stored in InputConfig are not
                                    // used. The import turns a TRG input into this hard-coded
                                    // Gate0.
                                    appIoConfigEntry.inputConfig.risingEdgeConfig.blankingTimeMs = 2000;
                                    appIoConfigEntry.inputConfig.risingEdgeConfig.filterTimeMs = 200;
                                    appIoConfigEntry.inputConfig.fallingEdgeConfig.blankingTimeMs = 5000;
                                    appIoConfigEntry.inputConfig.fallingEdgeConfig.filterTimeMs = 200;
                                    appIoConfigEntry.inputConfig.fallingTrigger = 1;
                                    appIoConfigEntry.trigger = SDO.Enums.TriggerFunctions.TRG;
                                    break;
                                }
                            // Hard-coded functions without a case here are still added to the
                            // file, carrying only the terminal number, pcbName, OverloadSafety and
                            // the new entry's defaults.
                            default:
                                {
                                    break;
                                }
                        }
                        appIoConfigFile.AddEntry(appIoConfigEntry);
                        continue;
                    }
                    // For trigger-driven terminals only the conditional flags are copied. The edge
                    // blanking and filter times keep the new entry's defaults.
                    appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                    // Only the trigger cases below are exported for non-hard-coded terminals. Any
                    // other value ends the whole export with "Function not catered for". That
                    // includes the -1 the import leaves on an INPUT terminal whose trigger it did
                    // not recognise.
                    switch ((SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger)
                    {
                        // The import stores TRG as the hard-coded Gate0, so this case is reached
                        // only by rows whose UseHardCoded is false.
                        case SDO.Enums.TriggerFunctions.TRG:
                            {
                                appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                appIoConfigEntry.IsEnabled = true;
                                appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                // fallingTrigger and trigger both carry the stored
                                // FkFallingTrigger, so the trigger number the import stored from
                                // the entry goes back into both fields.
                                appIoConfigEntry.inputConfig.fallingTrigger = ioTerminalFunction.FkFallingTrigger;
                                appIoConfigEntry.trigger = (SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger;
                                break;
                            }
                        case SDO.Enums.TriggerFunctions.AutocloseOverride:
                            {
                                appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                // AutocloseOverride is always written enabled. KeepOpenEnabled,
                                // which the import set, is not read.
                                appIoConfigEntry.IsEnabled = true;
                                appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                appIoConfigEntry.inputConfig.fallingTrigger = ioTerminalFunction.FkFallingTrigger;
                                appIoConfigEntry.trigger = (SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger;
                                break;
                            }
                        case SDO.Enums.TriggerFunctions.OnlyClose:
                            {
                                appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                appIoConfigEntry.IsEnabled = true;
                                // The enabled state comes from the matching Outputs flag; the
                                // assignment just above is overwritten. The same applies to the
                                // XMR cases below.
                                appIoConfigEntry.IsEnabled = dbOutputConfig.OnlyCloseEnabled;
                                appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                appIoConfigEntry.inputConfig.fallingTrigger = ioTerminalFunction.FkFallingTrigger;
                                appIoConfigEntry.trigger = (SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger;
                                break;
                            }
                        case SDO.Enums.TriggerFunctions.OnlyOpen:
                            {
                                appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                appIoConfigEntry.IsEnabled = true;
                                appIoConfigEntry.IsEnabled = dbOutputConfig.OnlyOpenEnabled;
                                appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                appIoConfigEntry.inputConfig.fallingTrigger = ioTerminalFunction.FkFallingTrigger;
                                appIoConfigEntry.trigger = (SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger;
                                break;
                            }
                        case SDO.Enums.TriggerFunctions.XMRArm:
                            {
                                appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                // The Outputs flag on the next line decides the result, not
                                // TamperEnabled.
                                appIoConfigEntry.IsEnabled = alarmSummary.TamperEnabled;
                                appIoConfigEntry.IsEnabled = dbOutputConfig.XMRArmEnabled;
                                appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                appIoConfigEntry.inputConfig.fallingTrigger = ioTerminalFunction.FkFallingTrigger;
                                appIoConfigEntry.trigger = (SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger;
                                break;
                            }
                        case SDO.Enums.TriggerFunctions.XMRDisarm:
                            {
                                appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                appIoConfigEntry.IsEnabled = alarmSummary.TamperEnabled;
                                appIoConfigEntry.IsEnabled = dbOutputConfig.XMRDisarmEnabled;
                                appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                appIoConfigEntry.inputConfig.fallingTrigger = ioTerminalFunction.FkFallingTrigger;
                                appIoConfigEntry.trigger = (SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger;
                                break;
                            }
                        case SDO.Enums.TriggerFunctions.XMROff:
                            {
                                appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                appIoConfigEntry.IsEnabled = alarmSummary.TamperEnabled;
                                appIoConfigEntry.IsEnabled = dbOutputConfig.XMROffEnabled;
                                appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                appIoConfigEntry.inputConfig.fallingTrigger = ioTerminalFunction.FkFallingTrigger;
                                appIoConfigEntry.trigger = (SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger;
                                break;
                            }
                        case SDO.Enums.TriggerFunctions.CourtesyLight:
                            {
                                appIoConfigEntry.type = GlobalFw.APPIO_TYPE.INPUT;
                                // CourtesyLight inputs are always written enabled, matching the
                                // forced CourtesyEnabled that the import leaves on Outputs.
                                appIoConfigEntry.IsEnabled = true;
                                appIoConfigEntry.inputConfig.ConditionalRising = inputConfig.RisingConditional;
                                appIoConfigEntry.inputConfig.ConditionalFalling = inputConfig.FallingConditional;
                                appIoConfigEntry.inputConfig.fallingTrigger = ioTerminalFunction.FkFallingTrigger;
                                appIoConfigEntry.trigger = (SDO.Enums.TriggerFunctions)ioTerminalFunction.FkFallingTrigger;
                                break;
                            }
                        default:
                            // The IO file is written last, so this throw comes after the other
                            // files of this export have already been written, and no IO file is
                            // written.
                            throw new Exception("Function not catered for");
                    }
                    appIoConfigFile.AddEntry(appIoConfigEntry);
                }

                // The IO file is written once, after every terminal has been added. Any throw
                // inside the loop means it is not written at all.
                appIoConfigFile.WriteBytes(iOS, toFTP);
                progress.AppendLine($"Finished writing: {appIoConfigFile.FileName}");

                #endregion

            }
            catch (Exception ex)
            {
                // Files are written one after another, so an exception leaves the earlier files
                // written and the later ones untouched. The progress text lists the files that
                // were finished.
                return new KeyValuePair<bool, string>(false, $"Exception in FilesFromDB:\nProgress:\n{ progress.ToString()}\nException:{ex}");
            }
            // This is reached only when every file above was handled without an exception.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }
    }
}
