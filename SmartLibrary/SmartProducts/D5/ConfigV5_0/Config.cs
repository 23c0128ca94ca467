/*
 * Describes the 49 firmware files of this device configuration and loads the gate
 * auto-configuration file into the database. GetDictionary builds a map from each SmartFiles key
 * to a FileInfo. Each FileInfo holds an index, an FwType value, a SYSFILE_TYPE, a per-file number,
 * a logical address, a binary file name and the CRC header size given to the constructor.
 * GetMaxRemotes and GetMaxAdmins read limits from the inherited EntryAssignment. DbFromAutoConfig
 * reads the APPGATE_AUTO_CONFIG binary, maps its first entry onto a GateAutoConfig row and
 * replaces that device's row inside one SQLite transaction.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;

using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0
{
    public partial class Config : Files
    {
        /// <summary>
        /// The Config Constructor
        /// </summary>
        /// <param name="crcHeader">The size of CRC Header</param>
        /// <param name="binaryFolderPath">The path to Binary Folder</param>
        /// <param name="debugFolderPath">The path to Debug Folder</param>
        /// <param name="ftpFolderPath">The path to FTP Local Client</param>
        /// <param name="engBootFolderPath">The path of Eng. Boot Folder</param>
        public Config(int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath, string engBootFolderPath) : base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath)
        {
        }

        /// <summary>
        /// To return a dictionary of the file info
        /// </summary>
        /// <returns>A dictionary with info of files</returns>
        public override IDictionary<SmartFiles, FileInfo> GetDictionary()
        {
            // A new dictionary is built on every call, so a caller that changes it does not affect
            // later calls. The first FileInfo argument runs from 0 to 48 in the order written, one
            // value per key. Every CONFIG file passes 1 as the fourth argument. NORMAL and MACHINE
            // files pass other values, from 2 for APPXMR_ARM_ACTION up to 1506 for
            // APPREMOTE_SERIAL. Every MACHINE file uses the longer constructor, which adds true
            // and a second name. A repeated SmartFiles key would make this initializer throw
            // ArgumentException.
            return new Dictionary<SmartFiles, FileInfo>
            {
                { SmartFiles.APPCONFIG_DEVICE,          new FileInfo(0, FwType.APPCONFIG_DEVICE,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_APPCONFIG_DEVICE,"appConfigDevice.bin", CrcHeaderSize)},
                { SmartFiles.APPPOWER_CONFIG,           new FileInfo(1, FwType.APPPOWER_CONFIG,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_APPPOWER_CONFIG,"appPowerConfig.bin", CrcHeaderSize)},
                { SmartFiles.INFRALOG_CONFIG,           new FileInfo(2, FwType.INFRALOG_CONFIG,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_INFRALOG_CONFIG,"infraLogConfig.bin", CrcHeaderSize)},
                { SmartFiles.APPGATE_AUTO_CONFIG,       new FileInfo(3, FwType.APPGATE_AUTO_CONFIG,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_APPGATE_AUTO_CONFIG,"appGateAutoConfig.bin", CrcHeaderSize)},
                { SmartFiles.APPGATE_CONFIG,            new FileInfo(4, FwType.APPGATE_CONFIG,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_APPGATE_CONFIG,"appGateConfig.bin", CrcHeaderSize)},
                { SmartFiles.APPXMR_CONFIG,             new FileInfo(5, FwType.APPXMR_CONFIG,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_APPXMR_CONFIG,"appXmrConfig.bin", CrcHeaderSize)},
                { SmartFiles.GALTELIO_SPECIAL_DAYS_CONFIG,new FileInfo(6, FwType.GALTELIO_SPECIAL_DAYS_CONFIG,SYSFILE_TYPE.NORMAL,10,LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG,"galteLioSpecialDays.bin", CrcHeaderSize)},
                { SmartFiles.GALTELIO_WINDOW,           new FileInfo(7, FwType.GALTELIO_WINDOW,SYSFILE_TYPE.NORMAL,101,LogicalAddresses.FILE_GALTELIO_WINDOW,"galteLioTimeWindow.bin", CrcHeaderSize)},
                { SmartFiles.GALTELIO_SCHEDULE,         new FileInfo(8, FwType.GALTELIO_SCHEDULE,SYSFILE_TYPE.NORMAL,20,LogicalAddresses.FILE_GALTELIO_SCHEDULE,"galteLioSchedule.bin", CrcHeaderSize)},
                { SmartFiles.APPPHONE_ADMIN,            new FileInfo(9, FwType.APPPHONE_ADMIN,SYSFILE_TYPE.NORMAL,10, LogicalAddresses.FILE_APPPHONE_ADMIN,"appPhoneAdmin.bin", CrcHeaderSize)},
                { SmartFiles.APPREMOTE_CONFIG,          new FileInfo(10,FwType.APPREMOTE_CONFIG,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_APPREMOTE_CONFIG,"appRemoteConfig.bin", CrcHeaderSize)},
                { SmartFiles.APPREMOTE_TEMPLATE,        new FileInfo(11,FwType.APPREMOTE_TEMPLATE,SYSFILE_TYPE.NORMAL,100,LogicalAddresses.FILE_APPREMOTE_TEMPLATE,"appRemoteTemplate.bin", CrcHeaderSize)},
                { SmartFiles.APPREMOTE_BUTTON_CONFIG,   new FileInfo(12,FwType.APPREMOTE_BUTTON_CONFIG,SYSFILE_TYPE.NORMAL,400,LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG,"appRemoteButtonConfig.bin", CrcHeaderSize)},
                { SmartFiles.APPREMOTE_SERIAL,          new FileInfo(13,FwType.APPREMOTE_SERIAL,SYSFILE_TYPE.NORMAL,1506,LogicalAddresses.FILE_APPREMOTE_SERIAL,"appRemoteSerial.bin", CrcHeaderSize)},
                { SmartFiles.APPREMOTE_REMOTE,          new FileInfo(14,FwType.APPREMOTE_REMOTE,SYSFILE_TYPE.NORMAL,1500,LogicalAddresses.FILE_APPREMOTE_REMOTE,"appRemoteRemote.bin", CrcHeaderSize)},
                { SmartFiles.APPREMOTE_SMART_GUARD_AIR, new FileInfo(15,FwType.APPREMOTE_SMART_GUARD_AIR,SYSFILE_TYPE.NORMAL,5,LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR,"appRemoteSmartGuardAir.bin", CrcHeaderSize)},
                { SmartFiles.APPPHONE_TEMPLATE,         new FileInfo(16,FwType.APPPHONE_TEMPLATE,SYSFILE_TYPE.NORMAL,100,LogicalAddresses.FILE_APPPHONE_TEMPLATE,"appPhoneTemplate.bin", CrcHeaderSize)},
                { SmartFiles.APPPHONE_USER_NUMBER,      new FileInfo(17,FwType.APPPHONE_USER_NUMBER,SYSFILE_TYPE.NORMAL,1501,LogicalAddresses.FILE_APPPHONE_USER_NUMBER,"appPhoneUserNumber.bin", CrcHeaderSize)},
                { SmartFiles.APPPHONE_USER,             new FileInfo(18,FwType.APPPHONE_USER,SYSFILE_TYPE.NORMAL,1500,LogicalAddresses.FILE_APPPHONE_USER,"appPhoneUser.bin", CrcHeaderSize)},
                { SmartFiles.APPIO_CONFIG,              new FileInfo(19,FwType.APPIO_CONFIG,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_APPIO_CONFIG,"appIoConfig.bin", CrcHeaderSize)},
                { SmartFiles.APPGATE_SUMMARY,           new FileInfo(20,FwType.APPGATE_SUMMARY,SYSFILE_TYPE.CONFIG,1,LogicalAddresses.FILE_APPGATE_SUMMARY,"appGateSummary.bin", CrcHeaderSize)},
                { SmartFiles.APPBEAM_STATUS_TRIGGER,    new FileInfo(21, FwType.APPBEAM_STATUS_TRIGGER, SYSFILE_TYPE.CONFIG, 1, LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER, "appBeamStatusTrigger.bin", CrcHeaderSize    )},
                { SmartFiles.APPGATE_STATUS_TRIGGER,    new FileInfo(22, FwType.APPGATE_STATUS_TRIGGER, SYSFILE_TYPE.CONFIG, 1, LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER, "appGateStatusTrigger.bin", CrcHeaderSize    )},
                { SmartFiles.APPEVENT_TRIGGER_CONFIG,   new FileInfo(23,FwType.APPEVENT_TRIGGER_CONFIG,SYSFILE_TYPE.NORMAL,100,LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG,"appEventTriggerConfig.bin", CrcHeaderSize)},
                { SmartFiles.APPEVENT_MAP,              new FileInfo(24,FwType.APPEVENT_MAP,SYSFILE_TYPE.NORMAL,1300,LogicalAddresses.FILE_APPEVENT_MAP,"appEventMap.bin", CrcHeaderSize)},

                { SmartFiles.APPTIME_TIMER_ACTION,      new FileInfo(25,FwType.APPTIME_TIMER_ACTION,SYSFILE_TYPE.MACHINE,96,LogicalAddresses.FILE_APPTIME_TIMER_ACTION,"appTimeTimerAction.bin", true,"appTimeTimerAction", CrcHeaderSize)},
                { SmartFiles.APPTIME_CANCEL_TIMER,      new FileInfo(26,FwType.APPTIME_CANCEL_TIMER,SYSFILE_TYPE.MACHINE,12,LogicalAddresses.FILE_APPTIME_CANCEL_TIMER,"appTimeCancelTimer.bin", true,"appTimeCancelTimer", CrcHeaderSize)},
                { SmartFiles.APPTIME_CONDITION,         new FileInfo(27,FwType.APPTIME_CONDITION,SYSFILE_TYPE.MACHINE,10,LogicalAddresses.FILE_APPTIME_CONDITION,"appTimeCondition.bin", true,"appTimeCondition", CrcHeaderSize)},
                { SmartFiles.APPEVENT_SPLIT_ACTION,     new FileInfo(28,FwType.APPEVENT_SPLIT_ACTION,SYSFILE_TYPE.MACHINE,324,LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION,"appEventSplit.bin", true,"appEventSplitAction", CrcHeaderSize)},
                { SmartFiles.APPCONFIG_ACTION,          new FileInfo(29,FwType.APPCONFIG_ACTION,SYSFILE_TYPE.MACHINE,38,LogicalAddresses.FILE_APPCONFIG_ACTION,"appConfigAction.bin", true,"appConfigAction", CrcHeaderSize)},
                { SmartFiles.INFRALOG_NOTIF_ACTION,     new FileInfo(30,FwType.INFRALOG_NOTIF_ACTION, SYSFILE_TYPE.MACHINE, 10, LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION, "infraLogNotifAction.bin", true, "infraLogProcessNotifAction", CrcHeaderSize)},
                { SmartFiles.INFRALOG_CLEAR_NOTIF,      new FileInfo(31, FwType.INFRALOG_CLEAR_NOTIF, SYSFILE_TYPE.MACHINE, 10, LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF, "infraLogClearNotif.bin", true, "infraLogProcessClearNotif", CrcHeaderSize)},

                { SmartFiles.APPGATE_STATUS_CONDITION,  new FileInfo(32,FwType.APPGATE_STATUS_CONDITION,SYSFILE_TYPE.MACHINE,77,LogicalAddresses.FILE_APPGATE_STATUS_CONDITION,"appGateStatusCondition.bin", true,"appGateStatusCondition", CrcHeaderSize)},
                { SmartFiles.APPCONFIG_CONDITION,       new FileInfo(33,FwType.APPCONFIG_CONDITION,SYSFILE_TYPE.MACHINE,175,LogicalAddresses.FILE_APPCONFIG_CONDITION,"appConfigCondition.bin", true,"appConfigCondition", CrcHeaderSize)},
                { SmartFiles.APPBEAM_CONDITION,         new FileInfo(34, FwType.APPBEAM_CONDITION, SYSFILE_TYPE.MACHINE, 87, LogicalAddresses.FILE_APPBEAM_CONDITION, "appBeamCondition.bin", true, "appBeamCondition", CrcHeaderSize)},
                { SmartFiles.APPOUTPUT_ACTION,          new FileInfo(35,FwType.APPOUTPUT_ACTION,SYSFILE_TYPE.MACHINE,26,LogicalAddresses.FILE_APPOUTPUT_ACTION,"appOutputAction.bin", true,"appOutputAction", CrcHeaderSize)},
                { SmartFiles.APPXMR_ARM_ACTION,         new FileInfo(36,FwType.APPXMR_ARM_ACTION,SYSFILE_TYPE.MACHINE,2,LogicalAddresses.FILE_APPXMR_ARM_ACTION,"appXmrArmAction.bin", true,"appXmrArmAction", CrcHeaderSize)},
                { SmartFiles.APPIO_CONDITION,           new FileInfo(37,FwType.APPIO_CONDITION, SYSFILE_TYPE.MACHINE, 6, LogicalAddresses.FILE_APPIO_CONDITION, "appIoCondition.bin", true, "appIoCondition", CrcHeaderSize) },
                { SmartFiles.APPBUZZER_EVENT_ACTION,    new FileInfo(38,FwType.APPBUZZER_EVENT_ACTION, SYSFILE_TYPE.MACHINE, 12, LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION, "appBuzzerEventAction.bin", true, "appBuzzerEventAction", CrcHeaderSize) },

                { SmartFiles.APPGATE_ACTION,            new FileInfo(39,FwType.APPGATE_ACTION,SYSFILE_TYPE.MACHINE,92,LogicalAddresses.FILE_APPGATE_ACTION,"appGateAction.bin", true,"appGateAction", CrcHeaderSize)},
                { SmartFiles.APPGATE_SET_DEPENDENT,     new FileInfo(40,FwType.APPGATE_SET_DEPENDENT,SYSFILE_TYPE.MACHINE,49,LogicalAddresses.FILE_APPGATE_SET_DEPENDENT,"appGateSetDependent.bin", true,"appGateSetDependent", CrcHeaderSize)},
                { SmartFiles.APPBEAM_SET_DEPENDENT,     new FileInfo(41,FwType.APPBEAM_SET_DEPENDENT,SYSFILE_TYPE.MACHINE,19,LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT,"appBeamSetDependent.bin", true,"appBeamSetDependent", CrcHeaderSize)},
                { SmartFiles.APPPOWER_CONDITION,        new FileInfo(42,FwType.APPPOWER_CONDITION,SYSFILE_TYPE.MACHINE,48,LogicalAddresses.FILE_APPPOWER_CONDITION,"appPowerCondition.bin", true,"appPowerCondition", CrcHeaderSize)},
                { SmartFiles.APPPOWER_BATT_CONDITION,   new FileInfo(43, FwType.APPPOWER_BATT_CONDITION, SYSFILE_TYPE.MACHINE, 48, LogicalAddresses.FILE_APPPOWER_BATT_CONDITION, "appPowerBattCondition.bin", true, "appPowerBattCondition", CrcHeaderSize) },
                { SmartFiles.APPGATE_POS_CONDITION,     new FileInfo(44,FwType.APPGATE_POS_CONDITION,SYSFILE_TYPE.MACHINE,36,LogicalAddresses.FILE_APPGATE_POS_CONDITION,"appGatePosCondition.bin", true,"appGatePosCondition", CrcHeaderSize)},
                { SmartFiles.APPPHONE_FEEDBACK_ACTION,  new FileInfo(45,FwType.APPPHONE_FEEDBACK_ACTION,SYSFILE_TYPE.MACHINE,29,LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION,"appPhoneFeedbackAction.bin", true,"appPhoneFeedbackAction", CrcHeaderSize)},
                { SmartFiles.INFRALOG_ACTION,           new FileInfo(46,FwType.INFRALOG_ACTION, SYSFILE_TYPE.MACHINE, 25, LogicalAddresses.FILE_INFRALOG_ACTION, "infraLogAction.bin", true,"infraLogProcessLogAction", CrcHeaderSize)},
                { SmartFiles.APPINPUT_ARM_ACTION,       new FileInfo(47, FwType.APPINPUT_ARM_ACTION, SYSFILE_TYPE.MACHINE, 12, LogicalAddresses.FILE_APPINPUT_ARM_ACTION, "appInputArmAction.bin", true, "appInputArmAction", CrcHeaderSize) },
                { SmartFiles.APPPOWER_BATT_DEPENDENT,   new FileInfo(48, FwType.APPPOWER_BATT_DEPENDENT, SYSFILE_TYPE.MACHINE, 19, LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT, "appPowerBattDependent.bin", true, "appPowerBattDependent", CrcHeaderSize) }
            };
        }

        /// <summary>
        /// To get the Maximum Remotes
        /// </summary>
        /// <returns>Maximum number of remotes</returns>
        public override int GetMaxRemotes()
        {
            // The limit comes from the APPREMOTE_TEMPLATE entry of EntryAssignment, not from
            // APPREMOTE_REMOTE. GetDictionary lists the template file with 100 and the remote file
            // with 1500, so these are two separate values.
            return EntryAssignment[SmartFiles.APPREMOTE_TEMPLATE].entries;
        }

        /// <summary>
        /// To get the Maximum of Admins
        /// </summary>
        /// <returns>Maximum number of admins</returns>
        public override int GetMaxAdmins()
        {
            // Taken from the APPPHONE_ADMIN entry of EntryAssignment; GetDictionary lists that
            // file with 10.
            return EntryAssignment[SmartFiles.APPPHONE_ADMIN].entries;
        }

        /// <summary>
        /// To create DB from Auto Config File
        /// </summary>
        /// <param name="DeviceID">The Device ID</param>
        /// <param name="dBFunctions">The DB Functions</param>
        /// <param name="fromFTP">True if from FTP</param>
        /// <returns>True with empty if success, else false with exception message</returns>
        public override KeyValuePair<bool, string> DbFromAutoConfig(int DeviceID, GlobalDBFunctions dBFunctions,
            bool fromFTP = false)
        {
            // The transaction opens before the try. Every database change below is therefore
            // either committed together at the end or undone by the rollback in the catch block.
            dBFunctions.Connection.BeginTransaction();
            try
            {
                // The file object gets this instance's entry table, CRC header size and folder
                // paths, so it uses the same settings as this Config.
                APPGATE_AUTO_CONFIG tempFile =
                    new APPGATE_AUTO_CONFIG(this.EntryAssignment, this.CrcHeaderSize, this.BinaryFolderPath,
                    this.DebugFolderPath, FtpFolderPath);
                // fromFTP, which is false by default, is passed to ReadBytes unchanged.
                tempFile.ReadBytes(fromFTP);
                // Only the first parsed entry is used. If that entry is not an
                // APPGATE_AUTO_CONFIG, the as-cast yields null. The first member access below then
                // throws NullReferenceException, and the catch rolls back and returns false. An
                // empty FileEntries throws on the index and takes the same path.
                APPGATE_AUTO_CONFIG lines = tempFile.FileEntries[0] as APPGATE_AUTO_CONFIG;
                // Only the stored auto config row of DeviceID is deleted before the new one is
                // inserted; other devices keep theirs. The delete is inside the transaction, so a
                // later failure rolls it back and the previous row remains.
                dBFunctions.Connection.CreateTable<GateAutoConfig>();
                // CreateTable runs first so that this Delete finds a table even on a database that
                // has never held GateAutoConfig rows. In sqlite-net, CreateTable keeps an existing
                // table and its rows.
                dBFunctions.Connection.Table<GateAutoConfig>().Delete(g => g.FkDevice == DeviceID);
                // Each property set below comes either from the parsed file or from DeviceID. Any
                // property not set here keeps the default that GateAutoConfig gives it.
                GateAutoConfig gateAuto = new GateAutoConfig();

                // The row is keyed to the device passed in, so the new row belongs to that
                // device.
                gateAuto.FkDevice = DeviceID;
                // Flags and positions are copied as read, in the file's count units; GateLength is
                // the only value passed through ConvertCountToMM.
                gateAuto.LimitsSet = lines.LimitsSet;
                gateAuto.MagnetPresent = lines.Magnet;
                gateAuto.PositiveOpen = lines.PositiveOpen;
                gateAuto.ClosePosition = lines.closePos;
                gateAuto.OpenPosition = lines.openPos;
                gateAuto.MagnetPosition = lines.magnetPos;
                gateAuto.CloseCrawlPosition = lines.closeCrawlPos;
                gateAuto.OpenCrawlPosition = lines.openCrawlPos;

                // PositiveOpen decides the order of the subtraction: openPos minus closePos when
                // it is true, and closePos minus openPos otherwise. Example: with true, openPos
                // 5200 and closePos 200, the travel is 5000 counts. With false and the same
                // positions, it is -5000 counts, so the length comes out negative. Math.Round then
                // rounds the converted value to the nearest whole number, sending halves to the
                // even neighbour, before the cast to long.
                if (lines.PositiveOpen == true)
                    gateAuto.GateLength =
                        (long)Math.Round(ConvertCountToMM((lines.openPos - lines.closePos)));
                else
                    gateAuto.GateLength =
                        (long)Math.Round(ConvertCountToMM((lines.closePos - lines.openPos)));
                // Speeds, sensitivity, torques and currents are copied without conversion.
                gateAuto.MaxOpenSpeed = lines.maxOpenSpeed;
                gateAuto.MaxCloseSpeed = lines.maxCloseSpeed;
                gateAuto.InputSensitivity = lines.inputSensitivity;
                gateAuto.MaxOpenTorque = lines.maxOpenTorque;
                gateAuto.AveOpenTorque = lines.aveOpenTorque;
                gateAuto.MaxCloseTorque = lines.maxCloseTorque;
                gateAuto.AveCloseTorque = lines.aveCloseTorque;
                gateAuto.MaxOpenCurrent = lines.maxOpenCurrent;
                gateAuto.AveOpenCurrent = lines.aveOpenCurrent;
                gateAuto.MaxCloseCurrent = lines.maxCloseCurrent;
                gateAuto.AveCloseCurrent = lines.aveCloseCurrent;
                // Cycle counters and the XMR axis values are narrowed with explicit int casts
                // because the row properties take int.
                gateAuto.OpenCycles = (int)lines.openCycles;
                gateAuto.CloseCycles = (int)lines.closeCycles;
                gateAuto.XmrX = (int)lines.xmrX;
                gateAuto.XmrY = (int)lines.xmrY;
                gateAuto.XmrZ = (int)lines.xmrZ;
                gateAuto.MaxOpenSensitivity = lines.maxOpenSensitivity;
                gateAuto.MaxCloseSensitivity = lines.maxCloseSensitivity;
                gateAuto.MaxCrawlOpenSensitivity = lines.maxCrawlOpenSensitivity;
                gateAuto.MaxCrawlCloseSensitivity = lines.maxCrawlCloseSensitivity;
                gateAuto.PcmSensitivity = lines.pcmSensitivity;
                gateAuto.PomSensitivity = lines.pomSensitivity;
                gateAuto.PcmSpeed = lines.pcmSpeed;
                gateAuto.PomSpeed = lines.pomSpeed;
                gateAuto.RobustEnabled = lines.RobustEnabled;
                // After the earlier Delete removed every row for DeviceID, this insert leaves
                // exactly the one new row for that device within the transaction.
                dBFunctions.Connection.Insert(gateAuto);
                // Commit is the last statement in the try, so a failure while reading, mapping or
                // inserting never reaches it.
                dBFunctions.Connection.Commit();
            }
            catch (Exception e)
            {
                // Rollback undoes the Delete and any Insert, so the device's previous row survives
                // a failed import.
                dBFunctions.Connection.Rollback();
                // The exception is not rethrown, so callers must check Key. string.Format embeds e
                // through its ToString, which gives the type, message and stack trace.
                return new KeyValuePair<bool, string>(false,
                    string.Format("Exception in DbFromAutoConfig:\nException:{0}", e));
            }

            // Success returns true with an empty string, so Value carries information only when
            // Key is false.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }

    }
}
