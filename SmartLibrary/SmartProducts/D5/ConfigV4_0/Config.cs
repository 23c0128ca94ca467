/*
 * Builds, on each call, a new table that maps every SmartFiles configuration file known to this
 * class to a Files.FileInfo descriptor, and returns it through the GetDictionary override of the
 * Files base. The method keeps no state of its own. Apart from constants, the only value it reads
 * is the inherited CrcHeaderSize, which is the last argument of every descriptor. Each entry pairs
 * its key with the FwType and LogicalAddresses.FILE_ constants of the same name, the CONFIG system
 * file type, a .bin file name and a table of named IndInfo values. A caller can therefore find a
 * file by key and then read a named IndInfo from it.
 */
#region Using directives

using System.Collections.Generic;
using SmartLibrary.Firmware;
using SmartLibrary.Enums;

#endregion

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0
{
    public partial class Config : Files
    {

        /// <summary>
        /// Returns 55 entries keyed by SmartFiles. A fresh Dictionary, fresh FileInfo objects and
        /// fresh nested tables are built on every call, so each caller gets separate instances. A
        /// caller that stores the result avoids rebuilding all of the nested tables on later calls.
        /// </summary>
        public override IDictionary<SmartFiles, Files.FileInfo> GetDictionary()
        {
            // Dictionary.Add throws ArgumentException when the key is already present. Each
            // SmartFiles value may therefore appear in only one Add call below, and a second
            // descriptor for the same key fails the whole call rather than replacing the first.
            // The first constructor argument of the descriptors counts from 0 to 54 in the order
            // of the Add calls, with no gaps or repeats.
            var dict = new Dictionary<SmartFiles, Files.FileInfo>();

            // Only three entries pass false as the seventh argument: this one, APPCONFIG_COUNTRY
            // and APPBEAM_STATUS_TRIGGER. Every other entry passes true. The eighth argument is
            // empty here, and the named table holds the single key config at IndInfo(0), which is
            // the layout of every entry whose fourth argument is 1.
            dict.Add(SmartFiles.APPCONFIG_DEVICE, new Files.FileInfo
            (
                0,
                FwType.APPCONFIG_DEVICE,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPCONFIG_DEVICE,
                "appConfigDevice.bin",
                false,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Same shape as APPCONFIG_DEVICE, including false as the seventh argument. Only the
            // key, the first argument 1, the matching constants and the file name differ.
            dict.Add(SmartFiles.APPCONFIG_COUNTRY, new Files.FileInfo
            (
                1,
                FwType.APPCONFIG_COUNTRY,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPCONFIG_COUNTRY,
                "appConfigCountry.bin",
                false,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Two IndInfo forms are mixed here. The first 15 keys use the one-argument form with
            // values 0 to 14. The last seven use two arguments with a second argument of 6, and
            // their first arguments step by 6 from 15 to 51. For example, autoclose_override at 15
            // plus 6 gives 21, the value of frx_autoclose. The eighth argument repeats the file
            // name stem appConfigCondition.
            dict.Add(SmartFiles.APPCONFIG_CONDITION, new Files.FileInfo
            (
                2,
                FwType.APPCONFIG_CONDITION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                111,
                LogicalAddresses.FILE_APPCONFIG_CONDITION,
                "appConfigCondition.bin",
                true,
                "appConfigCondition",
                new Dictionary<string, Files.IndInfo>
                {
                    { "frx_on", new Files.IndInfo(0) },
                    { "irbo_arm", new Files.IndInfo(1) },
                    { "irbc_arm", new Files.IndInfo(2) },
                    { "irbo_alarm", new Files.IndInfo(3) },
                    { "irbc_alarm", new Files.IndInfo(4) },
                    { "irbo_arm_1", new Files.IndInfo(5) },
                    { "irbc_arm_1", new Files.IndInfo(6) },
                    { "irbo_arm_2", new Files.IndInfo(7) },
                    { "irbc_arm_2", new Files.IndInfo(8) },
                    { "irbo_arm_3", new Files.IndInfo(9) },
                    { "irbc_arm_3", new Files.IndInfo(10) },
                    { "irbo_arm_4", new Files.IndInfo(11) },
                    { "irbc_arm_4", new Files.IndInfo(12) },
                    { "irbo_alarm_1", new Files.IndInfo(13) },
                    { "irbc_alarm_1", new Files.IndInfo(14) },
                    { "autoclose_override", new Files.IndInfo(15, 6) },
                    { "frx_autoclose", new Files.IndInfo(21, 6) },
                    { "frx_trg", new Files.IndInfo(27, 6) },
                    { "frx_pirac_trg", new Files.IndInfo(33, 6) },
                    { "pirac_override", new Files.IndInfo(39, 6) },
                    { "holiday_lock", new Files.IndInfo(45, 6) },
                    { "frx_pirac_override", new Files.IndInfo(51, 6) }
                },
                CrcHeaderSize
            ));

            // Thirteen one-argument IndInfo values numbered 0 to 12 with no gaps. A name can carry
            // a different number in another file: frx_on is 0 here and in APPCONFIG_CONDITION, but
            // 5 in APPPHONE_FEEDBACK_ACTION and 1 in APPEVENT_SPLIT_ACTION. A name must therefore
            // be looked up in the table of the file being read.
            dict.Add(SmartFiles.APPCONFIG_ACTION, new Files.FileInfo
            (
                3,
                FwType.APPCONFIG_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                15,
                LogicalAddresses.FILE_APPCONFIG_ACTION,
                "appConfigAction.bin",
                true,
                "appConfigAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "frx_on", new Files.IndInfo(0) },
                    { "frx_off", new Files.IndInfo(1) },
                    { "holiday_lock", new Files.IndInfo(2) },
                    { "pirac_override", new Files.IndInfo(3) },
                    { "autoclose_override", new Files.IndInfo(4) },
                    { "irbo_alarm", new Files.IndInfo(5) },
                    { "irbc_alarm", new Files.IndInfo(6) },
                    { "irbo_alarm_off", new Files.IndInfo(7) },
                    { "irbc_alarm_off", new Files.IndInfo(8) },
                    { "irbo_arm", new Files.IndInfo(9) },
                    { "irbc_arm", new Files.IndInfo(10) },
                    { "irbo_arm_1", new Files.IndInfo(11) },
                    { "irbc_arm_1", new Files.IndInfo(12) }
                },
                CrcHeaderSize
            ));

            // Has the single config key, like the other entries whose fourth argument is 1. Unlike
            // APPCONFIG_DEVICE and APPCONFIG_COUNTRY, it passes true as the seventh argument.
            dict.Add(SmartFiles.APPCONFIG_COUNT_CONFIG, new Files.FileInfo
            (
                4,
                FwType.APPCONFIG_COUNT_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPCONFIG_COUNT_CONFIG,
                "appConfigCountConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Passes a stem-like eighth argument but an empty named table, so any lookup by name
            // in the table built here finds no key. The string keys of all tables use the default
            // ordinal, case-sensitive comparison.
            dict.Add(SmartFiles.APPCONFIG_ADD_COUNT, new Files.FileInfo
            (
                5,
                FwType.APPCONFIG_ADD_COUNT,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                20,
                LogicalAddresses.FILE_APPCONFIG_ADD_COUNT,
                "appConfigAddCount.bin",
                true,
                "appConfigAddCount",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Mirrors APPCONFIG_ADD_COUNT: the same fourth argument 20, a stem-like eighth
            // argument and an empty named table. Only the key, the first argument 6, the constants
            // and the file name differ.
            dict.Add(SmartFiles.APPCONFIG_CLEAR_COUNT, new Files.FileInfo
            (
                6,
                FwType.APPCONFIG_CLEAR_COUNT,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                20,
                LogicalAddresses.FILE_APPCONFIG_CLEAR_COUNT,
                "appConfigClearCount.bin",
                true,
                "appConfigClearCount",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // The APPPHONE entries other than APPPHONE_FEEDBACK_ACTION pass an empty eighth
            // argument and an empty named table. They differ mainly in the fourth argument: 10
            // here, 100 for APPPHONE_USER and 101 for APPPHONE_USER_NUMBER.
            dict.Add(SmartFiles.APPPHONE_ADMIN, new Files.FileInfo
            (
                7,
                FwType.APPPHONE_ADMIN,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                10,
                LogicalAddresses.FILE_APPPHONE_ADMIN,
                "appPhoneAdmin.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Fourth argument 100, one less than the 101 of APPPHONE_USER_NUMBER that follows.
            // Neither entry has named values.
            dict.Add(SmartFiles.APPPHONE_USER, new Files.FileInfo
            (
                8,
                FwType.APPPHONE_USER,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                100,
                LogicalAddresses.FILE_APPPHONE_USER,
                "appPhoneUser.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // First argument 9. Apart from the fourth argument 101 and the file name, every value
            // is a constant named after the key, and the named table is empty.
            dict.Add(SmartFiles.APPPHONE_USER_NUMBER, new Files.FileInfo
            (
                9,
                FwType.APPPHONE_USER_NUMBER,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                101,
                LogicalAddresses.FILE_APPPHONE_USER_NUMBER,
                "appPhoneUserNumber.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Same fourth argument 10 as APPPHONE_ADMIN, APPPHONE_TEMPLATE and APPPHONE_BUTTON.
            // Like them, it has no named values and an empty eighth argument.
            dict.Add(SmartFiles.APPPHONE_CONTACT_LIST, new Files.FileInfo
            (
                10,
                FwType.APPPHONE_CONTACT_LIST,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                10,
                LogicalAddresses.FILE_APPPHONE_CONTACT_LIST,
                "appPhoneContactList.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // First argument 11, continuing the count that ties each descriptor's first argument
            // to its place in this list.
            dict.Add(SmartFiles.APPPHONE_TEMPLATE, new Files.FileInfo
            (
                11,
                FwType.APPPHONE_TEMPLATE,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                10,
                LogicalAddresses.FILE_APPPHONE_TEMPLATE,
                "appPhoneTemplate.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Last of the four APPPHONE entries that share the fourth argument 10 and an empty
            // named table.
            dict.Add(SmartFiles.APPPHONE_BUTTON, new Files.FileInfo
            (
                12,
                FwType.APPPHONE_BUTTON,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                10,
                LogicalAddresses.FILE_APPPHONE_BUTTON,
                "appPhoneButton.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Twenty-two one-argument IndInfo values numbered 0 to 21, with no two-argument
            // entries. Only APPEVENT_SPLIT_ACTION has a longer run of one-argument values. The
            // fourth argument is 58, and the eighth argument again repeats the file stem.
            dict.Add(SmartFiles.APPPHONE_FEEDBACK_ACTION, new Files.FileInfo
            (
                13,
                FwType.APPPHONE_FEEDBACK_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                58,
                LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION,
                "appPhoneFeedbackAction.bin",
                true,
                "appPhoneFeedbackAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "error", new Files.IndInfo(0) },
                    { "pirac_close", new Files.IndInfo(1) },
                    { "beam_prevented_action", new Files.IndInfo(2) },
                    { "autoclose_override", new Files.IndInfo(3) },
                    { "frx_autoclose", new Files.IndInfo(4) },
                    { "frx_on", new Files.IndInfo(5) },
                    { "pirac_override", new Files.IndInfo(6) },
                    { "holiday_lock", new Files.IndInfo(7) },
                    { "frx_off", new Files.IndInfo(8) },
                    { "autoclose", new Files.IndInfo(9) },
                    { "remote_battery_low", new Files.IndInfo(10) },
                    { "gate_override", new Files.IndInfo(11) },
                    { "invalid_files", new Files.IndInfo(12) },
                    { "limits", new Files.IndInfo(13) },
                    { "temp", new Files.IndInfo(14) },
                    { "hardware", new Files.IndInfo(15) },
                    { "xmr_tilt", new Files.IndInfo(16) },
                    { "supply_failure", new Files.IndInfo(17) },
                    { "max_collisions", new Files.IndInfo(18) },
                    { "start_up", new Files.IndInfo(19) },
                    { "file", new Files.IndInfo(20) },
                    { "shutdown", new Files.IndInfo(21) }
                },
                CrcHeaderSize
            ));

            // Fourth argument 1506, the second largest in the list after the 2500 of APPEVENT_MAP.
            // It is six more than the 1500 of APPREMOTE_REMOTE, which follows. There are no named
            // values.
            dict.Add(SmartFiles.APPREMOTE_SERIAL, new Files.FileInfo
            (
                14,
                FwType.APPREMOTE_SERIAL,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1506,
                LogicalAddresses.FILE_APPREMOTE_SERIAL,
                "appRemoteSerial.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Fourth argument 1500, with an empty named table and an empty eighth argument. Five
            // of the six APPREMOTE entries share this empty-table layout.
            dict.Add(SmartFiles.APPREMOTE_REMOTE, new Files.FileInfo
            (
                15,
                FwType.APPREMOTE_REMOTE,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1500,
                LogicalAddresses.FILE_APPREMOTE_REMOTE,
                "appRemoteRemote.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Fourth argument 100, the same as APPPHONE_USER, GALTELIO_WINDOW and
            // APPEVENT_TRIGGER_CONFIG. There are no named values.
            dict.Add(SmartFiles.APPREMOTE_TEMPLATE, new Files.FileInfo
            (
                16,
                FwType.APPREMOTE_TEMPLATE,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                100,
                LogicalAddresses.FILE_APPREMOTE_TEMPLATE,
                "appRemoteTemplate.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Fourth argument 400, with no named values and an empty eighth argument.
            dict.Add(SmartFiles.APPREMOTE_BUTTON_CONFIG, new Files.FileInfo
            (
                17,
                FwType.APPREMOTE_BUTTON_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                400,
                LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG,
                "appRemoteButtonConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // The only APPREMOTE entry with a named table: the single config key at IndInfo(0)
            // that goes with its fourth argument of 1.
            dict.Add(SmartFiles.APPREMOTE_CONFIG, new Files.FileInfo
            (
                18,
                FwType.APPREMOTE_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPREMOTE_CONFIG,
                "appRemoteConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Fourth argument 5, which only APPOUTPUT_TRIGGER shares. Unlike that entry, this one
            // names no values.
            dict.Add(SmartFiles.APPREMOTE_SMART_GUARD_AIR, new Files.FileInfo
            (
                19,
                FwType.APPREMOTE_SMART_GUARD_AIR,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                5,
                LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR,
                "appRemoteSmartGuardAir.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // First of three INFRALOG entries. It follows the single-config-key layout of the
            // entries whose fourth argument is 1.
            dict.Add(SmartFiles.INFRALOG_CONFIG, new Files.FileInfo
            (
                20,
                FwType.INFRALOG_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_INFRALOG_CONFIG,
                "infraLogConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // The eighth argument, infraLogProcessNotifAction, is not the file stem
            // infraLogNotifAction. Most other non-empty eighth arguments repeat the stem, so for
            // this entry neither string can be built from the other. The four named values, 0 to
            // 3, recur with the same numbers in INFRALOG_CLEAR_NOTIF.
            dict.Add(SmartFiles.INFRALOG_NOTIF_ACTION, new Files.FileInfo
            (
                21,
                FwType.INFRALOG_NOTIF_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                32,
                LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION,
                "infraLogNotifAction.bin",
                true,
                "infraLogProcessNotifAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "generic_alarm_on", new Files.IndInfo(0) },
                    { "xmr_on", new Files.IndInfo(1) },
                    { "irbo_alarm", new Files.IndInfo(2) },
                    { "irbc_alarm", new Files.IndInfo(3) }
                },
                CrcHeaderSize
            ));

            // Same fourth argument 32, and the same four keys at the same values, as
            // INFRALOG_NOTIF_ACTION. The eighth argument likewise inserts Process before the
            // ClearNotif part of the file stem.
            dict.Add(SmartFiles.INFRALOG_CLEAR_NOTIF, new Files.FileInfo
            (
                22,
                FwType.INFRALOG_CLEAR_NOTIF,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                32,
                LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF,
                "infraLogClearNotif.bin",
                true,
                "infraLogProcessClearNotif",
                new Dictionary<string, Files.IndInfo>
                {
                    { "generic_alarm_on", new Files.IndInfo(0) },
                    { "xmr_on", new Files.IndInfo(1) },
                    { "irbo_alarm", new Files.IndInfo(2) },
                    { "irbc_alarm", new Files.IndInfo(3) }
                },
                CrcHeaderSize
            ));

            // Four GALTELIO entries start here, all with empty named tables and empty eighth
            // arguments. Their fourth arguments are 10, 100, 10 and 10 in list order.
            dict.Add(SmartFiles.GALTELIO_DST, new Files.FileInfo
            (
                23,
                FwType.GALTELIO_DST,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                10,
                LogicalAddresses.FILE_GALTELIO_DST,
                "galteLioDst.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Fourth argument 100, ten times that of the neighbouring GALTELIO_DST and
            // GALTELIO_SCHEDULE entries. There are no named values.
            dict.Add(SmartFiles.GALTELIO_WINDOW, new Files.FileInfo
            (
                24,
                FwType.GALTELIO_WINDOW,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                100,
                LogicalAddresses.FILE_GALTELIO_WINDOW,
                "galteLioWindow.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // First argument 25. There are no named values.
            dict.Add(SmartFiles.GALTELIO_SCHEDULE, new Files.FileInfo
            (
                25,
                FwType.GALTELIO_SCHEDULE,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                10,
                LogicalAddresses.FILE_GALTELIO_SCHEDULE,
                "galteLioSchedule.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Last GALTELIO entry. Like GALTELIO_DST and GALTELIO_SCHEDULE, it has fourth argument
            // 10 and no named values.
            dict.Add(SmartFiles.GALTELIO_SPECIAL_DAYS_CONFIG, new Files.FileInfo
            (
                26,
                FwType.GALTELIO_SPECIAL_DAYS_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                10,
                LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG,
                "galteLioSpecialDaysConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Single config key at IndInfo(0) with fourth argument 1. The seventh argument is true
            // here, while APPBEAM_STATUS_TRIGGER, which has the same layout, passes false.
            dict.Add(SmartFiles.APPGATE_STATUS_TRIGGER, new Files.FileInfo
            (
                27,
                FwType.APPGATE_STATUS_TRIGGER,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER,
                "appGateStatusTrigger.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Four one-argument values 0 to 3 come first. Nine two-argument values follow, each
            // with a second argument of 6, running 4, 10, 16 up to 52, each first argument being
            // the previous one plus 6; autoclose at 52 plus 6 gives 58. The order differs from
            // APPGATE_ACTION: stop_irbc_safety is 0 here but 1 there, and stop_irbo_safety is the
            // reverse.
            dict.Add(SmartFiles.APPGATE_STATUS_CONDITION, new Files.FileInfo
            (
                28,
                FwType.APPGATE_STATUS_CONDITION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                150,
                LogicalAddresses.FILE_APPGATE_STATUS_CONDITION,
                "appGateStatusCondition.bin",
                true,
                "appGateStatusCondition",
                new Dictionary<string, Files.IndInfo>
                {
                    { "stop_irbc_safety", new Files.IndInfo(0) },
                    { "stop_irbo_safety", new Files.IndInfo(1) },
                    { "irbo_alarm", new Files.IndInfo(2) },
                    { "irbc_alarm", new Files.IndInfo(3) },
                    { "irbc_break", new Files.IndInfo(4, 6) },
                    { "irbc_make", new Files.IndInfo(10, 6) },
                    { "irbc_break_pirac", new Files.IndInfo(16, 6) },
                    { "irbc_make_pirac", new Files.IndInfo(22, 6) },
                    { "trg_no_pirac", new Files.IndInfo(28, 6) },
                    { "trg_pirac", new Files.IndInfo(34, 6) },
                    { "trg_condo_no_pirac", new Files.IndInfo(40, 6) },
                    { "trg_condo_pirac", new Files.IndInfo(46, 6) },
                    { "autoclose", new Files.IndInfo(52, 6) }
                },
                CrcHeaderSize
            ));

            // Holds only two-argument values: four keys at 0, 6, 12 and 18, each with a second
            // argument of 6, and no one-argument values in between. APPPOWER_CONDITION uses the
            // same four numbers and the same fourth argument 72 under partly different names.
            dict.Add(SmartFiles.APPGATE_POS_CONDITION, new Files.FileInfo
            (
                29,
                FwType.APPGATE_POS_CONDITION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                72,
                LogicalAddresses.FILE_APPGATE_POS_CONDITION,
                "appGatePosCondition.bin",
                true,
                "appGatePosCondition",
                new Dictionary<string, Files.IndInfo>
                {
                    { "open", new Files.IndInfo(0, 6) },
                    { "open_close", new Files.IndInfo(6, 6) },
                    { "retract_close", new Files.IndInfo(12, 6) },
                    { "opening", new Files.IndInfo(18, 6) }
                },
                CrcHeaderSize
            ));

            // Two one-argument values come first. Eleven two-argument values follow, stepping by 6
            // from 2 to 62, so retract at 62 plus 6 reaches 68. Inserting a key inside the run
            // means shifting every later first argument by 6 to keep the steps unbroken.
            dict.Add(SmartFiles.APPGATE_ACTION, new Files.FileInfo
            (
                30,
                FwType.APPGATE_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                204,
                LogicalAddresses.FILE_APPGATE_ACTION,
                "appGateAction.bin",
                true,
                "appGateAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "stop_irbo_safety", new Files.IndInfo(0) },
                    { "stop_irbc_safety", new Files.IndInfo(1) },
                    { "stop_trg", new Files.IndInfo(2, 6) },
                    { "stop_irbc_non_safety", new Files.IndInfo(8, 6) },
                    { "stop_irbc_non_safety_no_dist", new Files.IndInfo(14, 6) },
                    { "power_open", new Files.IndInfo(20, 6) },
                    { "open", new Files.IndInfo(26, 6) },
                    { "power_close", new Files.IndInfo(32, 6) },
                    { "close_to_open", new Files.IndInfo(38, 6) },
                    { "power_close_to_open", new Files.IndInfo(44, 6) },
                    { "close", new Files.IndInfo(50, 6) },
                    { "power_retract", new Files.IndInfo(56, 6) },
                    { "retract", new Files.IndInfo(62, 6) }
                },
                CrcHeaderSize
            ));

            // clear is at 0, followed by five values with a second argument of 6 at 1, 7, 13, 19
            // and 25. APPBEAM_SET_DEPENDENT uses the same numbers for clear, standard and the slot
            // at 7. It names that slot pirac, while this table names it stop_and_close and places
            // pirac at 25.
            dict.Add(SmartFiles.APPGATE_SET_DEPENDENT, new Files.FileInfo
            (
                31,
                FwType.APPGATE_SET_DEPENDENT,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                93,
                LogicalAddresses.FILE_APPGATE_SET_DEPENDENT,
                "appGateSetDependent.bin",
                true,
                "appGateSetDependent",
                new Dictionary<string, Files.IndInfo>
                {
                    { "clear", new Files.IndInfo(0) },
                    { "standard", new Files.IndInfo(1, 6) },
                    { "stop_and_close", new Files.IndInfo(7, 6) },
                    { "stop_and_open", new Files.IndInfo(13, 6) },
                    { "stop_and_retract", new Files.IndInfo(19, 6) },
                    { "pirac", new Files.IndInfo(25, 6) }
                },
                CrcHeaderSize
            ));

            // Single config key at IndInfo(0), fourth argument 1 and seventh argument true.
            dict.Add(SmartFiles.APPGATE_CONFIG, new Files.FileInfo
            (
                32,
                FwType.APPGATE_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPGATE_CONFIG,
                "appGateConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Same shape as APPGATE_CONFIG. Only the key, the first argument 33, the constants and
            // the file name differ.
            dict.Add(SmartFiles.APPGATE_AUTO_CONFIG, new Files.FileInfo
            (
                33,
                FwType.APPGATE_AUTO_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPGATE_AUTO_CONFIG,
                "appGateAutoConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Declares a fourth argument of 0 and an empty named table, as APPLCD_LANGUAGE does at
            // the end of the list. Its file name appGateSummaryV3.bin is not built from its key.
            // It differs from the next entry's appGateSummary.bin only by the V3 suffix, so a
            // lookup by file name must compare the whole string.
            dict.Add(SmartFiles.LANMEZO_INVALID, new Files.FileInfo
            (
                34,
                FwType.LANMEZO_INVALID,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                0,
                LogicalAddresses.FILE_LANMEZO_INVALID,
                "appGateSummaryV3.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Uses the single-config-key layout. Its file name appGateSummary.bin is a prefix of
            // the previous entry's appGateSummaryV3.bin, so a prefix match on file names would hit
            // both entries.
            dict.Add(SmartFiles.APPGATE_SUMMARY, new Files.FileInfo
            (
                35,
                FwType.APPGATE_SUMMARY,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPGATE_SUMMARY,
                "appGateSummary.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Fourth argument 300, with a stem-like eighth argument but no named values. Four
            // entries have this combination: this one, APPCONFIG_ADD_COUNT, APPCONFIG_CLEAR_COUNT
            // and APPEVENT_TRIGGER_CONFIG.
            dict.Add(SmartFiles.APPTIME_CONDITION, new Files.FileInfo
            (
                36,
                FwType.APPTIME_CONDITION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                300,
                LogicalAddresses.FILE_APPTIME_CONDITION,
                "appTimeCondition.bin",
                true,
                "appTimeCondition",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Four one-argument values 0 to 3 come first. autoclose and pirac follow with a second
            // argument of 6, at 4 and 10; pirac at 10 plus 6 gives 16. Both names carry other
            // numbers in other tables, for example autoclose is at 52 in APPGATE_STATUS_CONDITION.
            dict.Add(SmartFiles.APPTIME_TIMER_ACTION, new Files.FileInfo
            (
                37,
                FwType.APPTIME_TIMER_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                62,
                LogicalAddresses.FILE_APPTIME_TIMER_ACTION,
                "appTimeTimerAction.bin",
                true,
                "appTimeTimerAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "irbo_alarm", new Files.IndInfo(0) },
                    { "irbo_output_alarm", new Files.IndInfo(1) },
                    { "irbc_alarm", new Files.IndInfo(2) },
                    { "irbc_output_alarm", new Files.IndInfo(3) },
                    { "autoclose", new Files.IndInfo(4, 6) },
                    { "pirac", new Files.IndInfo(10, 6) }
                },
                CrcHeaderSize
            ));

            // Seven one-argument values numbered 0 to 6, with a fourth argument of 16. irbo_alarm
            // is 2 here but 0 in APPTIME_TIMER_ACTION, because cancel_pre_close and frx_autoclose
            // come first in this table.
            dict.Add(SmartFiles.APPTIME_CANCEL_TIMER, new Files.FileInfo
            (
                38,
                FwType.APPTIME_CANCEL_TIMER,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                16,
                LogicalAddresses.FILE_APPTIME_CANCEL_TIMER,
                "appTimeCancelTimer.bin",
                true,
                "appTimeCancelTimer",
                new Dictionary<string, Files.IndInfo>
                {
                    { "cancel_pre_close", new Files.IndInfo(0) },
                    { "frx_autoclose", new Files.IndInfo(1) },
                    { "irbo_alarm", new Files.IndInfo(2) },
                    { "irbo_output_alarm", new Files.IndInfo(3) },
                    { "irbc_alarm", new Files.IndInfo(4) },
                    { "irbc_output_alarm", new Files.IndInfo(5) },
                    { "gate_0", new Files.IndInfo(6) }
                },
                CrcHeaderSize
            ));

            // The stem-like eighth argument appEventTriggerConfig comes with an empty named table
            // and a fourth argument of 100.
            dict.Add(SmartFiles.APPEVENT_TRIGGER_CONFIG, new Files.FileInfo
            (
                39,
                FwType.APPEVENT_TRIGGER_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                100,
                LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG,
                "appEventTriggerConfig.bin",
                true,
                "appEventTriggerConfig",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // Carries the largest fourth argument of any entry, 2500. The eighth argument is empty
            // and there are no named values.
            dict.Add(SmartFiles.APPEVENT_MAP, new Files.FileInfo
            (
                40,
                FwType.APPEVENT_MAP,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                2500,
                LogicalAddresses.FILE_APPEVENT_MAP,
                "appEventMap.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // The largest named table, with 51 keys. It starts with 28 one-argument values, 0 to
            // 27, followed by two-argument values with a second argument of 6 stepping from 28 to
            // 130. The run then jumps: pirac_override is at 130, and 130 plus 6 gives 136, but the
            // next key, pirac, is at 336. Stepping by 6 resumes from there up to courtesy at 360,
            // so no key in this table has a first argument from 136 through 335.
            dict.Add(SmartFiles.APPEVENT_SPLIT_ACTION, new Files.FileInfo
            (
                41,
                FwType.APPEVENT_SPLIT_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                500,
                LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION,
                "appEventSplitAction.bin",
                true,
                "appEventSplitAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "clear", new Files.IndInfo(0) },
                    { "frx_on", new Files.IndInfo(1) },
                    { "frx_rising", new Files.IndInfo(2) },
                    { "frx_falling", new Files.IndInfo(3) },
                    { "alarm_off", new Files.IndInfo(4) },
                    { "generic_alarm_on", new Files.IndInfo(5) },
                    { "xmr_on", new Files.IndInfo(6) },
                    { "cancel_pre_close", new Files.IndInfo(7) },
                    { "holiday_lock", new Files.IndInfo(8) },
                    { "beam_prevented_action", new Files.IndInfo(9) },
                    { "alarm_on", new Files.IndInfo(10) },
                    { "buzzer_off", new Files.IndInfo(11) },
                    { "irbo_alarm", new Files.IndInfo(12) },
                    { "irbc_alarm", new Files.IndInfo(13) },
                    { "irbo_alarm_off", new Files.IndInfo(14) },
                    { "irbc_alarm_off", new Files.IndInfo(15) },
                    { "irbo_alarm_1", new Files.IndInfo(16) },
                    { "irbc_alarm_1", new Files.IndInfo(17) },
                    { "irbo_alarm_2", new Files.IndInfo(18) },
                    { "irbc_alarm_2", new Files.IndInfo(19) },
                    { "irbo_arm", new Files.IndInfo(20) },
                    { "irbc_arm", new Files.IndInfo(21) },
                    { "irbo_arm_1", new Files.IndInfo(22) },
                    { "irbc_arm_1", new Files.IndInfo(23) },
                    { "irbo_arm_2", new Files.IndInfo(24) },
                    { "irbc_arm_2", new Files.IndInfo(25) },
                    { "closed", new Files.IndInfo(26) },
                    { "opening", new Files.IndInfo(27) },
                    { "irbc_broken", new Files.IndInfo(28, 6) },
                    { "stop", new Files.IndInfo(34, 6) },
                    { "stop_irbc_non_safety", new Files.IndInfo(40, 6) },
                    { "open", new Files.IndInfo(46, 6) },
                    { "close", new Files.IndInfo(52, 6) },
                    { "pirac_close", new Files.IndInfo(58, 6) },
                    { "close_to_open", new Files.IndInfo(64, 6) },
                    { "retract", new Files.IndInfo(70, 6) },
                    { "stop_and_close", new Files.IndInfo(76, 6) },
                    { "stop_and_open", new Files.IndInfo(82, 6) },
                    { "stop_irbc_and_open", new Files.IndInfo(88, 6) },
                    { "stop_irbc_and_close", new Files.IndInfo(94, 6) },
                    { "stop_irbc_and_retract", new Files.IndInfo(100, 6) },
                    { "stop_and_retract", new Files.IndInfo(106, 6) },
                    { "frx_trg", new Files.IndInfo(112, 6) },
                    { "frx_pirac_trg", new Files.IndInfo(118, 6) },
                    { "trg_no_pirac", new Files.IndInfo(124, 6) },
                    { "pirac_override", new Files.IndInfo(130, 6) },
                    { "pirac", new Files.IndInfo(336, 6) },
                    { "pirac_condition", new Files.IndInfo(342, 6) },
                    { "autoclose", new Files.IndInfo(348, 6) },
                    { "autoclose_warning", new Files.IndInfo(354, 6) },
                    { "courtesy", new Files.IndInfo(360, 6) }
                },
                CrcHeaderSize
            ));

            // Single config key at IndInfo(0) with fourth argument 1.
            dict.Add(SmartFiles.APPIO_CONFIG, new Files.FileInfo
            (
                42,
                FwType.APPIO_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPIO_CONFIG,
                "appIoConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Three one-argument values 0 to 2, with a fourth argument of 16. frx_on is 1 here and
            // alarm_on is 2, numbers that differ from those of the same names in other tables.
            dict.Add(SmartFiles.APPIO_CONDITION, new Files.FileInfo
            (
                43,
                FwType.APPIO_CONDITION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                16,
                LogicalAddresses.FILE_APPIO_CONDITION,
                "appIoCondition.bin",
                true,
                "appIoCondition",
                new Dictionary<string, Files.IndInfo>
                {
                    { "toggle", new Files.IndInfo(0) },
                    { "frx_on", new Files.IndInfo(1) },
                    { "alarm_on", new Files.IndInfo(2) }
                },
                CrcHeaderSize
            ));

            // Twelve one-argument values. arm_io_1 to arm_io_6 take 0 to 5, and disarm_io_1 to
            // disarm_io_6 take 6 to 11, so disarm_io_n sits at n plus 5; for example, disarm_io_3
            // is at 8. APPXMR_ARM_ACTION keeps only the first key of each group, at 0 and 1.
            dict.Add(SmartFiles.APPINPUT_ARM_ACTION, new Files.FileInfo
            (
                44,
                FwType.APPINPUT_ARM_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                36,
                LogicalAddresses.FILE_APPINPUT_ARM_ACTION,
                "appInputArmAction.bin",
                true,
                "appInputArmAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "arm_io_1", new Files.IndInfo(0) },
                    { "arm_io_2", new Files.IndInfo(1) },
                    { "arm_io_3", new Files.IndInfo(2) },
                    { "arm_io_4", new Files.IndInfo(3) },
                    { "arm_io_5", new Files.IndInfo(4) },
                    { "arm_io_6", new Files.IndInfo(5) },
                    { "disarm_io_1", new Files.IndInfo(6) },
                    { "disarm_io_2", new Files.IndInfo(7) },
                    { "disarm_io_3", new Files.IndInfo(8) },
                    { "disarm_io_4", new Files.IndInfo(9) },
                    { "disarm_io_5", new Files.IndInfo(10) },
                    { "disarm_io_6", new Files.IndInfo(11) }
                },
                CrcHeaderSize
            ));

            // Five named one-argument values 0 to 4 and a fourth argument of 5. It passes an empty
            // eighth argument. It is the only entry with named values other than config whose
            // eighth argument is empty.
            dict.Add(SmartFiles.APPOUTPUT_TRIGGER, new Files.FileInfo
            (
                45,
                FwType.APPOUTPUT_TRIGGER,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                5,
                LogicalAddresses.FILE_APPOUTPUT_TRIGGER,
                "appOutputTrigger.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "on", new Files.IndInfo(0) },
                    { "off", new Files.IndInfo(1) },
                    { "courtesy", new Files.IndInfo(2) },
                    { "beam_prevented_action", new Files.IndInfo(3) },
                    { "alarm_on", new Files.IndInfo(4) }
                },
                CrcHeaderSize
            ));

            // Thirteen one-argument values 0 to 12, with a fourth argument of 58. courtesy is 2 in
            // APPOUTPUT_TRIGGER but 12 here, so each table has to be read on its own.
            dict.Add(SmartFiles.APPOUTPUT_ACTION, new Files.FileInfo
            (
                46,
                FwType.APPOUTPUT_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                58,
                LogicalAddresses.FILE_APPOUTPUT_ACTION,
                "appOutputAction.bin",
                true,
                "appOutputAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "on", new Files.IndInfo(0) },
                    { "off", new Files.IndInfo(1) },
                    { "alarm_on", new Files.IndInfo(2) },
                    { "alarm_off", new Files.IndInfo(3) },
                    { "holiday_lock", new Files.IndInfo(4) },
                    { "beam_prevented_action", new Files.IndInfo(5) },
                    { "buzzer_on", new Files.IndInfo(6) },
                    { "buzzer_off", new Files.IndInfo(7) },
                    { "irbo_alarm", new Files.IndInfo(8) },
                    { "irbc_alarm", new Files.IndInfo(9) },
                    { "irbo_alarm_off", new Files.IndInfo(10) },
                    { "irbc_alarm_off", new Files.IndInfo(11) },
                    { "courtesy", new Files.IndInfo(12) }
                },
                CrcHeaderSize
            ));

            // The third and last entry that passes false as the seventh argument. Otherwise it has
            // the single-config-key layout of APPGATE_STATUS_TRIGGER and APPPOWER_STATUS_TRIGGER.
            dict.Add(SmartFiles.APPBEAM_STATUS_TRIGGER, new Files.FileInfo
            (
                47,
                FwType.APPBEAM_STATUS_TRIGGER,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER,
                "appBeamStatusTrigger.bin",
                false,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Four one-argument arm values 0 to 3 come first. Eleven two-argument values with a
            // second argument of 6 follow, from 4 to 64, so closed at 64 plus 6 reaches 70. The
            // fourth argument is 198.
            dict.Add(SmartFiles.APPBEAM_CONDITION, new Files.FileInfo
            (
                48,
                FwType.APPBEAM_CONDITION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                198,
                LogicalAddresses.FILE_APPBEAM_CONDITION,
                "appBeamCondition.bin",
                true,
                "appBeamCondition",
                new Dictionary<string, Files.IndInfo>
                {
                    { "irbo_arm", new Files.IndInfo(0) },
                    { "irbc_arm", new Files.IndInfo(1) },
                    { "irbo_arm_1", new Files.IndInfo(2) },
                    { "irbc_arm_1", new Files.IndInfo(3) },
                    { "close", new Files.IndInfo(4, 6) },
                    { "open", new Files.IndInfo(10, 6) },
                    { "retract", new Files.IndInfo(16, 6) },
                    { "close_to_open", new Files.IndInfo(22, 6) },
                    { "autoclose", new Files.IndInfo(28, 6) },
                    { "opening", new Files.IndInfo(34, 6) },
                    { "closing", new Files.IndInfo(40, 6) },
                    { "partly_open", new Files.IndInfo(46, 6) },
                    { "standard", new Files.IndInfo(52, 6) },
                    { "condo", new Files.IndInfo(58, 6) },
                    { "closed", new Files.IndInfo(64, 6) }
                },
                CrcHeaderSize
            ));

            // clear is at 0. standard at 1 and pirac at 7 follow, both with a second argument of
            // 6, and 7 plus 6 gives 13. The fourth argument is 53.
            dict.Add(SmartFiles.APPBEAM_SET_DEPENDENT, new Files.FileInfo
            (
                49,
                FwType.APPBEAM_SET_DEPENDENT,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                53,
                LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT,
                "appBeamSetDependent.bin",
                true,
                "appBeamSetDependent",
                new Dictionary<string, Files.IndInfo>
                {
                    { "clear", new Files.IndInfo(0) },
                    { "standard", new Files.IndInfo(1, 6) },
                    { "pirac", new Files.IndInfo(7, 6) }
                },
                CrcHeaderSize
            ));

            // Single config key at IndInfo(0) with fourth argument 1.
            dict.Add(SmartFiles.APPXMR_CONFIG, new Files.FileInfo
            (
                50,
                FwType.APPXMR_CONFIG,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPXMR_CONFIG,
                "appXmrConfig.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Two one-argument values with a fourth argument of 2: arm_io_1 at 0 and disarm_io_1
            // at 1. In APPINPUT_ARM_ACTION, disarm_io_1 is 6 instead.
            dict.Add(SmartFiles.APPXMR_ARM_ACTION, new Files.FileInfo
            (
                51,
                FwType.APPXMR_ARM_ACTION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                2,
                LogicalAddresses.FILE_APPXMR_ARM_ACTION,
                "appXmrArmAction.bin",
                true,
                "appXmrArmAction",
                new Dictionary<string, Files.IndInfo>
                {
                    { "arm_io_1", new Files.IndInfo(0) },
                    { "disarm_io_1", new Files.IndInfo(1) }
                },
                CrcHeaderSize
            ));

            // Single config key at IndInfo(0), fourth argument 1 and seventh argument true.
            dict.Add(SmartFiles.APPPOWER_STATUS_TRIGGER, new Files.FileInfo
            (
                52,
                FwType.APPPOWER_STATUS_TRIGGER,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                1,
                LogicalAddresses.FILE_APPPOWER_STATUS_TRIGGER,
                "appPowerStatusTrigger.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                    { "config", new Files.IndInfo(0) }
                },
                CrcHeaderSize
            ));

            // Four two-argument values at 0, 6, 12 and 18, each with a second argument of 6. The
            // numbers and the fourth argument 72 match APPGATE_POS_CONDITION; only the first key,
            // open, has the same name in both tables.
            dict.Add(SmartFiles.APPPOWER_CONDITION, new Files.FileInfo
            (
                53,
                FwType.APPPOWER_CONDITION,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                72,
                LogicalAddresses.FILE_APPPOWER_CONDITION,
                "appPowerCondition.bin",
                true,
                "appPowerCondition",
                new Dictionary<string, Files.IndInfo>
                {
                    { "open", new Files.IndInfo(0, 6) },
                    { "close", new Files.IndInfo(6, 6) },
                    { "close_to_open", new Files.IndInfo(12, 6) },
                    { "retract", new Files.IndInfo(18, 6) }
                },
                CrcHeaderSize
            ));

            // Declares 0 records and no named offsets, like LANMEZO_INVALID.
            dict.Add(SmartFiles.APPLCD_LANGUAGE, new Files.FileInfo
            (
                54,
                FwType.APPLCD_LANGUAGE,
                GlobalFw.SYSFILE_TYPE.CONFIG,
                0,
                LogicalAddresses.FILE_APPLCD_LANGUAGE,
                "appLcdLanguage.bin",
                true,
                "",
                new Dictionary<string, Files.IndInfo>
                {
                },
                CrcHeaderSize
            ));

            // The caller receives the concrete Dictionary through the IDictionary interface, so it
            // can add, remove or replace entries. Such changes affect only this instance, because
            // the next call builds a new one.
            return dict;
        }
    }
}
