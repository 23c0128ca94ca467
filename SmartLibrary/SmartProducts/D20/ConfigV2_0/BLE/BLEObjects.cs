/*
 * Supplies this D20 configuration's command-address table, logical-address table and beam-status
 * translation by overriding three methods of the D5 ConfigV6_0 BLEObjects class.
 * GetCommandAddresses and GetLogicalAddresses each build and return a new Dictionary keyed by enum
 * members, so a caller looks up a uint by the same enum member it holds. The maps keep no shared
 * state, and the methods can be called in any order. GetIRBCStatus and GetIRBOStatus take an
 * overview passed as object, cast it to the D5 ConfigV5_0 INFRATP_OVERVIEW_V2 type, read one
 * APPBEAM_DISPLAY field and translate it into the library's BeamStatuses enum. Anything without a
 * matching case becomes Unknown.
 */
namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.BLE
{
    using System;
    using System.Collections.Generic;

    using static SmartLibrary.Firmware.GlobalFw;
    using SmartLibrary.Enums;

    /// <summary>
    /// Any member not overridden below is inherited from the D5 ConfigV6_0 base. Virtual dispatch
    /// means base code that calls these three methods on an instance of this class gets the tables
    /// and mappings defined here, not the base ones.
    /// </summary>
    public class BLEObjects : SmartLibrary.SmartProducts.D5.ConfigV6_0.BLE.BLEObjects
    {
        /// <summary>
        /// Builds the command-to-address map on every call, so each caller gets its own dictionary,
        /// and changing it affects no other caller. Keys are boxed BLECommands values, and Enum
        /// equality compares type as well as value. A lookup must therefore use a BLECommands
        /// member; an integer, or a member of another enum with the same underlying number, will
        /// not match.
        /// </summary>
        public override Dictionary<Enum, uint> GetCommandAddresses()
        {
            // The collection initializer calls Add for each entry, so listing a BLECommands member
            // twice throws ArgumentException when this method runs, not at compile time. 0x800002A
            // and 0x0800002A are the same uint, so the leading zero in the later block changes
            // nothing. Entries are not in address order, and a dictionary lookup does not depend
            // on their order. ComandEndList, with 0xFFFFFFFF (the largest uint), sits mid-list,
            // and the diagnostic and firmware entries follow it.
            return new Dictionary<Enum, uint>
            {
                { BLECommands.StartLogsTransfer, 0x8000002 },
                { BLECommands.AuthMobilePhoneA, 0x8000004 },
                { BLECommands.AuthMobilePhoneB, 0x8000005 },
                { BLECommands.AuthMobilePhoneFromLCDSingleSession, 0x8000006 },
                { BLECommands.AuthMobilePhoneFromLCDPermanentsession, 0x8000007 },
                { BLECommands.EnterGateLimitSetup, 0x8000008 },
                { BLECommands.ExitGateLimitSetup, 0x8000009 },
                { BLECommands.StartTransferToOperator, 0x800000A },
                { BLECommands.SendRSSIToOpperator, 0x800000B },
                { BLECommands.EnterGateAnalysisMode, 0x8000010 },
                { BLECommands.ExitGateAnalysisMode, 0x8000011 },
                { BLECommands.EndStopGateLimitSetup, 0x8000012 },
                { BLECommands.OpenClosedGateLimitSetup, 0x8000013 },
                { BLECommands.EnterRemotesSetupMode, 0x8000014 },
                { BLECommands.ExitRemotesSetupMode, 0x8000015 },
                { BLECommands.AllConfigFilesTransferredToOpperator, 0x8000016 },
                { BLECommands.StartBootloadProcess, 0x8000017 },
                { BLECommands.VerifyFileCRC, 0x8000018 },
                { BLECommands.SetTime, 0x8000019 },
                { BLECommands.KeepaAlive, 0x8000020 },
                { BLECommands.ClearMaxCollisions, 0x8000021 },
                { BLECommands.EnterStatusOverviewMode, 0x8000022 },
                { BLECommands.ExitStatusOverviewMode, 0x8000023 },
                { BLECommands.Trigger, 0x8000024 },
                { BLECommands.UnsetGateLimits, 0x8000025 },
                { BLECommands.CompressUserLogs, 0x8000026 },
                { BLECommands.CompressEngLogs, 0x8000027 },
                { BLECommands.Reboot, 0x8000028 },
                { BLECommands.RebootAndFormat, 0x8000029 },
                { BLECommands.EnterRFmode, 0x8000030 },
                { BLECommands.ExitRFmode, 0x8000031 },
                { BLECommands.EnterXMRMode, 0x8000032 },
                { BLECommands.ExitXMRMode, 0x8000033 },
                { BLECommands.LimitsDone, 0x8000034 },
                { BLECommands.EnterStatusOverviewModeV2, 0x8000035 },
                { BLECommands.ExitStatusOverviewModeV2, 0x8000036 },
                { BLECommands.EnterStatusIoMode, 0x8000037 },
                { BLECommands.ExitStatusIoMode, 0x8000038 },
                { BLECommands.D5ToPhoneURC, 0x40000001 },
                { BLECommands.PhotonEnterAlignmentMode, 0x0FFFFFF4 },
                { BLECommands.PhotonExitAlignmentMode, 0x0FFFFFF5 },
                { BLECommands.DisconnectAndUnpairPhoton, 0x0FFFFFF6 },
                { BLECommands.ConnectToPhoton, 0x0FFFFFF7 },
                { BLECommands.StopScanForPhotons, 0x0FFFFFF8 },
                { BLECommands.StartScanForPhotons, 0x0FFFFFF9 },
                { BLECommands.Disconnect, 0x0FFFFFFA },
                { BLECommands.ChangeAdvertisingName, 0x0FFFFFFB },
                { BLECommands.ChangeBLEConnectionParameters, 0x0FFFFFFC },
                { BLECommands.AbortServerToClientTransfer, 0x0FFFFFFD },
                { BLECommands.ComandEndList, 0xFFFFFFFF },

                { BLECommands.DiagnosticBatterymode, 0x08000039 },
                { BLECommands.DiagnosticioLoopmode, 0x08000040 },
                { BLECommands.Diagnostic12vMode, 0x08000041 },
                { BLECommands.Diagnostic24vMode, 0x08000042 },
                { BLECommands.DiagnosticLengthMode, 0x08000043 },
                { BLECommands.DiagnosticIOStart, 0x08000044 },
                { BLECommands.DiagnosticIOEnd, 0x08000045 },
                { BLECommands.ResetOverCurrent, 0x08000046 },
                { BLECommands.DiagnosticSlippage, 0x08000047 },
                { BLECommands.DiagnosticExitLengthMode, 0x08000048 },
                { BLECommands.FirmwareTransferStart, 0x0800002A },
                { BLECommands.FirmwareTransferEnd, 0x0800002B },
                { BLECommands.PhotonPairingComplete , 0x0FFFFFFE},
                { BLECommands.EnterOtaMode, 0x0FFFFFFF },
                { BLECommands.GetBlePeriphInfo, 0x0800000C },
                { BLECommands.APPIPPMM_CMD_INFRATP_DXCONFIG, 0x0800000D },
                { BLECommands.EnableURCBlock, 0x0800002C },
                { BLECommands.DisableURCBlock, 0x0800002D },

            };
        }

        /// <summary>
        /// Translates the overview's irbcStatus field into a BeamStatuses value. Because the
        /// argument is typed object, the explicit cast decides failure. An object of any other type
        /// throws InvalidCastException. Null throws NullReferenceException, either at the cast or
        /// when the field is read. GetIRBOStatus below repeats this whole table against irboStatus,
        /// so a change to one switch needs the same change in the other.
        /// </summary>
        public override BeamStatuses GetIRBCStatus(object overviewObj)
        {
            // The target type is the INFRATP_OVERVIEW_V2 declared under D5 ConfigV5_0, not one
            // from the base's ConfigV6_0 namespace or this one. A same-named type from another
            // namespace is a different type and will fail the cast.
            SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_OVERVIEW_V2 overview = (SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Each listed case returns its own BeamStatuses member, so no two named inputs share a
            // result. Only the last group folds several inputs into Unknown.
            switch (overview.irbcStatus)
            {
                // In these four cases the target name is spelled differently from the source name;
                // for example, DISABLED maps to Disabled.
                case APPBEAM_DISPLAY.DISABLED:
                    return BeamStatuses.Disabled;
                case APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return BeamStatuses.NeverActivated;
                case APPBEAM_DISPLAY.MADE:
                    return BeamStatuses.Made;
                case APPBEAM_DISPLAY.BROKEN:
                    return BeamStatuses.Broken;
                // From here on, each case returns the BeamStatuses member of identical name. A new
                // combination therefore needs a case here and in GetIRBOStatus. Until then it
                // falls through to default and becomes Unknown.
                case APPBEAM_DISPLAY.IO_MADE_BLE_NC:
                    return BeamStatuses.IO_MADE_BLE_NC;
                case APPBEAM_DISPLAY.IO_MADE_BLE_MADE:
                    return BeamStatuses.IO_MADE_BLE_MADE;
                case APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN:
                    return BeamStatuses.IO_MADE_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_MADE_BLE_WAITING:
                    return BeamStatuses.IO_MADE_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_MADE_BLE_DISCONNECTED:
                    return BeamStatuses.IO_MADE_BLE_DISCONNECTED;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_NC:
                    return BeamStatuses.IO_BROKEN_BLE_NC;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_BROKEN:
                    return BeamStatuses.IO_BROKEN_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_MADE:
                    return BeamStatuses.IO_BROKEN_BLE_MADE;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_WAITING:
                    return BeamStatuses.IO_BROKEN_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_DISCONNECTED:
                    return BeamStatuses.IO_BROKEN_BLE_DISCONNECTED;
                case APPBEAM_DISPLAY.IO_NC_BLE_MADE:
                    return BeamStatuses.IO_NC_BLE_MADE;
                case APPBEAM_DISPLAY.IO_NC_BLE_BROKEN:
                    return BeamStatuses.IO_NC_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_NC_BLE_WAITING:
                    return BeamStatuses.IO_NC_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_NC_BLE_DISCONNECTED:
                    return BeamStatuses.IO_NC_BLE_DISCONNECTED;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_NC:
                    return BeamStatuses.IO_8K2ERR_BLE_NC;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_MADE:
                    return BeamStatuses.IO_8K2ERR_BLE_MADE;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_BROKEN:
                    return BeamStatuses.IO_8K2ERR_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_WAITING:
                    return BeamStatuses.IO_8K2ERR_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_DISCONNECTED:
                    return BeamStatuses.IO_8K2ERR_BLE_DISCONNECTED;
                // TOTAL_NUMBER and Invalid are written out but share the default branch. They, and
                // any number cast into APPBEAM_DISPLAY that has no named member, yield Unknown
                // instead of throwing. For example, an overview whose irbcStatus is TOTAL_NUMBER
                // produces BeamStatuses.Unknown.
                case APPBEAM_DISPLAY.TOTAL_NUMBER:
                case APPBEAM_DISPLAY.Invalid:
                default:
                    return BeamStatuses.Unknown;
            }
        }

        /// <summary>
        /// Same translation as GetIRBCStatus, applied to irboStatus on the same overview type. The
        /// cast and null rules described there hold here too.
        /// </summary>
        public override BeamStatuses GetIRBOStatus(object overviewObj)
        {
            SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_OVERVIEW_V2 overview = (SmartProducts.D5.ConfigV5_0.BLE.BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Only this field read differs from GetIRBCStatus. Passing one overview to both
            // methods gives two independent results, one per field.
            switch (overview.irboStatus)
            {
                // The case list below matches the one in GetIRBCStatus case for case, including
                // the four renamed plain states.
                case APPBEAM_DISPLAY.DISABLED:
                    return BeamStatuses.Disabled;
                case APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return BeamStatuses.NeverActivated;
                case APPBEAM_DISPLAY.MADE:
                    return BeamStatuses.Made;
                case APPBEAM_DISPLAY.BROKEN:
                    return BeamStatuses.Broken;
                case APPBEAM_DISPLAY.IO_MADE_BLE_NC:
                    return BeamStatuses.IO_MADE_BLE_NC;
                case APPBEAM_DISPLAY.IO_MADE_BLE_MADE:
                    return BeamStatuses.IO_MADE_BLE_MADE;
                case APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN:
                    return BeamStatuses.IO_MADE_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_MADE_BLE_WAITING:
                    return BeamStatuses.IO_MADE_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_MADE_BLE_DISCONNECTED:
                    return BeamStatuses.IO_MADE_BLE_DISCONNECTED;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_NC:
                    return BeamStatuses.IO_BROKEN_BLE_NC;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_BROKEN:
                    return BeamStatuses.IO_BROKEN_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_MADE:
                    return BeamStatuses.IO_BROKEN_BLE_MADE;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_WAITING:
                    return BeamStatuses.IO_BROKEN_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_BROKEN_BLE_DISCONNECTED:
                    return BeamStatuses.IO_BROKEN_BLE_DISCONNECTED;
                case APPBEAM_DISPLAY.IO_NC_BLE_MADE:
                    return BeamStatuses.IO_NC_BLE_MADE;
                case APPBEAM_DISPLAY.IO_NC_BLE_BROKEN:
                    return BeamStatuses.IO_NC_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_NC_BLE_WAITING:
                    return BeamStatuses.IO_NC_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_NC_BLE_DISCONNECTED:
                    return BeamStatuses.IO_NC_BLE_DISCONNECTED;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_NC:
                    return BeamStatuses.IO_8K2ERR_BLE_NC;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_MADE:
                    return BeamStatuses.IO_8K2ERR_BLE_MADE;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_BROKEN:
                    return BeamStatuses.IO_8K2ERR_BLE_BROKEN;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_WAITING:
                    return BeamStatuses.IO_8K2ERR_BLE_WAITING;
                case APPBEAM_DISPLAY.IO_8K2ERR_BLE_DISCONNECTED:
                    return BeamStatuses.IO_8K2ERR_BLE_DISCONNECTED;
                // As in GetIRBCStatus, these values and unnamed values return Unknown rather than
                // raising an exception. A caller therefore cannot tell from the result whether the
                // field held TOTAL_NUMBER, Invalid or an unrecognised number.
                case APPBEAM_DISPLAY.TOTAL_NUMBER:
                case APPBEAM_DISPLAY.Invalid:
                default:
                    return BeamStatuses.Unknown;
            }
        }

        /// <summary>
        /// Builds the logical-address map afresh on each call, keyed by
        /// SmartLibrary.Enums.LogicalAddresses members, with the same boxing and duplicate-key
        /// rules as GetCommandAddresses. The two maps are separate dictionaries, so one number can
        /// appear in both without conflict. For example, 0x0FFFFFFF is EnterOtaMode in the command
        /// map and APPIPPMM_LOGICAL_ADDRESS_TABLE_END here, and neither lookup sees the other.
        /// </summary>
        public override  Dictionary<Enum, uint> GetLogicalAddresses()
        {
            // The first block is not in address order: TABLE_END and the peripheral-info and
            // DXCONFIG entries come after the 0x20000000 and 0x30000000 entries. The FILE_ entries
            // after the blank lines rise strictly from 0x10000000 to 0x10069433. A Dictionary
            // requires unique keys, not unique values, so two members given the same address would
            // not be caught here. Only the listed members exist, so TryGetValue returns false, and
            // the indexer throws KeyNotFoundException, for any other LogicalAddresses member.
            return new Dictionary<Enum, uint>
            {
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE, 0x0000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE, 0x0900000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET, 0x0900100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS, 0x0900200 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP,       0x0900300 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO,          0x0900400 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS, 0x0900500 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS,        0x0900550 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO,                 0x0900600 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO,          0x0900A00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS,                    0x0900B00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE, 0x7FFFDFD },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE, 0x7FFFDFE },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE, 0x7FFFDFF },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING,                 0x1011F000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW,                    0x10120000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW,                      0x1022E100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW,                     0x1024D100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW,                     0x1025A800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW,                 0x10292D00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW,                     0x10292E00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE,            0x10322F00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE,             0x1035F600 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE,                  0x108A0000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST, 0x20000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST, 0x30000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END, 0x0FFFFFFF },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO, 0x0901800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_DXCONFIG_FLASH, 0x8000800 },


                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE, 0x10000000 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONFIG, 0x10000202 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CONFIG, 0x1000021A },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG, 0x1000023B },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_CONFIG, 0x100002CC },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_CONFIG, 0x1000038F },
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG, 0x100003AB },
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_WINDOW, 0x100008AA },
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE, 0x10001C45 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN, 0x10001D0C },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG, 0x100033F9 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE, 0x10003415 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG, 0x1000477E },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL, 0x10006AB9 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE, 0x10009FBE },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR, 0x1001C1DB },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE, 0x1001CFE8 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER, 0x1002C997 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER, 0x100318D2 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONFIG, 0x1005FB2D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SUMMARY, 0x1005FC8D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER, 0x1006031D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER, 0x10060362 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG, 0x10060387 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_MAP, 0x10062A46 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION, 0x1006580D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER, 0x10065D30 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CONDITION, 0x10065D79 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION, 0x10065DE6 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_ACTION, 0x1006695D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION, 0x10066AC6 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF, 0x10066B06 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION, 0x10066B46 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION, 0x100670C3 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_CONDITION, 0x10067A11 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION, 0x10067EBB },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION, 0x100680A2 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONDITION, 0x100680BE },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION, 0x10068107 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_ACTION, 0x10068150 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT, 0x100687DB },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT, 0x10068C3D },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONDITION, 0x10068D51 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION, 0x10068F14 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION, 0x100690D7 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION, 0x100692D0 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_ACTION, 0x10069366 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION, 0x100693EA },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT, 0x10069433 },

            };
        }
    }
}
