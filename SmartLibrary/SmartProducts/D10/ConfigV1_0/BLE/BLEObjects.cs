/*
 * Builds the two lookup tables the D10 config 1.0 BLE layer uses. One maps each BLE command name
 * to its 32-bit command value, and the other maps each logical address name (variables, flash
 * areas and configuration files) to its address. Both override the table builders of the D5 config
 * 5.0 BLE class this class inherits from. Each method fills and returns a new Dictionary keyed by
 * enum member, so a caller resolves a value with one key lookup. No state is kept between calls,
 * so the two methods can be called in any order and any number of times.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.BLE;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10.ConfigV1_0.BLE
{
    /// <summary>
    /// Class that represents BLE objects and his fields
    /// </summary>
    public class BLEObjects : SmartLibrary.SmartProducts.D5.ConfigV5_0.BLE.BLEObjects
    {
        /// <summary>
        /// Function that takes an array of "CMDandAddress" and organize it in a 
        /// diccionary with saves like BLECommands(key) and Address(value),
        /// it´s for having direct access to commnad address using command name
        /// </summary>
        public override Dictionary<Enum, uint> GetCommandAddresses()
        {
            // A new dictionary is created on every call and nothing is cached, so callers that
            // look up often can keep the returned instance. Keys are boxed enum values, and Enum
            // equality compares both the enum type and the value. A lookup must therefore pass a
            // BLECommands member: an int or a member of another enum with the same number will not
            // match.
            Dictionary<Enum, uint> array = new Dictionary<Enum, uint>();

            // Values are written in decimal, with the hex form in the trailing comment, so both
            // must be kept in step when editing. For example, 0x08000000 is 134217728, so
            // 0x08000002 is 134217728 + 2 = 134217730. Most commands sit in this 0x0800xxxx block,
            // added in ascending order. Adding the same command twice makes Dictionary.Add throw
            // ArgumentException each time the method runs.
            array.Add(BLECommands.StartLogsTransfer,                    134217730);    // 0x08000002
            array.Add(BLECommands.AuthMobilePhoneA,                     134217732);    // 0x08000004
            array.Add(BLECommands.AuthMobilePhoneB,                     134217733);    // 0x08000005
            array.Add(BLECommands.AuthMobilePhoneFromLCDSingleSession,  134217734);    // 0x08000006
            array.Add(BLECommands.AuthMobilePhoneFromLCDPermanentsession, 134217735);    // 0x08000007
            array.Add(BLECommands.EnterGateLimitSetup,                  134217736);    // 0x08000008
            array.Add(BLECommands.ExitGateLimitSetup,                   134217737);    // 0x08000009
            array.Add(BLECommands.StartTransferToOperator,              134217738);    // 0x0800000A
            array.Add(BLECommands.SendRSSIToOpperator,                  134217739);    // 0x0800000B
            array.Add(BLECommands.GetBlePeriphInfo,                     134217740);    // 0x0800000C
            array.Add(BLECommands.APPIPPMM_CMD_INFRATP_DXCONFIG,        134217741);    // 0x0800000D
            // The values jump from 0x0800000D to 0x08000010, so 0x0800000E and 0x0800000F belong
            // to no command in this table. A search of the values for those numbers finds nothing.
            array.Add(BLECommands.EnterGateAnalysisMode,                134217744);    // 0x08000010
            array.Add(BLECommands.ExitGateAnalysisMode,                 134217745);    // 0x08000011
            array.Add(BLECommands.EndStopGateLimitSetup,                134217746);    // 0x08000012
            array.Add(BLECommands.OpenClosedGateLimitSetup,             134217747);    // 0x08000013
            array.Add(BLECommands.EnterRemotesSetupMode,                134217748);    // 0x08000014
            array.Add(BLECommands.ExitRemotesSetupMode,                 134217749);    // 0x08000015
            array.Add(BLECommands.AllConfigFilesTransferredToOpperator, 134217750);    // 0x08000016
            array.Add(BLECommands.StartBootloadProcess,                 134217751);    // 0x08000017
            array.Add(BLECommands.VerifyFileCRC,                        134217752);    // 0x08000018
            array.Add(BLECommands.SetTime,                              134217753);    // 0x08000019
            array.Add(BLECommands.KeepaAlive,                           134217760);    // 0x08000020
            array.Add(BLECommands.ClearMaxCollisions,                   134217761);    // 0x08000021
            array.Add(BLECommands.EnterStatusOverviewMode,              134217762);    // 0x08000022
            array.Add(BLECommands.ExitStatusOverviewMode,               134217763);    // 0x08000023
            array.Add(BLECommands.Trigger,                              134217764);    // 0x08000024
            array.Add(BLECommands.UnsetGateLimits,                      134217765);    // 0x08000025
            array.Add(BLECommands.CompressUserLogs,                     134217766);    // 0x08000026
            array.Add(BLECommands.CompressEngLogs,                      134217767);    // 0x08000027
            array.Add(BLECommands.Reboot,                               134217768);    // 0x08000028
            array.Add(BLECommands.RebootAndFormat,                      134217769);    // 0x08000029
            array.Add(BLECommands.FirmwareTransferStart,                134217770);    // 0X0800002A
            array.Add(BLECommands.FirmwareTransferEnd,                  134217771);    // 0X0800002B
            array.Add(BLECommands.EnableURCBlock,                       134217772);    // 0x0800002C
            array.Add(BLECommands.DisableURCBlock,                      134217773);    // 0x0800002D
            array.Add(BLECommands.EnterRFmode,                          134217776);    // 0x08000030
            array.Add(BLECommands.ExitRFmode,                           134217777);    // 0x08000031
            array.Add(BLECommands.EnterXMRMode,                         134217778);    // 0x08000032
            array.Add(BLECommands.ExitXMRMode,                          134217779);    // 0x08000033
            array.Add(BLECommands.LimitsDone,                           134217780);    // 0x08000034
            array.Add(BLECommands.EnterStatusOverviewModeV2,            134217781);    // 0x08000035
            array.Add(BLECommands.ExitStatusOverviewModeV2,             134217782);    // 0x08000036
            array.Add(BLECommands.EnterStatusIoMode,                    134217783);    // 0x08000037
            array.Add(BLECommands.ExitStatusIoMode,                     134217784);    // 0x08000038

            // The decimals must follow hex counting, not plain increments. After 0x08000039
            // (134217785) the next value is 0x08000040 (134217792), a step of 7 in decimal,
            // because the hex digits 3A to 3F are skipped.
            array.Add(BLECommands.DiagnosticBatterymode,                134217785);       //0x08000039
            array.Add(BLECommands.DiagnosticioLoopmode,                 134217792);       //0x08000040
            array.Add(BLECommands.Diagnostic12vMode,                    134217793);       //0x08000041
            array.Add(BLECommands.Diagnostic24vMode,                    134217794);       //0x08000042
            array.Add(BLECommands.DiagnosticLengthMode,                 134217795);       //0x08000043
            array.Add(BLECommands.DiagnosticIOStart,                    134217796);       //0x08000044
            array.Add(BLECommands.DiagnosticIOEnd,                      134217797);       //0x08000045
            array.Add(BLECommands.ResetOverCurrent,                     134217798);       //0x08000046
            array.Add(BLECommands.DiagnosticSlippage,                   134217799);       //0x08000047
            array.Add(BLECommands.DiagnosticExitLengthMode,             134217800);       //0x08000048

            // D5ToPhoneURC is the one entry outside both the 0x0800xxxx block and the 0x0FFFFFxx
            // block below. Its value 0x40000001 is 1073741825, which still fits in a uint.
            array.Add(BLECommands.D5ToPhoneURC,                         1073741825);   // 0x40000001
            // These entries rise from 0x0FFFFFF4 up to EnterOtaMode at 0x0FFFFFFF, one apart.
            // Worked from 0x10000000 = 268435456, the first is 268435456 - 12 = 268435444, and
            // each following decimal adds one.
            array.Add(BLECommands.PhotonEnterAlignmentMode,             268435444);    // 0x0FFFFFF4
            array.Add(BLECommands.PhotonExitAlignmentMode,              268435445);    // 0x0FFFFFF5
            array.Add(BLECommands.DisconnectAndUnpairPhoton,            268435446);    // 0x0FFFFFF6
            array.Add(BLECommands.ConnectToPhoton,                      268435447);    // 0x0FFFFFF7
            array.Add(BLECommands.StopScanForPhotons,                   268435448);    // 0x0FFFFFF8
            array.Add(BLECommands.StartScanForPhotons,                  268435449);    // 0x0FFFFFF9
            array.Add(BLECommands.Disconnect,                           268435450);    // 0x0FFFFFFA
            array.Add(BLECommands.ChangeAdvertisingName,                268435451);    // 0x0FFFFFFB
            array.Add(BLECommands.ChangeBLEConnectionParameters,        268435452);    // 0x0FFFFFFC
            array.Add(BLECommands.AbortServerToClientTransfer,          268435453);    // 0x0FFFFFFD
            array.Add(BLECommands.PhotonPairingComplete,                268435454);    // 0x0FFFFFFE
            array.Add(BLECommands.EnterOtaMode,                         268435455);   // 0x0FFFFFFF
            // ComandEndList takes uint.MaxValue (0xFFFFFFFF), the largest value a uint can hold,
            // so no other entry can exceed it. In the dictionary it is an ordinary key, and
            // lookups of other commands do not depend on it.
            array.Add(BLECommands.ComandEndList,                        uint.MaxValue);    // 0xFFFFFFFF

            // The result holds exactly the commands added above. For any other BLECommands member,
            // the indexer throws KeyNotFoundException and TryGetValue returns false.
            return array;
        }

        /// <summary>
        /// Function that take an array of "AddressAndSize" and organize it in a 
        /// diccionary with saves like LogicalAdresses(key) and Address(value),
        /// it´s for having direct access to files and variables logical address
        /// using his name
        /// </summary>
        public override Dictionary<Enum, uint> GetLogicalAddresses()
        {
            // Built the same way as the command table: a fresh dictionary keyed by
            // LogicalAddresses members. Changing the returned table does not affect later calls,
            // and a repeated key makes this method throw ArgumentException.
            Dictionary<Enum, uint> array = new Dictionary<Enum, uint>();

            // Unlike the command table, these values are written directly in hex. They are not
            // added in ascending address order; for example, the test variables at 0x07FFFDFD to
            // 0x07FFFDFF follow 0x08000800. Lookups go by key, so the order of the Add calls
            // changes no result.
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE,      0x00000000);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE,               0x00900000);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET,        0x00900100);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS,       0x00900200);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP,             0x00900300);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO,                0x00900400);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS,    0x00900500);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS,           0x00900550);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO,                    0x00900600);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO,             0x00900A00);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS,                       0x00900B00);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_DXCONFIG_FLASH,              0x08000800);
            // The PSU, BLE and motor test variables take three consecutive addresses, 0x07FFFDFD,
            // 0x07FFFDFE and 0x07FFFDFF, so a new neighbour cannot be placed between them.
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE,      0x07FFFDFD);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE,      0x07FFFDFE);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE,      0x07FFFDFF);
            // The CP_FS entries rise from 0x1011F000 to 0x108A0000. All of them lie above the
            // highest FILE_ address added further down, 0x10069433.
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING,                0x1011F000);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW,                   0x10120000);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW,                     0x1022E100);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW,                    0x1024D100);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW,                    0x1025A800);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW,                0x10292D00);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW,                    0x10292E00);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE,           0x10322F00);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE,            0x1035F600);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE,                 0x108A0000);
            // 0x20000000 and 0x30000000 are the two largest values in this table.
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST,             0x20000000);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST,		            0x30000000);
            // APPIPPMM_LOGICAL_ADDRESS_TABLE_END is an ordinary key here. Entries added after it,
            // such as the peripheral info at 0x00901800 and every file address, are still found by
            // their own key.
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END,              0x0FFFFFFF);
            array.Add(SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO, 0x00901800);

            ///////// FILE ADDRESS /////////

            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE,               0x10000000);
            // From FILE_APPCONFIG_DEVICE at 0x10000000 onward, the file entries are added in
            // strictly ascending address order, ending at FILE_APPPOWER_BATT_DEPENDENT at
            // 0x10069433, and no two share an address. A new file entry keeps that order only if
            // its address falls between its neighbours.
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONFIG,                0x10000202);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CONFIG,                0x1000021A);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG,            0x1000023B);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_CONFIG,                 0x100002CC);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_CONFIG,                  0x1000038F);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG,   0x100003AB);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_WINDOW,                0x100008AA);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE,              0x10001C45);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN,                 0x10001D0C);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG,               0x100033F9);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE,             0x10003415);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG,        0x1000477E);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL,               0x10006AB9);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE,               0x10009FBE);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR,      0x1001C1DB);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE,              0x1001CFE8);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER,           0x1002C997);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER,                  0x100318D2);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONFIG,                   0x1005FB2D);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SUMMARY,                0x1005FC8D);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER,        0x1006031D);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER,        0x10060362);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG,        0x10060387);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_MAP,                   0x10062A46);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION,           0x1006580D);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER,           0x10065D30);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CONDITION,              0x10065D79);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION,          0x10065DE6);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_ACTION,               0x1006695D);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION,          0x10066AC6);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF,           0x10066B06);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION,       0x10066B46);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION,            0x100670C3);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_CONDITION,              0x10067A11);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION,               0x10067EBB);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION,              0x100680A2);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONDITION,                0x100680BE);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION,         0x10068107);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_ACTION,                 0x10068150);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT,          0x100687DB);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT,          0x10068C3D);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONDITION,             0x10068D51);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION,        0x10068F14);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION,          0x100690D7);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION,       0x100692D0);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_ACTION,                0x10069366);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION,            0x100693EA);
            array.Add(SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT,        0x10069433);

            // Any name not added above is absent from the result, so the indexer throws
            // KeyNotFoundException for it and TryGetValue returns false.
            return array;
        }
    }
}
