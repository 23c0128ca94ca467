/*
 * Describes how a D3 device's configuration is laid out, building on the inherited D5V2 Config. A
 * table maps each SmartFiles key to a FileInfo record. Two getters read per-file entry counts from
 * EntryAssignment. DbFromAutoConfig reads the APPGATE_AUTO_CONFIG firmware file through D3FW and
 * takes its first parsed entry. Inside one database transaction it then replaces that device's
 * GateAutoConfig row with the values read. The getters and the file reader all rely on
 * EntryAssignment, CrcHeaderSize and the folder paths, so these must be usable before either is
 * called.
 */
using SmartLibrary.DB;
using SmartLibrary.DB.Shared;
using System;
using System.Collections.Generic;

using E = SmartLibrary.Enums;
using D3FW = SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles;
using SmartLibrary.Firmware;
using Newtonsoft.Json;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0
{
    public partial class Config : D5V2.ConfigV2_0.Config
    {
        /// <summary>
        /// Forwards every argument unchanged to the base constructor and adds no state of its own,
        /// so the CRC header value and the four folder paths are handled exactly as the base type
        /// handles them.
        /// </summary>
        public Config(int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath) : base(crcHeader, binaryFolderPath,
            debugFolderPath, ftpFolderPath, engBootFolderPath)
        {
        }

        /// <summary>
        /// Builds a fresh dictionary on every call, so a caller that changes the returned instance
        /// does not affect later calls. Each FileInfo gets a position index (0 to 49, in the order
        /// listed), the matching FwType and LogicalAddresses member, a SYSFILE_TYPE, a count, a
        /// .bin file name and CrcHeaderSize. MACHINE entries use a longer constructor with an extra
        /// true flag and a name string; CONFIG and NORMAL entries do not. Every CONFIG entry passes
        /// 1 as its count, while NORMAL and MACHINE entries pass 2 or more.
        /// </summary>
        public override IDictionary<E.SmartFiles, Files.FileInfo> GetDictionary()
        {
#pragma warning disable CS0618 // Type or member is obsolete
            return new Dictionary<E.SmartFiles, Files.FileInfo>
            {
                //Preamble
                {E.SmartFiles.APPCONFIG_DEVICE, new Files.FileInfo(0, E.FwType.APPCONFIG_DEVICE, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D5
                E.LogicalAddresses.FILE_APPCONFIG_DEVICE, "appConfigDevice.bin", CrcHeaderSize)},

                {E.SmartFiles.APPPOWER_CONFIG, new Files.FileInfo(1, E.FwType.APPPOWER_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D3, D5
                E.LogicalAddresses.FILE_APPPOWER_CONFIG, "appPowerConfig.bin", CrcHeaderSize)},

                {E.SmartFiles.INFRALOG_CONFIG, new Files.FileInfo(2, E.FwType.INFRALOG_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D3, D5
                E.LogicalAddresses.FILE_INFRALOG_CONFIG, "infraLogConfig.bin", CrcHeaderSize)},

                {E.SmartFiles.APPGATE_AUTO_CONFIG, new Files.FileInfo(3, E.FwType.APPGATE_AUTO_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D3
                E.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG, "appGateAutoConfig.bin", CrcHeaderSize)},

                {E.SmartFiles.APPGATE_CONFIG, new Files.FileInfo(4, E.FwType.APPGATE_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D5
                E.LogicalAddresses.FILE_APPGATE_CONFIG, "appGateConfig.bin", CrcHeaderSize)}, // D5

                {E.SmartFiles.APPXMR_CONFIG, new Files.FileInfo(5, E.FwType.APPXMR_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D3, D5
                E.LogicalAddresses.FILE_APPXMR_CONFIG, "appXmrConfig.bin", CrcHeaderSize)}, // D5

                //End Preamble

                {E.SmartFiles.GALTELIO_DST, new Files.FileInfo(6, E.FwType.GALTELIO_DST, GlobalFw.SYSFILE_TYPE.NORMAL, 5, //D3, D5
                E.LogicalAddresses.FILE_GALTELIO_DST, "galteLioDst.bin", CrcHeaderSize)},

                {E.SmartFiles.GALTELIO_SPECIAL_DAYS_CONFIG, new Files.FileInfo(7, E.FwType.GALTELIO_SPECIAL_DAYS_CONFIG, GlobalFw.SYSFILE_TYPE.NORMAL, 10, //D3, D5
                E.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG, "galteLioSpecialDays.bin", CrcHeaderSize)},

                {E.SmartFiles.GALTELIO_WINDOW, new Files.FileInfo(8, E.FwType.GALTELIO_WINDOW, GlobalFw.SYSFILE_TYPE.NORMAL, 101, //D3, D5
                E.LogicalAddresses.FILE_GALTELIO_WINDOW, "galteLioTimeWindow.bin", CrcHeaderSize)},

                {E.SmartFiles.GALTELIO_SCHEDULE, new Files.FileInfo(9, E.FwType.GALTELIO_SCHEDULE, GlobalFw.SYSFILE_TYPE.NORMAL, 20, //D3, D5,
                E.LogicalAddresses.FILE_GALTELIO_SCHEDULE, "galteLioSchedule.bin", CrcHeaderSize)},

                {E.SmartFiles.APPPHONE_ADMIN, new Files.FileInfo(10, E.FwType.APPPHONE_ADMIN, GlobalFw.SYSFILE_TYPE.NORMAL, 10, //D3, D5
                E.LogicalAddresses.FILE_APPPHONE_ADMIN, "appPhoneAdmin.bin", CrcHeaderSize)},

                {E.SmartFiles.APPREMOTE_CONFIG, new Files.FileInfo(11, E.FwType.APPREMOTE_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D5
                E.LogicalAddresses.FILE_APPREMOTE_CONFIG, "appRemoteConfig.bin", CrcHeaderSize)},

                {E.SmartFiles.APPREMOTE_TEMPLATE, new Files.FileInfo(12, E.FwType.APPREMOTE_TEMPLATE, GlobalFw.SYSFILE_TYPE.NORMAL, 100, //D3, D5
                E.LogicalAddresses.FILE_APPREMOTE_TEMPLATE, "appRemoteTemplate.bin", CrcHeaderSize)},

                {E.SmartFiles.APPREMOTE_BUTTON_CONFIG, new Files.FileInfo(13, E.FwType.APPREMOTE_BUTTON_CONFIG, GlobalFw.SYSFILE_TYPE.NORMAL, 400, //D3, D5
                E.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG, "appRemoteButtonConfig.bin", CrcHeaderSize)},

                {E.SmartFiles.APPREMOTE_SERIAL, new Files.FileInfo(14, E.FwType.APPREMOTE_SERIAL, GlobalFw.SYSFILE_TYPE.NORMAL, 1506, //D3, D5
                E.LogicalAddresses.FILE_APPREMOTE_SERIAL, "appRemoteSerial.bin", CrcHeaderSize)},

                {E.SmartFiles.APPREMOTE_REMOTE, new Files.FileInfo(15, E.FwType.APPREMOTE_REMOTE, GlobalFw.SYSFILE_TYPE.NORMAL, 1500, //D3, D5
                E.LogicalAddresses.FILE_APPREMOTE_REMOTE, "appRemoteRemote.bin", CrcHeaderSize)},

                {E.SmartFiles.APPREMOTE_SMART_GUARD_AIR, new Files.FileInfo(16, E.FwType.APPREMOTE_SMART_GUARD_AIR, GlobalFw.SYSFILE_TYPE.NORMAL, 5,//D3, D5
                E.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR, "appRemoteSmartGuardAir.bin", CrcHeaderSize)},

                {E.SmartFiles.APPPHONE_TEMPLATE, new Files.FileInfo(17, E.FwType.APPPHONE_TEMPLATE, GlobalFw.SYSFILE_TYPE.NORMAL, 100, //D3, D5
                E.LogicalAddresses.FILE_APPPHONE_TEMPLATE, "appPhoneTemplate.bin", CrcHeaderSize)},

                {E.SmartFiles.APPPHONE_USER_NUMBER, new Files.FileInfo(18, E.FwType.APPPHONE_USER_NUMBER, GlobalFw.SYSFILE_TYPE.NORMAL, 1501, //D3, D5
                E.LogicalAddresses.FILE_APPPHONE_USER_NUMBER, "appPhoneUserNumber.bin", CrcHeaderSize)},

                {E.SmartFiles.APPPHONE_USER, new Files.FileInfo(19, E.FwType.APPPHONE_USER, GlobalFw.SYSFILE_TYPE.NORMAL, 1500, //D3
                E.LogicalAddresses.FILE_APPPHONE_USER, "appPhoneUser.bin", CrcHeaderSize)},

                {E.SmartFiles.APPIO_CONFIG, new Files.FileInfo(20, E.FwType.APPIO_CONFIG, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D3, D5
                E.LogicalAddresses.FILE_APPIO_CONFIG, "appIoConfig.bin", CrcHeaderSize)},

                {E.SmartFiles.APPGATE_SUMMARY, new Files.FileInfo(21, E.FwType.APPGATE_SUMMARY, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D3, D5
                E.LogicalAddresses.FILE_APPGATE_SUMMARY, "appGateSummary.bin", CrcHeaderSize)},

                {E.SmartFiles.APPBEAM_STATUS_TRIGGER, new Files.FileInfo(22, E.FwType.APPBEAM_STATUS_TRIGGER, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D3, D5
                E.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER, "appBeamStatusTrigger.bin", CrcHeaderSize)},

                {E.SmartFiles.APPGATE_STATUS_TRIGGER, new Files.FileInfo(23, E.FwType.APPGATE_STATUS_TRIGGER, GlobalFw.SYSFILE_TYPE.CONFIG, 1, //D3, D5
                E.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER, "appGateStatusTrigger.bin", CrcHeaderSize)},

                {E.SmartFiles.APPEVENT_TRIGGER_CONFIG, new Files.FileInfo(24, E.FwType.APPEVENT_TRIGGER_CONFIG, GlobalFw.SYSFILE_TYPE.NORMAL, 100, //D3, D5
                E.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG, "appEventTriggerConfig.bin", CrcHeaderSize)},

                {E.SmartFiles.APPEVENT_MAP, new Files.FileInfo(25, E.FwType.APPEVENT_MAP, GlobalFw.SYSFILE_TYPE.NORMAL, 1300, //D3,D5
                E.LogicalAddresses.FILE_APPEVENT_MAP, "appEventMap.bin", CrcHeaderSize)},

                {E.SmartFiles.APPTIME_TIMER_ACTION, new Files.FileInfo(26, E.FwType.APPTIME_TIMER_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 96, //D3, D5
                E.LogicalAddresses.FILE_APPTIME_TIMER_ACTION, "appTimeTimerAction.bin", true, "appTimeTimerAction", CrcHeaderSize)},

                {E.SmartFiles.APPTIME_CANCEL_TIMER, new Files.FileInfo(27, E.FwType.APPTIME_CANCEL_TIMER, GlobalFw.SYSFILE_TYPE.MACHINE, 12, //D3, D5
                E.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER, "appTimeCancelTimer.bin", true, "appTimeCancelTimer", CrcHeaderSize)},

                {E.SmartFiles.APPTIME_CONDITION, new Files.FileInfo(28, E.FwType.APPTIME_CONDITION, GlobalFw.SYSFILE_TYPE.MACHINE, 10, //D3
                E.LogicalAddresses.FILE_APPTIME_CONDITION, "appTimeCondition.bin", true, "appTimeCondition", CrcHeaderSize)},

                {E.SmartFiles.APPEVENT_SPLIT_ACTION, new Files.FileInfo(29, E.FwType.APPEVENT_SPLIT_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 324,//D3
                E.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION, "appEventSplit.bin", true, "appEventSplitAction", CrcHeaderSize)},

                {E.SmartFiles.APPCONFIG_ACTION, new Files.FileInfo(30, E.FwType.APPCONFIG_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 38, //D3, D5
                E.LogicalAddresses.FILE_APPCONFIG_ACTION, "appConfigAction.bin", true, "appConfigAction", CrcHeaderSize)},

                {E.SmartFiles.INFRALOG_NOTIF_ACTION, new Files.FileInfo(31, E.FwType.INFRALOG_NOTIF_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 10, //D3, D5
                E.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION, "infraLogNotifAction.bin", true, "infraLogProcessNotifAction", CrcHeaderSize)},

                {E.SmartFiles.INFRALOG_CLEAR_NOTIF, new Files.FileInfo(32, E.FwType.INFRALOG_CLEAR_NOTIF, GlobalFw.SYSFILE_TYPE.MACHINE, 10, //D3, D5
                E.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF, "infraLogClearNotif.bin", true, "infraLogProcessClearNotif", CrcHeaderSize)},

                {E.SmartFiles.APPGATE_STATUS_CONDITION, new Files.FileInfo(33, E.FwType.APPGATE_STATUS_CONDITION, GlobalFw.SYSFILE_TYPE.MACHINE, 77, //D3, D5
                E.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION, "appGateStatusCondition.bin", true, "appGateStatusCondition", CrcHeaderSize)},

                {E.SmartFiles.APPCONFIG_CONDITION, new Files.FileInfo(34, E.FwType.APPCONFIG_CONDITION, GlobalFw.SYSFILE_TYPE.MACHINE, 175, //D3, D5
                E.LogicalAddresses.FILE_APPCONFIG_CONDITION, "appConfigCondition.bin", true, "appConfigCondition", CrcHeaderSize)},

                {E.SmartFiles.APPBEAM_CONDITION, new Files.FileInfo(35, E.FwType.APPBEAM_CONDITION, GlobalFw.SYSFILE_TYPE.MACHINE, 87, //D3, D5
                E.LogicalAddresses.FILE_APPBEAM_CONDITION, "appBeamCondition.bin", true, "appBeamCondition", CrcHeaderSize)},

                {E.SmartFiles.APPOUTPUT_ACTION, new Files.FileInfo(36, E.FwType.APPOUTPUT_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 26, //D3, D5
                E.LogicalAddresses.FILE_APPOUTPUT_ACTION, "appOutputAction.bin", true, "appOutputAction", CrcHeaderSize)},

                {E.SmartFiles.APPXMR_ARM_ACTION, new Files.FileInfo(37, E.FwType.APPXMR_ARM_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 2, //D3, D5
                E.LogicalAddresses.FILE_APPXMR_ARM_ACTION, "appXmrArmAction.bin", true, "appXmrArmAction", CrcHeaderSize)},

                {E.SmartFiles.APPIO_CONDITION, new Files.FileInfo(38, E.FwType.APPIO_CONDITION, GlobalFw.SYSFILE_TYPE.MACHINE, 6, //D3, D5
                E.LogicalAddresses.FILE_APPIO_CONDITION, "appIoCondition.bin", true, "appIoCondition", CrcHeaderSize)},

                {E.SmartFiles.APPBUZZER_EVENT_ACTION, new Files.FileInfo(39, E.FwType.APPBUZZER_EVENT_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 12, //D3, D5
                E.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION, "appBuzzerEventAction.bin", true, "appBuzzerEventAction", CrcHeaderSize)},

                {E.SmartFiles.APPGATE_ACTION, new Files.FileInfo(40, E.FwType.APPGATE_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 92, //D3, D5
                E.LogicalAddresses.FILE_APPGATE_ACTION, "appGateAction.bin", true, "appGateAction", CrcHeaderSize)},

                {E.SmartFiles.APPGATE_SET_DEPENDENT, new Files.FileInfo(41, E.FwType.APPGATE_SET_DEPENDENT, GlobalFw.SYSFILE_TYPE.MACHINE, 49, //D3, D5
                E.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT, "appGateSetDependent.bin", true, "appGateSetDependent", CrcHeaderSize)},

                {E.SmartFiles.APPBEAM_SET_DEPENDENT, new Files.FileInfo(42, E.FwType.APPBEAM_SET_DEPENDENT, GlobalFw.SYSFILE_TYPE.MACHINE, 19, //D3, D5
                E.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT, "appBeamSetDependent.bin", true, "appBeamSetDependent", CrcHeaderSize)},

                {E.SmartFiles.APPPOWER_CONDITION, new Files.FileInfo(43, E.FwType.APPPOWER_CONDITION, GlobalFw.SYSFILE_TYPE.MACHINE, 48, //D3, D5
                E.LogicalAddresses.FILE_APPPOWER_CONDITION, "appPowerCondition.bin", true, "appPowerCondition", CrcHeaderSize)},

                {E.SmartFiles.APPPOWER_BATT_CONDITION, new Files.FileInfo(44, E.FwType.APPPOWER_BATT_CONDITION, GlobalFw.SYSFILE_TYPE.MACHINE, 48, //D3, D5
                E.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION, "appPowerBattCondition.bin", true, "appPowerBattCondition", CrcHeaderSize)},

                {E.SmartFiles.APPGATE_POS_CONDITION, new Files.FileInfo(45, E.FwType.APPGATE_POS_CONDITION, GlobalFw.SYSFILE_TYPE.MACHINE, 36, //D3, D5
                E.LogicalAddresses.FILE_APPGATE_POS_CONDITION, "appGatePosCondition.bin", true, "appGatePosCondition", CrcHeaderSize)},

                {E.SmartFiles.APPPHONE_FEEDBACK_ACTION, new Files.FileInfo(46, E.FwType.APPPHONE_FEEDBACK_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 29, //D3, D5
                E.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION, "appPhoneFeedbackAction.bin", true, "appPhoneFeedbackAction", CrcHeaderSize)},

                {E.SmartFiles.INFRALOG_ACTION, new Files.FileInfo(47, E.FwType.INFRALOG_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 25, //D3, D5
                E.LogicalAddresses.FILE_INFRALOG_ACTION, "infraLogAction.bin", true, "infraLogProcessLogAction", CrcHeaderSize)},

                {E.SmartFiles.APPINPUT_ARM_ACTION, new Files.FileInfo(48, E.FwType.APPINPUT_ARM_ACTION, GlobalFw.SYSFILE_TYPE.MACHINE, 12, //D3, D5
                E.LogicalAddresses.FILE_APPINPUT_ARM_ACTION, "appInputArmAction.bin", true, "appInputArmAction", CrcHeaderSize)},

                {E.SmartFiles.APPPOWER_BATT_DEPENDENT, new Files.FileInfo(49, E.FwType.APPPOWER_BATT_DEPENDENT, GlobalFw.SYSFILE_TYPE.MACHINE, 19, //D3, D5
                E.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT, "appPowerBattDependent.bin", true, "appPowerBattDependent", CrcHeaderSize)},
            };
#pragma warning restore CS0618 // Type or member is obsolete
        }

        /// <summary>
        /// Returns the entries value that EntryAssignment holds for APPREMOTE_TEMPLATE, so the
        /// remote limit follows whatever count is assigned to the template file rather than a fixed
        /// number in this method.
        /// </summary>
        public override int GetMaxRemotes()
        {
            return EntryAssignment[E.SmartFiles.APPREMOTE_TEMPLATE].entries;
        }
        /// <summary>
        /// Same lookup pattern as GetMaxRemotes but keyed by APPPHONE_ADMIN, so the admin limit is
        /// the entries value assigned to the phone admin file.
        /// </summary>
        public override int GetMaxAdmins()
        {
            return EntryAssignment[E.SmartFiles.APPPHONE_ADMIN].entries;
        }

        /// <summary>
        /// Returns (true, empty string) once the new row is committed, or (false, message) when any
        /// step inside the try throws. BeginTransaction sits outside the try, so an exception from
        /// it reaches the caller directly instead of becoming a false result. The fromFTP flag is
        /// forwarded unchanged to ReadBytes and has no other use here.
        /// </summary>
        public override KeyValuePair<bool, string> DbFromAutoConfig(int DeviceID, GlobalDBFunctions dBFunctions, bool fromFTP = false)
        {
            // The transaction spans the delete of this device's row as well as the insert, so on
            // failure the rollback is meant to restore the previous GateAutoConfig row.
            dBFunctions.Connection.BeginTransaction();
            // Everything from building the file reader through Commit runs inside this block, so a
            // read failure, an unusable first entry or a database error all end in the same
            // rollback and false result.
            try
            {
                // The reader receives EntryAssignment, CrcHeaderSize and the binary, debug and FTP
                // folder paths, and the entry it produces is read below.
                D3FW.APPGATE_AUTO_CONFIG file = new D3FW.APPGATE_AUTO_CONFIG(EntryAssignment, CrcHeaderSize, BinaryFolderPath, DebugFolderPath, FtpFolderPath);
                // ReadBytes must run before FileEntries is accessed, because the entry used below
                // comes from this read.
                file.ReadBytes(fromFTP);
                // Only the first parsed entry is used. The as cast yields null instead of throwing
                // when that entry is of another type; the first property read below then throws
                // NullReferenceException, which the catch turns into a false result.
                D3FW.APPGATE_AUTO_CONFIG file0 = file.FileEntries[0] as D3FW.APPGATE_AUTO_CONFIG;
                // This DeviceID's record is deleted and inserted again rather than updated, so
                // after a successful call it has exactly one record; rows for other devices are
                // kept.
                dBFunctions.Connection.CreateTable<GateAutoConfig>();
                // The predicate matches on FkDevice only; if the device has no row yet, nothing is
                // deleted and the insert below creates its first one.
                dBFunctions.Connection.Table<GateAutoConfig>().Delete(g => g.FkDevice == DeviceID);
                // A new object is filled field by field; FkDevice ties it to the device whose row
                // was just removed.
                GateAutoConfig gateAutoConfig = new GateAutoConfig();
                gateAutoConfig.FkDevice = DeviceID;
                // The flags and the four position values are copied straight from the file entry,
                // so positions stay in the file's raw counts; only GateLength below goes through
                // ConvertCountToMM.
                gateAutoConfig.LimitsSet = file0.LimitsSet;
                gateAutoConfig.MagnetPresent = file0.Magnet;
                gateAutoConfig.PositiveOpen = file0.PositiveOpen;
                gateAutoConfig.ClosePosition = file0.closePos;
                gateAutoConfig.OpenPosition = file0.openPos;
                gateAutoConfig.MagnetPosition = file0.magnetPos;
                gateAutoConfig.CloseCrawlPosition = file0.closeCrawlPos;
                gateAutoConfig.OpenCrawlPosition = file0.openCrawlPos;
                // GateLength is the distance between the open and close positions, subtracted in
                // the order PositiveOpen selects so the count difference comes out positive.
                // Example: closePos 1000 and openPos 5000 with PositiveOpen true give 4000 counts;
                // closePos 5000 and openPos 1000 with PositiveOpen false also give 4000. If the
                // flag disagrees with the positions, a negative count is converted. Math.Round
                // defaults to round-half-to-even, so a converted 2.5 becomes 2 and 3.5 becomes 4
                // before the cast to long.
                if (file0.PositiveOpen)
                    gateAutoConfig.GateLength = (long)Math.Round(ConvertCountToMM(file0.openPos - file0.closePos));
                else
                    gateAutoConfig.GateLength = (long)Math.Round(ConvertCountToMM(file0.closePos - file0.openPos));
                // Speed, sensitivity, torque and current values are assigned as read, without
                // conversion or range checks.
                gateAutoConfig.MaxOpenSpeed = file0.maxOpenSpeed;
                gateAutoConfig.MaxCloseSpeed = file0.maxCloseSpeed;
                gateAutoConfig.InputSensitivity = file0.inputSensitivity;
                gateAutoConfig.MaxOpenTorque = file0.maxOpenTorque;
                gateAutoConfig.AveOpenTorque = file0.aveOpenTorque;
                gateAutoConfig.MaxCloseTorque = file0.maxCloseTorque;
                gateAutoConfig.AveCloseTorque = file0.aveCloseTorque;
                gateAutoConfig.MaxOpenCurrent = file0.maxOpenCurrent;
                gateAutoConfig.AveOpenCurrent = file0.aveOpenCurrent;
                gateAutoConfig.MaxCloseCurrent = file0.maxCloseCurrent;
                gateAutoConfig.AveCloseCurrent = file0.aveCloseCurrent;
                // The cycle counts and the three Xmr readings are cast to int explicitly, unlike
                // the other fields, which are assigned without a cast.
                gateAutoConfig.OpenCycles = (int)file0.openCycles;
                gateAutoConfig.CloseCycles = (int)file0.closeCycles;
                gateAutoConfig.XmrX = (int)file0.xmrX;
                gateAutoConfig.XmrY = (int)file0.xmrY;
                gateAutoConfig.XmrZ = (int)file0.xmrZ;
                gateAutoConfig.MaxOpenSensitivity = file0.maxOpenSensitivity;
                gateAutoConfig.MaxCloseSensitivity = file0.maxCloseSensitivity;
                gateAutoConfig.MaxCrawlOpenSensitivity = file0.maxCrawlOpenSensitivity;
                gateAutoConfig.MaxCrawlCloseSensitivity = file0.maxCrawlCloseSensitivity;
                gateAutoConfig.PcmSensitivity = file0.pcmSensitivity;
                gateAutoConfig.PomSensitivity = file0.pomSensitivity;
                gateAutoConfig.PcmSpeed = file0.pcmSpeed;
                gateAutoConfig.PomSpeed = file0.pomSpeed;
                gateAutoConfig.RobustEnabled = file0.RobustEnabled;
                // Insert adds the single new row for this device; neither this insert nor the
                // delete above is made permanent until Commit on the next line succeeds.
                dBFunctions.Connection.Insert(gateAutoConfig);
                // Commit is the last step in the try, so the success result at the end of the
                // method is reached only after it returns without throwing.
                dBFunctions.Connection.Commit();
            }
            catch (Exception ex)
            {
                // Rollback runs for every exception caught here, including ones thrown before any
                // database change, such as a failure inside ReadBytes.
                dBFunctions.Connection.Rollback();
                // string.Format inserts ex through its ToString, so the message carries the
                // exception type, message and stack trace after a fixed prefix naming this method.
                return new KeyValuePair<bool, string>(false, string.Format("Exception in DbFromAutoConfig:\nException:{0}", ex));
            }
            // Reached only when the whole try block completed, and the empty string signals that
            // there is no error text.
            return new KeyValuePair<bool, string>(true, string.Empty);
        }
    }
}
