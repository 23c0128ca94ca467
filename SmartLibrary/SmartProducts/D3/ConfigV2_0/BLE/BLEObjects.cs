/*
 * Supplies the D3 ConfigV2_0 product's BLE lookup tables and its overview-status decoding by
 * overriding four methods of the D5 ConfigV6_0 BLEObjects class. Two methods build dictionaries
 * keyed by enum values. One maps each BLECommands value to a 32-bit command code, and the other
 * maps each LogicalAddresses value to a 32-bit address. The other two methods take an overview
 * object, cast it to INFRATP_OVERVIEW_V2, and translate its irbc or irbo firmware display value
 * into the library's BeamStatuses enum, falling back to Unknown. No state is kept between calls,
 * so the methods can be called in any order, and each table is rebuilt on every call.
 */
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.BLE
{
    /// <summary>
    /// Any member not overridden here is inherited unchanged from the D5 ConfigV6_0 class, so this
    /// class differs from its base only in the two address tables and the two status decoders
    /// below.
    /// </summary>
    public class BLEObjects: SmartLibrary.SmartProducts.D5.ConfigV6_0.BLE.BLEObjects
    {
        /// <summary>
        /// Builds the command-code table from scratch and never calls the base implementation, so
        /// the D5 table is replaced rather than extended. A command missing here has no code for
        /// this product, even if the base class lists it. Each call returns a new dictionary, so a
        /// caller that edits its copy does not change what later calls return. Keys are typed as
        /// Enum, so lookups must use a BLECommands value: a value of another enum type with the
        /// same number counts as a different key.
        /// </summary>
        public override Dictionary<Enum, uint> GetCommandAddresses()
        {
            // The collection initializer calls Add for each entry, so a repeated key throws
            // ArgumentException the first time this method runs rather than at compile time.
            // Repeated values are not checked. Where an entry sits in the list has no effect on
            // lookup by key. The entries written after ComandEndList (diagnostics, firmware
            // transfer, Photon pairing, OTA, peripheral info, URC block) can be found exactly like
            // those before it. The codes do not form one contiguous run: SetTime 0x8000019 is
            // followed by KeepaAlive 0x8000020, and 0x800002A–0x800002D appear after 0x8000048.
            // Check a new code against the whole list.
            return new Dictionary<Enum, uint>()
            {
                 { SmartLibrary.Enums.BLECommands.StartLogsTransfer, 0x8000002 },
                 { SmartLibrary.Enums.BLECommands.AuthMobilePhoneA, 0x8000004 },
                 { SmartLibrary.Enums.BLECommands.AuthMobilePhoneB, 0x8000005 },
                 { SmartLibrary.Enums.BLECommands.AuthMobilePhoneFromLCDSingleSession, 0x8000006 },
                 { SmartLibrary.Enums.BLECommands.AuthMobilePhoneFromLCDPermanentsession, 0x8000007 },
                 { SmartLibrary.Enums.BLECommands.EnterGateLimitSetup, 0x8000008 },
                 { SmartLibrary.Enums.BLECommands.ExitGateLimitSetup, 0x8000009 },
                 { SmartLibrary.Enums.BLECommands.StartTransferToOperator, 0x800000A },
                 { SmartLibrary.Enums.BLECommands.SendRSSIToOpperator, 0x800000B },
                 { SmartLibrary.Enums.BLECommands.EnterGateAnalysisMode,0x8000010 },
                 { SmartLibrary.Enums.BLECommands.ExitGateAnalysisMode, 0x8000011 },
                 { SmartLibrary.Enums.BLECommands.EndStopGateLimitSetup, 0x8000012 },
                 { SmartLibrary.Enums.BLECommands.OpenClosedGateLimitSetup, 0x8000013 },
                 { SmartLibrary.Enums.BLECommands.EnterRemotesSetupMode, 0x8000014 },
                 { SmartLibrary.Enums.BLECommands.ExitRemotesSetupMode, 0x8000015 },
                 { SmartLibrary.Enums.BLECommands.AllConfigFilesTransferredToOpperator, 0x8000016 },
                 { SmartLibrary.Enums.BLECommands.StartBootloadProcess, 0x8000017 },
                 { SmartLibrary.Enums.BLECommands.VerifyFileCRC, 0x8000018 },
                 { SmartLibrary.Enums.BLECommands.SetTime, 0x8000019 },
                 { SmartLibrary.Enums.BLECommands.KeepaAlive, 0x8000020 },
                 { SmartLibrary.Enums.BLECommands.ClearMaxCollisions, 0x8000021 },
                 { SmartLibrary.Enums.BLECommands.EnterStatusOverviewMode, 0x8000022 },
                 { SmartLibrary.Enums.BLECommands.ExitStatusOverviewMode, 0x8000023 },
                 { SmartLibrary.Enums.BLECommands.Trigger, 0x8000024 },
                 { SmartLibrary.Enums.BLECommands.UnsetGateLimits, 0x8000025 },
                 { SmartLibrary.Enums.BLECommands.CompressUserLogs, 0x8000026 },
                 { SmartLibrary.Enums.BLECommands.CompressEngLogs, 0x8000027 },
                 { SmartLibrary.Enums.BLECommands.Reboot, 0x8000028 },
                 { SmartLibrary.Enums.BLECommands.RebootAndFormat, 0x8000029 },
                 { SmartLibrary.Enums.BLECommands.EnterRFmode, 0x8000030 },
                 { SmartLibrary.Enums.BLECommands.ExitRFmode, 0x8000031 },
                 { SmartLibrary.Enums.BLECommands.EnterXMRMode,0x8000032 },
                 { SmartLibrary.Enums.BLECommands.ExitXMRMode, 0x8000033 },
                 { SmartLibrary.Enums.BLECommands.LimitsDone, 0x8000034 },
                 { SmartLibrary.Enums.BLECommands.EnterStatusOverviewModeV2,0x8000035 },
                 { SmartLibrary.Enums.BLECommands.ExitStatusOverviewModeV2, 0x8000036 },
                 { SmartLibrary.Enums.BLECommands.EnterStatusIoMode, 0x8000037 },
                 { SmartLibrary.Enums.BLECommands.ExitStatusIoMode, 0x8000038 },
                 { SmartLibrary.Enums.BLECommands.D5ToPhoneURC, 0x40000001 },
                 { SmartLibrary.Enums.BLECommands.PhotonEnterAlignmentMode, 0x0FFFFFF4 },
                 { SmartLibrary.Enums.BLECommands.PhotonExitAlignmentMode, 0x0FFFFFF5 },
                 { SmartLibrary.Enums.BLECommands.DisconnectAndUnpairPhoton, 0x0FFFFFF6 },
                 { SmartLibrary.Enums.BLECommands.ConnectToPhoton, 0x0FFFFFF7 },
                 { SmartLibrary.Enums.BLECommands.StopScanForPhotons, 0x0FFFFFF8 },
                 { SmartLibrary.Enums.BLECommands.StartScanForPhotons, 0x0FFFFFF9 },
                 { SmartLibrary.Enums.BLECommands.Disconnect, 0x0FFFFFFA },
                 { SmartLibrary.Enums.BLECommands.ChangeAdvertisingName, 0x0FFFFFFB },
                 { SmartLibrary.Enums.BLECommands.ChangeBLEConnectionParameters, 0x0FFFFFFC },
                 { SmartLibrary.Enums.BLECommands.AbortServerToClientTransfer, 0x0FFFFFFD },
                 { SmartLibrary.Enums.BLECommands.ComandEndList, 0xFFFFFFFF },//end of list for loop to exit
                 
                 { SmartLibrary.Enums.BLECommands.DiagnosticBatterymode, 0x8000039 },
                 { SmartLibrary.Enums.BLECommands.DiagnosticioLoopmode, 0x8000040 },
                 { SmartLibrary.Enums.BLECommands.Diagnostic12vMode, 0x8000041 },
                 { SmartLibrary.Enums.BLECommands.Diagnostic24vMode, 0x8000042 },
                 { SmartLibrary.Enums.BLECommands.DiagnosticLengthMode, 0x8000043 },
                 { SmartLibrary.Enums.BLECommands.DiagnosticIOStart, 0x8000044 },
                 { SmartLibrary.Enums.BLECommands.DiagnosticIOEnd, 0x8000045 },
                 { SmartLibrary.Enums.BLECommands.ResetOverCurrent,0x8000046 },
                 { SmartLibrary.Enums.BLECommands.DiagnosticSlippage, 0x8000047 },
                 { SmartLibrary.Enums.BLECommands.DiagnosticExitLengthMode, 0x8000048 },

                 { SmartLibrary.Enums.BLECommands.FirmwareTransferStart, 0x800002A },
                 { SmartLibrary.Enums.BLECommands.FirmwareTransferEnd, 0x800002B },

                 { SmartLibrary.Enums.BLECommands.PhotonPairingComplete, 0x0FFFFFFE },
                 { SmartLibrary.Enums.BLECommands.EnterOtaMode, 0x0FFFFFFF },


                 { SmartLibrary.Enums.BLECommands.GetBlePeriphInfo, 0x800000C},
                 { SmartLibrary.Enums.BLECommands.APPIPPMM_CMD_INFRATP_DXCONFIG, 0x800000D},

                 { SmartLibrary.Enums.BLECommands.EnableURCBlock, 0x800002C },
                 { SmartLibrary.Enums.BLECommands.DisableURCBlock, 0x800002D }
            };
        }
        /// <summary>
        /// Takes a plain object to match the base signature. This override only handles an
        /// INFRATP_OVERVIEW_V2 and reads only its irbcStatus field. GetIRBOStatus applies the same
        /// decoding to the irboStatus field of the same object.
        /// </summary>
        public override SmartLibrary.Enums.BeamStatuses GetIRBCStatus(object overviewObj)
        {
            // An argument of any other type throws InvalidCastException. A null argument ends in
            // NullReferenceException, either at the unboxing or at the field read. Neither case is
            // caught here, so the caller must pass the matching overview type.
            BLEObjects.INFRATP_OVERVIEW_V2 overviewIrbc = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Each named APPBEAM_DISPLAY member maps to the BeamStatuses member of the same name.
            // For example, IO_NC_BLE_WAITING returns BeamStatuses.IO_NC_BLE_WAITING, and MADE
            // returns Made. Every case returns at once, so the order of the cases does not change
            // the result.
            switch (overviewIrbc.irbcStatus)
            {
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.DISABLED:
                    return SmartLibrary.Enums.BeamStatuses.Disabled;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return SmartLibrary.Enums.BeamStatuses.NeverActivated;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.MADE:
                    return SmartLibrary.Enums.BeamStatuses.Made;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.Broken;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_NC:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_NC;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_MADE:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_MADE;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_BROKEN;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_WAITING:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_WAITING;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_DISCONNECTED:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_DISCONNECTED;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_NC:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_NC;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_BROKEN;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_MADE:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_MADE;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_WAITING:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_WAITING;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_DISCONNECTED:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_DISCONNECTED;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_MADE:
                    return SmartLibrary.Enums.BeamStatuses.IO_NC_BLE_MADE;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.IO_NC_BLE_BROKEN;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_WAITING:
                    return SmartLibrary.Enums.BeamStatuses.IO_NC_BLE_WAITING;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_DISCONNECTED:
                    return SmartLibrary.Enums.BeamStatuses.IO_NC_BLE_DISCONNECTED;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_NC:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_NC;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_MADE:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_MADE;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_BROKEN;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_WAITING:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_WAITING;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_DISCONNECTED:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_DISCONNECTED;
                // TOTAL_NUMBER and Invalid get no status of their own and return Unknown, the same
                // as the default branch. A caller therefore cannot tell these two values apart
                // from a value that has no case at all.
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.TOTAL_NUMBER:
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.Invalid:
                    return SmartLibrary.Enums.BeamStatuses.Unknown;
                // Catches any value with no case above. This includes numbers not declared in
                // APPBEAM_DISPLAY, since a C# enum field can hold any value of its underlying
                // type, such as one read straight from device data. It also includes any
                // APPBEAM_DISPLAY member that lacks a case here. Such values read as Unknown until
                // a case is added to both this method and GetIRBOStatus.
                default:
                    return SmartLibrary.Enums.BeamStatuses.Unknown;
            }
        }
        /// <summary>
        /// Decodes the irboStatus field of the same INFRATP_OVERVIEW_V2 layout that GetIRBCStatus
        /// uses. To get both statuses, a caller can pass one overview object to each method. The
        /// two switches map the same members in the same way, so a change to one should be made to
        /// the other.
        /// </summary>
        public override SmartLibrary.Enums.BeamStatuses GetIRBOStatus(object overviewObj)
        {
            // Follows the same cast rules as GetIRBCStatus: a wrong type throws
            // InvalidCastException, and null ends in NullReferenceException.
            BLEObjects.INFRATP_OVERVIEW_V2 overviewIrbo = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Matches GetIRBCStatus case for case. Each named display value maps to the
            // BeamStatuses member with the same name, for example IO_8K2ERR_BLE_BROKEN to
            // IO_8K2ERR_BLE_BROKEN.
            switch (overviewIrbo.irboStatus)
            {
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.DISABLED:
                    return SmartLibrary.Enums.BeamStatuses.Disabled;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return SmartLibrary.Enums.BeamStatuses.NeverActivated;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.MADE:
                    return SmartLibrary.Enums.BeamStatuses.Made;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.Broken;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_NC:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_NC;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_MADE:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_MADE;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_BROKEN;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_WAITING:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_WAITING;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_MADE_BLE_DISCONNECTED:
                    return SmartLibrary.Enums.BeamStatuses.IO_MADE_BLE_DISCONNECTED;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_NC:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_NC;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_BROKEN;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_MADE:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_MADE;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_WAITING:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_WAITING;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_BROKEN_BLE_DISCONNECTED:
                    return SmartLibrary.Enums.BeamStatuses.IO_BROKEN_BLE_DISCONNECTED;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_MADE:
                    return SmartLibrary.Enums.BeamStatuses.IO_NC_BLE_MADE;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.IO_NC_BLE_BROKEN;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_WAITING:
                    return SmartLibrary.Enums.BeamStatuses.IO_NC_BLE_WAITING;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_NC_BLE_DISCONNECTED:
                    return SmartLibrary.Enums.BeamStatuses.IO_NC_BLE_DISCONNECTED;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_NC:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_NC;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_MADE:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_MADE;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_BROKEN:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_BROKEN;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_WAITING:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_WAITING;
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.IO_8K2ERR_BLE_DISCONNECTED:
                    return SmartLibrary.Enums.BeamStatuses.IO_8K2ERR_BLE_DISCONNECTED;
                // As in GetIRBCStatus, these two members are folded into Unknown, so they cannot
                // be told apart from unmapped values.
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.TOTAL_NUMBER:
                case SmartLibrary.Firmware.GlobalFw.APPBEAM_DISPLAY.Invalid:
                    return SmartLibrary.Enums.BeamStatuses.Unknown;
                // Any value without a case, whether undeclared or newly declared, returns Unknown.
                default:
                    return SmartLibrary.Enums.BeamStatuses.Unknown;
            }
        }
        /// <summary>
        /// Builds the logical-address table from scratch without calling the base implementation,
        /// so only the entries listed here exist for this product. Each call returns a fresh
        /// dictionary, and edits a caller makes to its copy are not seen by later calls. Keys must
        /// be LogicalAddresses values, since a value from another enum with the same number is a
        /// different key. A repeated key throws ArgumentException when the initializer runs.
        /// </summary>
        public override Dictionary<Enum, uint> GetLogicalAddresses()
        {
            // Entries written after APPIPPMM_LOGICAL_ADDRESS_TABLE_END can still be found by key,
            // because their position does not affect dictionary lookup. 0x901800 is written
            // without leading zeros but is the same number as 0x00901800, which falls beside the
            // 0x009000xx–0x00900Bxx group. The FILE_ entries are listed in ascending order from
            // 0x10000000 to 0x10069433, and all of them lie below the first CP_FS address,
            // 0x1011F000. The CP_FS entries also ascend, from 0x1011F000 to 0x108A0000. The
            // table-end value 0x0FFFFFFF equals EnterOtaMode's code, but the two dictionaries are
            // separate, so this does not clash.
            return new Dictionary<Enum, uint>() {
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE, 0x00000000 },

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE, 0x00900000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET, 0x00900100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS, 0x00900200 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP, 0x00900300 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO, 0x00900400 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS, 0x00900500 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS, 0x00900550 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO, 0x00900600 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO, 0x00900A00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS, 0x00900B00 },

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE, 0x07FFFDFD },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE, 0x07FFFDFE },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE, 0x07FFFDFF },

                //new point in config file to environment variables and config of BLE
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING, 0x1011F000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW, 0x10120000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW, 0x1022E100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW, 0x1024D100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW, 0x1025A800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW, 0x10292D00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW, 0x10292E00 },


                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE, 0x10322F00 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE, 0x1035F600 },

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE, 0x108A0000 },

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST, 0x20000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST, 0x30000000 },

                //end of logical address table (refer char *ipp_update_file_request_address(void))
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END, 0x0FFFFFFF },

                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO, 0x901800 },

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
