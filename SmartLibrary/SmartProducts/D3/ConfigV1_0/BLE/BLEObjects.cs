/*
 * Supplies the D3 ConfigV1_0 BLE address tables by overriding the two table builders inherited
 * from the D5 ConfigV5_0 BLEObjects class. GetCommandAddresses maps each BLECommands value to a
 * 32-bit command number, and GetLogicalAddresses maps each LogicalAddresses value to a 32-bit
 * address. Both methods build and return a new dictionary on every call and keep no state between
 * calls. They need no particular call order, and a caller may change a returned map without
 * affecting later calls. Callers holding the base type reach these tables through virtual
 * dispatch.
 */
using SmartLibrary.Enums;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.BLE
{
    public class BLEObjects : D5.ConfigV5_0.BLE.BLEObjects
    {
        /// <summary>
        /// Adds nothing beyond the base constructor, so whatever setup the base class does still
        /// runs unchanged.
        /// </summary>
        public BLEObjects() : base()
        {
        }
        
        /// <summary>
        /// Builds the command map from scratch on each call. Keys are typed as Enum, so a lookup
        /// must use a BLECommands value: a boxed value of another enum type with the same number
        /// does not compare equal. The dictionary only requires distinct keys, so each command's
        /// number is kept distinct by hand.
        /// </summary>
        public override Dictionary<Enum, uint> GetCommandAddresses()
        {
            Dictionary<Enum, uint> d = new Dictionary<Enum, uint>();

            // Indexer assignment is used rather than Add, so assigning the same key twice keeps
            // the last value instead of throwing, and a duplicated line silently replaces the
            // earlier entry.
            d[BLECommands.StartLogsTransfer] = 134217730u;
            d[BLECommands.AuthMobilePhoneA] = 134217732u;
            d[BLECommands.AuthMobilePhoneB] = 134217733u;
            d[BLECommands.AuthMobilePhoneFromLCDSingleSession] = 134217734u;
            d[BLECommands.AuthMobilePhoneFromLCDPermanentsession] = 134217735u;
            d[BLECommands.EnterGateLimitSetup] = 134217736u;
            d[BLECommands.ExitGateLimitSetup] = 134217737u;
            d[BLECommands.StartTransferToOperator] = 134217738u;
            d[BLECommands.SendRSSIToOpperator] = 134217739u;
            // The jump from 134217739 to 134217744 is 0x0800000B to 0x08000010 in hexadecimal;
            // 0x0800000C and 0x0800000D are given to GetBlePeriphInfo and
            // APPIPPMM_CMD_INFRATP_DXCONFIG near the end.
            d[BLECommands.EnterGateAnalysisMode] = 134217744u;
            d[BLECommands.ExitGateAnalysisMode] = 134217745u;
            d[BLECommands.EndStopGateLimitSetup] = 134217746u;
            d[BLECommands.OpenClosedGateLimitSetup] = 134217747u;
            d[BLECommands.EnterRemotesSetupMode] = 134217748u;
            d[BLECommands.ExitRemotesSetupMode] = 134217749u;
            d[BLECommands.AllConfigFilesTransferredToOpperator] = 134217750u;
            d[BLECommands.StartBootloadProcess] = 134217751u;
            d[BLECommands.VerifyFileCRC] = 134217752u;
            d[BLECommands.SetTime] = 134217753u;
            // 134217760 is 0x08000020, the next hexadecimal step after SetTime at 0x08000019.
            d[BLECommands.KeepaAlive] = 134217760u;
            d[BLECommands.ClearMaxCollisions] = 134217761u;
            d[BLECommands.EnterStatusOverviewMode] = 134217762u;
            d[BLECommands.ExitStatusOverviewMode] = 134217763u;

            // Trigger through RebootAndFormat take 0x08000024 to 0x08000029; the following
            // 0x0800002A to 0x0800002D go to the firmware-transfer and URC-block commands assigned
            // at the end.
            d[BLECommands.Trigger] = 134217764u;
            d[BLECommands.UnsetGateLimits] = 134217765u;
            d[BLECommands.CompressUserLogs] = 134217766u;
            d[BLECommands.CompressEngLogs] = 134217767u;
            d[BLECommands.Reboot] = 134217768u;
            d[BLECommands.RebootAndFormat] = 134217769u;
            d[BLECommands.EnterRFmode] = 134217776u;
            d[BLECommands.ExitRFmode] = 134217777u;
            d[BLECommands.EnterXMRMode] = 134217778u;
            d[BLECommands.ExitXMRMode] = 134217779u;
            d[BLECommands.LimitsDone] = 134217780u;
            d[BLECommands.EnterStatusOverviewModeV2] = 134217781u;
            d[BLECommands.ExitStatusOverviewModeV2] = 134217782u;
            d[BLECommands.EnterStatusIoMode] = 134217783u;
            d[BLECommands.ExitStatusIoMode] = 134217784u;

            // D5ToPhoneURC is the only entry at 1073741825, which is 0x40000001, outside every
            // other range used in this map.
            d[BLECommands.D5ToPhoneURC] = 1073741825u;

            // The Photon block counts up from 0x0FFFFFF4 to 0x0FFFFFFD; PhotonPairingComplete and
            // EnterOtaMode further down take 0x0FFFFFFE and 0x0FFFFFFF.
            d[BLECommands.PhotonEnterAlignmentMode] = 268435444u;
            d[BLECommands.PhotonExitAlignmentMode] = 268435445u;
            d[BLECommands.DisconnectAndUnpairPhoton] = 268435446u;
            d[BLECommands.ConnectToPhoton] = 268435447u;
            d[BLECommands.StopScanForPhotons] = 268435448u;
            d[BLECommands.StartScanForPhotons] = 268435449u;
            d[BLECommands.Disconnect] = 268435450u;
            d[BLECommands.ChangeAdvertisingName] = 268435451u;
            d[BLECommands.ChangeBLEConnectionParameters] = 268435452u;
            d[BLECommands.AbortServerToClientTransfer] = 268435453u;

            // ComandEndList takes uint.MaxValue, 4294967295, the largest value a uint can hold and
            // above every other entry in this map.
            d[BLECommands.ComandEndList] = uint.MaxValue;

            // The diagnostic commands return to the 0x08000000 range, at 0x08000039 and then
            // 0x08000040 to 0x08000048. Placing them after ComandEndList in the source has no
            // effect on lookups.
            d[BLECommands.DiagnosticBatterymode] = 134217785u;
            d[BLECommands.DiagnosticioLoopmode] = 134217792u;
            d[BLECommands.Diagnostic12vMode] = 134217793u;
            d[BLECommands.Diagnostic24vMode] = 134217794u;
            d[BLECommands.DiagnosticLengthMode] = 134217795u;
            d[BLECommands.DiagnosticIOStart] = 134217796u;
            d[BLECommands.DiagnosticIOEnd] = 134217797u;
            d[BLECommands.ResetOverCurrent] = 134217798u;
            d[BLECommands.DiagnosticSlippage] = 134217799u;
            d[BLECommands.DiagnosticExitLengthMode] = 134217800u;

            d[BLECommands.FirmwareTransferStart] = 134217770u;
            d[BLECommands.FirmwareTransferEnd] = 134217771u;
            d[BLECommands.PhotonPairingComplete] = 268435454u;
            d[BLECommands.EnterOtaMode] = 268435455u;
            d[BLECommands.GetBlePeriphInfo] = 134217740u;
            d[BLECommands.APPIPPMM_CMD_INFRATP_DXCONFIG] = 134217741u;
            d[BLECommands.EnableURCBlock] = 134217772u;
            d[BLECommands.DisableURCBlock] = 134217773u;

            return d;
        }

        /// <summary>
        /// Builds the logical address map the same way, with Enum-typed keys and indexer
        /// assignment, so a repeated key keeps only its last value.
        /// </summary>
        public override Dictionary<Enum, uint> GetLogicalAddresses()
        {
            Dictionary<Enum, uint> d = new Dictionary<Enum, uint>();

            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE] = 0u;
            // The CP entries start at 9437184, which is 0x900000, and mostly step by 0x100 (256);
            // GATE_READY_STATUS at 9438544 is 0x900550, only 80 above FILE_UPLOAD_STATUS at
            // 0x900500.
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE] = 9437184u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET] = 9437440u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS] = 9437696u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP] = 9437952u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO] = 9438208u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS] = 9438464u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS] = 9438544u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO] = 9438720u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO] = 9439744u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS] = 9440000u;
            // These three test variables sit just below 0x08000000, at 0x07FFFDFD, 0x07FFFDFE and
            // 0x07FFFDFF.
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE] = 134217213u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE] = 134217214u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE] = 134217215u;

            // The FS entries start at 0x1011F000 and are larger than every FILE_ entry further
            // down, whose highest value is 268866611.
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING] = 269611008u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW] = 269615104u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW] = 270721280u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW] = 270848256u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW] = 270903296u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW] = 271133952u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW] = 271134208u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE] = 271724288u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE] = 271971840u;
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE] = 277479424u;

            // 536870912 is 0x20000000; TEST on the next line is 0x30000000.
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST] = 536870912u;

            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST] = 805306368u;
            // TABLE_END is 268435455, 0x0FFFFFFF. FILE_APPCONFIG_DEVICE below takes the next
            // value, 0x10000000, and the FS, FILE_ and test entries are larger still, so TABLE_END
            // is not the largest value in this map.
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END] = 268435455u;

            // 9443328 is 0x901800, in the same 0x900000 region as the CP entries above.
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO] = 9443328u;

            // 134219776 is 0x08000800.
            d[SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_DXCONFIG_FLASH] = 134219776u;

            // The FILE_ addresses are listed in strictly increasing order from 0x10000000. The
            // dictionary does not preserve that order, so code that needs the addresses sorted has
            // to sort them itself.
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE] = 268435456u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONFIG] = 268435970u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CONFIG] = 268435994u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG] = 268436027u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_CONFIG] = 268436172u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_CONFIG] = 268436367u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG] = 268436395u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_WINDOW] = 268437674u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE] = 268442693u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN] = 268442892u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG] = 268448761u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE] = 268448789u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG] = 268453758u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL] = 268462777u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE] = 268476350u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR] = 268550619u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE] = 268554216u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER] = 268618135u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER] = 268638418u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONFIG] = 268827437u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SUMMARY] = 268827789u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER] = 268829469u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER] = 268829538u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG] = 268829575u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_MAP] = 268839494u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION] = 268851213u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER] = 268852528u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CONDITION] = 268852601u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION] = 268852710u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_ACTION] = 268855645u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION] = 268856006u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF] = 268856070u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION] = 268856134u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION] = 268857539u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_CONDITION] = 268859921u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION] = 268861115u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION] = 268861602u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONDITION] = 268861630u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION] = 268861703u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_ACTION] = 268861776u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT] = 268863451u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT] = 268864573u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONDITION] = 268864849u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION] = 268865300u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION] = 268865751u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION] = 268866256u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_ACTION] = 268866406u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION] = 268866538u;
            d[SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT] = 268866611u;

            return d;
        }
    }
}
