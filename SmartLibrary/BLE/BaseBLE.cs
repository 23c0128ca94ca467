/*
 * Lays out and reads fixed-size byte buffers for BLE messages (GSM info, photon beam and
 * peripheral info), and declares the device-specific queries that a concrete subclass must answer.
 * The constructor calls the abstract size and address getters once and stores their results in
 * readonly fields. The serializers take their slot widths and offsets from those fields, so a
 * serialize and deserialize pair agree only when both run on instances that report the same sizes.
 * Because the getters run inside the base constructor, overrides run before the derived
 * constructor body and cannot rely on fields that body sets. Static marshalling helpers copy
 * structs to and from raw bytes.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;

namespace SmartLibrary.BLE
{
    public abstract class BaseBLE
    {
        //APPSYNC
        public readonly int APPSYNC_MAX_CHAR_PHONE_NUMBER = 25;
        /// <summary>
        /// These initializer values are only defaults: the constructor overwrites both with the
        /// subclass's values, and a readonly field allows that only during construction.
        /// </summary>
        public readonly int APPSYNC_MAX_CHAR_SIM_SERIAL = 23;

        // INFRATP
        public readonly int INFRATP_BLUETOOTH_PHOTON_ADVERTISE_NAME_MAX_LENGTH = 15;
        /// <summary>
        /// Also overwritten in the constructor, by GetAvertiseNameMaxLength and
        /// GetAddressMaxLength.
        /// </summary>
        public readonly int INFRATP_BLUETOOTH_ADDRESS_LENGTH = 6;

        //Structure

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_GSM_INFO
        {
            /// <summary>
            /// These are byte counts of the used part of phoneNumber and simSerial. They are
            /// written exactly as given, and DeserializeGsmInfo takes exactly this many bytes from
            /// each slot.
            /// </summary>
            public byte phoneNumberLength { get; set; }
            public byte simSerialLength { get; set; }
            /// <summary>
            /// SerializeGsmInfo copies each whole array, so the array length, not the count above,
            /// decides how many bytes are written. A null array leaves its slot zero-filled.
            /// </summary>
            public byte[] phoneNumber { get; set; }
            public byte[] simSerial { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_PHOTON_BEAM
        {
            /// <summary>
            /// Serves as the copy count for advertisingName when serializing and as the take count
            /// when reading the name back.
            /// </summary>
            public byte advertisingNameLength { get; set; }
            public byte[] bleAddress { get; set; }
            public byte[] advertisingName { get; set; }
            /// <summary>
            /// SerializePhotonBeam never writes these, so the last two bytes of its buffer stay
            /// zero, and DeserializePhotonBeam does not set them.
            /// </summary>
            public byte pad00 { get; set; }
            public byte pad01 { get; set; }

        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct INFRATP_BLE_PERIPHERAL_INFO
        {
            /// <summary>
            /// DeserializeBlePeripherals fills this from bytes 0 to 7 of the buffer, and the
            /// single-byte fields below follow at offsets 8 to 13.
            /// </summary>
            public byte[] bleAddress { get; set; }
            public byte fwMajor { get; set; }
            public byte fwMinor { get; set; }
            public byte fwPatch { get; set; }
            public byte fwSpecial { get; set; }
            public byte hwVersion { get; set; }
            public byte productCode { get; set; }
            /// <summary>
            /// These correspond to bytes 14 and 15, which the deserializer skips without reading.
            /// </summary>
            public byte pad1 { get; set; }
            public byte pad2 { get; set; }
            /// <summary>
            /// Read from bytes 16 to 19 and 20 to 23 through HelperUtilities.ByteArrayToUInt32.
            /// </summary>
            public uint serialNumber1 { get; set; }
            public uint serialNumber2 { get; set; }
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SYSDXCONFIG
        {
            public SYSDXCONFIG_TYPE dxConfig { get; set; }
            public byte futureUse1 { get; set; }
            public byte futureUse2 { get; set; }
            public byte futureUse3 { get; set; }
        }

        /// <summary>
        /// Members take implicit values counting from 0 in declaration order, so inserting or
        /// reordering a member shifts the numeric value of every member after it.
        /// </summary>
        public enum BluetoothStructures
        {
            INFRATP_PHOTON_BEAM,
            INFRATP_GSM_INFO,

            APPREMOTE_COMMS,
            APPPHONE_PHONE_NUMBER_STORAGE,
            GALTELIO_TIME_STAMP_MIN,
            GALTELIO_DATE_TIME,

            //Auth Flow 
            INFRATP_CONNECT_REQUEST,
            INFRATP_AUTHENTICATION_INFO,
            INFRATP_CONNECT_INFO,

            //Version
            INFRATP_VERSION_INFO,

            //Status
            INFRATP_GATE_READY_STATUS,

            //Limits
            INFRATP_ENTER_LIMITS_INFO,
            INFRATP_CONFIRM_END_STOP,
            INFRATP_LIMITS_USER_REQUEST,
            INFRATP_LIMITS_FINAL,
            INFRATP_CONFIRM_FINAL_STATE,

            //more status
            INFRATP_GATE_STATE,

            //Events
            INFRATP_GATE_REPORT,

            //Operator commands
            INFRATP_REMOTE_COMMAND,

            //Sys events/ logging
            INFRATP_LOG_REQUEST,
            INFRATP_LOG_ENTRY,

            //time config
            INFRATP_SET_TIME,

            INFRATP_OVERVIEW,

            INFRATP_SET_LIMIT_FAIL,

            INFRATP_TRIGGER,

            INFRATP_FILE_UPLOAD_STATUS,

            INFRATP_BOOTLOAD_STATUS,

            INFRATP_RF_TRIGGER,

            INFRATP_XMR,

            INFRATP_BUFFER_URC_DIAG_BAT_RESPONSE,

            INFRATP_DIAG_IOLOOP,

            INFRATP_DIAG_12V,

            INFRATP_DIAG_24V
        }

        #region Members and Initialization
        //Command and Logical address list mappings.
        public readonly Dictionary<Enum, uint> CommandAddresses;
        /// <summary>
        /// Both maps are built once by the constructor. Readonly fixes only the reference, so
        /// entries can still be added or changed later. Keys are boxed enums, and keys of different
        /// enum types stay distinct even when their numeric values match.
        /// </summary>
        public readonly Dictionary<Enum, uint> LogicalAddresses;

        /// <summary>
        /// Fills the four sizes first and the two maps last, each from a single abstract getter
        /// call. The serializers read these fields on every call and never query the getters again.
        /// </summary>
        public BaseBLE()
        {
            APPSYNC_MAX_CHAR_PHONE_NUMBER = GetMaxCharPhoneNumber();
            APPSYNC_MAX_CHAR_SIM_SERIAL = GetMaxCharSimSerial();
            INFRATP_BLUETOOTH_PHOTON_ADVERTISE_NAME_MAX_LENGTH = GetAvertiseNameMaxLength();
            INFRATP_BLUETOOTH_ADDRESS_LENGTH = GetAddressMaxLength();
            CommandAddresses = GetCommandAddresses();
            LogicalAddresses = GetLogicalAddresses();
        }

        #endregion
        #region Abstract Methods
        /// <summary>
        /// Sets the width of the phone-number slot in the GSM buffer. The same value, plus 2, is
        /// the offset where the SIM serial slot begins.
        /// </summary>
        public abstract int GetMaxCharPhoneNumber();

        public abstract int GetMaxCharSimSerial();

        /// <summary>
        /// Sets the width of the name slot in the photon beam buffer; the name starts right after
        /// the address slot.
        /// </summary>
        public abstract int GetAvertiseNameMaxLength();

        /// <summary>
        /// Sets the width of the address slot in the photon beam buffer, and SerializePhotonBeam
        /// always copies exactly this many bytes from bleAddress.
        /// </summary>
        public abstract int GetAddressMaxLength();

        public abstract Dictionary<Enum, uint> GetCommandAddresses();

        public abstract Dictionary<Enum, uint> GetLogicalAddresses();
        #endregion

        #region Public Methods
        /// <summary>
        /// The buffer holds the phone length in byte 0 and the SIM length in byte 1, the phone
        /// number from byte 2, and the SIM serial from byte 2 plus the phone slot width; unused
        /// bytes stay zero. With widths 25 and 23 the buffer is 50 bytes and the SIM serial starts
        /// at byte 27. A phone number longer than its slot runs into the SIM slot, and a copy past
        /// the end of the buffer throws ArgumentException.
        /// </summary>
        public byte[] SerializeGsmInfo(INFRATP_GSM_INFO gsmInfo)
        {
            byte[] byteArray = new byte[2 + APPSYNC_MAX_CHAR_PHONE_NUMBER + APPSYNC_MAX_CHAR_SIM_SERIAL];

            byteArray[0] = gsmInfo.phoneNumberLength;
            byteArray[1] = gsmInfo.simSerialLength;

            if (gsmInfo.phoneNumber != null)
            {
                Array.Copy(gsmInfo.phoneNumber, 0, byteArray, 2, gsmInfo.phoneNumber.Length);
            }

            if (gsmInfo.simSerial != null)
            {
                Array.Copy(gsmInfo.simSerial, 0, byteArray, 2 + APPSYNC_MAX_CHAR_PHONE_NUMBER, gsmInfo.simSerial.Length);
            }
            return byteArray;
        }

        /// <summary>
        /// Needs at least 2 bytes, or the indexers throw. Skip and Take stop at the end of the
        /// buffer, so a short buffer yields arrays shorter than the stored lengths rather than an
        /// exception. With phone length 10 and width 25, the phone number is bytes 2 to 11 and the
        /// SIM serial is read from byte 27.
        /// </summary>
        public INFRATP_GSM_INFO DeserializeGsmInfo(byte[] byteArray)
        {
            INFRATP_GSM_INFO gsmInfo = new INFRATP_GSM_INFO();
            gsmInfo.phoneNumberLength = byteArray[0];
            gsmInfo.simSerialLength = byteArray[1];
            gsmInfo.phoneNumber = byteArray.Skip(2).Take(gsmInfo.phoneNumberLength).ToArray();
            gsmInfo.simSerial = byteArray.Skip(2 + APPSYNC_MAX_CHAR_PHONE_NUMBER).Take(gsmInfo.simSerialLength).ToArray();
            return gsmInfo;
        }

        /// <summary>
        /// The buffer holds the name length in byte 0, the address from byte 1, the name right
        /// after the address, and then two zero bytes. With name width 15 and address width 6 the
        /// buffer is 24 bytes: the address fills bytes 1 to 6, the name starts at byte 7, and bytes
        /// 22 and 23 are zero. bleAddress must hold at least the address width and advertisingName
        /// at least advertisingNameLength bytes, or Array.Copy throws ArgumentException.
        /// </summary>
        public byte[] SerializePhotonBeam(INFRATP_PHOTON_BEAM photonBeam)
        {
            byte[] byteArray = new byte[1 + INFRATP_BLUETOOTH_PHOTON_ADVERTISE_NAME_MAX_LENGTH + INFRATP_BLUETOOTH_ADDRESS_LENGTH + 2];

            byteArray[0] = photonBeam.advertisingNameLength;
            if (photonBeam.bleAddress != null)
            {
                Array.Copy(photonBeam.bleAddress, 0, byteArray, 1, INFRATP_BLUETOOTH_ADDRESS_LENGTH);
            }
            if (photonBeam.advertisingName != null)
            {
                Array.Copy(photonBeam.advertisingName, 0, byteArray, 1 + INFRATP_BLUETOOTH_ADDRESS_LENGTH, photonBeam.advertisingNameLength);
            }

            return byteArray;
        }
        /// <summary>
        /// Reads the same layout back. Take clamps at the end of the buffer, so a truncated buffer
        /// gives shorter arrays instead of throwing, while an empty buffer throws when byte 0 is
        /// read.
        /// </summary>
        public INFRATP_PHOTON_BEAM DeserializePhotonBeam(byte[] byteArray)
        {
            INFRATP_PHOTON_BEAM photonBeam = new INFRATP_PHOTON_BEAM();
            photonBeam.advertisingNameLength = byteArray[0];
            photonBeam.bleAddress = byteArray.Skip(1).Take(INFRATP_BLUETOOTH_ADDRESS_LENGTH).ToArray();
            photonBeam.advertisingName = byteArray.Skip(1 + INFRATP_BLUETOOTH_ADDRESS_LENGTH).
                                        Take(photonBeam.advertisingNameLength).ToArray();
            return photonBeam;

        }


        /// <summary>
        /// Reads fixed offsets: bytes 0 to 7 are the address, bytes 8 to 13 hold one byte per
        /// version and code field, bytes 14 and 15 are skipped, and bytes 16 to 23 are the two
        /// serial numbers. The buffer needs at least 14 bytes for the direct indexing to succeed.
        /// </summary>
        public INFRATP_BLE_PERIPHERAL_INFO DeserializeBlePeripherals(byte[] byteArray)
        {
            INFRATP_BLE_PERIPHERAL_INFO bleInfo = new INFRATP_BLE_PERIPHERAL_INFO();
            bleInfo.bleAddress = byteArray.Skip(0).Take(8).ToArray();
            bleInfo.fwMajor = byteArray[8];
            bleInfo.fwMinor = byteArray[9];
            bleInfo.fwPatch = byteArray[10];
            bleInfo.fwSpecial = byteArray[11];
            bleInfo.hwVersion = byteArray[12];
            bleInfo.productCode = byteArray[13];
            bleInfo.serialNumber1 = HelperUtilities.ByteArrayToUInt32(byteArray.Skip(16).Take(4).ToArray());
            bleInfo.serialNumber2 = HelperUtilities.ByteArrayToUInt32(byteArray.Skip(20).Take(4).ToArray());
            return bleInfo;
        }

        /// <summary>
        /// Output is always little-endian whatever the host order, as the log entries are read
        /// back; for example 0x1234 becomes { 0x34, 0x12 }.
        /// </summary>
        public byte[] Int16ToByteArray(UInt16 number)
        {
            byte[] bytes = BitConverter.GetBytes(number);
            if (!BitConverter.IsLittleEndian)
            {
                Array.Reverse(bytes);
            }
            return bytes;
        }
        #region Static
        /// <summary>
        /// Copies a structure through a temporary unmanaged block. Marshal.SizeOf gives the
        /// marshalled size, StructureToPtr writes the struct into the block, and Marshal.Copy reads
        /// the bytes back out. The finally block frees the block even if marshalling throws.
        /// </summary>
        public static byte[] ObjectToByteArray(object obj)
        {
            int size = Marshal.SizeOf(obj);
            byte[] byteArray = new byte[size];

            IntPtr ptr = Marshal.AllocHGlobal(size);
            try
            {
                // Passes false because the block was just allocated and holds no earlier structure
                // whose owned memory would need freeing.
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, byteArray, 0, size);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }

            return byteArray;
        }

        /// <summary>
        /// Creates a default instance of type only to learn the marshalled size. It then copies
        /// that many bytes from the start of arrBytes into unmanaged memory and rebuilds the struct
        /// from them. arrBytes must hold at least that many bytes, and type must be castable to T.
        /// </summary>
        public static T ByteArrayToObject<T>(Type type, byte[] arrBytes)
        {
            T obj = (T)Activator.CreateInstance(type);

            int size = Marshal.SizeOf<T>(obj);
            IntPtr ptr = Marshal.AllocHGlobal(size);
            Marshal.Copy(arrBytes, 0, ptr, size);
            obj = (T)Marshal.PtrToStructure(ptr, obj.GetType());
            Marshal.FreeHGlobal(ptr);

            return obj;
        }
        #endregion

        #endregion

        /// <summary>
        /// Tests one bit of flag, taking the bit position from the GlobalFw.Flags entry for
        /// flagType. Because &lt;&lt; binds tighter than &amp;, the mask is built before the AND.
        /// With bit 3 and flag 0b1010, 8 &amp; 10 is 8, so the result is true.
        /// </summary>
        public bool CheckFlag(FwType flagType, int flag)
        {
            return (0x1 << GlobalFw.Flags[flagType].bit & flag) > 0;
        }

        #region Checker Methods

        #region 6044 Methods
        public abstract uint GetGateErrorBitMask1();
        public abstract uint GetGateErrorBitMask2();
        /// <summary>
        /// Each query from here on receives the same untyped overview object and leaves decoding it
        /// to the subclass.
        /// </summary>
        public abstract BatteryStatuses GetBatteryStatus(object overviewObj);
        public abstract ushort GetBatteryVoltage(object overviewObj);
        public abstract uint GetOperatorSecondsRemaining(object overviewObj);
        public abstract GateStatuses GetGateStatus(object overviewObj);

        public abstract MainsStatuses GetMainsStatus(object overviewObj);
        public abstract BeamStatuses GetIRBCStatus(object overviewObj);
        public abstract BeamStatuses GetIRBOStatus(object overviewObj);
        public abstract IOStatuses GetXMRStatus(object overviewObj);

        public abstract System.UInt16 GetFeedbackIndex(object overviewObj);
        public abstract byte GetFeedbackHandle(object overviewObj);

        public abstract bool OperatorInErrorState(object overviewObj);
        public abstract bool OperatorInOverride(object overviewObj);
        public abstract bool OperatorLimitsSet(object overviewObj);
        public abstract bool OperatorReachedMaxCollisions(object overviewObj);
        public abstract bool OperatorDetectedCollision(object overviewObj);
        public abstract bool OperatorStalled(object overviewObj);
        public abstract bool OperatorLost(object overviewObj);
        public abstract bool OperatorEmergencyStopped(object overviewObj);
        public abstract bool OperatorEncoderError(object overviewObj);
        public abstract bool OperatorXMRAlarm(object overviewObj);
        public abstract bool OperatorMainsOn(object overviewObj);
        public abstract bool OperatorPreCloseDelay(object overviewObj);
        public abstract bool OperatorPreOpenDelay(object overviewObj);
        public abstract bool OperatorTimer(object overviewObj);
        public abstract bool KeepOpenOn(object overviewObj);
        public abstract bool HolidayLockOn(object overviewObj);
        #endregion

        #endregion
    }
}
