/*
 * Supplies D10Turbo ConfigV2_0 data that ties BLE command enums and logical-address enums to
 * 32-bit numeric codes, and turns the beam status fields of an overview object into the library's
 * BeamStatuses values. It derives from the D5 ConfigV6_0 BLEObjects class and overrides four of
 * its virtual members; anything else comes from that base class. The overrides keep no state of
 * their own. Both table methods build a new Dictionary on each call, and both status methods read
 * only the object passed to them, so they need no call order.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.BLE
{
    /// <summary>
    /// Code that holds this object through the D5 ConfigV6_0 base type still gets the tables and
    /// status mappings below, because they are virtual overrides. Members that are not overridden
    /// here keep the base behaviour, so a command or address that must differ for this product has
    /// to be changed in one of these overrides.
    /// </summary>
    public class BLEObjects : D5.ConfigV6_0.BLE.BLEObjects  //MUST INHERIT from ConfigXX.BLE.BLEObjects
    {

        //generic name, not ccassociated, that would be the same with BLEClientCmd_Types in reference app
        public override Dictionary<Enum, uint> GetCommandAddresses()
        {
            // Each call allocates and fills a new dictionary, so a caller may change its copy
            // without affecting later calls, at the cost of rebuilding about seventy entries every
            // time. The collection initializer calls Add for each entry, so reusing a key would
            // throw ArgumentException on every call; two keys may share a value, but none do here.
            // Lookup is by key, so where an entry sits in the list, including the end-list entry
            // placed mid-way, has no effect on TryGetValue or the indexer. The values are
            // hexadecimal: after 0x08000019 the next entry is 0x08000020, and 0x0800002A to
            // 0x0800002D sit between 0x08000029 and 0x08000030.
            return new Dictionary<Enum, uint> {

                { BLECommands.StartLogsTransfer, 0x08000002 },
                { BLECommands.AuthMobilePhoneA, 0x08000004 },
                { BLECommands.AuthMobilePhoneB, 0x08000005 },
                { BLECommands.AuthMobilePhoneFromLCDSingleSession, 0x08000006 },
                { BLECommands.AuthMobilePhoneFromLCDPermanentsession, 0x08000007 },

                { BLECommands.EnterGateLimitSetup, 0x08000008 },
                { BLECommands.ExitGateLimitSetup, 0x08000009 },
                { BLECommands.StartTransferToOperator, 0x0800000a },
                { BLECommands.SendRSSIToOpperator, 0x0800000b },

                { BLECommands.EnterGateAnalysisMode, 0x08000010 },//enterStatusOverviewMode
                { BLECommands.ExitGateAnalysisMode, 0x08000011 }, //exitStatusOverviewMode

                { BLECommands.EndStopGateLimitSetup, 0x08000012 },
                { BLECommands.OpenClosedGateLimitSetup, 0x08000013 },

                { BLECommands.EnterRemotesSetupMode, 0x08000014 },
                { BLECommands.ExitRemotesSetupMode, 0x08000015 },

                { BLECommands.AllConfigFilesTransferredToOpperator, 0x08000016 },
                { BLECommands.StartBootloadProcess, 0x08000017 },
                { BLECommands.VerifyFileCRC, 0x08000018 },
                { BLECommands.SetTime, 0x08000019 },   //not used ver 51, name may be confusing!
                { BLECommands.KeepaAlive, 0x08000020 },
                { BLECommands.ClearMaxCollisions, 0x08000021 },
                { BLECommands.EnterStatusOverviewMode, 0x08000022 },
                { BLECommands.ExitStatusOverviewMode, 0x08000023 },
                { BLECommands.Trigger, 0x08000024 },
                { BLECommands.UnsetGateLimits, 0x08000025 },
                { BLECommands.CompressUserLogs, 0x08000026 },
                { BLECommands.CompressEngLogs, 0x08000027 },

                { BLECommands.Reboot, 0x08000028 },
                { BLECommands.RebootAndFormat, 0x08000029 },

                { BLECommands.EnterRFmode, 0x08000030 },
                { BLECommands.ExitRFmode, 0x08000031 },
                { BLECommands.EnterXMRMode, 0x08000032 },
                { BLECommands.ExitXMRMode, 0x08000033 },
                { BLECommands.LimitsDone, 0x08000034 },

                //New firmware uses the formatting here....
                { BLECommands.EnterStatusOverviewModeV2, 0x08000035 },  //just returns data packet with different output, not named this way in preview, but reality
                { BLECommands.ExitStatusOverviewModeV2, 0x08000036 },  
                { BLECommands.EnterStatusIoMode, 0x08000037 },
                { BLECommands.ExitStatusIoMode, 0x08000038 },          


                { BLECommands.D5ToPhoneURC, 0x40000001 },    //unsolicited result code for all events - URC


                { BLECommands.PhotonEnterAlignmentMode, 0x0FFFFFF4 },  //can request from peripheral, only host can start
                { BLECommands.PhotonExitAlignmentMode, 0x0FFFFFF5 },  //can request from peripheral, only host can start
                { BLECommands.DisconnectAndUnpairPhoton, 0x0FFFFFF6 },
                { BLECommands.ConnectToPhoton, 0x0FFFFFF7 },   //after mac address
                { BLECommands.StopScanForPhotons, 0x0FFFFFF8 },
                { BLECommands.StartScanForPhotons, 0x0FFFFFF9 },
                { BLECommands.Disconnect, 0x0FFFFFFA },
                { BLECommands.ChangeAdvertisingName, 0x0FFFFFFB },
                { BLECommands.ChangeBLEConnectionParameters, 0x0FFFFFFC },
                { BLECommands.AbortServerToClientTransfer, 0x0FFFFFFD },

                {BLECommands.ComandEndList ,0xFFFFFFFF  },

                //preview for xV88-A10 (not named this way in preview, but reality)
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

                { BLECommands.PhotonPairingComplete, 0x0FFFFFFE },
                { BLECommands.EnterOtaMode, 0x0FFFFFFF },

                { BLECommands.GetBlePeriphInfo, 0x0800000C },
                { BLECommands.APPIPPMM_CMD_INFRATP_DXCONFIG, 0x0800000D },

                //URC logic BLEClientCmds
                { BLECommands.EnableURCBlock, 0x0800002c },
                { BLECommands.DisableURCBlock, 0x0800002d }
            };
        }

        //-----------------------------------------------BEAM Overviews - values should be specific, but can differ in format----------------

        public override BeamStatuses GetIRBCStatus(object overviewObj)
        {
            // The argument must be an INFRATP_OVERVIEW_V2 from the D5 ConfigV5_0 BLEObjects class,
            // not from this class's direct base. Any other type throws InvalidCastException. A
            // null argument throws NullReferenceException, either while unboxing (if the type is a
            // struct) or when the field is read (if it is a class).
            var overview = (D5.ConfigV5_0.BLE.BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Only irbcStatus is read here; GetIRBOStatus repeats the same mapping for irboStatus.
            // A value added to APPBEAM_DISPLAY or BeamStatuses must be added to both switches, or
            // it falls through to Unknown in the one that lacks it.
            switch (overview.irbcStatus)
            {
                // Each listed firmware value maps to the BeamStatuses member of matching meaning.
                // For example, an overview whose irbcStatus is APPBEAM_DISPLAY.BROKEN returns
                // BeamStatuses.Broken.
                case APPBEAM_DISPLAY.DISABLED:
                    return BeamStatuses.Disabled;
                case APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    return BeamStatuses.NeverActivated;
                case APPBEAM_DISPLAY.MADE:
                    return BeamStatuses.Made;
                case APPBEAM_DISPLAY.BROKEN:
                    return BeamStatuses.Broken;
                // The combined cases carry both an IO state and a BLE state in one value. They are
                // passed through unchanged to the BeamStatuses member with the same name, and
                // nothing is split or derived from them.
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
                // The 8K2ERR group follows the same pattern as the MADE, BROKEN and NC groups: one
                // case for each BLE state, each mapped to the same-named BeamStatuses member.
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
                // TOTAL_NUMBER and Invalid are APPBEAM_DISPLAY members that have no beam state of
                // their own, so they give the same result as an unmatched value.
                case APPBEAM_DISPLAY.TOTAL_NUMBER:
                    return BeamStatuses.Unknown;
                case APPBEAM_DISPLAY.Invalid:
                    return BeamStatuses.Unknown;
                // Any value not named above, including a number that is not an APPBEAM_DISPLAY
                // member at all, returns Unknown rather than throwing. Callers therefore never see
                // an exception from an unexpected status byte, only Unknown.
                default:
                    return BeamStatuses.Unknown;
            }
        }


        /// <summary>
        /// Mirrors GetIRBCStatus case for case and differs only in reading irboStatus, so both
        /// fields of one overview use the same translation.
        /// </summary>
        public override BeamStatuses GetIRBOStatus(object overviewObj)
        {
            // The same cast rules as in GetIRBCStatus apply: a wrong type throws
            // InvalidCastException and null throws NullReferenceException.
            var overview = (D5.ConfigV5_0.BLE.BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // For example, an overview whose irboStatus is APPBEAM_DISPLAY.IO_NC_BLE_WAITING
            // returns BeamStatuses.IO_NC_BLE_WAITING, and a value outside the enum returns
            // Unknown.
            switch (overview.irboStatus)
            {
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
                // As in GetIRBCStatus, these two members have no beam state of their own and map
                // to Unknown.
                case APPBEAM_DISPLAY.TOTAL_NUMBER:
                    return BeamStatuses.Unknown;
                case APPBEAM_DISPLAY.Invalid:
                    return BeamStatuses.Unknown;
                // The fallback keeps the method total over every possible APPBEAM_DISPLAY value,
                // so it never fails on an unexpected status.
                default:
                    return BeamStatuses.Unknown;
            }
        }

        /// <summary>
        /// Builds a new enum-to-address table on each call, so a caller may edit the result freely.
        /// Like the command table, a repeated key would make every call throw ArgumentException
        /// from the initializer's Add. Lookup ignores where an entry sits in the list.
        /// </summary>
        public override Dictionary<Enum, uint> GetLogicalAddresses()
        {
            // The entries fall into groups: addresses from 0x00900000 to 0x00901800, test
            // addresses, file-system addresses from 0x1011F000 to 0x108A0000, and the
            // configuration-file block starting at 0x10000000. In that last block the trailing
            // numbers count the entries, 0 to 48, which gives forty-nine files. Each address there
            // is larger than the one before, from 0x10000000 up to 0x10069433, and all of them lie
            // below the first file-system address, 0x1011F000. A new configuration entry placed
            // between two neighbours therefore needs an address between theirs to keep that order.
            return new Dictionary<Enum, uint>
            {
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
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING,    0x1011F000},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW,        0x10120000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW,            0x1022E100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW,        0x1024D100 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW,        0x1025A800 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW, 0x10292D00},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW,        0x10292E00},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE,0x10322F00},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE,0x1035F600},
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE,        0x108A0000 },


                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST,    0x20000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST,        0x30000000 },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END,    0x0FFFFFFF },

                //see INFRATP_MPARTP_BLE_INFO_PACKET use to get BLE firmware version (versionMajor, versionMinor, versionBuild).
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO,    0x00901800 },

                //xv88seriesA/B specific
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_DXCONFIG_FLASH,0x08000800},

                //---------xV88 Config Tags-------------

                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE, 0x10000000 },                      //0
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONFIG, 0x10000202 },                       //1
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CONFIG, 0x1000021A },                       //2 
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG, 0x1000023B },                   //3
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_CONFIG, 0x100002CC },                        //4
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_CONFIG, 0x1000038F },                         //5
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG, 0x100003AB },          //6
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_WINDOW, 0x100008AA },                       //7    
                { SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE, 0x10001C45 },                     //8
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN, 0x10001D0C },                        //9
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG, 0x100033F9 },                      //10
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE, 0x10003415 },                    //11
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG, 0x1000477E },               //12
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL, 0x10006AB9 },                      //13
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE, 0x10009FBE },                      //14
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR, 0x1001C1DB },             //15
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE, 0x1001CFE8 },                     //16
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER, 0x1002C997 },                  //17
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER, 0x100318D2 },                         //18
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONFIG, 0x1005FB2D },                          //19
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SUMMARY, 0x1005FC8D },                       //20
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER, 0x1006031D },                //21
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER, 0x10060362 },                //22
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG, 0x10060387 },               //23
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_MAP, 0x10062A46 },                          //24
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION, 0x1006580D },                  //25
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER, 0x10065D30 },                  //26
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CONDITION, 0x10065D79 },                     //27
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION, 0x10065DE6 },                 //28
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_ACTION, 0x1006695D },                      //29
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION, 0x10066AC6 },                 //30
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF, 0x10066B06 },                  //31
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION, 0x10066B46 },              //32
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION, 0x100670C3 },                   //33
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_CONDITION, 0x10067A11 },                     //34
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION, 0x10067EBB },                      //35
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION, 0x100680A2 },                     //36
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONDITION, 0x100680BE },                       //37
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION, 0x10068107 },                //38
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_ACTION, 0x10068150 },                        //39
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT, 0x100687DB },                 //40
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT, 0x10068C3D },                 //41
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONDITION, 0x10068D51 },                    //42
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION, 0x10068F14 },               //43
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION, 0x100690D7 },                 //44
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION, 0x100692D0 },              //45
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_ACTION, 0x10069366 },                       //46
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION, 0x100693EA },                   //47
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT, 0x10069433 },               //48

            };
        }
    }
}
