/*
 * Supplies two BLE lookup tables for version 1.0 of the D5V2 configuration: command codes keyed by
 * BLECommands and addresses keyed by LogicalAddresses, each held as an unsigned 32-bit value. All
 * other behaviour comes from the D5 ConfigV5_0 BLEObjects base, and this class replaces only these
 * two tables. Both methods build a fresh dictionary from fixed literals on every call. No state is
 * shared, so a caller can add to or remove from its copy without changing later results.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.BLE
{
    /// <summary>
    /// Derives from the D5 configuration 5.0 BLE objects and overrides only GetCommandAddresses and
    /// GetLogicalAddresses. Any base code that calls these virtual methods on an instance of this
    /// class gets the tables below instead of the base ones, and every other member behaves as the
    /// base defines it.
    /// </summary>
    public class BLEObjects : SmartLibrary.SmartProducts.D5.ConfigV5_0.BLE.BLEObjects
    {
        /// <summary>
        /// Maps each command to the 32-bit code it is sent as. Keys are boxed as System.Enum, and
        /// Enum equality compares both the enum type and the value. A lookup must therefore pass a
        /// BLECommands value, because a value of another enum type with the same number finds
        /// nothing. The initializer calls Add for each pair, so a repeated command would throw
        /// ArgumentException on every call. In the table as written, each command and each code
        /// appears once.
        /// </summary>
        public override Dictionary<System.Enum, uint> GetCommandAddresses()
        {
            // Most codes are 0x080000xx. D5ToPhoneURC alone is 0x40000001, a group of Photon,
            // connection and OTA commands takes 0x0FFFFFF4 through 0x0FFFFFFF, and ComandEndList
            // is 0xFFFFFFFF, the largest uint. The entries are not in numeric order: the
            // diagnostic codes 0x08000039 to 0x08000048 and the pairs 0x0800002A/2B, 0x0800000C/0D
            // and 0x0800002C/2D come after ComandEndList. Lookups go by key, so source order has
            // no effect on them. When adding a command, check the whole list for a clashing code.
            return new Dictionary<System.Enum, uint>
            {
                {BLECommands.StartLogsTransfer, 0x08000002},
                {BLECommands.AuthMobilePhoneA, 0x08000004},
                {BLECommands.AuthMobilePhoneB, 0x08000005},
                {BLECommands.AuthMobilePhoneFromLCDSingleSession, 0x08000006},
                {BLECommands.AuthMobilePhoneFromLCDPermanentsession, 0x08000007},
                {BLECommands.EnterGateLimitSetup, 0x08000008},
                {BLECommands.ExitGateLimitSetup, 0x08000009},
                {BLECommands.StartTransferToOperator, 0x0800000A},
                {BLECommands.SendRSSIToOpperator, 0x0800000B},
                {BLECommands.EnterGateAnalysisMode, 0x08000010},
                {BLECommands.ExitGateAnalysisMode, 0x08000011},
                {BLECommands.EndStopGateLimitSetup, 0x08000012},
                {BLECommands.OpenClosedGateLimitSetup, 0x08000013},
                {BLECommands.EnterRemotesSetupMode, 0x08000014},
                {BLECommands.ExitRemotesSetupMode, 0x08000015},
                {BLECommands.AllConfigFilesTransferredToOpperator, 0x08000016},
                {BLECommands.StartBootloadProcess, 0x08000017},
                {BLECommands.VerifyFileCRC, 0x08000018},
                {BLECommands.SetTime, 0x08000019},
                {BLECommands.KeepaAlive, 0x08000020},
                {BLECommands.ClearMaxCollisions, 0x08000021},
                {BLECommands.EnterStatusOverviewMode, 0x08000022},
                {BLECommands.ExitStatusOverviewMode, 0x08000023},
                {BLECommands.Trigger, 0x08000024},
                {BLECommands.UnsetGateLimits, 0x08000025},
                {BLECommands.CompressUserLogs, 0x08000026},
                {BLECommands.CompressEngLogs, 0x08000027},
                {BLECommands.Reboot, 0x08000028},
                {BLECommands.RebootAndFormat, 0x08000029},
                {BLECommands.EnterRFmode, 0x08000030},
                {BLECommands.ExitRFmode, 0x08000031},
                {BLECommands.EnterXMRMode, 0x08000032},
                {BLECommands.ExitXMRMode, 0x08000033},
                {BLECommands.LimitsDone, 0x08000034},
                {BLECommands.EnterStatusOverviewModeV2, 0x08000035},
                {BLECommands.ExitStatusOverviewModeV2, 0x08000036},
                {BLECommands.EnterStatusIoMode, 0x08000037},
                {BLECommands.ExitStatusIoMode, 0x08000038},
                {BLECommands.D5ToPhoneURC, 0x40000001},
                {BLECommands.PhotonEnterAlignmentMode, 0x0FFFFFF4},
                {BLECommands.PhotonExitAlignmentMode, 0x0FFFFFF5},
                {BLECommands.DisconnectAndUnpairPhoton, 0x0FFFFFF6},
                {BLECommands.ConnectToPhoton, 0x0FFFFFF7},
                {BLECommands.StopScanForPhotons, 0x0FFFFFF8},
                {BLECommands.StartScanForPhotons, 0x0FFFFFF9},
                {BLECommands.Disconnect, 0x0FFFFFFA},
                {BLECommands.ChangeAdvertisingName, 0x0FFFFFFB},
                {BLECommands.ChangeBLEConnectionParameters, 0x0FFFFFFC},
                {BLECommands.AbortServerToClientTransfer, 0x0FFFFFFD},
                {BLECommands.ComandEndList, 0xFFFFFFFF},
                {BLECommands.DiagnosticBatterymode, 0x08000039},
                {BLECommands.DiagnosticioLoopmode, 0x08000040},
                {BLECommands.Diagnostic12vMode, 0x08000041},
                {BLECommands.Diagnostic24vMode, 0x08000042},
                {BLECommands.DiagnosticLengthMode, 0x08000043},
                {BLECommands.DiagnosticIOStart, 0x08000044},
                {BLECommands.DiagnosticIOEnd, 0x08000045},
                {BLECommands.ResetOverCurrent, 0x08000046},
                {BLECommands.DiagnosticSlippage, 0x08000047},
                {BLECommands.DiagnosticExitLengthMode, 0x08000048},
                {BLECommands.FirmwareTransferStart, 0x0800002A},
                {BLECommands.FirmwareTransferEnd, 0x0800002B},
                {BLECommands.PhotonPairingComplete, 0x0FFFFFFE},
                {BLECommands.EnterOtaMode, 0x0FFFFFFF},
                {BLECommands.GetBlePeriphInfo, 0x0800000C},
                {BLECommands.APPIPPMM_CMD_INFRATP_DXCONFIG, 0x0800000D},
                {BLECommands.EnableURCBlock, 0x0800002C},
                {BLECommands.DisableURCBlock, 0x0800002D }
            };

        }

        /// <summary>
        /// Maps each logical item to its 32-bit address, keyed by LogicalAddresses values under the
        /// same Enum equality rule as the command table. The CP variables sit at 0x009xxxxx, mostly
        /// in 0x100 steps from 0x00900000 to 0x00900B00, plus 0x00900550 and 0x00901800. The test
        /// variables are at 0x07FFFDFD to 0x07FFFDFF and DXCONFIG_FLASH is at 0x08000800. FS_
        /// entries run from 0x1011F000 to 0x108A0000 and FILE_ entries from 0x10000000 to
        /// 0x10069433. The motor and general test entries are at 0x20000000 and 0x30000000, and
        /// BIG_TEST is at 0.
        /// </summary>
        public override Dictionary<Enum, uint> GetLogicalAddresses()
        {
            // TABLE_END's 0x0FFFFFFF is smaller than the MOTOR_TEST and TEST values listed just
            // before it, so it is not the largest address here and bounds nothing. FS_ entries
            // ascend and all sit on 0x100 boundaries. FILE_ entries also ascend but are not
            // aligned, e.g. 0x1000021A. The distance between neighbours is a plain difference:
            // 0x10000202 minus 0x10000000 is 0x202, or 514. The highest FILE_ address, 0x10069433,
            // stays below the first FS_ address, 0x1011F000, so the two groups do not interleave.
            return new Dictionary<Enum, uint>
            {
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE, 0x00000000},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE, 0x00900000},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET, 0x00900100},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS, 0x00900200},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP, 0x00900300},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO, 0x00900400},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS, 0x00900500},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS, 0x00900550},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO, 0x00900600},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO, 0x00900A00},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS, 0x00900B00},

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE, 0x07FFFDFD},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE, 0x07FFFDFE},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE, 0x07FFFDFF},

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING,0x1011F000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW, 0x10120000},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW, 0x1022E100},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW, 0x1024D100},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW, 0x1025A800},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW, 0x10292D00},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW, 0x10292E00},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE, 0x10322F00},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE, 0x1035F600},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE, 0x108A0000},

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST, 0x20000000},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST, 0x30000000},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END, 0x0FFFFFFF},

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO, 0x00901800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_DXCONFIG_FLASH, 0x08000800},

                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE, 0x10000000},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONFIG, 0x10000202},
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CONFIG, 0x1000021A},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG, 0x1000023B},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_CONFIG, 0x100002CC},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_CONFIG, 0x1000038F},
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG, 0x100003AB},
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_WINDOW, 0x100008AA},
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE, 0x10001C45},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN, 0x10001D0C},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG, 0x100033F9},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE, 0x10003415},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG, 0x1000477E},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL, 0x10006AB9},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE, 0x10009FBE},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR, 0x1001C1DB},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE, 0x1001CFE8},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER, 0x1002C997},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER, 0x100318D2},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONFIG, 0x1005FB2D},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SUMMARY, 0x1005FC8D},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER, 0x1006031D},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER, 0x10060362},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG, 0x10060387},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_MAP, 0x10062A46},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION, 0x1006580D},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER, 0x10065D30},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CONDITION, 0x10065D79},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION, 0x10065DE6},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_ACTION, 0x1006695D},
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION, 0x10066AC6},
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF, 0x10066B06},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION, 0x10066B46},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION, 0x100670C3},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_CONDITION, 0x10067A11},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION, 0x10067EBB},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION, 0x100680A2},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONDITION, 0x100680BE},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION, 0x10068107},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_ACTION, 0x10068150},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT, 0x100687DB},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT, 0x10068C3D},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONDITION, 0x10068D51},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION, 0x10068F14},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION, 0x100690D7},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION, 0x100692D0},
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_ACTION, 0x10069366},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION, 0x100693EA},
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT, 0x10069433}
            };
        }
    }
}
