/*
 * Packs and unpacks the byte records exchanged with a D5 controller over BLE, and answers the
 * status questions that BaseBLE declares for this configuration. Log entries and peripheral info
 * are built and parsed by hand at fixed offsets, and every field placement is spelled out in the
 * code. Two methods map command and logical-address enum values to UInt32 addresses, building a
 * new dictionary on every call. The nested Pack = 1 structs give the field order of the wire
 * records. Every status accessor casts its object argument to INFRATP_OVERVIEW_V2, so callers must
 * pass that boxed struct. The accessors then test bits or switch on enum fields.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SmartLibrary.BLE;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;
using Fw = SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware.Fw;
using GlobalFw = SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.BLE
{
	/// <summary>
	/// Holds no instance state. Each override returns constants, a freshly built dictionary, or a
	/// value read out of the overview object it is given, so calls can come in any order.
	/// </summary>
	public class BLEObjects : BaseBLE
    {
        /// <summary>
        /// Produces a 9-byte header followed by the raw data bytes. logType goes at 0-1, logHandle
        /// at 2-3, msMinute at 4-5, minutesMonth at 6-7 and monthsEpoch at 8. For example, an entry
        /// with 3 data bytes gives a 12-byte array with the data at offsets 9 to 11.
        /// deserializeLogEntry reads back the same offsets.
        /// </summary>
        public byte[] serializeLogEntry(INFRATP_LOG_ENTRY logEntry)
        {
            // logEntry.data must not be null, because its Length is read here before anything else
            // and would throw NullReferenceException.
            byte[] result = new byte[logEntry.data.Length + 9];
            // The offsets below assume Int16ToByteArray returns exactly two bytes. logType is
            // narrowed to UInt16 first so the enum fits that two-byte slot.
            byte[] logTypeByte = Int16ToByteArray((UInt16)logEntry.logType);
            byte[] logHandleByte = Int16ToByteArray(logEntry.logHandle);
            byte[] msMinuteByte = Int16ToByteArray(logEntry.msMinute);
            byte[] minutesMonthByte = Int16ToByteArray(logEntry.minutesMonth);

            // This overload copies to offset 0 of result. The next three calls give the
            // destination offset explicitly.
            Array.Copy(logTypeByte, result, logTypeByte.Length);
            Array.Copy(logHandleByte, 0, result, 2, logHandleByte.Length);
            Array.Copy(msMinuteByte, 0, result, 4, msMinuteByte.Length);
            Array.Copy(minutesMonthByte, 0, result, 6, minutesMonthByte.Length);
            // In this record minutesMonth comes before the single monthsEpoch byte. This is the
            // reverse of the GALTELIO_TIME_STAMP_MIN layout, where monthsEpoch and a pad byte come
            // first.
            result[8] = logEntry.monthsEpoch;
            // The data bytes follow the header unchanged. An empty data array gives a 9-byte
            // result.
            Array.Copy(logEntry.data, 0, result, 9, logEntry.data.Length);

            return result;
        }

        /// <summary>
        /// Reverses serializeLogEntry using the same offsets. The input must have at least 9 bytes:
        /// reading byteArray[8] throws IndexOutOfRangeException for anything shorter.
        /// </summary>
        public INFRATP_LOG_ENTRY deserializeLogEntry(byte[] byteArray)
        {
            INFRATP_LOG_ENTRY result = new INFRATP_LOG_ENTRY();
            // The first two bytes are read as a signed Int16 and cast to the enum. The cast does
            // no range check, so an unknown code yields an enum value with no name.
            result.logType = (Fw.INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray());
            result.logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray());
            result.msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray());
            result.minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray());
            result.monthsEpoch = byteArray[8];
            // Everything after the 9-byte header becomes data. A 12-byte input gives 3 data bytes,
            // and an input of exactly 9 bytes gives an empty array, not null.
            result.data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray();
            return result;
        }

        /// <summary>
        /// Builds a fixed 24-byte record. Bytes 0-7 hold the address, 8-13 the version and product
        /// bytes, 14-15 stay zero, 16-19 hold serialNumber1 and 20-23 hold serialNumber2.
        /// </summary>
        public byte[] SerializeBlePeripherals(INFRATP_BLE_PERIPHERAL_INFO blePeripherals)
        {
            byte[] result = new byte[24];

            // With a null address the first eight bytes stay zero from array creation. A non-null
            // address must have at least 8 bytes, or Array.Copy throws ArgumentException. Only the
            // first 8 bytes of a longer array are used.
            if(blePeripherals.bleAddress != null)
            {
                Array.Copy(blePeripherals.bleAddress, 0, result, 0, 8);
            }
          
            // One byte each at offsets 8 to 13, in the order major, minor, patch, special,
            // hardware version, product code.
            result[8] = blePeripherals.fwMajor;
            result[9] = blePeripherals.fwMinor;
            result[10] = blePeripherals.fwPatch;
            result[11] = blePeripherals.fwSpecial;
            result[12] = blePeripherals.hwVersion;
            result[13] = blePeripherals.productCode;
            // Offsets 14 and 15 are skipped, so the serial numbers start on a 4-byte boundary. The
            // copies assume UInt32ToByteArray returns four bytes.
            Array.Copy(HelperUtilities.UInt32ToByteArray(blePeripherals.serialNumber1),0,result, 16,4);
            Array.Copy(HelperUtilities.UInt32ToByteArray(blePeripherals.serialNumber2), 0, result, 20, 4);
             
            return result;
        }

        /// <summary>
        /// This limit and the three below are fixed constants that BaseBLE asks each product
        /// configuration to supply.
        /// </summary>
        public override int GetMaxCharPhoneNumber()
        {
            return 25;
        }

        public override int GetMaxCharSimSerial()
        {
            return 23;
        }

        public override int GetAvertiseNameMaxLength()
        {
            return 15;
        }

        public override int GetAddressMaxLength()
        {
            return 6;
        }

        /// <summary>
        /// Lookups must use the BLECommands value itself. Dictionary&lt;Enum, ...&gt; compares keys
        /// as boxed enums, and an enum of another type with the same number does not match. A
        /// duplicate key in this initializer would throw ArgumentException on every call. Because a
        /// new dictionary is built per call, a caller that edits the result affects no other
        /// caller.
        /// </summary>
        public override Dictionary<Enum, UInt32> GetCommandAddresses()
        {
            return new Dictionary<Enum, UInt32>()
            {
                {BLECommands.StartLogsTransfer,134217730},
                {BLECommands.AuthMobilePhoneA,134217732},
                {BLECommands.AuthMobilePhoneB,134217733},
                {BLECommands.AuthMobilePhoneFromLCDSingleSession,134217734},
                {BLECommands.AuthMobilePhoneFromLCDPermanentsession,134217735},
                {BLECommands.EnterGateLimitSetup,134217736},
                {BLECommands.ExitGateLimitSetup,134217737},
                {BLECommands.StartTransferToOperator,134217738},
                {BLECommands.SendRSSIToOpperator,134217739},
                {BLECommands.EnterGateAnalysisMode,134217744},
                {BLECommands.ExitGateAnalysisMode,134217745},
                {BLECommands.EndStopGateLimitSetup,134217746},
                {BLECommands.OpenClosedGateLimitSetup,134217747},
                {BLECommands.EnterRemotesSetupMode,134217748},
                {BLECommands.ExitRemotesSetupMode,134217749},
                {BLECommands.AllConfigFilesTransferredToOpperator,134217750},
                {BLECommands.StartBootloadProcess,134217751},
                {BLECommands.VerifyFileCRC,134217752},
                {BLECommands.SetTime,134217753},
                {BLECommands.KeepaAlive,134217760},
                {BLECommands.ClearMaxCollisions,134217761},
                {BLECommands.EnterStatusOverviewMode,134217762},
                {BLECommands.ExitStatusOverviewMode,134217763},
                {BLECommands.Trigger,134217764},
                {BLECommands.UnsetGateLimits,134217765},
                {BLECommands.CompressUserLogs,134217766},
                {BLECommands.CompressEngLogs,134217767},
                {BLECommands.Reboot,134217768},
                {BLECommands.RebootAndFormat,134217769},
                {BLECommands.EnterRFmode,134217776},
                {BLECommands.ExitRFmode,134217777},
                {BLECommands.EnterXMRMode,134217778},
                {BLECommands.ExitXMRMode,134217779},
                {BLECommands.LimitsDone,134217780},
                {BLECommands.EnterStatusOverviewModeV2,134217781},
                {BLECommands.ExitStatusOverviewModeV2,134217782},
                {BLECommands.EnterStatusIoMode,134217783},
                {BLECommands.ExitStatusIoMode,134217784},
                {BLECommands.D5ToPhoneURC,1073741825},
                {BLECommands.PhotonEnterAlignmentMode,268435444},
                {BLECommands.PhotonExitAlignmentMode,268435445},
                {BLECommands.DisconnectAndUnpairPhoton,268435446},
                {BLECommands.ConnectToPhoton,268435447},
                {BLECommands.StopScanForPhotons,268435448},
                {BLECommands.StartScanForPhotons,268435449},
                {BLECommands.Disconnect,268435450},
                {BLECommands.ChangeAdvertisingName,268435451},
                {BLECommands.ChangeBLEConnectionParameters,268435452},
                {BLECommands.AbortServerToClientTransfer,268435453},
                {BLECommands.ComandEndList,4294967295},
                {BLECommands.DiagnosticBatterymode,134217785},
                {BLECommands.DiagnosticioLoopmode,134217792},
                {BLECommands.Diagnostic12vMode,134217793},
                {BLECommands.Diagnostic24vMode,134217794},
                {BLECommands.DiagnosticLengthMode,134217795},
                {BLECommands.DiagnosticIOStart,134217796},
                {BLECommands.DiagnosticIOEnd,134217797},
                {BLECommands.ResetOverCurrent,134217798},
                {BLECommands.DiagnosticSlippage,134217799},
                {BLECommands.DiagnosticExitLengthMode,134217800},
                {BLECommands.FirmwareTransferStart,134217770},
                {BLECommands.FirmwareTransferEnd,134217771},
                {BLECommands.PhotonPairingComplete,268435454},
                {BLECommands.EnterOtaMode,268435455},
                {BLECommands.GetBlePeriphInfo,134217740},
                {BLECommands.EnableURCBlock,134217772},
                {BLECommands.DisableURCBlock,134217773}
            };
        }

        /// <summary>
        /// Maps each LogicalAddresses member to its UInt32 address. Entries need not be in address
        /// order, since the dictionary is only read by key. As with GetCommandAddresses, a new
        /// instance is built on each call and any duplicate key would throw ArgumentException when
        /// it is built.
        /// </summary>
        public override Dictionary<Enum, UInt32> GetLogicalAddresses()
        {
            return new Dictionary<Enum, UInt32>()
            {
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE,0},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE,9437184},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET,9437440},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS,9437696},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP,9437952},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO,9438208},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS,9438464},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS,9438544},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO,9438720},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_CONTROLLER_INFO,9439744},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADRR_CP_STATS,9440000},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE,134217213},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE,134217214},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE,134217215},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING,269611008},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW,269615104},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW,270721280},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW,270848256},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW,270903296},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW,271133952},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW,271134208},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE,271724288},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE,271971840},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE,277479424},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST,536870912},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST,805306368},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END,268435455},
                {SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_CP_BLE_PERIPHERAL_INFO,9443328},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE,268435456},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONFIG,268435970},
                {SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CONFIG,268435994},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG,268436027},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_CONFIG,268436172},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_CONFIG,268436367},
                {SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG,268436395},
                {SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_WINDOW,268437674},
                {SmartLibrary.Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE,268442693},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN,268442892},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG,268448761},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE,268448789},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG,268453758},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL,268462777},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE,268476350 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR,268550619 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE,268554216 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER,268618135},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_USER, 268638418 },
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONFIG,268827437},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SUMMARY,268827789},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER,268829469},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER,268829538},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG,268829575},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_MAP,268839494},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION,268851213},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER,268852528},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPTIME_CONDITION,268852601},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION,268852710},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_ACTION,268855645},
                {SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION,268856006},
                {SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF,268856070},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION,268856134},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION,268857539},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_CONDITION,268859921},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION,268861115},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION,268861602},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPIO_CONDITION,268861630},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPBUZZER_EVENT_ACTION,268861703},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_ACTION,268861776},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT,268863451},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT,268864573},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_CONDITION,268864849},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_CONDITION,268865300},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION,268865751},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION,268866256},
                {SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOG_ACTION,268866406},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION,268866538},
                {SmartLibrary.Enums.LogicalAddresses.FILE_APPPOWER_BATT_DEPENDENT,268866611}
            };
        }


        /// <summary>
        /// A count byte and three explicit pad bytes come first, then the peripheral array. The
        /// array field is a managed reference, so the 24-byte per-peripheral form has to be
        /// produced separately, as SerializeBlePeripherals does.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_BLE_PERIPHERALS
        {
            public byte numberOfPeripherals { get; set; }
            public byte pad0 { get; set; }
            public byte pad1 { get; set; }
            public byte pad2 { get; set; }
            public INFRATP_BLE_PERIPHERAL_INFO[] blePeripherals
            { get; set; }
        }

        /// <summary>
        /// Five UInt32 fields with no padding make a 20-byte record, one field for each of the
        /// core, mc, psu, ble and exp modules, in that order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPBOOT_BOOTLOAD_STATS
        {
            public UInt32 coreBootloadDateInSec { get; set; }
            public UInt32 mcBootloadDateInSec { get; set; }
            public UInt32 psuBootloadDateInSec { get; set; }
            public UInt32 bleBootloadDateInSec { get; set; }
            public UInt32 expBootloadDateInSec { get; set; }
        }

        /// <summary>
        /// Three UInt32 words, lower then mid then upper, make a 12-byte record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPPHONE_PHONE_NUMBER_STORAGE
        {
            public UInt32 lower { get; set; }
            public UInt32 mid { get; set; }
            public UInt32 upper { get; set; }
        }

        /// <summary>
        /// The fields are 1 + 1 + 2 + 4 = 8 bytes with no gaps. serialNumber sits at offset 4 and
        /// is 32 bits wide here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPREMOTE_COMMS
        {
            public byte flags { get; set; }
            public byte rxButtonChannel { get; set; }
            public UInt16 syncCount { get; set; }
            public UInt32 serialNumber { get; set; }
        }

        /// <summary>
        /// Same field order as GALTELIO_DATE_TIME.Bluetooth in the V4_0 time file, including the
        /// trailing pad00. Bytes built for one layout therefore line up with the other.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALTELIO_DATE_TIME
        {
            public byte seconds { get; set; }
            public byte minutes { get; set; }
            public byte hours { get; set; }
            public GlobalFw.GALTELIO_WEEKDAY weekday { get; set; }
            public byte dayOfMonth { get; set; }
            public GlobalFw.GALTELIO_MONTH month { get; set; }
            public byte year { get; set; }
            public byte pad00 { get; set; }
        }

        /// <summary>
        /// Four bytes in total. pad00 at offset 1 places minutesMonth at offset 2, matching
        /// GALTELIO_TIME_STAMP_MIN.Bluetooth.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALTELIO_TIME_STAMP_MIN
        {
            public byte monthsEpoch { get; set; }
            public byte pad00 { get; set; }
            public UInt16 minutesMonth { get; set; }
        }

        /// <summary>
        /// Two UInt32 fields make an 8-byte record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRAOVERVIEW_STATS
        {
            public UInt32 installDateInSec { get; set; }
            public UInt32 operatorCycleCount { get; set; }
        }

        /// <summary>
        /// One product byte, the status enum and two spare bytes. Keep the spare bytes so the field
        /// order stays the same.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_BOOTLOAD_STATUS
        {
            public byte productCode { get; set; }
            public GlobalFw.LANMEZO_STATUS bootloadPassed { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
        }

        /// <summary>
        /// One enum field followed by three spare bytes. Removing the spare bytes would change the
        /// record's size.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONFIRM_END_STOP
        {
            public GlobalFw.LANMEZO_BOOLEAN finishedSlow { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
            public byte futureUse3 { get; set; }
        }

        /// <summary>
        /// Flags and sensitivity bytes come first and the two float speeds last. A field inserted
        /// before pcmSpeed would shift both floats.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONFIRM_FINAL_STATE
        {
            public GlobalFw.LANMEZO_BOOLEAN open { get; set; }
            public GlobalFw.LANMEZO_BOOLEAN pcmEnabled { get; set; }
            public GlobalFw.LANMEZO_BOOLEAN pomEnabled { get; set; }
            public GlobalFw.LANMEZO_BOOLEAN enableOrigin { get; set; }
            public byte pcmSensitivity { get; set; }
            public byte pomSensitivity { get; set; }
            public byte maxOpenSensitivity { get; set; }
            public byte maxCloseSensitivity { get; set; }
            public byte maxCrawlOpenSensitivity { get; set; }
            public byte maxCrawlCloseSensitivity { get; set; }
            public GlobalFw.LANMEZO_BOOLEAN robustEnabled { get; set; }
            public byte futureUse2 { get; set; }
            public float pcmSpeed { get; set; }
            public float pomSpeed { get; set; }
        }

        /// <summary>
        /// flags and the three serial words are UInt32. They are followed by two version bytes, the
        /// limitsSet enum and pad00.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONNECT_INFO
        {
            public UInt32 flags { get; set; }
            public UInt32 serialNumber1 { get; set; }
            public UInt32 serialNumber2 { get; set; }
            public UInt32 serialNumber3 { get; set; }
            public byte commsVersion { get; set; }
            public byte configVersionMajor { get; set; }
            public GlobalFw.LANMEZO_BOOLEAN limitsSet { get; set; }
            public byte pad00 { get; set; }
        }

        /// <summary>
        /// Ten UInt32 fields make a 40-byte record: the flags word, then three serial words each
        /// for the core, the psu and the photon.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONTROLLER_INFO
        {
            public UInt32 flags { get; set; }
            public UInt32 coreSerialNumber1 { get; set; }
            public UInt32 coreSerialNumber2 { get; set; }
            public UInt32 coreSerialNumber3 { get; set; }
            public UInt32 psuSerialNumber1 { get; set; }
            public UInt32 psuSerialNumber2 { get; set; }
            public UInt32 psuSerialNumber3 { get; set; }
            public UInt32 photonSerialNumber1 { get; set; }
            public UInt32 photonSerialNumber2 { get; set; }
            public UInt32 photonSerialNumber3 { get; set; }
        }

        /// <summary>
        /// Pack = 1 inserts no padding, so pad0, pad1 and pad2 are written out explicitly. Keep
        /// them when editing the record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_BATT
        {
            public GlobalFw.LANMEZO_BOOLEAN battDiagResults { get; set; }
            public byte pad0 { get; set; }
            public UInt16 battDiagVoltDrop { get; set; }
            public UInt16 battDiagPeakCurrent { get; set; }
            public byte pad1 { get; set; }
            public byte pad2 { get; set; }
        }

        /// <summary>
        /// A UInt16 flag word and two pad bytes make a 4-byte record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_IOLOOP
        {
            public UInt16 ioLoopResultFlag { get; set; }
            public byte pad0 { get; set; }
            public byte pad1 { get; set; }
        }

        /// <summary>
        /// Result and distance alternate, first for the open direction and then for the close
        /// direction.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_SLIPPAGE
        {
            public GlobalFw.LANMEZO_BOOLEAN gateSlippageOpenResult { get; set; }
            public byte slippageOpenDistance { get; set; }
            public GlobalFw.LANMEZO_BOOLEAN gateSlippageCloseResult { get; set; }
            public byte slippageCloseDistance { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_SOURCE
        {
            public GlobalFw.LANMEZO_BOOLEAN sourceDiagResults { get; set; }
            public byte overCurrentProtectionCount { get; set; }
            public UInt16 maxCurrentDelivered { get; set; }
        }

        /// <summary>
        /// The float speed comes last, after the sensitivity byte, the limit-level enum and two
        /// spare bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_ENTER_LIMITS_INFO
        {
            public byte sensitivity { get; set; }
            public Fw.APPGATE_LIMITS_LEVEL limitLevel { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
            public float speed { get; set; }
        }

        /// <summary>
        /// Four single-byte ready markers, one each for config files, user logs, engineering logs
        /// and auto-config.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_FILE_UPLOAD_STATUS
        {
            public byte configFilesReadyForUpload { get; set; }
            public byte userLogFileReadyForUpload { get; set; }
            public byte engLogFileReadyForUpload { get; set; }
            public byte autoConfigReadyForUpload { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GATE_READY_STATUS
        {
            public byte gateTriggerBusy { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
            public byte futureUse3 { get; set; }
        }

        /// <summary>
        /// Every field is a fixed-size primitive, so the record is 48 bytes. The sizes add up as 4
        /// + 1 + 1 + 5×2 + 4 + 4×4 + 4 + 4 + 2 + 1 + 1. The two futureUse bytes make up the final
        /// 48.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GATE_REPORT
        {
            public UInt32 flags { get; set; }
            public byte averageTemp { get; set; }
            public byte peakTemp { get; set; }
            public UInt16 minCurrent { get; set; }
            public UInt16 averageCurrent { get; set; }
            public UInt16 peakCurrent { get; set; }
            public UInt16 averageVoltage { get; set; }
            public UInt16 peakVoltage { get; set; }
            public float maxSpeed { get; set; }
            public UInt32 finalPos { get; set; }
            public UInt32 energy { get; set; }
            public UInt32 dist { get; set; }
            public UInt32 time { get; set; }
            public float maxTorque { get; set; }
            public float averageTorque { get; set; }
            public UInt16 peakCrawlCurrent { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
        }

        /// <summary>
        /// Fields sit at offsets pos 0, flags 4, current 6, voltage 8, temp 10 and pad0 11. That
        /// places speed at offset 12, followed by timeDiff at 16 and openCycles at 20, for 24 bytes
        /// in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GATE_STATE
        {
            public UInt32 pos { get; set; }
            public UInt16 flags { get; set; }
            public UInt16 current { get; set; }
            public UInt16 voltage { get; set; }
            public byte temp { get; set; }
            public byte pad0 { get; set; }
            public float speed { get; set; }
            public UInt32 timeDiff { get; set; }
            public UInt32 openCycles { get; set; }
        }

        /// <summary>
        /// Two notification words come first, then seven IO state enums (XMR and IO 1 to 6), six
        /// output-current bytes, and the gate and beam statuses.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_IOVIEW
        {
            public UInt32 notificationFlags1 { get; set; }
            public UInt32 notificationFlags2 { get; set; }
            public Fw.INFRAOV_IO_STATE xmrStatus { get; set; }
            public Fw.INFRAOV_IO_STATE io1Status { get; set; }
            public Fw.INFRAOV_IO_STATE io2Status { get; set; }
            public Fw.INFRAOV_IO_STATE io3Status { get; set; }
            public Fw.INFRAOV_IO_STATE io4Status { get; set; }
            public Fw.INFRAOV_IO_STATE io5Status { get; set; }
            public Fw.INFRAOV_IO_STATE io6Status { get; set; }
            public byte io1OutputCurrent { get; set; }
            public byte io2OutputCurrent { get; set; }
            public byte io3OutputCurrent { get; set; }
            public byte io4OutputCurrent { get; set; }
            public byte io5OutputCurrent { get; set; }
            public byte io6OutputCurrent { get; set; }
            public GlobalFw.APPGATE_STATUS gateStatus { get; set; }
            public GlobalFw.APPBEAM_DISPLAY irboStatus { get; set; }
            public GlobalFw.APPBEAM_DISPLAY irbcStatus { get; set; }
        }


        /// <summary>
        /// Field order on the wire is peakCurrent, the origin enum, one spare byte, the float
        /// maxSpeed, gateLength and then four UInt16 current limits.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LIMITS_USER_REQUEST
        {
            public UInt16 peakCurrent { get; set; }
            public Fw.APPGATE_ORIGIN originState { get; set; }
            public byte futureUse1 { get; set; }
            public float maxSpeed { get; set; }
            public UInt32 gateLength { get; set; }
            public UInt16 runClosePeakCurrent { get; set; }
            public UInt16 runNotClosePeakCurrent { get; set; }
            public UInt16 crawlClosePeakCurrent { get; set; }
            public UInt16 crawlNotClosePeakCurrent { get; set; }
        }

        /// <summary>
        /// data is a managed array, so this struct is not copied to the wire as a block.
        /// serializeLogEntry and deserializeLogEntry lay out its fields by hand.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LOG_ENTRY
        {
            public Fw.INFRALOG_IND logType { get; set; }
            public UInt16 logHandle { get; set; }
            public UInt16 msMinute { get; set; }
            public UInt16 minutesMonth { get; set; }
            public byte monthsEpoch { get; set; }
            public byte[] data { get; set; }
        }

        /// <summary>
        /// The V1 overview carries six separate IO states between xmrStatus and powerStatus. The
        /// accessors below never read this type and cast only to INFRATP_OVERVIEW_V2.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_OVERVIEW
        {
            public UInt16 batteryVoltage { get; set; }
            public byte gatePos { get; set; }
            public byte temperature { get; set; }
            public UInt32 notificationFlags1 { get; set; }
            public UInt32 notificationFlags2 { get; set; }
            public UInt32 conditionFlags { get; set; }
            public UInt32 secondsRemaining { get; set; }
            public UInt16 timerFlags { get; set; }
            public GlobalFw.APPGATE_STATUS gateStatus { get; set; }
            public GlobalFw.APPBEAM_DISPLAY irboStatus { get; set; }
            public GlobalFw.APPBEAM_DISPLAY irbcStatus { get; set; }
            public Fw.INFRAOV_IO_STATE xmrStatus { get; set; }
            public Fw.INFRAOV_IO_STATE io1Status { get; set; }
            public Fw.INFRAOV_IO_STATE io2Status { get; set; }
            public Fw.INFRAOV_IO_STATE io3Status { get; set; }
            public Fw.INFRAOV_IO_STATE io4Status { get; set; }
            public Fw.INFRAOV_IO_STATE io5Status { get; set; }
            public Fw.INFRAOV_IO_STATE io6Status { get; set; }
            public Fw.APPPOWER_DISPLAY_STATUS powerStatus { get; set; }
            public byte feedbackHandle { get; set; }
            public byte triggerHandle { get; set; }
            public byte futureUse1 { get; set; }
            public UInt16 feedbackInd { get; set; }
            public UInt16 triggerInd { get; set; }
        }

        /// <summary>
        /// V2 drops io1Status to io6Status and adds futureUse2 and futureUse3 at the end. The
        /// notification, condition and timer words that the accessors below test all sit in this
        /// struct.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_OVERVIEW_V2
        {
            public UInt16 batteryVoltage { get; set; }
            public byte gatePos { get; set; }
            public byte temperature { get; set; }
            public UInt32 notificationFlags1 { get; set; }
            public UInt32 notificationFlags2 { get; set; }
            public UInt32 conditionFlags { get; set; }
            public UInt32 secondsRemaining { get; set; }
            public UInt16 timerFlags { get; set; }
            public GlobalFw.APPGATE_STATUS gateStatus { get; set; }
            public GlobalFw.APPBEAM_DISPLAY irboStatus { get; set; }
            public GlobalFw.APPBEAM_DISPLAY irbcStatus { get; set; }
            public Fw.INFRAOV_IO_STATE xmrStatus { get; set; }
            public Fw.APPPOWER_DISPLAY_STATUS powerStatus { get; set; }
            public byte feedbackHandle { get; set; }
            public byte triggerHandle { get; set; }
            public byte futureUse1 { get; set; }
            public UInt16 feedbackInd { get; set; }
            public UInt16 triggerInd { get; set; }
            public byte futureUse2 { get; set; }
            public byte futureUse3 { get; set; }
        }

        /// <summary>
        /// Press type, action and two spare bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_REMOTE_COMMAND
        {
            public GlobalFw.APPREMOTE_PRESS_TYPE pressType { get; set; }
            public GlobalFw.APPREMOTE_ACTION_TYPE action { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_SET_LIMIT_FAIL
        {
            public GlobalFw.APPGATE_LIMITS_FAIL fail { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
            public byte futureUse3 { get; set; }
        }

        /// <summary>
        /// Two UInt16 fields make a 4-byte record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_TRIGGER
        {
            public UInt16 flags { get; set; }
            public UInt16 trigger { get; set; }
        }

        /// <summary>
        /// Version bytes grouped per module in the order bt, ps, mc, c and exp. The charger type
        /// and six spare bytes follow. The mc group has no board-hardware byte, and the c group's
        /// board byte is named mainBoardHw.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_VERSION_INFO
        {
            public UInt32 packageVersion { get; set; }
            public byte btFwMajor { get; set; }
            public byte btFwMinor { get; set; }
            public byte btFwPatch { get; set; }
            public byte btFwSpecial { get; set; }
            public byte btProduct { get; set; }
            public byte btBoardHw { get; set; }
            public byte psFwMajor { get; set; }
            public byte psFwMinor { get; set; }
            public byte psFwPatch { get; set; }
            public byte psFwSpecial { get; set; }
            public byte psProduct { get; set; }
            public byte psBoardHw { get; set; }
            public byte mcFwMajor { get; set; }
            public byte mcFwMinor { get; set; }
            public byte mcFwPatch { get; set; }
            public byte mcFwSpecial { get; set; }
            public byte mcProduct { get; set; }
            public byte cFwMajor { get; set; }
            public byte cFwMinor { get; set; }
            public byte cFwPatch { get; set; }
            public byte cFwSpecial { get; set; }
            public byte cProduct { get; set; }
            public byte mainBoardHw { get; set; }
            public byte expFwMajor { get; set; }
            public byte expFwMinor { get; set; }
            public byte expFwPatch { get; set; }
            public byte expFwSpecial { get; set; }
            public byte expProduct { get; set; }
            public byte expBoardHw { get; set; }
            public GlobalFw.APPCHARGER_HARDWARETYPE chargerHardwareType { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
            public byte futureUse3 { get; set; }
            public byte futureUse4 { get; set; }
            public byte futureUse5 { get; set; }
            public byte futureUse6 { get; set; }
        }

        /// <summary>
        /// Bit 0 of notificationFlags1 is tested before bit 28 (268435456 = 1 &lt;&lt; 28), so a
        /// word with both bits set reports Low, not Replace. A word with neither bit set reports
        /// Good.
        /// </summary>
        public override BatteryStatuses GetBatteryStatus(object overviewObj)
        {
            // Unboxing to INFRATP_OVERVIEW_V2 throws InvalidCastException for any other type,
            // including a boxed INFRATP_OVERVIEW. The same precondition applies to every accessor
            // below.
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            if ((overview.notificationFlags1 & 1u) > 0)
            {
                return BatteryStatuses.Low;
            }
            else if ((overview.notificationFlags1 & 268435456u) > 0)
            {
                return BatteryStatuses.Replace;
            }
            else
            {
                return BatteryStatuses.Good;
            }
        }
        /// <summary>
        /// Returns the raw UInt16 field with no scaling or unit conversion.
        /// </summary>
        public override UInt16 GetBatteryVoltage(object overviewObj)
        {
            return ((BLEObjects.INFRATP_OVERVIEW_V2)overviewObj).batteryVoltage;
        }

        public override UInt32 GetOperatorSecondsRemaining(object overviewObj)
        {
            return ((BLEObjects.INFRATP_OVERVIEW_V2)overviewObj).secondsRemaining;
        }

        /// <summary>
        /// Each named APPGATE_STATUS maps to its GateStatuses counterpart. Any value not listed,
        /// including numbers with no enum name, falls to Unknown.
        /// </summary>
        public override GateStatuses GetGateStatus(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            switch (overview.gateStatus)
            {
                case GlobalFw.APPGATE_STATUS.OPEN:
                    {
                        return GateStatuses.Open;
                    }
                case GlobalFw.APPGATE_STATUS.CLOSED:
                    {
                        return GateStatuses.Closed;
                    }
                case GlobalFw.APPGATE_STATUS.OPENING:
                    {
                        return GateStatuses.Opening;
                    }
                case GlobalFw.APPGATE_STATUS.CLOSING:
                    {
                        return GateStatuses.Closing;
                    }
                case GlobalFw.APPGATE_STATUS.PARTLY_CLOSED:
                    {
                        return GateStatuses.PartlyClosed;
                    }
                case GlobalFw.APPGATE_STATUS.PARTLY_OPEN:
                    {
                        return GateStatuses.PartlyOpen;
                    }
                default:
                    {
                        return GateStatuses.Unknown;
                    }
            }
        }

        /// <summary>
        /// Mask applied to notificationFlags1 by OperatorInErrorState. The value is used as given.
        /// </summary>
        public override UInt32 GetGateErrorBitMask1()
        {
            return 799015044u;
        }

        /// <summary>
        /// Mask applied to notificationFlags2. 112 = 16 + 32 + 64, so bits 4, 5 and 6 count as
        /// errors. Bit 6 is the same bit OperatorXMRAlarm tests, so an XMR alarm also reports an
        /// error state.
        /// </summary>
        public override UInt32 GetGateErrorBitMask2()
        {
            return 112u;
        }

        public override bool OperatorInErrorState(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Returns true when any masked bit is set in either word. For example,
            // notificationFlags2 = 16 overlaps 112 and gives true even if notificationFlags1 is
            // zero. The comparisons > 0 and != 0 mean the same thing for unsigned values.
            return ((((GetGateErrorBitMask1() & overview.notificationFlags1) > 0) || ((GetGateErrorBitMask2() & overview.notificationFlags2) != 0)));
        }

        public override bool OperatorInOverride(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Tests bit 2 of notificationFlags1.
            return ((overview.notificationFlags1 & 4u) != 0);
        }

        public override bool OperatorLimitsSet(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // The sense is inverted: this returns true when bit 26 (67108864 = 1 << 26) is clear.
            // An overview with notificationFlags1 = 0 therefore reports limits as set.
            return (!((overview.notificationFlags1 & 67108864u) != 0));
        }

        public override bool OperatorReachedMaxCollisions(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Tests bit 23 of notificationFlags1 (8388608 = 1 << 23).
            return ((overview.notificationFlags1 & 8388608u) != 0);
        }

        public override bool OperatorDetectedCollision(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Tests bit 7 of notificationFlags1 (128 = 1 << 7).
            return ((overview.notificationFlags1 & 128u) != 0);
        }

        public override bool OperatorStalled(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Tests bit 21 of notificationFlags1 (2097152 = 1 << 21).
            return ((overview.notificationFlags1 & 2097152u) != 0);
        }

        public override bool OperatorLost(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Tests bit 24 of notificationFlags1 (16777216 = 1 << 24).
            return ((overview.notificationFlags1 & 16777216u) != 0);
        }

        public override bool OperatorEmergencyStopped(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Tests bit 25 of notificationFlags1 (33554432 = 1 << 25).
            return ((overview.notificationFlags1 & 33554432u) != 0);
        }

        public override bool OperatorEncoderError(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Reads the second notification word, bit 1.
            return ((overview.notificationFlags2 & 2u) != 0);
        }

        public override bool OperatorXMRAlarm(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Tests bit 6 of notificationFlags2. That bit is inside GetGateErrorBitMask2, so when
            // this returns true OperatorInErrorState also does.
            return ((overview.notificationFlags2 & 64u) != 0);
        }

        public override bool OperatorMainsOn(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Tests bit 1 of notificationFlags1, the same bit value that OperatorEncoderError
            // tests in notificationFlags2.
            return ((overview.notificationFlags1 & 2u) != 0);
        }

        public override MainsStatuses GetMainsStatus(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Three named power states are mapped. Any other value, including numbers with no enum
            // name, gives Unknown.
            switch (overview.powerStatus)
            {
                case Fw.APPPOWER_DISPLAY_STATUS.LOW:
                    {
                        return MainsStatuses.Low;
                    }
                case Fw.APPPOWER_DISPLAY_STATUS.NORMAL:
                    {
                        return MainsStatuses.Normal;
                    }
                case Fw.APPPOWER_DISPLAY_STATUS.PSU_COMMS_OFF:
                    {
                        return MainsStatuses.CommsOff;
                    }
                default:
                    {
                        return MainsStatuses.Unknown;
                    }
            }
        }

        public override BeamStatuses GetIRBCStatus(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Same mapping as GetIRBOStatus, but reads irbcStatus instead of irboStatus.
            switch (overview.irbcStatus)
            {
                case GlobalFw.APPBEAM_DISPLAY.DISABLED:
                    {
                        return BeamStatuses.Disabled;
                    }
                case GlobalFw.APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    {
                        return BeamStatuses.NeverActivated;
                    }
                case GlobalFw.APPBEAM_DISPLAY.MADE:
                    {
                        return BeamStatuses.Made;
                    }
                case GlobalFw.APPBEAM_DISPLAY.BROKEN:
                    {
                        return BeamStatuses.Broken;
                    }
                default:
                    {
                        return BeamStatuses.Unknown;
                    }
            }
        }

        public override BeamStatuses GetIRBOStatus(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // Same four-way mapping as GetIRBCStatus, but applied to irboStatus. Unlisted values
            // give Unknown.
            switch (overview.irboStatus)
            {
                case GlobalFw.APPBEAM_DISPLAY.DISABLED:
                    {
                        return BeamStatuses.Disabled;
                    }
                case GlobalFw.APPBEAM_DISPLAY.NEVER_ACTIVATED:
                    {
                        return BeamStatuses.NeverActivated;
                    }
                case GlobalFw.APPBEAM_DISPLAY.MADE:
                    {
                        return BeamStatuses.Made;
                    }
                case GlobalFw.APPBEAM_DISPLAY.BROKEN:
                    {
                        return BeamStatuses.Broken;
                    }
                default:
                    {
                        return BeamStatuses.Unknown;
                    }
            }
        }

        public override bool OperatorPreCloseDelay(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // The timer flag bits are not hard-coded here. CheckFlag is given the FwType key, so
            // the bit position comes from the flag table that also backs the file flags.
            return (CheckFlag(FwType.APPTIME_PRE_CLOSE_DELAY_FLAG, overview.timerFlags));
        }
        public override bool OperatorPreOpenDelay(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            return (CheckFlag(FwType.APPTIME_PRE_OPEN_DELAY_FLAG, overview.timerFlags));
        }

        public override bool OperatorTimer(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            return (CheckFlag(FwType.APPTIME_ACTIVE_FLAG, overview.timerFlags));
        }

        public override UInt16 GetFeedbackIndex(object overviewObj)
        {
            return ((BLEObjects.INFRATP_OVERVIEW_V2)overviewObj).feedbackInd;
        }

        public override byte GetFeedbackHandle(object overviewObj)
        {
            return ((BLEObjects.INFRATP_OVERVIEW_V2)overviewObj).feedbackHandle;
        }

        public override bool KeepOpenOn(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // conditionFlags is a UInt32 and is cast to int before it is passed to CheckFlag
            // together with the FwType key. The bit position again comes from the flag table.
            return (CheckFlag(FwType.APPCONFIG_CONDITION_FRX_FLAG, (int)overview.conditionFlags));
        }

        public override bool HolidayLockOn(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            return (CheckFlag(FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG, (int)overview.conditionFlags));
        }

        public override IOStatuses GetXMRStatus(object overviewObj)
        {
            BLEObjects.INFRATP_OVERVIEW_V2 overview = (BLEObjects.INFRATP_OVERVIEW_V2)overviewObj;
            // 19 INFRAOV_IO_STATE values are mapped one to one onto IOStatuses. IN_ACTIVATE_EVENT
            // becomes InputActivatedEvent. Any value outside these cases returns Unknown.
            switch (overview.xmrStatus)
            {
                case Fw.INFRAOV_IO_STATE.OUTPUT:
                    {
                        return IOStatuses.Output;
                    }
                case Fw.INFRAOV_IO_STATE.INPUT:
                    {
                        return IOStatuses.Input;
                    }
                case Fw.INFRAOV_IO_STATE.DISABLED:
                    {
                        return IOStatuses.Disabled;
                    }
                case Fw.INFRAOV_IO_STATE.OUTPUT_ACTIVATED:
                    {
                        return IOStatuses.OutputActivated;
                    }
                case Fw.INFRAOV_IO_STATE.INPUT_ACTIVATED:
                    {
                        return IOStatuses.InputActivated;
                    }
                case Fw.INFRAOV_IO_STATE.GATE_CLOSED:
                    {
                        return IOStatuses.GateClosed;
                    }
                case Fw.INFRAOV_IO_STATE.GATE_OPEN:
                    {
                        return IOStatuses.GateOpen;
                    }
                case Fw.INFRAOV_IO_STATE.GATE_OPENING:
                    {
                        return IOStatuses.GateOpening;
                    }
                case Fw.INFRAOV_IO_STATE.GATE_WARNING:
                    {
                        return IOStatuses.GateWarning;
                    }
                case Fw.INFRAOV_IO_STATE.INPUT_EVENT:
                    {
                        return IOStatuses.InputEvent;
                    }
                case Fw.INFRAOV_IO_STATE.IN_ACTIVATE_EVENT:
                    {
                        return IOStatuses.InputActivatedEvent;
                    }
                case Fw.INFRAOV_IO_STATE.SAFETY_COMMON:
                    {
                        return IOStatuses.SafetyCommon;
                    }
                case Fw.INFRAOV_IO_STATE.EMERGENCY_STOP:
                    {
                        return IOStatuses.EmergencyStop;
                    }
                case Fw.INFRAOV_IO_STATE.EIGHTK2:
                    {
                        return IOStatuses.EIGHTK2;
                    }
                case Fw.INFRAOV_IO_STATE.BEAM:
                    {
                        return IOStatuses.Beam;
                    }
                case Fw.INFRAOV_IO_STATE.INPUT_DISARMED:
                    {
                        return IOStatuses.InputDisarmed;
                    }
                case Fw.INFRAOV_IO_STATE.INPUT_ACTIVE_DISARMED:
                    {
                        return IOStatuses.InputActiveDisarmed;
                    }
                case Fw.INFRAOV_IO_STATE.XMR_ARMED:
                    {
                        return IOStatuses.XMRArmed;
                    }
                case Fw.INFRAOV_IO_STATE.XMR_DISARMED:
                    {
                        return IOStatuses.XMRDisArmed;
                    }
                default:
                    {
                        return IOStatuses.Unknown;
                    }
            }
        }
    }
}
