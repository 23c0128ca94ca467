/*
 * Describes the binary status, command and log records exchanged over BLE, and turns them into the
 * library's general status values. GetCommandAddresses and GetLogicalAddresses each build a fresh
 * enum-to-uint table. The status readers take a boxed overview struct, choose the V1 or V2 layout
 * by its exact runtime type, and then either test fixed bits of its notification flags or map its
 * door, power and beam enums. Log entries are converted by hand, as a 9-byte header followed by
 * raw data. The nested structs use one-byte packing so their marshaled fields follow each other
 * without gaps. The class declares no fields of its own, so every method works only from its
 * arguments and constants.
 */
using System;
using System.Linq;
using System.Runtime.InteropServices;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.BLE;
using static SmartLibrary.Firmware.GlobalFw;
using static SmartLibrary.SmartProducts.SDO.ConfigV1_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.BLE
{
    /// <summary>
    /// Every reader below that takes overviewObj dispatches the same way. An exact GetType match on
    /// APPMOBILE_STATUS_OVERVIEW selects V1, and anything else is cast to
    /// APPMOBILE_STATUS_OVERVIEWV2. A null argument throws NullReferenceException at GetType, and a
    /// boxed value of any third type throws InvalidCastException at the cast. Readers that return a
    /// constant never touch the argument, so they accept null.
    /// </summary>
    public class BLEObjects : BaseBLE
    {

        /// <summary>
        /// Builds the wire form: bytes 0 and 1 stay zero, logHandle goes to offsets 2-3, msMinute
        /// to 4-5, minutesMonth to 6-7, monthsEpoch to 8, and data from 9 onward. For a 3-byte data
        /// array the result is 12 bytes long. A null data array throws NullReferenceException when
        /// its Length is read, before any copy happens.
        /// </summary>
        public byte[] serializeLogEntry(INFRATP_LOG_ENTRY logEntry)
        {
            // Nine header bytes are fixed. A new byte array starts zero-filled, which is what
            // leaves the two leading bytes at zero.
            byte[] byteArray = new byte[9 + logEntry.data.Length];
            // The byte order of each two-byte field is whatever Int16ToByteArray produces.
            // deserializeLogEntry reads the fields back with HelperUtilities.ByteArrayToUInt16, so
            // a round trip returns the same values only while the two helpers agree on order.
            byte[] tempLogHandle = Int16ToByteArray(logEntry.logHandle);
            byte[] tempMsMinute = Int16ToByteArray(logEntry.msMinute);
            byte[] tempMinutesMonth = Int16ToByteArray(logEntry.minutesMonth);

            // Offsets 2, 4 and 6 step by two, matching the two-byte width of each converted field.
            Array.Copy(tempLogHandle, 0, byteArray, 2, tempLogHandle.Length);
            Array.Copy(tempMsMinute, 0, byteArray, 4, tempMsMinute.Length);
            Array.Copy(tempMinutesMonth, 0, byteArray, 6, tempMinutesMonth.Length);
            // monthsEpoch is a single byte and lands after minutesMonth here, the reverse of the
            // field order in GALTELIO_TIME_STAMP_MIN.
            byteArray[8] = logEntry.monthsEpoch;
            // An empty data array copies nothing and yields a bare 9-byte header.
            Array.Copy(logEntry.data, 0, byteArray, 9, logEntry.data.Length);
            return byteArray;
        }

        /// <summary>
        /// Reverses serializeLogEntry by reading fixed offsets from the start of byteArray. Index 8
        /// is read directly, so input shorter than nine bytes ends in an exception, while exactly
        /// nine bytes gives an empty data array. Example: a 12-byte input yields three data bytes,
        /// taken from offsets 9 to 11.
        /// </summary>
        public INFRATP_LOG_ENTRY deserializeLogEntry(byte[] byteArray)
        {
            // Each Skip/Take/ToArray chain builds a new array, so the returned entry shares no
            // storage with byteArray.
            return new INFRATP_LOG_ENTRY
            {
                /* Ignore first two bytes */
                logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                monthsEpoch = byteArray[8],
                data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
            };
        }

        /// <summary>
        /// Fixed limit of 25 characters for a phone number on this product; it is a constant, not
        /// read from the device.
        /// </summary>
        public override int GetMaxCharPhoneNumber()
        {
            return 25;
        }

        /// <summary>
        /// Fixed limit of 23 characters for a SIM serial.
        /// </summary>
        public override int GetMaxCharSimSerial()
        {
            return 23;
        }

        /// <summary>
        /// Fixed limit of 15 characters for the advertised BLE name.
        /// </summary>
        public override int GetAvertiseNameMaxLength()
        {
            return 15;
        }

        /// <summary>
        /// Returns the shared bleAddressLength value instead of a literal, so this limit follows
        /// that value wherever it is set.
        /// </summary>
        public override int GetAddressMaxLength()
        {
            return bleAddressLength;
        }

        /// <summary>
        /// Builds a new dictionary on every call, mapping each BLECommands value to its 32-bit
        /// command code. Because a fresh instance is returned, a caller that edits the result
        /// affects no later call. The collection initializer calls Add, so a key listed twice would
        /// throw ArgumentException each time the method runs.
        /// </summary>
        public override Dictionary<Enum, uint> GetCommandAddresses()
        {
            // Codes fall in two bands: 0x080000xx, and 0x0FFFFFF4 to 0x0FFFFFFF. The upper band
            // uses each of its twelve values exactly once. Entries are not in code order, but
            // lookups go by key, so the order has no effect.
            return new Dictionary<Enum, uint>
            {
                { BLECommands.AuthMobilePhoneA, 0x08000004 },
                { BLECommands.AuthMobilePhoneB, 0x08000005 },
                { BLECommands.AuthMobilePhoneFromLCDSingleSession, 0x08000006 },
                { BLECommands.AuthMobilePhoneFromLCDPermanentsession, 0x08000007 },
                { BLECommands.EnterRemotesSetupMode, 0x08000014 },
                { BLECommands.ExitRemotesSetupMode, 0x08000015 },
                { BLECommands.SetTime, 0x08000019 },
                { BLECommands.EnterStatusOverviewMode, 0x08000022 },
                { BLECommands.ExitStatusOverviewMode, 0x08000023 },
                { BLECommands.EnterStatusIoMode, 0x08000024 },
                { BLECommands.ExitStatusIoMode, 0x08000025 },
				{ BLECommands.Sdo4SelectDoorType, 0x08000050 },
				{ BLECommands.Sdo4MoveDoorUp, 0x08000051 },
				{ BLECommands.Sdo4MoveDoorDown, 0x08000052 },
				{ BLECommands.Sdo4StartLimitsSetup, 0x08000053 },
				{ BLECommands.Sdo4EnterFineTuningMode, 0x08000054 },
				{ BLECommands.Sdo4Confirm, 0x08000055 },
				{ BLECommands.Sdo4Cancel, 0x08000056 },
				{ BLECommands.Trigger, 0x08000058 },
				{ BLECommands.Sdo4MoveDoorUpExit, 0x08000059 },
				{ BLECommands.Sdo4MoveDoorDownExit, 0x0800005A },
				{ BLECommands.EnterSDOOtaMode, 0x08000057 },
				{ BLECommands.RebootAndFormat, 0x08000065 },
				{ BLECommands.Reboot, 0x08000066 },
                { BLECommands.LimitsDone, 0x08000068 },
				{ BLECommands.EnableURCBlock, 0x0800002C },
				{ BLECommands.DisableURCBlock, 0x0800002D },
                { BLECommands.PhotonEnterAlignmentMode, 0x0FFFFFF4 },
                { BLECommands.PhotonExitAlignmentMode, 0x0FFFFFF5 },
                { BLECommands.DisconnectAndUnpairPhoton, 0x0FFFFFF6 },
                { BLECommands.PhotonPairingComplete, 0x0FFFFFFE },
                { BLECommands.ConnectToPhoton, 0x0FFFFFF7 },
				{ BLECommands.GetBlePeriphInfo, 0x0800000C },
				{ BLECommands.StopScanForPhotons, 0x0FFFFFF8 },
				{ BLECommands.StartScanForPhotons, 0x0FFFFFF9 },
				{ BLECommands.Disconnect, 0x0FFFFFFA },
				{ BLECommands.ChangeAdvertisingName, 0x0FFFFFFB },
				{ BLECommands.ChangeBLEConnectionParameters, 0x0FFFFFFC },
				{ BLECommands.AbortServerToClientTransfer, 0x0FFFFFFD },
				{ BLECommands.EnterOtaMode, 0x0FFFFFFF },
				{ BLECommands.StopDoorMotion, 0x08000067 }
            };
        }

        /// <summary>
        /// Builds a fresh map from LogicalAddresses values to 32-bit addresses on each call, with
        /// the same Add-based duplicate rule as GetCommandAddresses. The APPIPPMM_ entries spread
        /// from 0x00000000 up to 0x30000000. Most FILE_ entries are small ids from 0x10 to 0x19,
        /// with 0x16 absent. FILE_APPPHONE_ADMIN is the exception at 0x100007B3.
        /// </summary>
        public override Dictionary<Enum, uint> GetLogicalAddresses()
        {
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
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE, 0x07FFFDFD },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE, 0x07FFFDFE },
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE, 0x07FFFDFF },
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
                { SmartLibrary.Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END, 0x0FFFFFFF },
                { SmartLibrary.Enums.LogicalAddresses.FILE_BSPSTORAGE_SD04_CONFIG, 0x00000010 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPPHONE_ADMIN, 0x100007B3 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_BSPSTORAGE_REMOTE_CONFIG, 0x00000011 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_BSPSTORAGE_PHOTON, 0x00000012 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOGGING_LOGS, 0x00000013 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOGGING_LOGS1, 0x00000014 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_INFRALOGGING_LOGS2, 0x00000015 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR, 0x00000017 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_BSPSTORAGE_XMR_CONFIG, 0x00000018 },
                { SmartLibrary.Enums.LogicalAddresses.FILE_BSPSTORAGE_IO_CONFIG, 0x00000019 },
            };
        }

        /// <summary>
        /// Reports Low when bit 0x200 of notificationFlags is set and Good otherwise; no other bit
        /// or field is consulted. Example: flags 0x0201 give Low and 0x0001 give Good. Bit 0x200 is
        /// not in GetGateErrorBitMask1, so a low battery alone does not make OperatorInErrorState
        /// true.
        /// </summary>
        public override BatteryStatuses GetBatteryStatus(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;

                // The V1 flags are a ushort. Casting to uint before masking gives the same result
                // as the V2 branch, whose flags are already a uint.
                if (((uint)overview.notificationFlags & 0x200) > 0)
                {
                    return BatteryStatuses.Low;
                }
                else
                {
                    return BatteryStatuses.Good;
                }
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;

                if ((overview.notificationFlags & 0x200) > 0)
                {
                    return BatteryStatuses.Low;
                }
                else
                {
                    return BatteryStatuses.Good;
                }
            }
        }

        /// <summary>
        /// Returns batteryVoltage unchanged as a ushort; no scaling or unit conversion happens
        /// here.
        /// </summary>
        public override ushort GetBatteryVoltage(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                return ((APPMOBILE_STATUS_OVERVIEW)overviewObj).batteryVoltage;
            }
            else
            {
                return ((APPMOBILE_STATUS_OVERVIEWV2)overviewObj).batteryVoltage;
            }
        }

        /// <summary>
        /// secondsRemaining is a byte in both layouts, so the widened uint result never exceeds
        /// 255.
        /// </summary>
        public override uint GetOperatorSecondsRemaining(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                return ((APPMOBILE_STATUS_OVERVIEW)overviewObj).secondsRemaining;
            }
            else
            {
                return ((APPMOBILE_STATUS_OVERVIEWV2)overviewObj).secondsRemaining;
            }
        }

        /// <summary>
        /// Maps the device door enum onto GateStatuses case by case. Both layouts use the same
        /// APPMOBILE_DOOR_STATUS type, so the two switches are identical. Any value not named in a
        /// case, including a number with no enum member, falls to Unknown instead of throwing.
        /// </summary>
        public override GateStatuses GetGateStatus(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;

                switch (overview.doorStatus)
                {
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_OPEN:
                        return GateStatuses.Open;
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_CLOSED:
                        return GateStatuses.Closed;
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_OPENING:
                        return GateStatuses.Opening;
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_CLOSING:
                        return GateStatuses.Closing;
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_PARTIALLY_OPEN:
                        return GateStatuses.PartlyOpen;
                    default:
                        return GateStatuses.Unknown;
                }
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;

                switch (overview.doorStatus)
                {
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_OPEN:
                        return GateStatuses.Open;
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_CLOSED:
                        return GateStatuses.Closed;
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_OPENING:
                        return GateStatuses.Opening;
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_CLOSING:
                        return GateStatuses.Closing;
                    case APPMOBILE_DOOR_STATUS.APPMOBILE_DOOR_STATUS_PARTIALLY_OPEN:
                        return GateStatuses.PartlyOpen;
                    default:
                        return GateStatuses.Unknown;
                }
            }
        }

        /// <summary>
        /// Mask of the notification bits that count as a gate error in OperatorInErrorState.
        /// 0x00014DFD sets bits 0x1, 0x4, 0x8, 0x10, 0x20, 0x40, 0x80, 0x100, 0x400, 0x800, 0x4000
        /// and 0x10000. It leaves out 0x2, 0x200, 0x1000, 0x2000, 0x8000 and every bit above
        /// 0x10000.
        /// </summary>
        public override uint GetGateErrorBitMask1()
        {
            return 0x00014DFD;
        }

        /// <summary>
        /// Second mask, covering exactly the low eight bits 0x01 to 0x80.
        /// </summary>
        public override uint GetGateErrorBitMask2()
        {
            return 0x000000FF;
        }

        /// <summary>
        /// True when any notification bit in GetGateErrorBitMask1 is set. Example: flags 0x0200
        /// ANDed with 0x00014DFD give 0, so the result is false; flags 0x0220 keep bit 0x20, so it
        /// is true. V1 flags are sixteen bits wide and cannot hold 0x10000, so only the lower mask
        /// bits can match there.
        /// </summary>
        public override bool OperatorInErrorState(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return (GetGateErrorBitMask1() & overview.notificationFlags) != 0;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return (GetGateErrorBitMask1() & overview.notificationFlags) != 0;
            }
        }

        /// <summary>
        /// Always false for this product. overviewObj is not read, so even null is accepted.
        /// </summary>
        public override bool OperatorInOverride(object overviewObj)
        {
            return false;
        }

        /// <summary>
        /// Limits count as set when bit 0x800 is clear, the reverse of the other flag tests.
        /// Example: flags 0x0800 give false and 0x0000 give true. Bit 0x800 is also in
        /// GetGateErrorBitMask1, so unset limits make OperatorInErrorState true as well.
        /// </summary>
        public override bool OperatorLimitsSet(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                // For an unsigned value, "<= 0" can only mean "== 0", so this matches the V2 test
                // below.
                return ((uint)overview.notificationFlags & 0x800) <= 0 ? true : false;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return !((overview.notificationFlags & 0x800) != 0) ? true : false;
            }
        }

        /// <summary>
        /// True when bit 0x20 is set. That bit is also in GetGateErrorBitMask1, so it counts toward
        /// OperatorInErrorState.
        /// </summary>
        public override bool OperatorReachedMaxCollisions(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                // On unsigned flags, "> 0" and "!= 0" give the same result, so the V1 and V2
                // branches here and in the readers below agree.
                return (overview.notificationFlags & 0x20) > 0 ? true : false;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return (overview.notificationFlags & 0x20) != 0 ? true : false;
            }
        }

        /// <summary>
        /// Tests bit 0x1. Example: flags 0x0021 make both this and OperatorReachedMaxCollisions
        /// true.
        /// </summary>
        public override bool OperatorDetectedCollision(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return (overview.notificationFlags & 0x1) > 0 ? true : false;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return (overview.notificationFlags & 0x1) != 0 ? true : false;
            }
        }

        /// <summary>
        /// Tests bit 0x80, which is within the error mask.
        /// </summary>
        public override bool OperatorStalled(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return (overview.notificationFlags & 0x80) > 0 ? true : false;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return (overview.notificationFlags & 0x80) != 0 ? true : false;
            }
        }

        /// <summary>
        /// Tests bit 0x400, which is within the error mask.
        /// </summary>
        public override bool OperatorLost(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return (overview.notificationFlags & 0x400) > 0 ? true : false;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return (overview.notificationFlags & 0x400) != 0 ? true : false;
            }
        }

        /// <summary>
        /// Always false; the argument is ignored.
        /// </summary>
        public override bool OperatorEmergencyStopped(object overviewObj)
        {
            return false;
        }

        /// <summary>
        /// Always false; the argument is ignored, so null is accepted.
        /// </summary>
        public override bool OperatorEncoderError(object overviewObj)
        {
            return false;
        }

        /// <summary>
        /// Tests bit 0x4000, which fits within the V1 ushort flags as well as the V2 uint.
        /// </summary>
        public override bool OperatorXMRAlarm(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return (overview.notificationFlags & 0x4000) > 0 ? true : false;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return (overview.notificationFlags & 0x4000) != 0 ? true : false;
            }
        }

        /// <summary>
        /// Mains counts as on when bit 0x10000 is clear. V1 flags are a ushort whose highest bit is
        /// 0x8000, so the V1 branch returns true for every V1 overview, and only a V2 overview can
        /// report mains off through this bit. GetMainsStatus reads powerStatus instead and can
        /// report Off for either layout.
        /// </summary>
        public override bool OperatorMainsOn(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return (overview.notificationFlags & 0x10000) <= 0 ? true : false;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return !((overview.notificationFlags & 0x10000) != 0) ? true : false;
            }
        }

        /// <summary>
        /// Maps powerStatus to MainsStatuses case by case, and any other value gives Unknown. It
        /// does not read notificationFlags, so its answer is independent of OperatorMainsOn.
        /// </summary>
        public override MainsStatuses GetMainsStatus(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;

                switch (overview.powerStatus)
                {
                    case APPMOBILE_POWER_STATUS.APPMOBILE_POWER_STATUS_LOW:
                        return MainsStatuses.Low;
                    case APPMOBILE_POWER_STATUS.APPMOBILE_POWER_STATUS_NORMAL:
                        return MainsStatuses.Normal;
                    case APPMOBILE_POWER_STATUS.APPMOBILE_POWER_STATUS_MAINS_OFF:
                        return MainsStatuses.Off;
                    default:
                        return MainsStatuses.Unknown;
                }
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;

                switch (overview.powerStatus)
                {
                    case APPMOBILE_POWER_STATUS.APPMOBILE_POWER_STATUS_LOW:
                        return MainsStatuses.Low;
                    case APPMOBILE_POWER_STATUS.APPMOBILE_POWER_STATUS_NORMAL:
                        return MainsStatuses.Normal;
                    case APPMOBILE_POWER_STATUS.APPMOBILE_POWER_STATUS_MAINS_OFF:
                        return MainsStatuses.Off;
                    default:
                        return MainsStatuses.Unknown;
                }
            }
        }

        /// <summary>
        /// Maps irbcStatus to BeamStatuses, and unmatched values give Unknown. The overview structs
        /// carry only this one beam field.
        /// </summary>
        public override BeamStatuses GetIRBCStatus(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;

                switch (overview.irbcStatus)
                {
                    case APPBEAM_DISPLAY.DISABLED:
                        return BeamStatuses.Disabled;
                    case APPBEAM_DISPLAY.NEVER_ACTIVATED:
                        return BeamStatuses.NeverActivated;
                    case APPBEAM_DISPLAY.MADE:
                        return BeamStatuses.Made;
                    case APPBEAM_DISPLAY.BROKEN:
                        return BeamStatuses.Broken;
                    default:
                        return BeamStatuses.Unknown;
                }
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;

                switch (overview.irbcStatus)
                {
                    case APPBEAM_DISPLAY.DISABLED:
                        return BeamStatuses.Disabled;
                    case APPBEAM_DISPLAY.NEVER_ACTIVATED:
                        return BeamStatuses.NeverActivated;
                    case APPBEAM_DISPLAY.MADE:
                        return BeamStatuses.Made;
                    case APPBEAM_DISPLAY.BROKEN:
                        return BeamStatuses.Broken;
                    default:
                        return BeamStatuses.Unknown;
                }
            }
        }

        /// <summary>
        /// Returns Unknown unconditionally without reading the argument.
        /// </summary>
        public override BeamStatuses GetIRBOStatus(object overviewObj)
        {
            return BeamStatuses.Unknown;
        }

        /// <summary>
        /// Pre-close delay is never reported by this mapping; the argument is ignored.
        /// </summary>
        public override bool OperatorPreCloseDelay(object overviewObj)
        {
            return false;
        }

        /// <summary>
        /// Pre-open delay is never reported either, and null is accepted.
        /// </summary>
        public override bool OperatorPreOpenDelay(object overviewObj)
        {
            return false;
        }

        /// <summary>
        /// True when bit 0x1 of timerFlags is set. timerFlags is a byte in both layouts, and its
        /// other seven bits are ignored here.
        /// </summary>
        public override bool OperatorTimer(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return (overview.timerFlags & 0x1) > 0 ? true : false;
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return (overview.timerFlags & 0x1) > 0 ? true : false;
            }
        }

        /// <summary>
        /// Returns feedbackInd, a ushort in both layouts, unchanged; it pairs with
        /// GetFeedbackHandle below.
        /// </summary>
        public override ushort GetFeedbackIndex(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                return ((APPMOBILE_STATUS_OVERVIEW)overviewObj).feedbackInd;
            }
            else
            {
                return ((APPMOBILE_STATUS_OVERVIEWV2)overviewObj).feedbackInd;
            }
        }

        /// <summary>
        /// feedbackHandle is one byte, so the result ranges from 0 to 255.
        /// </summary>
        public override byte GetFeedbackHandle(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                return ((APPMOBILE_STATUS_OVERVIEW)overviewObj).feedbackHandle;
            }
            else
            {
                return ((APPMOBILE_STATUS_OVERVIEWV2)overviewObj).feedbackHandle;
            }
        }

        /// <summary>
        /// Passes the autoclose-override flag constant and the one-byte conditionFlags to
        /// CheckFlag, and returns exactly what CheckFlag reports for that pair.
        /// </summary>
        public override bool KeepOpenOn(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return CheckFlag(FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG, overview.conditionFlags);
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return CheckFlag(FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG, overview.conditionFlags);
            }
        }

        /// <summary>
        /// Same pattern as KeepOpenOn, with the holiday-lock flag constant. Both read
        /// conditionFlags, not notificationFlags.
        /// </summary>
        public override bool HolidayLockOn(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                var overview = (APPMOBILE_STATUS_OVERVIEW)overviewObj;
                return CheckFlag(FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG, overview.conditionFlags);
            }
            else
            {
                var overview = (APPMOBILE_STATUS_OVERVIEWV2)overviewObj;
                return CheckFlag(FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG, overview.conditionFlags);
            }

        }

        /// <summary>
        /// Returns xmrStatus as stored, already typed as IOStatuses. Unlike the door, power and
        /// beam readers, there is no mapping and no Unknown fallback.
        /// </summary>
        public override IOStatuses GetXMRStatus(object overviewObj)
        {
            if (overviewObj.GetType().Equals(typeof(APPMOBILE_STATUS_OVERVIEW)))
            {
                return ((APPMOBILE_STATUS_OVERVIEW)overviewObj).xmrStatus;
            }
            else
            {
                return ((APPMOBILE_STATUS_OVERVIEWV2)overviewObj).xmrStatus;
            }
        }

        /// <summary>
        /// Every struct below uses sequential layout with Pack = 1, so when marshaled its fields
        /// sit back to back in declaration order with no alignment gaps; the pad members are the
        /// only filler. This one holds a remote function value followed by three pad bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPMOBILE_REMOTE_COMMAND
        {
            public APPMOBILE_REMOTE_FUNCTION remoteFunction { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
        }

        /// <summary>
        /// V1 overview: 16-bit notificationFlags placed after batteryVoltage, plus two trailing pad
        /// bytes. Leaving out the four enum fields, its other fields total 16 bytes, the same as
        /// APPMOBILE_STATUS_OVERVIEWV2. The two layouts therefore have equal marshaled size and
        /// differ in field positions from offset 0 onward.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPMOBILE_STATUS_OVERVIEW
        {
            public ushort batteryVoltage { get; set; }
            /// <summary>
            /// A ushort, so bits above 0x8000, such as the 0x10000 that OperatorMainsOn tests,
            /// cannot be present in this version.
            /// </summary>
            public ushort notificationFlags { get; set; }
            public byte conditionFlags { get; set; }
            /// <summary>
            /// One byte, so at most 255 seconds.
            /// </summary>
            public byte secondsRemaining { get; set; }
            public byte timerFlags { get; set; }
            public APPMOBILE_DOOR_STATUS doorStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
            public IOStatuses xmrStatus { get; set; }
            public APPMOBILE_POWER_STATUS powerStatus { get; set; }
            public byte feedbackHandle { get; set; }
            public byte triggerHandle { get; set; }
            public byte futureUse { get; set; }
            public ushort feedbackInd { get; set; }
            public ushort triggerInd { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
        }

        /// <summary>
        /// V1 IO view: 16-bit flags, then the XMR and two IO statuses, two one-byte output
        /// currents, and finally the door and beam state.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPMOBILE_IOVIEW
        {
            public ushort notificationFlags { get; set; }
            public IOStatuses xmrStatus { get; set; }
            public IOStatuses io1Status { get; set; }
            public IOStatuses io2Status { get; set; }
            public byte io1OutputCurrent { get; set; }
            public byte io2OutputCurrent { get; set; }
            public APPMOBILE_DOOR_STATUS doorStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
        }

        /// <summary>
        /// V1 limit-setup result: a success value, one pad byte and 16-bit flags.
        /// APPMOBILE_LIMIT_SETUPV2 widens flags to 32 bits and uses three pad bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPMOBILE_LIMIT_SETUP
        {
            public LANMEZO_BOOLEAN Success { get; set; }
            public byte pad00 { get; set; }
            public ushort flags { get; set; }
        }

        /// <summary>
        /// V2 overview: notificationFlags is widened to 32 bits and moved to offset 0,
        /// batteryVoltage sits at offset 4, and there is no trailing pad. The remaining fields keep
        /// V1's order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPMOBILE_STATUS_OVERVIEWV2
        {
            /// <summary>
            /// The full 32 bits let bit 0x10000 reach OperatorMainsOn and OperatorInErrorState.
            /// </summary>
            public uint notificationFlags { get; set; }
            public ushort batteryVoltage { get; set; }
            public byte conditionFlags { get; set; }
            public byte secondsRemaining { get; set; }
            public byte timerFlags { get; set; }
            public APPMOBILE_DOOR_STATUS doorStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
            public IOStatuses xmrStatus { get; set; }
            public APPMOBILE_POWER_STATUS powerStatus { get; set; }
            public byte feedbackHandle { get; set; }
            public byte triggerHandle { get; set; }
            public byte futureUse { get; set; }
            public ushort feedbackInd { get; set; }
            public ushort triggerInd { get; set; }
        }

        /// <summary>
        /// V2 IO view: 32-bit flags and one trailing pad byte; otherwise the same field order as
        /// APPMOBILE_IOVIEW.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPMOBILE_IOVIEWV2
        {
            public uint notificationFlags { get; set; }
            public IOStatuses xmrStatus { get; set; }
            public IOStatuses io1Status { get; set; }
            public IOStatuses io2Status { get; set; }
            public byte io1OutputCurrent { get; set; }
            public byte io2OutputCurrent { get; set; }
            public APPMOBILE_DOOR_STATUS doorStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
            public byte pad00 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPMOBILE_LIMIT_SETUPV2
        {
            public LANMEZO_BOOLEAN Success { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
            public uint flags { get; set; }
        }

        /// <summary>
        /// Twelve one-byte menu settings, 12 bytes when marshaled. No value range is enforced here.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPMOBILE_MENU_VARIABLES
        {
            public byte DoorType { get; set; }
            public byte SafetyBeam { get; set; }
            public byte Autoclose { get; set; }
            public byte SlowStop { get; set; }
            public byte PowerLevel { get; set; }
            public byte CourtesyLight { get; set; }
            public byte PartialReverse { get; set; }
            public byte SignalReverse { get; set; }
            public byte DoorServiceMonitor { get; set; }
            public byte CP { get; set; }
            public byte BackJump { get; set; }
            public byte RunTime { get; set; }
        }

        /// <summary>
        /// 8 bytes: flags at 0, rxButtonChannel at 1, syncCount at 2, serialNumber at 4.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPREMOTE_COMMS
        {
            public byte flags { get; set; }
            public byte rxButtonChannel { get; set; }
            public ushort syncCount { get; set; }
            public uint serialNumber { get; set; }
        }

        /// <summary>
        /// Phone number held as three 32-bit words, 12 bytes or 96 bits in total, stored in the
        /// order lower, mid, upper.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPPHONE_PHONE_NUMBER_STORAGE
        {
            public uint lower { get; set; }
            public uint mid { get; set; }
            public uint upper { get; set; }
        }

        /// <summary>
        /// 4 bytes: monthsEpoch at 0, one pad byte, then minutesMonth at 2. INFRATP_LOG_ENTRY
        /// carries the same two values, but serializeLogEntry writes minutesMonth first.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALTELIO_TIME_STAMP_MIN
        {
            public byte monthsEpoch { get; set; }
            public byte pad00 { get; set; }
            public ushort minutesMonth { get; set; }
        }

        /// <summary>
        /// Date and time split into single-byte parts plus weekday and month enums. year is one
        /// byte, so it holds only 0 to 255.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALTELIO_DATE_TIME
        {
            public byte seconds { get; set; }
            public byte minutes { get; set; }
            public byte hours { get; set; }
            public GALTELIO_WEEKDAY weekday { get; set; }
            public byte dayOfMonth { get; set; }
            public GALTELIO_MONTH month { get; set; }
            public byte year { get; set; }
            public byte pad00 { get; set; }
        }

        /// <summary>
        /// lastConnected is a byte array with no size attribute, so its length is not fixed by this
        /// declaration.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONNECT_REQUEST
        {
            public APPPHONE_PHONE_NUMBER_STORAGE phoneNumber { get; set; }
            public byte[] lastConnected { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_AUTHENTICATION_INFO
        {
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
        }

        /// <summary>
        /// The three serial words sit at offsets 4, 8 and 12 after flags, followed by commsVersion
        /// at 16 and configVersionMajor at 17.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONNECT_INFO
        {
            public uint flags { get; set; }
            public uint serialNumber1 { get; set; }
            public uint serialNumber2 { get; set; }
            public uint serialNumber3 { get; set; }
            public byte commsVersion { get; set; }
            public byte configVersionMajor { get; set; }
            public LANMEZO_BOOLEAN limitsSet { get; set; }
            public byte pad00 { get; set; }
        }

        /// <summary>
        /// 4 bytes: one busy byte, then three pad bytes named pad00, pad10 and pad20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GATE_READY_STATUS
        {
            public byte gateTriggerBusy { get; set; }
            public byte pad00 { get; set; }
            public byte pad10 { get; set; }
            public byte pad20 { get; set; }
        }

        /// <summary>
        /// 7 bytes. With one-byte packing, speed starts at offset 3 and is not four-byte aligned.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_ENTER_LIMITS_INFO
        {
            public byte sensitivity { get; set; }
            public byte pad00 { get; set; }
            public byte pad10 { get; set; }
            public float speed { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONFIRM_END_STOP
        {
            public LANMEZO_BOOLEAN finishedSlow { get; set; }
            public byte pad00 { get; set; }
            public byte pad10 { get; set; }
            public byte pad20 { get; set; }
        }

        /// <summary>
        /// 19 bytes: peakCurrent at 0, pad0 at 2, maxSpeed at 3, gateLength at 7, then the four
        /// peak currents at 11, 13, 15 and 17.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LIMITS_USER_REQUEST
        {
            public ushort peakCurrent { get; set; }
            public byte pad0 { get; set; }
            public float maxSpeed { get; set; }
            public uint gateLength { get; set; }
            public ushort runClosePeakCurrent { get; set; }
            public ushort runNotClosePeakCurrent { get; set; }
            public ushort crawlClosePeakCurrent { get; set; }
            public ushort crawlNotClosePeakCurrent { get; set; }
        }

        /// <summary>
        /// 4 bytes holding only the final gate length.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LIMITS_FINAL
        {
            public uint gateLength { get; set; }
        }

        /// <summary>
        /// Four boolean switches, six one-byte sensitivities, two pad bytes and two float speeds,
        /// in that order.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONFIRM_FINAL_STATE
        {
            public LANMEZO_BOOLEAN open { get; set; }
            public LANMEZO_BOOLEAN pcmEnabled { get; set; }
            public LANMEZO_BOOLEAN pomEnabled { get; set; }
            public LANMEZO_BOOLEAN enableOrigin { get; set; }
            public byte pcmSensitivity { get; set; }
            public byte pomSensitivity { get; set; }
            public byte maxOpenSensitivity { get; set; }
            public byte maxCloseSensitivity { get; set; }
            public byte maxCrawlOpenSensitivity { get; set; }
            public byte maxCrawlCloseSensitivity { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
            public float pcmSpeed { get; set; }
            public float pomSpeed { get; set; }
        }

        /// <summary>
        /// 24 bytes: pos at 0, flags at 4, current at 6, voltage at 8, temp at 10, pad at 11, speed
        /// at 12, timeDiff at 16, torque at 20.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GATE_STATE
        {
            public uint pos { get; set; }
            public ushort flags { get; set; }
            public ushort current { get; set; }
            public ushort voltage { get; set; }
            public byte temp { get; set; }
            public byte pad00 { get; set; }
            public float speed { get; set; }
            public uint timeDiff { get; set; }
            public float torque { get; set; }
        }

        /// <summary>
        /// 48 bytes. The twelve bytes of temperatures, currents and voltages after flags bring
        /// maxSpeed to offset 16. peakCrawlCurrent sits at 44, and the two pads end the record at
        /// 48.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GATE_REPORT
        {
            public uint flags { get; set; }
            public byte averageTemp { get; set; }
            public byte peakTemp { get; set; }
            public ushort minCurrent { get; set; }
            public ushort averageCurrent { get; set; }
            public ushort peakCurrent { get; set; }
            public ushort averageVoltage { get; set; }
            public ushort peakVoltage { get; set; }
            public float maxSpeed { get; set; }
            public uint finalPos { get; set; }
            public uint energy { get; set; }
            public uint dist { get; set; }
            public uint time { get; set; }
            public float maxTorque { get; set; }
            public float averageTorque { get; set; }
            public ushort peakCrawlCurrent { get; set; }
            public byte pad00 { get; set; }
            public byte pad10 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_REMOTE_COMMAND
        {
            public APPREMOTE_PRESS_TYPE pressType { get; set; }
            public APPREMOTE_ACTION_TYPE action { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
        }

        /// <summary>
        /// Wraps a single 4-byte GALTELIO_TIME_STAMP_MIN.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LOG_REQUEST
        {
            public GALTELIO_TIME_STAMP_MIN timeStamp { get; set; }
        }

        /// <summary>
        /// Holds a variable-length data array, so it is converted by serializeLogEntry and
        /// deserializeLogEntry rather than as a fixed-size block. Its wire form adds two leading
        /// bytes before logHandle.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LOG_ENTRY
        {
            public ushort logHandle { get; set; }
            public ushort msMinute { get; set; }
            public ushort minutesMonth { get; set; }
            public byte monthsEpoch { get; set; }
            public byte[] data { get; set; }
        }

        /// <summary>
        /// Wraps a GALTELIO_DATE_TIME with a daylight-saving flag and three pad bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_SET_TIME
        {
            public GALTELIO_DATE_TIME time { get; set; }
            public LANMEZO_BOOLEAN dstAdded { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_SET_LIMIT_FAIL
        {
            public APPGATE_LIMITS_FAIL fail { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
        }

        /// <summary>
        /// 4 bytes: 16-bit flags, then a 16-bit trigger value.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_TRIGGER
        {
            public ushort flags { get; set; }
            public ushort trigger { get; set; }
        }

        /// <summary>
        /// Four one-byte readiness values, one per upload kind, 4 bytes in total.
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
        public struct INFRATP_BOOTLOAD_STATUS
        {
            public byte productCode { get; set; }
            public LANMEZO_STATUS bootloadPassed { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
        }

        /// <summary>
        /// flags at 0, index at 2, serialNumber at 4, then the button, channel and press-type enums
        /// and a pad byte.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_RF_TRIGGER
        {
            public ushort flags { get; set; }
            public ushort index { get; set; }
            public uint serialNumber { get; set; }
            public APPREMOTE_BUTTON button { get; set; }
            public APPREMOTE_CHANNEL channel { get; set; }
            public APPREMOTE_PRESS_TYPE pressType { get; set; }
            public byte pad00 { get; set; }
        }

        /// <summary>
        /// 4 bytes holding a single uint.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_XMR
        {
            public uint future { get; set; }
        }

        /// <summary>
        /// VoltageDrop and PeakCurrent are unsigned 16-bit values, so each ranges from 0 to 65535.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_BUFFER_URC_DIAG_BAT_RESPONSE
        {
            public LANMEZO_BOOLEAN TestPassed { get; set; }
            public byte pad00 { get; set; }
            public ushort VoltageDrop { get; set; }
            public ushort PeakCurrent { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_BUFFER_URC_DIAG_SLIPPAGE_RESPONSE
        {
            public LANMEZO_BOOLEAN GateSlippageOpenResult { get; set; }
            public byte GateSlippageOpenDistance { get; set; }
            public LANMEZO_BOOLEAN GateSlippageCloseResult { get; set; }
            public byte GateSlippageCloseDistance { get; set; }
        }

        /// <summary>
        /// 16-bit TestResults followed by two pad bytes, 4 bytes in total.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_IOLOOP
        {
            public ushort TestResults { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
        }

        /// <summary>
        /// OverCurrentProtectionCount is signed, so it ranges from -128 to 127; INFRATP_DIAG_24V
        /// has the same layout.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_12V
        {
            public LANMEZO_BOOLEAN Test12VResult { get; set; }
            public sbyte OverCurrentProtectionCount { get; set; }
            public ushort MaxCurrentDelivered { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_24V
        {
            public LANMEZO_BOOLEAN Test24VResult { get; set; }
            public sbyte OverCurrentProtectionCount { get; set; }
            public ushort MaxCurrentDelivered { get; set; }
        }

        /// <summary>
        /// Uses plain fields rather than properties. macAddress is marshaled inline as exactly six
        /// bytes, giving 16 bytes in all: packageVersion at 0, the four firmware bytes at 4 to 7,
        /// Product at 8, BoardHw at 9, and the MAC address at 10 to 15.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_VERSION_SDO4_INFO
        {
            public uint packageVersion;
            public byte FwMajor;
            public byte FwMinor;
            public byte FwPatch;
            public byte FwSpecial;
            public byte Product;
            public byte BoardHw;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] macAddress;
        }
    }
}
