/*
 * Describes the D10 product's ConfigV2.0 file layout on top of the D5V2 ConfigV2.0 configuration
 * it inherits. The constructor only forwards its arguments, so the type keeps no state of its own.
 * GetDictionary builds a table of 50 file descriptors keyed by SmartFiles. Each descriptor gives
 * an index, a firmware type, a system file type, a count, a logical address, a file name and
 * CrcHeaderSize. GetMaxRemotes and GetMaxAdmins each return a product limit by reading the entries
 * value that EntryAssignment holds for a single file key.
 */
using Newtonsoft.Json;
using SmartLibrary.Enums;
using System.Collections.Generic;
using System.Linq.Expressions;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0 {
    public partial class Config : D5V2.ConfigV2_0.Config {

        /// <summary>
        /// Adds no fields or logic: crcHeader and the four folder paths go to the base constructor
        /// unchanged and in the same order. Nothing here checks for null or empty paths or a zero
        /// header value, so any such handling happens in the base.
        /// </summary>
        public Config(int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath) : base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath) { }

        /// <summary>
        /// Builds a new Dictionary on every call, so each caller gets its own copy and changes made
        /// to it are not kept between calls. CrcHeaderSize is also read afresh on each call. The
        /// collection initializer calls Add, so listing the same SmartFiles key twice throws
        /// ArgumentException when the method runs, not at compile time. The first argument runs
        /// from 0 to 49 in written order with no gaps or repeats, so a new entry appended in this
        /// pattern would take 50. Every CONFIG entry passes 1 as its count. NORMAL and MACHINE
        /// counts vary, such as 1500 for APPPHONE_USER and 324 for APPEVENT_SPLIT_ACTION.
        /// </summary>
        public override IDictionary<SmartFiles, Files.FileInfo> GetDictionary() {
            // Entries 0 to 25 use the seven-argument FileInfo constructor. Entries 26 to 49 are
            // MACHINE files and use the longer constructor, which adds a true flag and a
            // process name before CrcHeaderSize. Keep that argument order when adding an entry of
            // either kind. The process name does not always match the file name. For example,
            // entry 29 is stored as "appEventSplit.bin" but named "appEventSplitAction", and
            // entries 31, 32 and 47 carry an "infraLogProcess" prefix that their file names lack.
            // Copy these strings exactly rather than deriving them from the file name.
            return new Dictionary<SmartFiles, Files.FileInfo>() {
                /* ConfigV2.0 */
                {
                    SmartFiles.APPCONFIG_DEVICE,
                    new Files.FileInfo(
                        0,
                        FwType.APPCONFIG_DEVICE,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPCONFIG_DEVICE,
                        "appConfigDevice.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPOWER_CONFIG,
                    new Files.FileInfo(
                        1,
                        FwType.APPPOWER_CONFIG,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPPOWER_CONFIG,
                        "appPowerConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.INFRALOG_CONFIG,
                    new Files.FileInfo(
                        2,
                        FwType.INFRALOG_CONFIG,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_INFRALOG_CONFIG,
                        "infraLogConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_AUTO_CONFIG,
                    new Files.FileInfo(
                        3,
                        FwType.APPGATE_AUTO_CONFIG,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPGATE_AUTO_CONFIG,
                        "appGateAutoConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_CONFIG,
                    new Files.FileInfo(
                        4,
                        FwType.APPGATE_CONFIG,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPGATE_CONFIG,
                        "appGateConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPXMR_CONFIG,
                    new Files.FileInfo(
                        5,
                        FwType.APPXMR_CONFIG,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPXMR_CONFIG,
                        "appXmrConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.GALTELIO_DST,
                    new Files.FileInfo(
                        6,
                        FwType.GALTELIO_DST,
                        SYSFILE_TYPE.NORMAL,
                        5,
                        LogicalAddresses.FILE_GALTELIO_DST,
                        "galteLioDst.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.GALTELIO_SPECIAL_DAYS_CONFIG,
                    new Files.FileInfo(
                        7,
                        FwType.GALTELIO_SPECIAL_DAYS_CONFIG,
                        SYSFILE_TYPE.NORMAL,
                        10,
                        LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG,
                        "galteLioSpecialDays.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.GALTELIO_WINDOW,
                    new Files.FileInfo(
                        8,
                        FwType.GALTELIO_WINDOW,
                        SYSFILE_TYPE.NORMAL,
                        101,
                        LogicalAddresses.FILE_GALTELIO_WINDOW,
                        "galteLioTimeWindow.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.GALTELIO_SCHEDULE,
                    new Files.FileInfo(
                        9,
                        FwType.GALTELIO_SCHEDULE,
                        SYSFILE_TYPE.NORMAL,
                        20,
                        LogicalAddresses.FILE_GALTELIO_SCHEDULE,
                        "galteLioSchedule.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_ADMIN,
                    new Files.FileInfo(
                        10,
                        FwType.APPPHONE_ADMIN,
                        SYSFILE_TYPE.NORMAL,
                        10,
                        LogicalAddresses.FILE_APPPHONE_ADMIN,
                        "appPhoneAdmin.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_CONFIG,
                    new Files.FileInfo(
                        11,
                        FwType.APPREMOTE_CONFIG,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPREMOTE_CONFIG,
                        "appRemoteConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_TEMPLATE,
                    new Files.FileInfo(
                        12,
                        FwType.APPREMOTE_TEMPLATE,
                        SYSFILE_TYPE.NORMAL,
                        100,
                        LogicalAddresses.FILE_APPREMOTE_TEMPLATE,
                        "appRemoteTemplate.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_BUTTON_CONFIG,
                    new Files.FileInfo(
                        13,
                        FwType.APPREMOTE_BUTTON_CONFIG,
                        SYSFILE_TYPE.NORMAL,
                        400,
                        LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG,
                        "appRemoteButtonConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_SERIAL,
                    new Files.FileInfo(
                        14,
                        FwType.APPREMOTE_SERIAL,
                        SYSFILE_TYPE.NORMAL,
                        1506,
                        LogicalAddresses.FILE_APPREMOTE_SERIAL,
                        "appRemoteSerial.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_REMOTE,
                    new Files.FileInfo(
                        15,
                        FwType.APPREMOTE_REMOTE,
                        SYSFILE_TYPE.NORMAL,
                        1500,
                        LogicalAddresses.FILE_APPREMOTE_REMOTE,
                        "appRemoteRemote.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPREMOTE_SMART_GUARD_AIR,
                    new Files.FileInfo(
                        16,
                        FwType.APPREMOTE_SMART_GUARD_AIR,
                        SYSFILE_TYPE.NORMAL,
                        5,
                        LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR,
                        "appRemoteSmartGuardAir.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_TEMPLATE,
                    new Files.FileInfo(
                        17,
                        FwType.APPPHONE_TEMPLATE,
                        SYSFILE_TYPE.NORMAL,
                        100,
                        LogicalAddresses.FILE_APPPHONE_TEMPLATE,
                        "appPhoneTemplate.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_USER_NUMBER,
                    new Files.FileInfo(
                        18,
                        FwType.APPPHONE_USER_NUMBER,
                        SYSFILE_TYPE.NORMAL,
                        1501,
                        LogicalAddresses.FILE_APPPHONE_USER_NUMBER,
                        "appPhoneUserNumber.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_USER,
                    new Files.FileInfo(
                        19,
                        FwType.APPPHONE_USER,
                        SYSFILE_TYPE.NORMAL,
                        1500,
                        LogicalAddresses.FILE_APPPHONE_USER,
                        "appPhoneUser.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPIO_CONFIG,
                    new Files.FileInfo(
                        20,
                        FwType.APPIO_CONFIG,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPIO_CONFIG,
                        "appIoConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_SUMMARY,
                    new Files.FileInfo(
                        21,
                        FwType.APPGATE_SUMMARY,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPGATE_SUMMARY,
                        "appGateSummary.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPBEAM_STATUS_TRIGGER,
                    new Files.FileInfo(
                        22,
                        FwType.APPBEAM_STATUS_TRIGGER,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER,
                        "appBeamStatusTrigger.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_STATUS_TRIGGER,
                    new Files.FileInfo(
                        23,
                        FwType.APPGATE_STATUS_TRIGGER,
                        SYSFILE_TYPE.CONFIG,
                        1,
                        LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER,
                        "appGateStatusTrigger.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPEVENT_TRIGGER_CONFIG,
                    new Files.FileInfo(
                        24,
                        FwType.APPEVENT_TRIGGER_CONFIG,
                        SYSFILE_TYPE.NORMAL,
                        100,
                        LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG,
                        "appEventTriggerConfig.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPEVENT_MAP,
                    new Files.FileInfo(
                        25,
                        FwType.APPEVENT_MAP,
                        SYSFILE_TYPE.NORMAL,
                        1300,
                        LogicalAddresses.FILE_APPEVENT_MAP,
                        "appEventMap.bin",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPTIME_TIMER_ACTION,
                    new Files.FileInfo(26,
                        FwType.APPTIME_TIMER_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        96,
                        LogicalAddresses.FILE_APPTIME_TIMER_ACTION, 
                        "appTimeTimerAction.bin", 
                        true, 
                        "appTimeTimerAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPTIME_CANCEL_TIMER,
                    new Files.FileInfo(27,
                        FwType.APPTIME_CANCEL_TIMER, 
                        SYSFILE_TYPE.MACHINE, 
                        12,
                        LogicalAddresses.FILE_APPTIME_CANCEL_TIMER, 
                        "appTimeCancelTimer.bin",
                        true,
                        "appTimeCancelTimer",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPTIME_CONDITION,
                    new Files.FileInfo(28,
                        FwType.APPTIME_CONDITION, 
                        SYSFILE_TYPE.MACHINE, 
                        10,
                        LogicalAddresses.FILE_APPTIME_CONDITION, 
                        "appTimeCondition.bin",
                        true,
                        "appTimeCondition",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPEVENT_SPLIT_ACTION,
                    new Files.FileInfo(29,
                        FwType.APPEVENT_SPLIT_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        324,
                        LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION, 
                        "appEventSplit.bin",
                        true,
                        "appEventSplitAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPCONFIG_ACTION,
                    new Files.FileInfo(30,
                        FwType.APPCONFIG_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        38,
                        LogicalAddresses.FILE_APPCONFIG_ACTION, 
                        "appConfigAction.bin", 
                        true,
                        "appConfigAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.INFRALOG_NOTIF_ACTION, 
                    new Files.FileInfo(31,
                        FwType.INFRALOG_NOTIF_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        10,
                        LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION, 
                        "infraLogNotifAction.bin",
                        true,
                        "infraLogProcessNotifAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.INFRALOG_CLEAR_NOTIF,
                    new Files.FileInfo(32,
                        FwType.INFRALOG_CLEAR_NOTIF,
                        SYSFILE_TYPE.MACHINE,
                        10,
                        LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF, 
                        "infraLogClearNotif.bin", 
                        true,
                        "infraLogProcessClearNotif",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_STATUS_CONDITION, 
                    new Files.FileInfo(33,
                        FwType.APPGATE_STATUS_CONDITION, 
                        SYSFILE_TYPE.MACHINE,
                        77,
                        LogicalAddresses.FILE_APPGATE_STATUS_CONDITION, 
                        "appGateStatusCondition.bin",
                        true,
                        "appGateStatusCondition",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPCONFIG_CONDITION, 
                    new Files.FileInfo(34,
                        FwType.APPCONFIG_CONDITION, 
                        SYSFILE_TYPE.MACHINE,
                        175,
                        LogicalAddresses.FILE_APPCONFIG_CONDITION, 
                        "appConfigCondition.bin",
                        true,
                        "appConfigCondition",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPBEAM_CONDITION, 
                    new Files.FileInfo(35,
                        FwType.APPBEAM_CONDITION, 
                        SYSFILE_TYPE.MACHINE, 
                        87,
                        LogicalAddresses.FILE_APPBEAM_CONDITION, 
                        "appBeamCondition.bin", 
                        true,
                        "appBeamCondition",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPOUTPUT_ACTION, 
                    new Files.FileInfo(36,
                        FwType.APPOUTPUT_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        26,
                        LogicalAddresses.FILE_APPOUTPUT_ACTION, 
                        "appOutputAction.bin", 
                        true,
                        "appOutputAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPXMR_ARM_ACTION, 
                    new Files.FileInfo(37,
                        FwType.APPXMR_ARM_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        2,
                        LogicalAddresses.FILE_APPXMR_ARM_ACTION, 
                        "appXmrArmAction.bin", 
                        true,
                        "appXmrArmAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPIO_CONDITION, 
                    new Files.FileInfo(38,
                        FwType.APPIO_CONDITION, 
                        SYSFILE_TYPE.MACHINE, 
                        6,
                        LogicalAddresses.FILE_APPIO_CONDITION, 
                        "appIoCondition.bin", 
                        true,
                        "appIoCondition",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPBUZZER_EVENT_ACTION, 
                    new Files.FileInfo(39,
                        FwType.APPBUZZER_EVENT_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        12,
                        LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION, 
                        "appBuzzerEventAction.bin", 
                        true,
                        "appBuzzerEventAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_ACTION, 
                    new Files.FileInfo(40,
                        FwType.APPGATE_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        92,
                        LogicalAddresses.FILE_APPGATE_ACTION, 
                        "appGateAction.bin", 
                        true,
                        "appGateAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_SET_DEPENDENT, 
                    new Files.FileInfo(41,
                        FwType.APPGATE_SET_DEPENDENT, 
                        SYSFILE_TYPE.MACHINE,
                        49,
                        LogicalAddresses.FILE_APPGATE_SET_DEPENDENT, 
                        "appGateSetDependent.bin", 
                        true,
                        "appGateSetDependent",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPBEAM_SET_DEPENDENT, 
                    new Files.FileInfo(42,
                        FwType.APPBEAM_SET_DEPENDENT, 
                        SYSFILE_TYPE.MACHINE,
                        19,
                        LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT,
                        "appBeamSetDependent.bin", 
                        true,
                        "appBeamSetDependent",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPOWER_CONDITION, 
                    new Files.FileInfo(43,
                        FwType.APPPOWER_CONDITION, 
                        SYSFILE_TYPE.MACHINE,
                        48,
                        LogicalAddresses.FILE_APPPOWER_CONDITION, 
                        "appPowerCondition.bin", 
                        true,
                        "appPowerCondition",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPOWER_BATT_CONDITION, 
                    new Files.FileInfo(44,
                        FwType.APPPOWER_BATT_CONDITION, 
                        SYSFILE_TYPE.MACHINE,
                        48,
                        LogicalAddresses.FILE_APPPOWER_BATT_CONDITION, 
                        "appPowerBattCondition.bin", 
                        true,
                        "appPowerBattCondition",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPGATE_POS_CONDITION, 
                    new Files.FileInfo(45,
                        FwType.APPGATE_POS_CONDITION,
                        SYSFILE_TYPE.MACHINE, 
                        36,
                        LogicalAddresses.FILE_APPGATE_POS_CONDITION, 
                        "appGatePosCondition.bin", 
                        true,
                        "appGatePosCondition",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPHONE_FEEDBACK_ACTION, 
                    new Files.FileInfo(46,
                        FwType.APPPHONE_FEEDBACK_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        29,
                        LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION, 
                        "appPhoneFeedbackAction.bin", 
                        true,
                        "appPhoneFeedbackAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.INFRALOG_ACTION, 
                    new Files.FileInfo(47,
                        FwType.INFRALOG_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        25,
                        LogicalAddresses.FILE_INFRALOG_ACTION, 
                        "infraLogAction.bin", 
                        true,
                        "infraLogProcessLogAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPINPUT_ARM_ACTION, 
                    new Files.FileInfo(48,
                        FwType.APPINPUT_ARM_ACTION, 
                        SYSFILE_TYPE.MACHINE, 
                        12,
                        LogicalAddresses.FILE_APPINPUT_ARM_ACTION,
                        "appInputArmAction.bin", 
                        true,
                        "appInputArmAction",
                        CrcHeaderSize)
                },
                {
                    SmartFiles.APPPOWER_BATT_DEPENDENT, 
                    new Files.FileInfo(49,
                        FwType.APPPOWER_BATT_DEPENDENT, 
                        SYSFILE_TYPE.MACHINE, 
                        19,
                        LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT, 
                        "appPowerBattDependent.bin", 
                        true,
                        "appPowerBattDependent",
                        CrcHeaderSize)
                },
            };
        }

        /// <summary>
        /// Gets the maximum amount of Remotes this product can have
        /// </summary>
        /// <returns></returns>
        public override int GetMaxRemotes() {
            // The limit comes from the entries field of the APPREMOTE_TEMPLATE assignment, not the
            // APPREMOTE_REMOTE one, so the template count bounds the number of remotes. In
            // GetDictionary these two keys carry 100 and 1500 in the count position. The key is
            // looked up directly with no fallback, so EntryAssignment must hold an
            // APPREMOTE_TEMPLATE entry when this runs.
            return EntryAssignment[SmartFiles.APPREMOTE_TEMPLATE].entries;
        }

        /// <summary>
        /// Gets maximum amount of Admins this product can have
        /// </summary>
        /// <returns></returns>
        public override int GetMaxAdmins() {
            // Reads only the APPPHONE_ADMIN assignment, which GetDictionary lists with 10 in the
            // count position. That keeps it separate from APPPHONE_USER (1500) and
            // APPPHONE_USER_NUMBER (1501), so changing the user tables does not move this limit.
            // As in GetMaxRemotes, the key is looked up directly with no fallback value.
            return EntryAssignment[SmartFiles.APPPHONE_ADMIN].entries;
        }
    }
}
