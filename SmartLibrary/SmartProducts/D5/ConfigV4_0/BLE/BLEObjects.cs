/*
 * Describes the byte-level records of this D5 ConfigV4_0 configuration and implements the BaseBLE
 * overrides that interpret them. Each record is a sequential struct packed to one byte, so field
 * order is byte layout; log entries and photon beams, which hold arrays, are instead converted by
 * hand with paired serialize and deserialize methods that share fixed offsets. The overrides
 * supply length limits, command and logical address tables, and status read from an
 * INFRATP_OVERVIEW passed in as an object. Each status accessor unboxes that object, then tests a
 * flag bit, maps a firmware enum with Unknown as fallback, or combines two masks with the
 * notification words.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using SmartLibrary.BLE;
using static SmartLibrary.Firmware.GlobalFw;
using static SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.BLE
{
    /// <summary>
    /// Declares no fields of its own; each method computes its result from its arguments and
    /// constants, apart from the helpers it calls such as Int16ToByteArray and CheckFlag.
    /// </summary>
    public class BLEObjects : BaseBLE
    {
        #region Structures
        /// <summary>
        /// With sequential layout and Pack = 1 no padding is inserted, so this record is 8 bytes:
        /// flags at offset 0, rxButtonChannel at 1, syncCount at 2-3 and serialNumber at 4-7. The
        /// same rule sets every offset in the structs below, where the explicit pad fields are the
        /// only filler.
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
        /// Three 32-bit words, 12 bytes in all, with lower at offset 0, mid at 4 and upper at 8;
        /// INFRATP_CONNECT_REQUEST embeds it as its first field.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct APPPHONE_PHONE_NUMBER_STORAGE
        {
            public uint lower { get; set; }
            public uint mid { get; set; }
            public uint upper { get; set; }
        }

        /// <summary>
        /// A 4-byte time stamp: monthsEpoch at 0, a pad byte at 1 and minutesMonth at 2-3.
        /// INFRATP_LOG_REQUEST wraps exactly this, while a log entry stores the same two values in
        /// the other order, minutesMonth at 6-7 before monthsEpoch at 8.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct GALTELIO_TIME_STAMP_MIN
        {
            public byte monthsEpoch { get; set; }
            public byte pad00 { get; set; }
            public ushort minutesMonth { get; set; }
        }

        /// <summary>
        /// Calendar date and time in separate fields, with the year in a single byte; weekday and
        /// month are enum fields whose underlying types set their widths and so the offsets of
        /// dayOfMonth, year and pad00.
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
        /// phoneNumber occupies the first 12 bytes of the record.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_CONNECT_REQUEST
        {
            public APPPHONE_PHONE_NUMBER_STORAGE phoneNumber { get; set; }
            public byte[] lastConnected { get; set; }  //this is not a fixed size
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_AUTHENTICATION_INFO
        {
            public APPLCD_BUTTONS lcdButton { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
        }

        /// <summary>
        /// flags and serialNumber1-3 fill the first 16 bytes at offsets 0, 4, 8 and 12;
        /// commsVersion sits at 16 and configVersionMajor at 17, with limitsSet after them.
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
        /// A 40-byte record: packageVersion at 0-3, then 36 single bytes. The bt, ps and exp groups
        /// each have major, minor, patch, special, product and board bytes; the mc group has no
        /// board byte and the c group is followed by mainBoardHw, which puts expFwMajor at offset
        /// 27. Inserting a field in one group shifts every later offset.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_VERSION_INFO
        {
            public uint packageVersion { get; set; }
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
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
            public byte futureUse3 { get; set; }
            public byte futureUse4 { get; set; }
            public byte futureUse5 { get; set; }
            public byte futureUse6 { get; set; }
            public byte futureUse7 { get; set; }
        }

        /// <summary>
        /// Four bytes: gateTriggerBusy at offset 0 and three pad bytes at 1-3; gateTriggerBusy is a
        /// raw byte, not a LANMEZO_BOOLEAN like the flags in other records.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GATE_READY_STATUS
        {
            public byte  gateTriggerBusy { get; set; }
            public byte  pad00 { get; set; }
            public byte  pad10 { get; set; }
            public byte  pad20 { get; set; }
        }

        /// <summary>
        /// sensitivity is byte 0 and limitLevel follows; speed is a 4-byte float placed after the
        /// two pad bytes, so its offset depends on the width of APPGATE_LIMITS_LEVEL.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_ENTER_LIMITS_INFO
        {
            public byte  sensitivity { get; set; }
            public APPGATE_LIMITS_LEVEL  limitLevel { get; set; }
            public byte  pad00 { get; set; }
            public byte  pad10 { get; set; }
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
        /// peakCurrent is at 0-1 and originState at 2; the remaining six fields come after pad0, so
        /// their offsets follow from the width of APPGATE_ORIGIN. The four run and crawl current
        /// values close the record as 16-bit fields.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LIMITS_USER_REQUEST
        {

            public ushort peakCurrent { get; set; }
            public APPGATE_ORIGIN originState { get; set; }
            public byte pad0 { get; set; }
            public float maxSpeed { get; set; }
            public uint gateLength { get; set; }
            public ushort runClosePeakCurrent { get; set; }
            public ushort runNotClosePeakCurrent { get; set; }
            public ushort crawlClosePeakCurrent { get; set; }
            public ushort crawlNotClosePeakCurrent { get; set; }
        }

        /// <summary>
        /// Holds only the 32-bit gateLength, the same width as the gateLength field of
        /// INFRATP_LIMITS_USER_REQUEST.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LIMITS_FINAL
        {
            public uint gateLength { get; set; }
        }

        /// <summary>
        /// The four LANMEZO_BOOLEAN flags lead, so the six sensitivity bytes, the two pad bytes and
        /// both speed floats sit after them at offsets set by that enum's width.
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
        /// 24 bytes: pos 0-3, flags 4-5, current 6-7, voltage 8-9, temp 10, pad00 11, speed 12-15,
        /// timeDiff 16-19 and torque 20-23. Without pad00, speed would move to offset 11.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GATE_STATE
        {
            public uint pos { get; set; }
            /// <summary>
            /// flags is 16-bit here, unlike the 32-bit flags of INFRATP_GATE_REPORT.
            /// </summary>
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
        /// 48 bytes: flags 0-3, averageTemp 4, peakTemp 5, five 16-bit current and voltage values
        /// at 6-15, maxSpeed 16-19, finalPos, energy, dist and time at 20-35, the two torque floats
        /// at 36-43, peakCrawlCurrent 44-45, and two pad bytes to reach 48.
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

        /// <summary>
        /// pressType and action use the remote enums with two pad bytes after them; the same
        /// APPREMOTE_PRESS_TYPE appears in INFRATP_RF_TRIGGER.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_REMOTE_COMMAND
        {
            public APPREMOTE_PRESS_TYPE pressType { get; set; }
            public APPREMOTE_ACTION_TYPE action { get; set; }
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }
        }

        /// <summary>
        /// The whole request is one GALTELIO_TIME_STAMP_MIN, so it is 4 bytes.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LOG_REQUEST
        {
            public GALTELIO_TIME_STAMP_MIN timeStamp { get; set; }
        }

        /// <summary>
        /// data is an array reference, so this record is turned into bytes by serializeLogEntry and
        /// back by deserializeLogEntry, which place the header fields at their own fixed offsets.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_LOG_ENTRY { 
            public INFRALOG_IND logType { get; set; }
            public ushort logHandle { get; set; }
            public ushort msMinute { get; set; }
            public ushort minutesMonth { get; set; }
            public byte monthsEpoch { get; set; }
            public byte[] data { get; set; }
        }

        /// <summary>
        /// time comes first, so dstAdded follows at an offset set by the size of
        /// GALTELIO_DATE_TIME, with three pad bytes after it.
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

        /// <summary>
        /// The fixed-width head is batteryVoltage at 0-1, gatePos 2, temperature 3,
        /// notificationFlags1 4-7, notificationFlags2 8-11, conditionFlags 12-15, secondsRemaining
        /// 16-19 and timerFlags 20-21; the enum fields start at 22. The accessors in
        /// OverviewFunctions read the notification words for single bits, conditionFlags and
        /// timerFlags through CheckFlag, and the enums through switch mappings.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_OVERVIEW
        {
            public ushort batteryVoltage { get; set; }
            public byte gatePos { get; set; }
            public byte temperature { get; set; }
            /// <summary>
            /// Bits read below: 0x01 low battery, 0x02 mains, 0x04 override, 0x80 collision,
            /// 0x00200000 stall, 0x00800000 max collisions, 0x01000000 lost, 0x02000000 emergency
            /// stop, 0x04000000 limits not set and 0x10000000 battery replace.
            /// </summary>
            public uint notificationFlags1 { get; set; }
            /// <summary>
            /// Bits read below: 0x02 encoder error and 0x40 XMR alarm; GetGateErrorBitMask2 also
            /// covers 0x10 and 0x20.
            /// </summary>
            public uint notificationFlags2 { get; set; }
            public uint conditionFlags { get; set; }
            public uint secondsRemaining { get; set; }
            public ushort timerFlags { get; set; }
            public APPGATE_STATUS gateStatus { get; set; }
            public APPBEAM_DISPLAY irboStatus { get; set; }
            public APPBEAM_DISPLAY irbcStatus { get; set; }
            public APPLCD_IO_STATE xmrStatus { get; set; }
            public APPLCD_IO_STATE io1Status { get; set; }
            public APPLCD_IO_STATE io2Status { get; set; }
            public APPLCD_IO_STATE io3Status { get; set; }
            public APPLCD_IO_STATE io4Status { get; set; }
            public APPLCD_IO_STATE io5Status { get; set; }
            public APPLCD_IO_STATE io6Status { get; set; }
            public APPPOWER_DISPLAY_STATUS powerStatus { get; set; }
            public byte feedbackHandle { get; set; }
            public byte triggerHandle { get; set; }
            public byte pad00 { get; set; }
            public ushort feedbackInd { get; set; }
            public ushort triggerInd { get; set; }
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
        /// Two 16-bit fields, flags at 0-1 and trigger at 2-3, 4 bytes in all with no padding
        /// needed.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_TRIGGER
        {
            public ushort flags { get; set; }
            public ushort trigger { get; set; }
        }

        /// <summary>
        /// Four one-byte indicators at offsets 0-3, held as raw bytes rather than LANMEZO_BOOLEAN
        /// values.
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
        /// flags 0-1, index 2-3 and serialNumber 4-7 fill the first 8 bytes, and the three remote
        /// enums and pad00 follow; serialNumber is 32-bit, as in APPREMOTE_COMMS.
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

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_XMR
        {
            public uint future { get; set; }
        }

        //Specific Diagnostic Test Structures
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_BUFFER_URC_DIAG_BAT_RESPONSE
        {
            /// <summary>
            /// VoltageDrop and PeakCurrent are raw 16-bit values; no scaling is applied anywhere in
            /// this class.
            /// </summary>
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
            /// <summary>
            /// Open result and distance come before the close ones; each distance is one unsigned
            /// byte, so it ranges 0-255.
            /// </summary>
            public LANMEZO_BOOLEAN GateSlippageOpenResult { get; set; }
            public byte GateSlippageOpenDistance { get; set; }
            public LANMEZO_BOOLEAN GateSlippageCloseResult { get; set; }
            public byte GateSlippageCloseDistance { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_IOLOOP
        {
            /// <summary>
            /// TestResults is a 16-bit field with two pad bytes after it, 4 bytes in all.
            /// </summary>
            public ushort TestResults { get; set; }
            public byte pad01 { get; set; }
            public byte pad02 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_12V
        {
            public LANMEZO_BOOLEAN Test12VResult { get; set; }
            /// <summary>
            /// OverCurrentProtectionCount is signed (sbyte), unlike the other counts here, so it
            /// ranges from -128 to 127.
            /// </summary>
            public sbyte OverCurrentProtectionCount { get; set; }
            public ushort MaxCurrentDelivered { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_DIAG_24V
        {
            public LANMEZO_BOOLEAN Test24VResult { get; set; }
            /// <summary>
            /// INFRATP_DIAG_24V has the same field types in the same order as INFRATP_DIAG_12V, so
            /// both share one byte layout.
            /// </summary>
            public sbyte OverCurrentProtectionCount { get; set; }
            public ushort MaxCurrentDelivered { get; set; }
        }
        #endregion

        /// <summary>
        /// deserializeLogEntry reads back the same offsets this method writes, so any change to one
        /// must be mirrored in the other.
        /// </summary>
        public byte[] serializeLogEntry(INFRATP_LOG_ENTRY logEntry)
        {
            // Layout is a 9-byte header then the payload: logType in bytes 0-1, logHandle 2-3,
            // msMinute 4-5, minutesMonth 6-7, monthsEpoch at 8. A 5-byte data array gives a
            // 14-byte buffer. data must be non-null, since its Length sizes the buffer.
            var byteArray = new byte[9 + logEntry.data.Length];
            // logType is written as a 16-bit value, so the INFRALOG_IND value has to fit in two
            // bytes or its upper bits are dropped by the cast.
            var b1 = Int16ToByteArray((UInt16)logEntry.logType);
            // The header values are converted by Int16ToByteArray here but read back with
            // HelperUtilities helpers, so a round trip holds only while both use the same byte
            // order.
            var b2 = Int16ToByteArray(logEntry.logHandle);
            var b3 = Int16ToByteArray(logEntry.msMinute);
            var b4 = Int16ToByteArray(logEntry.minutesMonth);
            // Each copy writes the helper's whole result at offset 0, 2, 4 or 6; the layout
            // expects every result to be exactly two bytes, since Array.Copy writes b1.Length
            // bytes and a longer result would run into the next field's slot.
            Array.Copy(b1, byteArray, b1.Length);
            Array.Copy(b2, 0, byteArray, 2, b2.Length);
            Array.Copy(b3, 0, byteArray, 4, b3.Length);
            Array.Copy(b4, 0, byteArray, 6, b4.Length);
            // monthsEpoch is a single byte and fills the last header slot, so the payload always
            // starts at offset 9.
            byteArray[8] = logEntry.monthsEpoch;
            // An empty data array copies nothing, leaving a 9-byte buffer that holds only the
            // header.
            Array.Copy(logEntry.data, 0, byteArray, 9, logEntry.data.Length);

            return byteArray;
        }

        /// <summary>
        /// Reverses serializeLogEntry with the same offsets. The input must hold at least 9 bytes,
        /// or indexing byte 8 throws. Everything after byte 8 becomes data, so a 9-byte input
        /// yields an empty data array.
        /// </summary>
        public INFRATP_LOG_ENTRY deserializeLogEntry(byte[] byteArray)
        {
            // logType is read as a signed 16-bit value before the enum cast, while the other
            // header fields are read unsigned. This matters only for values with the top bit set.
            return new INFRATP_LOG_ENTRY
            {
                logType = (INFRALOG_IND)HelperUtilities.ByteArrayToInt16(byteArray.Take(2).ToArray()),
                logHandle = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(2).Take(2).ToArray()),
                msMinute = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(4).Take(2).ToArray()),
                minutesMonth = HelperUtilities.ByteArrayToUInt16(byteArray.Skip(6).Take(2).ToArray()),
                monthsEpoch = byteArray[8],
                data = byteArray.Skip(9).Take(byteArray.Length - 9).ToArray()
            };
        }

        /// <summary>
        /// The output size comes from the INFRATP_BLUETOOTH_ constants, not from this class's
        /// GetAvertiseNameMaxLength or GetAddressMaxLength, so changing those overrides does not
        /// resize this buffer.
        /// </summary>
        public byte[] SerializePhotonBeam(INFRATP_PHOTON_BEAM photonBeam)
        {
            // Fixed-size buffer: 1 length byte, then the address, then room for the longest name,
            // plus 2 more bytes. The buffer size does not depend on the actual name length, so
            // every serialized beam has the same size.
            byte[] byteArray = new byte[1 + INFRATP_BLUETOOTH_PHOTON_ADVERTISE_NAME_MAX_LENGTH + INFRATP_BLUETOOTH_ADDRESS_LENGTH + 2];

            //copy input bit into output array
            byteArray[0] = photonBeam.advertisingNameLength;

            // A null address leaves its bytes zero. A non-null address must hold at least
            // INFRATP_BLUETOOTH_ADDRESS_LENGTH bytes, or Array.Copy throws.
            if (photonBeam.bleAddress != null)
            {
                // The copy length is the constant, not bleAddress.Length, so any bytes past that
                // length in the source array are left out.
                Array.Copy(photonBeam.bleAddress, 0, byteArray, 1, INFRATP_BLUETOOTH_ADDRESS_LENGTH);
            }

            // The name goes straight after the address. advertisingNameLength controls how many
            // bytes are copied, so it must not be more than the array length or the name maximum,
            // or the copy throws.
            if (photonBeam.advertisingName != null)
            {
                Array.Copy(photonBeam.advertisingName, 0, byteArray, 1 + INFRATP_BLUETOOTH_ADDRESS_LENGTH, photonBeam.advertisingNameLength);
            }

            // When advertisingNameLength is within the name maximum, the last two bytes are never
            // written and stay zero, and a shorter name also leaves zeros between its end and
            // those two bytes.
            return byteArray;
        }

        /// <summary>
        /// Reverses SerializePhotonBeam. The name is cut to the stored length byte, so padding
        /// bytes after the name are not returned. If the input is short, Take returns fewer bytes
        /// without throwing.
        /// </summary>
        public INFRATP_PHOTON_BEAM DeserializePhotonBeam(byte[] byteArray)
        {
            INFRATP_PHOTON_BEAM photonBeam = new INFRATP_PHOTON_BEAM();

            //copy input bit into output array
            photonBeam.advertisingNameLength = byteArray[0];

            // bleAddress is always a new array here, never null, so a beam serialized with a null
            // address comes back, from a full-size buffer, with a zero-filled address of full
            // length.
            photonBeam.bleAddress = byteArray.Skip(1).Take(INFRATP_BLUETOOTH_ADDRESS_LENGTH).ToArray();
            // The name is read from the offset the serializer wrote it to; a length byte above the
            // name maximum reads on into the two trailing bytes and stops at the array end.
            photonBeam.advertisingName = byteArray.Skip(1 + INFRATP_BLUETOOTH_ADDRESS_LENGTH).Take(photonBeam.advertisingNameLength).ToArray();

            return photonBeam;
        }

        #region Helpers

        /// <summary>
        /// The fixed limits below apply to this controller configuration. Callers use them to size
        /// and validate user input and BLE fields.
        /// </summary>
        public override int GetMaxCharPhoneNumber() {
            // This is a character count; APPPHONE_PHONE_NUMBER_STORAGE above holds a number in 12
            // bytes, and nothing in this class converts between the two.
            return 25;
        }

        public override int GetMaxCharSimSerial() {
            return 23;
        }

        /// <summary>
        /// This limit is separate from INFRATP_BLUETOOTH_PHOTON_ADVERTISE_NAME_MAX_LENGTH, which
        /// sizes SerializePhotonBeam's buffer; nothing in this class keeps the two equal.
        /// </summary>
        public override int GetAvertiseNameMaxLength() {
            return 15;
        }

        public override int GetAddressMaxLength() {
            // This matches the 6-byte Bluetooth device address.
            return 6;
        }

        /// <summary>
        /// Maps each app command to the 32-bit address the controller expects for it. A new
        /// dictionary is built on every call, so callers that change the result do not affect
        /// others. Every enum key must be unique, or the initializer throws at runtime.
        /// </summary>
        public override Dictionary<Enum, UInt32> GetCommandAddresses()
        {
            // Most commands sit from 0x08000002 upward, D5ToPhoneURC alone is at 0x40000001, and
            // PhotonEnterAlignmentMode to AbortServerToClientTransfer run from 0x0FFFFFF4 to
            // 0x0FFFFFFD. The entries are not in numeric order (the diagnostics come after
            // ComandEndList), which does not matter because lookups go by key. Keys are typed
            // Enum, so a lookup must pass a BLECommands value; a value of another enum type never
            // matches, even with the same number.
            return new Dictionary<Enum, UInt32>
            {
                { BLECommands.StartLogsTransfer                      , 0x08000002 },
                { BLECommands.AuthMobilePhoneA                       , 0x08000004 },
                { BLECommands.AuthMobilePhoneB                       , 0x08000005 },
                { BLECommands.AuthMobilePhoneFromLCDSingleSession    , 0x08000006 },
                { BLECommands.AuthMobilePhoneFromLCDPermanentsession , 0x08000007 },
                { BLECommands.EnterGateLimitSetup                    , 0x08000008 },
                { BLECommands.ExitGateLimitSetup                     , 0x08000009 },
                { BLECommands.StartTransferToOperator                , 0x0800000A },
                { BLECommands.SendRSSIToOpperator                    , 0x0800000B },
                { BLECommands.EnterGateAnalysisMode                  , 0x08000010 },
                { BLECommands.ExitGateAnalysisMode                   , 0x08000011 },
                { BLECommands.EndStopGateLimitSetup                  , 0x08000012 },
                { BLECommands.OpenClosedGateLimitSetup               , 0x08000013 },
                { BLECommands.EnterRemotesSetupMode                  , 0x08000014 },
                { BLECommands.ExitRemotesSetupMode                   , 0x08000015 },
                { BLECommands.AllConfigFilesTransferredToOpperator   , 0x08000016 },
                { BLECommands.StartBootloadProcess                   , 0x08000017 },
                { BLECommands.VerifyFileCRC                          , 0x08000018 },
                { BLECommands.SetTime                                , 0x08000019 },
                { BLECommands.KeepaAlive                             , 0x08000020 },
                { BLECommands.ClearMaxCollisions                     , 0x08000021 },
                { BLECommands.EnterStatusOverviewMode                , 0x08000022 },
                { BLECommands.ExitStatusOverviewMode                 , 0x08000023 },
                { BLECommands.Trigger                                , 0x08000024 },
                { BLECommands.UnsetGateLimits                        , 0x08000025 },
                { BLECommands.CompressUserLogs                       , 0x08000026 },
                { BLECommands.CompressEngLogs                        , 0x08000027 },
                { BLECommands.Reboot                                 , 0x08000028 },
                { BLECommands.RebootAndFormat                        , 0x08000029 },
                { BLECommands.EnterRFmode                            , 0x08000030 },
                { BLECommands.ExitRFmode                             , 0x08000031 },
                { BLECommands.EnterXMRMode                           , 0x08000032 },
                { BLECommands.ExitXMRMode                            , 0x08000033 },
                { BLECommands.LimitsDone                             , 0x08000034 },
                { BLECommands.D5ToPhoneURC                           , 0x40000001 },
                { BLECommands.PhotonEnterAlignmentMode               , 0x0FFFFFF4 },
                { BLECommands.PhotonExitAlignmentMode                , 0x0FFFFFF5 },
                { BLECommands.DisconnectAndUnpairPhoton              , 0x0FFFFFF6 },
                { BLECommands.ConnectToPhoton                        , 0x0FFFFFF7 },
                { BLECommands.StopScanForPhotons                     , 0x0FFFFFF8 },
                { BLECommands.StartScanForPhotons                    , 0x0FFFFFF9 },
                { BLECommands.Disconnect                             , 0x0FFFFFFA },
                { BLECommands.ChangeAdvertisingName                  , 0x0FFFFFFB },
                { BLECommands.ChangeBLEConnectionParameters          , 0x0FFFFFFC },
                { BLECommands.AbortServerToClientTransfer            , 0x0FFFFFFD },
                { BLECommands.ComandEndList                          , 0xFFFFFFFF },
                { BLECommands.DiagnosticBatterymode                  , 0x08000039 },
                { BLECommands.DiagnosticioLoopmode                   , 0x08000040 },
                { BLECommands.Diagnostic12vMode                      , 0x08000041 },
                { BLECommands.Diagnostic24vMode                      , 0x08000042 },
                { BLECommands.DiagnosticLengthMode                   , 0x08000043 },
                { BLECommands.DiagnosticIOStart                      , 0x08000044 },
                { BLECommands.DiagnosticIOEnd                        , 0x08000045 },
                { BLECommands.ResetOverCurrent                       , 0x08000046 },
                { BLECommands.DiagnosticSlippage                     , 0x08000047 },
                { BLECommands.DiagnosticExitLengthMode               , 0x08000048 }
            };
        }

        /// <summary>
        /// Maps logical names to controller memory and file-system addresses. As with commands,
        /// keys must be unique, and a fresh dictionary is returned on every call.
        /// </summary>
        public override Dictionary<Enum, UInt32> GetLogicalAddresses()
        {
            // Keys are LogicalAddresses values boxed as Enum, so lookups need that exact enum
            // type. Only keys must be unique: two keys could share an address without error. The
            // APPIPPMM_LOGADDR_CP_ entries outside the file system lie in the 0x009xxxxx block,
            // the CP_FS_ entries start at 0x1011F000, and the FILE_ entries start at 0x10000000
            // with FILE_APPCONFIG_DEVICE.
            return new Dictionary<Enum, UInt32>
            {
                { Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BIG_TEST_VARIABLE             , 0x00000000 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_VARIABLE                      , 0x00900000 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_LOGS_PREVIOUS_PACKET               , 0x00900100 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_BLE_CONNECTION_STATUS              , 0x00900200 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_D5_INFO_FOR_APP                    , 0x00900300 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_VERSION_INFO                       , 0x00900400 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FILE_UPLOAD_READY_STATUS           , 0x00900500 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GATE_READY_STATUS                  , 0x00900550 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_GSM_INFO                           , 0x00900600 },
                { Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_PSU_TEST_VARIABLE             , 0x07FFFDFD },
                { Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_BLE_TEST_VARIABLE             , 0x07FFFDFE },
                { Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOT_TEST_VARIABLE             , 0x07FFFDFF },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PROFILING                       , 0x1011F000 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_COREFW                          , 0x10120000 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_MCFW                            , 0x1022E100 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_PSUFW                           , 0x1024D100 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEFW                           , 0x1025A800 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_BLEINITFW                       , 0x10292D00 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_EXPFW                           , 0x10292E00 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_USER_LOGS_FILE                  , 0x10322F00 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_ENG_LOGS_FILE                   , 0x1035F600 },
                { Enums.LogicalAddresses.APPIPPMM_LOGADDR_CP_FS_CRC_FILE                        , 0x108A0000 },
                { Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_MOTOR_TEST                    , 0x20000000 },
                { Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TEST                          , 0x30000000 },
                { Enums.LogicalAddresses.APPIPPMM_LOGICAL_ADDRESS_TABLE_END                     , 0x0FFFFFFF },
                { Enums.LogicalAddresses.FILE_APPCONFIG_DEVICE                                  , 0x10000000 },
                { Enums.LogicalAddresses.FILE_APPCONFIG_COUNTRY                                 , 0x100001DA },
                { Enums.LogicalAddresses.FILE_APPCONFIG_CONDITION                               , 0x10000228 },
                { Enums.LogicalAddresses.FILE_APPCONFIG_ACTION                                  , 0x10000622 },
                { Enums.LogicalAddresses.FILE_APPCONFIG_COUNT_CONFIG                            , 0x10000679 },
                { Enums.LogicalAddresses.FILE_APPCONFIG_ADD_COUNT                               , 0x100006D9 },
                { Enums.LogicalAddresses.FILE_APPCONFIG_CLEAR_COUNT                             , 0x10000746 },
                { Enums.LogicalAddresses.FILE_APPPHONE_ADMIN                                    , 0x100007B3 },
                { Enums.LogicalAddresses.FILE_APPPHONE_USER                                     , 0x10001EA0 },
                { Enums.LogicalAddresses.FILE_APPPHONE_USER_NUMBER                              , 0x100051AD },
                { Enums.LogicalAddresses.FILE_APPPHONE_CONTACT_LIST                             , 0x10005714 },
                { Enums.LogicalAddresses.FILE_APPPHONE_TEMPLATE                                 , 0x1000599D },
                { Enums.LogicalAddresses.FILE_APPPHONE_BUTTON                                   , 0x10005CDA },
                { Enums.LogicalAddresses.FILE_APPPHONE_FEEDBACK_ACTION                          , 0x10005FEA },
                { Enums.LogicalAddresses.FILE_APPREMOTE_SERIAL                                  , 0x100087C0 },
                { Enums.LogicalAddresses.FILE_APPREMOTE_REMOTE                                  , 0x1000BCC5 },
                { Enums.LogicalAddresses.FILE_APPREMOTE_TEMPLATE                                , 0x1001F940 },
                { Enums.LogicalAddresses.FILE_APPREMOTE_BUTTON_CONFIG                           , 0x10020CA9 },
                { Enums.LogicalAddresses.FILE_APPREMOTE_CONFIG                                  , 0x10022FE4 },
                { Enums.LogicalAddresses.FILE_APPREMOTE_SMART_GUARD_AIR                         , 0x10023000 },
                { Enums.LogicalAddresses.FILE_INFRALOG_CONFIG                                   , 0x10023E0D },
                { Enums.LogicalAddresses.FILE_INFRALOG_NOTIF_ACTION                             , 0x10026A0E },
                { Enums.LogicalAddresses.FILE_INFRALOG_CLEAR_NOTIF                              , 0x10026AB1 },
                { Enums.LogicalAddresses.FILE_GALTELIO_DST                                      , 0x10026B54 },
                { Enums.LogicalAddresses.FILE_GALTELIO_WINDOW                                   , 0x10026C1B },
                { Enums.LogicalAddresses.FILE_GALTELIO_SCHEDULE                                 , 0x10027F84 },
                { Enums.LogicalAddresses.FILE_GALTELIO_SPECIAL_DAYS_CONFIG                      , 0x10027FF1 },
                { Enums.LogicalAddresses.FILE_APPGATE_STATUS_TRIGGER                            , 0x100284F0 },
                { Enums.LogicalAddresses.FILE_APPGATE_STATUS_CONDITION                          , 0x10028515 },
                { Enums.LogicalAddresses.FILE_APPGATE_POS_CONDITION                             , 0x10028FB4 },
                { Enums.LogicalAddresses.FILE_APPGATE_ACTION                                    , 0x10029393 },
                { Enums.LogicalAddresses.FILE_APPGATE_SET_DEPENDENT                             , 0x1002A1FE },
                { Enums.LogicalAddresses.FILE_APPGATE_CONFIG                                    , 0x1002AA3E },
                { Enums.LogicalAddresses.FILE_LANMEZO_INVALID                               , 0x1002AB84 },
                { Enums.LogicalAddresses.FILE_APPGATE_AUTO_CONFIG                               , 0x1002AAF3 },
                { Enums.LogicalAddresses.FILE_APPGATE_SUMMARY                                   , 0x1002AB97 },
                { Enums.LogicalAddresses.FILE_APPTIME_CONDITION                                 , 0x1002B474 },
                { Enums.LogicalAddresses.FILE_APPTIME_TIMER_ACTION                              , 0x1002BF13 },
                { Enums.LogicalAddresses.FILE_APPTIME_CANCEL_TIMER                              , 0x1002C26B },
                { Enums.LogicalAddresses.FILE_APPEVENT_TRIGGER_CONFIG                           , 0x1002C2C6 },
                { Enums.LogicalAddresses.FILE_APPEVENT_MAP                                      , 0x1002E985 },
                { Enums.LogicalAddresses.FILE_APPEVENT_SPLIT_ACTION                             , 0x1003417C },
                { Enums.LogicalAddresses.FILE_APPIO_CONFIG                                      , 0x10035323 },
                { Enums.LogicalAddresses.FILE_APPIO_CONDITION                                   , 0x1003545B },
                { Enums.LogicalAddresses.FILE_APPINPUT_ARM_ACTION                               , 0x100354FE },
                { Enums.LogicalAddresses.FILE_APPOUTPUT_TRIGGER                                 , 0x100355B3 },
                { Enums.LogicalAddresses.FILE_APPOUTPUT_ACTION                                  , 0x100356D4 },
                { Enums.LogicalAddresses.FILE_APPBEAM_STATUS_TRIGGER                            , 0x100358F1 },
                { Enums.LogicalAddresses.FILE_APPBEAM_CONDITION                                 , 0x10035912 },
                { Enums.LogicalAddresses.FILE_APPBEAM_SET_DEPENDENT                             , 0x10036396 },
                { Enums.LogicalAddresses.FILE_APPXMR_CONFIG                                     , 0x10036675 },
                { Enums.LogicalAddresses.FILE_APPXMR_ARM_ACTION                                 , 0x10036691 },
                { Enums.LogicalAddresses.FILE_APPPOWER_STATUS_TRIGGER                           , 0x100366AD },
                { Enums.LogicalAddresses.FILE_APPPOWER_CONDITION                                , 0x100366C9 },
                { Enums.LogicalAddresses.FILE_APPLCD_LANGUAGE                                   , 0x10036964 }
            };
        }

        #region OverviewFunctions
        /// <summary>
        /// overviewObj must be a boxed INFRATP_OVERVIEW, or the cast throws InvalidCastException.
        /// The same holds for every overview accessor below.
        /// </summary>
        public override SmartLibrary.Enums.BatteryStatuses GetBatteryStatus(object overviewObj) {
            // Unboxing copies the struct, so reading fields never changes the caller's object, and
            // a null overviewObj throws NullReferenceException.
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // The low-battery bit 0x00000001 is checked first, so if both bits are set the result
            // is Low rather than Replace.
            if ((inStruct.notificationFlags1 & 0x00000001u) > 0) {
                return Enums.BatteryStatuses.Low;
            }
            else if ((inStruct.notificationFlags1 & 0x10000000u) > 0) {
                return Enums.BatteryStatuses.Replace;
            }
            else {
                // With neither battery bit set, for example flags of 0x00000080 for a collision
                // alone, the result is Good; other notification bits do not affect battery status.
                return Enums.BatteryStatuses.Good;
            }
        }
        public override UInt16 GetBatteryVoltage(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // Returned raw; no scaling or unit conversion happens here.
            return inStruct.batteryVoltage;
        }

        public override UInt32 GetOperatorSecondsRemaining(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // secondsRemaining is the unsigned 32-bit count at offset 16 of the overview, returned
            // unchanged.
            return inStruct.secondsRemaining;
        }

        /// <summary>
        /// Any gateStatus value not listed falls through to Unknown instead of throwing.
        /// </summary>
        public override Enums.GateStatuses GetGateStatus(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            switch (inStruct.gateStatus) {
                case APPGATE_STATUS.OPEN: return Enums.GateStatuses.Open;
                case APPGATE_STATUS.CLOSED: return Enums.GateStatuses.Closed;
                case APPGATE_STATUS.OPENING: return Enums.GateStatuses.Opening;
                case APPGATE_STATUS.CLOSING: return Enums.GateStatuses.Closing;
                case APPGATE_STATUS.PARTLY_CLOSED: return Enums.GateStatuses.PartlyClosed;
                case APPGATE_STATUS.PARTLY_OPEN: return Enums.GateStatuses.PartlyOpen;
                // A new APPGATE_STATUS value needs its own case here, or it reports Unknown.
                default: return Enums.GateStatuses.Unknown;
            }
        }

        /// <summary>
        /// These bits in notificationFlags1 count as gate errors. The mask covers collision (0x80),
        /// override (0x04), stall (0x00200000), max collisions (0x00800000), lost (0x01000000),
        /// emergency stop (0x02000000) and limits-not-set (0x04000000), among others checked
        /// elsewhere in this class.
        /// </summary>
        public override UInt32 GetGateErrorBitMask1() {

            // Besides the bits named above, the mask holds 0x08000000 and 0x20000000, nine bits in
            // all. The battery bits 0x01 and 0x10000000 and the mains bit 0x02 are outside it:
            // flags of 0x00000001 give (mask & flags) = 0, so a low battery alone is not an error
            // state.
            UInt32 bitMask = 0x2FA00084;
            
            return bitMask;
        }

        /// <summary>
        /// These bits in notificationFlags2 count as errors. They include the XMR alarm bit 0x40.
        /// The encoder bit 0x02 is not part of this mask.
        /// </summary>
        public override UInt32 GetGateErrorBitMask2() {

            // 0x70 is bits 0x10, 0x20 and 0x40, so notificationFlags2 = 0x02 alone leaves
            // OperatorInErrorState false while OperatorEncoderError is true.
            UInt32 bitMask = 0x00000070;

            return bitMask;
        }
   

        /// <summary>
        /// The controller is in an error state if any masked bit is set in either flags word. For
        /// example, notificationFlags1 = 0x00000080 gives true through the collision bit.
        /// </summary>
        public override bool OperatorInErrorState(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // Calls the virtual mask getters rather than using constants, so a subclass that
            // overrides either mask changes this result too. For unsigned values > 0 and != 0 are
            // the same test, and the second word is checked only when the first has no masked bit
            // set.
            return (( GetGateErrorBitMask1() & inStruct.notificationFlags1) > 0) || ((GetGateErrorBitMask2() & inStruct.notificationFlags2) != 0); 
        }

        public override bool OperatorInOverride(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // 0x04 is also in GetGateErrorBitMask1, so an override alone makes
            // OperatorInErrorState true.
            return ((inStruct.notificationFlags1 & 0x00000004u) != 0);
        }

        /// <summary>
        /// The flag means the limits are not set, so the result is the inverse of that bit.
        /// </summary>
        public override bool OperatorLimitsSet(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // Bit 0x04000000 is in GetGateErrorBitMask1 as well, so whenever this returns false
            // OperatorInErrorState returns true.
            return !((inStruct.notificationFlags1 & 0x04000000u) != 0);
        }

        /// <summary>
        /// This and the collision, stall, lost and emergency-stop checks below each test one bit
        /// that is also in GetGateErrorBitMask1, so whenever any of them is true
        /// OperatorInErrorState is true.
        /// </summary>
        public override bool OperatorReachedMaxCollisions(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return ((inStruct.notificationFlags1 & 0x00800000u) != 0);
        }

        public override bool OperatorDetectedCollision(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return ((inStruct.notificationFlags1 & 0x00000080u) != 0);
        }

        public override bool OperatorStalled(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return ((inStruct.notificationFlags1 & 0x00200000u) != 0);
        }

        public override bool OperatorLost(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return ((inStruct.notificationFlags1 & 0x01000000u) != 0);
        }

        public override bool OperatorEmergencyStopped(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return ((inStruct.notificationFlags1 & 0x02000000u) != 0);
        }

        /// <summary>
        /// Encoder errors come from notificationFlags2, so bit 0x02 here is unrelated to the mains
        /// bit 0x02 in notificationFlags1.
        /// </summary>
        public override bool OperatorEncoderError(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return ((inStruct.notificationFlags2 & 0x00000002u) != 0);
        }

        public override bool OperatorXMRAlarm(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return ((inStruct.notificationFlags2 & 0x00000040u) != 0);
        }

        public override bool OperatorMainsOn(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // Bit 0x02 in notificationFlags1 reports mains power. This is separate from
            // powerStatus, which GetMainsStatus reads.
            return ((inStruct.notificationFlags1 & 0x00000002u) != 0);
        }
        public override Enums.MainsStatuses GetMainsStatus(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // Only LOW, NORMAL and PSU_COMMS_OFF are mapped; any other powerStatus gives Unknown,
            // which can happen while OperatorMainsOn reports true, since the two read different
            // fields.
            switch (inStruct.powerStatus) {
                case APPPOWER_DISPLAY_STATUS.LOW: return Enums.MainsStatuses.Low;
                case APPPOWER_DISPLAY_STATUS.NORMAL: return Enums.MainsStatuses.Normal;
                case APPPOWER_DISPLAY_STATUS.PSU_COMMS_OFF: return Enums.MainsStatuses.CommsOff;
                default: return Enums.MainsStatuses.Unknown;
            }
        }

        /// <summary>
        /// IRBC and IRBO map in the same way. Any unlisted beam display value becomes Unknown.
        /// </summary>
        public override BeamStatuses GetIRBCStatus(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            switch (inStruct.irbcStatus) {
                case APPBEAM_DISPLAY.DISABLED: return Enums.BeamStatuses.Disabled;
                case APPBEAM_DISPLAY.NEVER_ACTIVATED: return Enums.BeamStatuses.NeverActivated;
                case APPBEAM_DISPLAY.MADE: return Enums.BeamStatuses.Made;
                case APPBEAM_DISPLAY.BROKEN: return Enums.BeamStatuses.Broken;
                default: return Enums.BeamStatuses.Unknown;
            }
        }

        public override BeamStatuses GetIRBOStatus(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // Reads irboStatus, not irbcStatus; apart from the field, the mapping matches
            // GetIRBCStatus case for case.
            switch (inStruct.irboStatus) {
                case APPBEAM_DISPLAY.DISABLED: return Enums.BeamStatuses.Disabled;
                case APPBEAM_DISPLAY.NEVER_ACTIVATED: return Enums.BeamStatuses.NeverActivated;
                case APPBEAM_DISPLAY.MADE: return Enums.BeamStatuses.Made;
                case APPBEAM_DISPLAY.BROKEN: return Enums.BeamStatuses.Broken;
                default: return Enums.BeamStatuses.Unknown;
            }
        }

        public override bool OperatorPreCloseDelay(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // Timer flags come from the 16-bit timerFlags field, not from the notification words.
            return CheckFlag(FwType.APPTIME_PRE_CLOSE_DELAY_FLAG, inStruct.timerFlags);
        }

        public override bool OperatorPreOpenDelay(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return CheckFlag(FwType.APPTIME_PRE_OPEN_DELAY_FLAG, inStruct.timerFlags);
        }

        /// <summary>
        /// Tests FwType.APPTIME_ACTIVE_FLAG in the same timerFlags word the two delay checks above
        /// read, so all three come from one 16-bit value.
        /// </summary>
        public override bool OperatorTimer(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return CheckFlag(FwType.APPTIME_ACTIVE_FLAG, inStruct.timerFlags);
        }

        public override ushort GetFeedbackIndex(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // feedbackInd is returned as the full 16-bit value, while GetFeedbackHandle returns
            // the 8-bit feedbackHandle; the two come from separate fields and are not checked
            // against each other.
            return inStruct.feedbackInd;
        }

        public override byte GetFeedbackHandle(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return inStruct.feedbackHandle;
        }




        public override bool KeepOpenOn(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            // conditionFlags is a uint cast to int for CheckFlag. A value with the top bit set
            // becomes negative, but the bit pattern is kept.
            return CheckFlag(FwType.APPCONFIG_CONDITION_FRX_FLAG, (int)inStruct.conditionFlags);
        }

        /// <summary>
        /// Reads the same conditionFlags word as KeepOpenOn, with the holiday-lock flag and the
        /// same uint-to-int cast.
        /// </summary>
        public override bool HolidayLockOn(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            return CheckFlag(FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG, (int)inStruct.conditionFlags);
        }

        /// <summary>
        /// Only the XMR IO state is mapped here. io1-io6 use the same APPLCD_IO_STATE values, and
        /// any unlisted value becomes Unknown.
        /// </summary>
        public override IOStatuses GetXMRStatus(object overviewObj) {
            var inStruct = (INFRATP_OVERVIEW)overviewObj;
            switch (inStruct.xmrStatus) {
                case APPLCD_IO_STATE.OUTPUT: return Enums.IOStatuses.Output;
                case APPLCD_IO_STATE.INPUT: return Enums.IOStatuses.Input;
                case APPLCD_IO_STATE.DISABLED: return Enums.IOStatuses.Disabled;
                case APPLCD_IO_STATE.OUTPUT_ACTIVATED: return Enums.IOStatuses.OutputActivated;
                case APPLCD_IO_STATE.INPUT_ACTIVATED: return Enums.IOStatuses.InputActivated;
                case APPLCD_IO_STATE.GATE_CLOSED: return Enums.IOStatuses.GateClosed;
                case APPLCD_IO_STATE.GATE_OPEN: return Enums.IOStatuses.GateOpen;
                case APPLCD_IO_STATE.GATE_OPENING: return Enums.IOStatuses.GateOpening;
                case APPLCD_IO_STATE.GATE_WARNING: return Enums.IOStatuses.GateWarning;
                case APPLCD_IO_STATE.INPUT_EVENT: return Enums.IOStatuses.InputEvent;
                case APPLCD_IO_STATE.INPUT_ACTIVATED_EVENT: return Enums.IOStatuses.InputActivatedEvent;
                case APPLCD_IO_STATE.SAFETY_COMMON: return Enums.IOStatuses.SafetyCommon;
                case APPLCD_IO_STATE.EMERGENCY_STOP: return Enums.IOStatuses.EmergencyStop;
                case APPLCD_IO_STATE.EIGHTK2: return Enums.IOStatuses.EIGHTK2;
                case APPLCD_IO_STATE.BEAM: return Enums.IOStatuses.Beam;
                case APPLCD_IO_STATE.INPUT_DISARMED: return Enums.IOStatuses.InputDisarmed;
                case APPLCD_IO_STATE.INPUT_ACTIVE_DISARMED: return Enums.IOStatuses.InputActiveDisarmed;
                case APPLCD_IO_STATE.XMR_ARMED: return Enums.IOStatuses.XMRArmed;
                case APPLCD_IO_STATE.XMR_DISARMED: return Enums.IOStatuses.XMRDisArmed;
                // A value added to APPLCD_IO_STATE needs a case here, or it reports Unknown.
                default: return Enums.IOStatuses.Unknown;
            }
        }

        #endregion


        #endregion
    }

}
