/*
 * Supplies per-model lookup data for this controller. Two methods map BLECommands and
 * LogicalAddresses enum values to uint addresses, building each map from literals on every call.
 * Two more methods turn an overview record, passed as object, into BeamStatuses values by
 * switching on one field each: irbcStatus or irboStatus. Nothing is stored between calls, so no
 * call order is needed and each method can be used on its own. Members not overridden here come
 * from the D5 ConfigV6_0 base class.
 */
using SmartLibrary.SmartProducts.D5.ConfigV5_0.BLE;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.BLE;
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.SmartProducts.D5.ConfigV5_0.BLE.BLEObjects;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.BLE
{
    /// <summary>
    /// Address tables for this controller model and configuration version. It inherits everything
    /// else from the D5 ConfigV6_0 objects and overrides only the command and logical address maps
    /// and the two beam status conversions.
    /// </summary>
    public class BLEObjects : D5.ConfigV6_0.BLE.BLEObjects
    {
        /// <summary>
        /// Builds a new dictionary on every call, so callers may change the result without
        /// affecting later calls. Each key may appear only once, because a duplicate in the
        /// initializer throws ArgumentException when the method runs. The values are not sorted, so
        /// lookups must go by key and never by position.
        /// </summary>
        public override Dictionary<Enum, uint> GetCommandAddresses()
        {
            // Most commands sit in the 0x08000000 block, Photon and link control in the 0x0FFFFFxx
            // block, and the controller-to-phone URC at 0x40000001. Addresses are not contiguous:
            // 0x08000019 is followed by 0x08000020, so a new entry cannot be placed by
            // incrementing the previous value.
            return new Dictionary<Enum, uint>()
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
                {BLECommands.DisableURCBlock, 0x0800002D},


            };
        }

        /// <summary>
        /// Casts to INFRATP_OVERVIEW_V2, so callers must pass that type; any other object throws
        /// InvalidCastException and null throws NullReferenceException here. Only irbcStatus is
        /// read; the IRBO value goes through GetIRBOStatus.
        /// </summary>
        public override BeamStatuses GetIRBCStatus(object overviewObj)
        {
            // The overview is held only in this local and read once, and nothing is stored on the
            // instance. The same object can therefore be passed to GetIRBOStatus afterwards
            // without any effect from this call.
            INFRATP_OVERVIEW_V2 overview = (INFRATP_OVERVIEW_V2)overviewObj;
            // Matching goes by enum member, not by number. Each APPBEAM_DISPLAY case returns the
            // corresponding BeamStatuses member, so the two enums need not share underlying
            // values. A plain integer cast between them would not be an equivalent shortcut.
            switch (overview.irbcStatus)
            {
                // The first four cases map upper-case firmware names to PascalCase members, such
                // as DISABLED to Disabled. From IO_MADE_BLE_NC onward the names are spelt
                // identically in both enums, which makes a mismatched pair easy to spot.
                case GlobalFw.APPBEAM_DISPLAY.DISABLED:
                    return BeamStatuses.Disabled;

                // NEVER_ACTIVATED keeps a result separate from DISABLED, so callers receive
                // distinct values for these two firmware states instead of one shared value.
                case GlobalFw.APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return BeamStatuses.NeverActivated;

                // Worked example: an overview whose irbcStatus is MADE returns BeamStatuses.Made
                // here. The same object with irbcStatus set to BROKEN takes the next case and
                // returns BeamStatuses.Broken.
                case GlobalFw.APPBEAM_DISPLAY.MADE:
                    return BeamStatuses.Made;

                // BROKEN is the last of the four simple states. Every case after it carries a
                // compound name and maps to the BeamStatuses member spelt the same way.
                case GlobalFw.APPBEAM_DISPLAY.BROKEN:
                    return BeamStatuses.Broken;

                // The compound values come in four groups by prefix. IO_MADE, IO_BROKEN and
                // IO_8K2ERR each have five cases, with the suffixes NC, MADE, BROKEN, WAITING and
                // DISCONNECTED. IO_NC has four, with no NC suffix. Adding the four simple states
                // gives twenty-three firmware values mapped explicitly.
                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_NC:
                    return BeamStatuses.IO_MADE_BLE_NC;

                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_MADE:
                    return BeamStatuses.IO_MADE_BLE_MADE;

                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN:
                    return BeamStatuses.IO_MADE_BLE_BROKEN;

                // WAITING and DISCONNECTED give two separate results within each group, so callers
                // see them apart rather than both as Unknown.
                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_WAITING:
                    return BeamStatuses.IO_MADE_BLE_WAITING;

                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_DISCONNECTED:
                    return BeamStatuses.IO_MADE_BLE_DISCONNECTED;

                // Within the IO_BROKEN group, BROKEN is listed before MADE, unlike the other
                // groups. Case order has no effect on a switch, so this matters only when
                // comparing groups by eye.
                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_NC:
                    return BeamStatuses.IO_BROKEN_BLE_NC;

                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_BROKEN:
                    return BeamStatuses.IO_BROKEN_BLE_BROKEN;

                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_MADE:
                    return BeamStatuses.IO_BROKEN_BLE_MADE;

                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_WAITING:
                    return BeamStatuses.IO_BROKEN_BLE_WAITING;

                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_DISCONNECTED:
                    return BeamStatuses.IO_BROKEN_BLE_DISCONNECTED;

                // The IO_NC group starts at MADE. An IO_NC value without a case here would reach
                // the default branch and be reported as Unknown rather than as a distinct status.
                case GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_MADE:
                    return BeamStatuses.IO_NC_BLE_MADE;

                case GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_BROKEN:
                    return BeamStatuses.IO_NC_BLE_BROKEN;

                case GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_WAITING:
                    return BeamStatuses.IO_NC_BLE_WAITING;

                case GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_DISCONNECTED:
                    return BeamStatuses.IO_NC_BLE_DISCONNECTED;

                // The IO_8K2ERR group mirrors the IO_MADE group case for case. A new suffix added
                // to one group therefore needs a decision for every group, in this switch and in
                // GetIRBOStatus.
                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_NC:
                    return BeamStatuses.IO_8K2ERR_BLE_NC;

                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_MADE:
                    return BeamStatuses.IO_8K2ERR_BLE_MADE;

                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_BROKEN:
                    return BeamStatuses.IO_8K2ERR_BLE_BROKEN;

                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_WAITING:
                    return BeamStatuses.IO_8K2ERR_BLE_WAITING;

                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_DISCONNECTED:
                    // Worked example: irbcStatus IO_8K2ERR_BLE_DISCONNECTED returns the
                    // BeamStatuses member with the same name. This is the last explicit mapping,
                    // and every value not matched above yields Unknown.
                    return BeamStatuses.IO_8K2ERR_BLE_DISCONNECTED;

                // TOTAL_NUMBER and Invalid are not beam readings, so they map to Unknown. The
                // default branch also returns Unknown, so any firmware value missing from this
                // list degrades to Unknown instead of failing.
                case GlobalFw.APPBEAM_DISPLAY.TOTAL_NUMBER:
                case GlobalFw.APPBEAM_DISPLAY.Invalid:
                    // The two stacked case labels share this one return. C# lets an empty case
                    // label fall through to the next label, which is how TOTAL_NUMBER reaches this
                    // statement.
                    return BeamStatuses.Unknown;
                // C# does not require a switch on an enum to list every member, so no warning
                // appears when APPBEAM_DISPLAY gains a member, and such a member lands here. This
                // branch also catches numeric values that are not named members, because an enum
                // field can hold any value of its underlying type.
                default:
                    return BeamStatuses.Unknown;
            }
        }

        /// <summary>
        /// Same mapping as GetIRBCStatus but reads irboStatus. The two switches must be edited
        /// together, or the same firmware value would show a different beam status for each beam.
        /// </summary>
        public override BeamStatuses GetIRBOStatus(object overviewObj)
        {
            // This cast expects the same overview type as GetIRBCStatus. One INFRATP_OVERVIEW_V2
            // instance can be passed to both methods to get both beam statuses, and neither method
            // writes to it.
            INFRATP_OVERVIEW_V2 overview = (INFRATP_OVERVIEW_V2)overviewObj;
            // Reading irboStatus is the only difference from GetIRBCStatus. Passing one overview
            // to both methods returns different results whenever the two fields hold different
            // values.
            switch (overview.irboStatus)
            {
                // Worked example: with irboStatus DISABLED and irbcStatus MADE, this method
                // returns Disabled, while GetIRBCStatus returns Made for the same object.
                case GlobalFw.APPBEAM_DISPLAY.DISABLED:
                    return BeamStatuses.Disabled;

                case GlobalFw.APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return BeamStatuses.NeverActivated;

                // The plain MADE and BROKEN cases stand beside the compound values and are not
                // derived from them. A compound value such as IO_MADE_BLE_MADE therefore never
                // collapses to Made here.
                case GlobalFw.APPBEAM_DISPLAY.MADE:
                    return BeamStatuses.Made;

                case GlobalFw.APPBEAM_DISPLAY.BROKEN:
                    return BeamStatuses.Broken;

                // The IO_MADE group has five cases here, matching the five in GetIRBCStatus.
                // Comparing the two switches group by group is the quickest check that they still
                // agree.
                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_NC:
                    return BeamStatuses.IO_MADE_BLE_NC;

                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_MADE:
                    return BeamStatuses.IO_MADE_BLE_MADE;

                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN:
                    return BeamStatuses.IO_MADE_BLE_BROKEN;

                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_WAITING:
                    return BeamStatuses.IO_MADE_BLE_WAITING;

                case GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_DISCONNECTED:
                    return BeamStatuses.IO_MADE_BLE_DISCONNECTED;

                // IO_BROKEN again lists BROKEN before MADE, in the same order as the switch in
                // GetIRBCStatus, so a side-by-side comparison of the two methods lines up case for
                // case.
                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_NC:
                    return BeamStatuses.IO_BROKEN_BLE_NC;

                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_BROKEN:
                    return BeamStatuses.IO_BROKEN_BLE_BROKEN;

                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_MADE:
                    return BeamStatuses.IO_BROKEN_BLE_MADE;

                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_WAITING:
                    return BeamStatuses.IO_BROKEN_BLE_WAITING;

                case GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_DISCONNECTED:
                    return BeamStatuses.IO_BROKEN_BLE_DISCONNECTED;

                // As in GetIRBCStatus, there is no IO_NC_BLE_NC case. The IO_NC group has four
                // entries, and any such value would fall to the default branch.
                case GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_MADE:
                    return BeamStatuses.IO_NC_BLE_MADE;

                case GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_BROKEN:
                    return BeamStatuses.IO_NC_BLE_BROKEN;

                case GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_WAITING:
                    return BeamStatuses.IO_NC_BLE_WAITING;

                case GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_DISCONNECTED:
                    return BeamStatuses.IO_NC_BLE_DISCONNECTED;

                // This is the last explicit group. Its five cases end the twenty-three mapped
                // values, and every other APPBEAM_DISPLAY value returns Unknown below.
                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_NC:
                    return BeamStatuses.IO_8K2ERR_BLE_NC;

                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_MADE:
                    return BeamStatuses.IO_8K2ERR_BLE_MADE;

                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_BROKEN:
                    return BeamStatuses.IO_8K2ERR_BLE_BROKEN;

                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_WAITING:
                    return BeamStatuses.IO_8K2ERR_BLE_WAITING;

                case GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_DISCONNECTED:
                    return BeamStatuses.IO_8K2ERR_BLE_DISCONNECTED;

                // TOTAL_NUMBER is a count marker rather than a reading, so it is reported as
                // Unknown along with Invalid. The default branch does the same for any value this
                // switch does not name, which keeps a newer firmware value from throwing.
                case GlobalFw.APPBEAM_DISPLAY.TOTAL_NUMBER:
                case GlobalFw.APPBEAM_DISPLAY.Invalid:
                    return BeamStatuses.Unknown;
                // A numeric value in irboStatus that matches no named member also lands here. This
                // method therefore returns Unknown rather than throwing for any value found in
                // this field.
                default:
                    return BeamStatuses.Unknown;
            }
        }

        /// <summary>
        /// Builds a new dictionary on every call and maps each memory area or configuration file to
        /// its device address. As in GetCommandAddresses, a duplicate key throws when the method
        /// runs.
        /// </summary>
        public override Dictionary<Enum, uint> GetLogicalAddresses()
        {

            // Entries are grouped by region: the 0x009xxxxx block holds runtime data areas and the
            // 0x101xxxxx–0x108xxxxx block holds file system images. The 0x1000xxxx–0x1006xxxx
            // block holds configuration files, packed back to back. The gap between neighbouring
            // file addresses is therefore that file's reserved size. For example,
            // FILE_APPCONFIG_DEVICE at 0x10000000 and FILE_APPPOWER_CONFIG at 0x10000202 leave
            // 0x202 (514) bytes for the device configuration. Changing one address without moving
            // the files after it would make those regions overlap.
            return new Dictionary<Enum, uint>()
            {

                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE, 0x00000000},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE, 0x00900000},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET, 0x00900100},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS, 0x00900200},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP, 0x00900300},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO, 0x00900400},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS, 0x00900500},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS, 0x00900550},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO, 0x00900600},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO, 0x00900a00},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS, 0x00900b00},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE, 0x07fffdfd },
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE, 0x07fffdfe },
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE, 0x07fffdff },

                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING, 0x1011f000},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW, 0x10120000},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW, 0x1022e100},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW, 0x1024d100},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW, 0x1025a800},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW, 0x10292d00},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW, 0x10292e00},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE, 0x10322f00},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE, 0x1035f600},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE, 0x108a0000},

                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST, 0x20000000},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST, 0x30000000},

                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END, 0x0FFFFFFF},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO, 0x00901800},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_DXCONFIG_FLASH, 0x08000800},

                {SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE, 0x10000000},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONFIG, 0x10000202},
                {SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CONFIG, 0x1000021a},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG, 0x1000023b},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_CONFIG, 0x100002cc},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_CONFIG, 0x1000038f},
                {SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG, 0x100003ab},
                {SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_WINDOW, 0x100008AA},
                {SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE, 0x10001C45},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN, 0x10001D0C},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG, 0x100033F9},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE, 0x10003415},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG, 0x1000477E},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL, 0x10006AB9},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE, 0x10009FBE },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR, 0x1001c1db },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE, 0x1001cfe8 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER, 0x1002C997 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER, 0x100318D2 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONFIG, 0x1005fb2d},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SUMMARY, 0x1005fc8d},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER, 0x1006031d},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER, 0x10060362},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG, 0x10060387 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_MAP, 0x10062A46},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION, 0x1006580d},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER, 0x10065d30},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CONDITION, 0x10065d79},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION, 0x10065de6},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_ACTION, 0x1006695d},
                {SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION, 0x10066ac6},
                {SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF, 0x10066b06},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION, 0x10066b46},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION, 0x100670c3},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_CONDITION, 0x10067a11 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION, 0x10067ebb},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION, 0x100680A2},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONDITION, 0x100680BE},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION, 0x10068107},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_ACTION, 0x10068150},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT, 0x100687db},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT, 0x10068c3d},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONDITION, 0x10068d51},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION, 0x10068F14},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION, 0x100690d7},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION, 0x100692d0},
                {SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_ACTION, 0x10069366},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION, 0x100693ea},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT,0x10069433}



            };
        }
    }
}
