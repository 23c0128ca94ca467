/*
 * Holds one firmware description as shared static lookup tables and generates C-style declaration
 * text for each field. A concrete subclass supplies the tables through the abstract Get methods.
 * The base constructor calls those methods in a fixed order: sizes, enums, flags, values, string
 * lengths, and then elements. Elements come last because every FwElement constructor reads
 * GlobalFw.Sizes, StringLengths, Values or Enums while it is built. The static marshalling helpers
 * convert between structs and raw bytes, and the nested enums and structs give the byte-sized
 * codes used in firmware data.
 */
using SmartLibrary.Enums;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Runtime.InteropServices;
using System.Text;

namespace SmartLibrary.Firmware
{
    /// <summary>
    /// Cross-platform firmware definition. Gives you a definition of the entire firmware, struct definitions and all! :)
    /// </summary>
    public abstract class GlobalFw
    {
        /// <summary>
        /// Carries the same layout facts as FwElement, but keys the string and array lengths by CLR
        /// Type rather than FwType. code starts as two spaces, which is the same indent FwElement
        /// puts in front of its generated declaration.
        /// </summary>
        public class BaseFwElement
        {
            public string description;
            public Type type;
            public Type stringLength;
            public Type arrayLength;
            public int size;
            public int startInd;
            public int length;
            public string code = "  ";
        }

        /// <summary>
        /// Pairs a structure's total size with its fields keyed by name. The constructor stores
        /// both arguments as given, with no check that Size matches the fields.
        /// </summary>
        public class StructInfo
        {
            public int Size;
            public IDictionary<string, BaseFwElement> Dict;

            public StructInfo(int Size, IDictionary<string, BaseFwElement> Dict)
            {
                this.Size = Size;
                this.Dict = Dict;
            }
        }

        #region package manipulation

        /// <summary>
        /// These tables are static, so every GlobalFw subclass shares them. Constructing any
        /// subclass replaces all six tables, and FwElement reads whatever was assigned last.
        /// </summary>
        public static IDictionary<FwType, IDictionary<string, FwElement>> Elements; 
        public static IDictionary<FwType, EnumType> Enums;
        public static IDictionary<FwType, Flag> Flags;
        public static IDictionary<FwType, Value> Values;
        public static IDictionary<FwType, StringLength> StringLengths;
        /// <summary>
        /// FwElement's scalar and array constructors look up the byte size of one element here. Any
        /// FwType used as an element type must be a key, or the lookup throws KeyNotFoundException.
        /// </summary>
        public static IDictionary<FwType, int> Sizes;
        /// <summary>
        /// Firmware structures by their class, read by TranslateInfoAttribute.
        /// </summary>
        public static IDictionary<Type, FwDataStructures> per_fw_data_structs = new Dictionary<Type, FwDataStructures>();
        /// <summary>
        /// 0xffff is 65535, the all-ones 16-bit value, and InvalidRef8 is 255, the all-ones byte.
        /// </summary>
        public const int InvalidRef = 0xffff;
        public const byte InvalidRef8 = 0xff;

        /// <summary>
        /// Each getter is called exactly once per construction, from the base constructor, in the
        /// order shown there. Overrides run before the subclass constructor body, so they must not
        /// depend on state that the body sets.
        /// </summary>
        public abstract IDictionary<FwType, IDictionary<string, FwElement>> GetFWElements();
        public abstract IDictionary<FwType, EnumType> GetEnums();
        public abstract IDictionary<FwType, Flag> GetFlags();
        public abstract IDictionary<FwType, Value> GetValues();
        public abstract IDictionary<FwType, StringLength> GetStringLengths();
        public abstract IDictionary<FwType, int> GetSizes();
        /// <summary>
        /// Nothing in this class calls this method; subclasses report their own figure.
        /// </summary>
        public abstract int GetMaxRemotes();

        /// <summary>
        /// The struct is marshalled into a temporary unmanaged buffer of Marshal.SizeOf bytes and
        /// then copied into a new managed array. The finally block frees that buffer even when
        /// StructureToPtr throws. The false argument is correct here because the fresh buffer holds
        /// no earlier structure to release.
        /// </summary>
        public static byte[] ObjectToByteArray(object obj)
        {
            // The unmanaged size follows the struct's marshalling layout and can differ from its
            // managed size.
            int num = Marshal.SizeOf(obj);
            byte[] destination = new byte[num];
            IntPtr ptr = Marshal.AllocHGlobal(num);
            try
            {
                Marshal.StructureToPtr(obj, ptr, false);
                Marshal.Copy(ptr, destination, 0, num);
            }
            finally
            {
                Marshal.FreeHGlobal(ptr);
            }
            return destination;
        }

        /// <summary>
        /// An instance of type is created only to learn the unmanaged size. Then the first num
        /// bytes of arrBytes are copied out and marshalled back into a new object of that same
        /// runtime type. arrBytes must hold at least num bytes, or Marshal.Copy throws; any bytes
        /// past num are ignored. type must be assignable to T, or the first cast fails.
        /// </summary>
        public static T ByteArrayToObject<T>(Type type, byte[] arrBytes)
        {
            T local = (T)Activator.CreateInstance(type);
            int num = Marshal.SizeOf<T>(local);
            IntPtr ptr = Marshal.AllocHGlobal(num);
            Marshal.Copy(arrBytes, 0, ptr, num);
            // local.GetType() is used instead of typeof(T), so the bytes are read as the concrete
            // type passed in, even when T is a base type or object.
            local = (T)Marshal.PtrToStructure(ptr, local.GetType());
            Marshal.FreeHGlobal(ptr);
            return local;
        }

        /// <summary>
        /// progress records each table that loaded successfully. If a getter throws, the message
        /// lists the finished steps, so the first name missing from the list is the step that
        /// failed. The original exception is kept only as text inside the message, not as
        /// InnerException.
        /// </summary>
        public GlobalFw()
        {
            StringBuilder progress = new StringBuilder();
            try
            {
                // Sizes must be filled before GetFWElements runs, because FwElement constructors
                // index it.
                Sizes = GetSizes();
                progress.AppendLine("Sizes");
                Enums = GetEnums();
                progress.AppendLine("Enums");
                Flags = GetFlags();
                progress.AppendLine("Flags");
                Values = GetValues();
                progress.AppendLine("Values");
                StringLengths = GetStringLengths();
                progress.AppendLine("String Lengths");
                // This runs last on purpose: building the elements reads Sizes, StringLengths,
                // Values and Enums, which are all set above.
                Elements = GetFWElements();
                progress.AppendLine("FW Elements");
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in GlobalFW Constructor\nProgress:\n{0}\nException:\n{1}", progress, ex));
            }
        }

        #endregion

        #region Extra common structs
        /// <summary>
        /// A system file header holding a CRC32 of the file, a CRC32 of its data, the file size, a
        /// flags byte, a transfer state and two pad bytes. Its members are properties, so
        /// ObjectToByteArray marshals their backing storage.
        /// </summary>
        public struct SYSFILE_HEADER_INFO
        {
            public uint crc32File
            {
                get;
                set;
            }

            public uint crc32Data
            {
                get;
                set;
            }

            public uint fileSize
            {
                get;
                set;
            }

            public byte flags
            {
                get;
                set;
            }

            public SmartProducts.D5.ConfigV4_0.Firmware.Fw.SYSFILE_TRANSFER transferState
            {
                get;
                set;
            }

            public byte pad01
            {
                get;
                set;
            }

            public byte pad02
            {
                get;
                set;
            }
        }
        #endregion

        /// <summary>
        /// A calendar date plus a flag saying whether the day is custom rather than built in.
        /// </summary>
        public struct SpecialDay
        {
            public DateTime date
            {
                get;
                set;
            }

            public bool IsCustom
            {
                get;
                set;
            }
        }

        #region Enums
        /// <summary>
        /// TOTAL_NUMBER is 23 and counts the states 0 through 22. Invalid, at 0xff, lies outside
        /// that range. FwElement's Enumeration branch reads a TOTAL_NUMBER member by reflection, so
        /// enums that have one can size arrays.
        /// </summary>
        public enum APPBEAM_DISPLAY : byte
        {
            /// <summary>
            /// "Generic Disabled"
            /// </summary>
            [TranslatedDescription("GenericDisabled")]
            DISABLED = 0,
            /// <summary>
            /// "Generic Never Activated"
            /// </summary>
            [TranslatedDescription("GenericNeverActivated")]
            NEVER_ACTIVATED = 1,
            /// <summary>
            /// From MADE onward there are no description attributes, so only DISABLED and
            /// NEVER_ACTIVATED carry a translation key.
            /// </summary>
            MADE = 2,
            BROKEN = 3,
            IO_MADE_BLE_NC = 4,
            IO_MADE_BLE_MADE = 5,
            IO_MADE_BLE_BROKEN = 6,
            IO_MADE_BLE_WAITING = 7,
            IO_MADE_BLE_DISCONNECTED = 8,
            IO_BROKEN_BLE_NC = 9,
            IO_BROKEN_BLE_BROKEN = 10,
            IO_BROKEN_BLE_MADE = 11,
            IO_BROKEN_BLE_WAITING = 12,
            IO_BROKEN_BLE_DISCONNECTED = 13,
            IO_NC_BLE_MADE = 14,
            IO_NC_BLE_BROKEN = 15,
            IO_NC_BLE_WAITING = 16,
            IO_NC_BLE_DISCONNECTED = 17,
            IO_8K2ERR_BLE_NC = 18,
            IO_8K2ERR_BLE_MADE = 19,
            IO_8K2ERR_BLE_BROKEN = 20,
            IO_8K2ERR_BLE_WAITING = 21,
            IO_8K2ERR_BLE_DISCONNECTED = 22,
            TOTAL_NUMBER = 23,
            Invalid = 0xff,
        }

        /// <summary>
        /// Only the first four values carry translation keys. MAX uses the top byte value, 0xff,
        /// rather than counting members.
        /// </summary>
        public enum APPCHARGER_HARDWARETYPE : byte
        {
            /// <summary>
            /// "Generic Unknown"
            /// </summary>
            [TranslatedDescription("GenericUnknown")]
            UNKNOWN = 0,
            /// <summary>
            /// "Faulty"
            /// </summary>
            [TranslatedDescription("Faulty")]
            FAULTY = 1,
            /// <summary>
            /// "Enum XMR Sensitivity Low"
            /// </summary>
            [TranslatedDescription("EnumXMRSensitivityLow")]
            LOW = 2,
            /// <summary>
            /// "Enum XMR Sensitivity High"
            /// </summary>
            [TranslatedDescription("EnumXMRSensitivityHigh")]
            HIGH = 3,
            MAX = 0xff
        }

        /// <summary>
        /// No explicit values are given, so DEFAULT is 0 and EUROPE is 1. Adding a member between
        /// them would renumber EUROPE.
        /// </summary>
        public enum APPCONFIG_STANDARD : byte
        {
            DEFAULT,
            EUROPE,
        }

        /// <summary>
        /// Each end-stop option has a translation key and a plain Description for display. The
        /// three options take implicit values 0, 1 and 2, and Invalid is 0xff.
        /// </summary>
        public enum APPGATE_CALIBRATE_END_STOP : byte
        {
            /// <summary>
            /// "Close End Stop"
            /// </summary>
            [TranslatedDescription("GenericCloseEndStop")]
            [Description("Close End Stop")]
            CloseEndStop,
            /// <summary>
            /// "Open End Stop"
            /// </summary>
            [TranslatedDescription("GenericOpenEndStop")]
            [Description("Open End Stop")]
            OpenEndStop,
            /// <summary>
            /// "Both end stops"
            /// </summary>
            [TranslatedDescription("GenericBothEndStops")]
            [Description("Both end stops")]
            BothEndStops,
            Invalid = 0xff
        }

        public enum APPGATE_DISTANCE_UNIT : byte
        {
            MM = 0,
            CM = 1,
            M = 2,
        }

        /// <summary>
        /// The feedback a gate gives (Feedback.Index / FkHardCodedFeedback).
        /// </summary>
        public enum APPGATE_FEEDBACK_FUNCTION : byte
        {
            PIRA_ACTIVE = 0,
            AUTOCLOSE_ACTIVE = 1,
            SAFETY_ACTIVE = 2,
            HOLIDAY_LOCK = 3,
            KEEP_OPEN = 4,
            KEEP_OPEN_INHIBITED = 5,
            KEEP_OPEN_PREVENTING_PIRA = 6,
            LOOP_ACTIVE = 7,
            LOOP_INHIBITED = 8,
            LOOP_PREVENTING_PIRA = 9,
        }

        /// <summary>
        /// PASS is 0. Every other value, 1 through 14, names a reason the limits operation failed.
        /// </summary>
        public enum APPGATE_LIMITS_FAIL : byte
        {
            PASS = 0,
            OVERRIDE = 1,
            ALREADY_SETTING = 2,
            NO_COLLISION = 3,
            OS_ERROR = 4,
            END_STOP_MISMATCH = 5,
            ORIGIN_MISMATCH = 6,
            COMMS_ERROR = 7,
            WRONG_MODE = 8,
            ABORTED = 9,
            EMPTY_FILES = 10,
            SEQUENCE_ERROR = 11,
            MIN_LENGTH = 12,
            XMR = 13,
            BATTERY_LOW = 14
        }

        /// <summary>
        /// The values are implicit, 0 through 3 in declaration order, so reordering the members
        /// changes the stored byte values.
        /// </summary>
        public enum APPGATE_OPERATING_MODE : byte
        {
            STANDARD,
            REVERSING,
            CONDOMINIUM,
            CLOSE,
        }

        /// <summary>
        /// TOTAL_NUMBER is 5 and counts the ramp choices 0 through 4.
        /// </summary>
        public enum APPGATE_RAMP : byte
        {
            MOST_ECONOMICAL = 0,
            MOST_AGGRESSIVE = 1,
            SLOW = 2,
            NORMAL = 3,
            FAST = 4,
            TOTAL_NUMBER = 5,
        }

        /// <summary>
        /// TOTAL_NUMBER is 6 and counts the statuses OPEN through CLOSING, which are 0 through 5.
        /// </summary>
        public enum APPGATE_STATUS : byte
        {
            OPEN = 0,
            CLOSED = 1,
            PARTLY_OPEN = 2,
            PARTLY_CLOSED = 3,
            OPENING = 4,
            CLOSING = 5,
            TOTAL_NUMBER = 6,
        }

        /// <summary>
        /// The function a gate trigger runs (Triggers.FkTriggerFunction).
        /// </summary>
        public enum APPGATE_TRIGGER_FUNCTION : byte
        {
            /// <summary>
            /// The values run contiguously from 0 to 68 and are all explicit, so reordering lines
            /// does not change any stored byte.
            /// </summary>
            NONE = 0,
            HLD_TOGGLE = 1,
            HLD_SET_ON = 2,
            HLD_SET_OFF = 3,
            KEEP_OPEN_TOGGLE = 4,
            KEEP_OPEN_SET_ON = 5,
            KEEP_OPEN_SET_OFF = 6,
            AUTOCLOSE_ACTIVE_TOGGLE = 7,
            AUTOCLOSE_ACTIVE_SET_ON = 8,
            AUTOCLOSE_ACTIVE_SET_OFF = 9,
            PIRA_ACTIVE_TOGGLE = 10,
            PIRA_ACTIVE_SET_ON = 11,
            PIRA_ACTIVE_SET_OFF = 12,
            AUTOACT_ACTIVE_TOGGLE = 13,
            AUTOACT_ACTIVE_SET_ON = 14,
            AUTOACT_ACTIVE_SET_OFF = 15,
            INDEPENDENT_CL_TOGGLE = 16,
            INDEPENDENT_UNKNOWN_01 = 17,
            INDEPENDENT_CL_SET_ON = 18,
            INDEPENDENT_CL_SET_OFF = 19,
            INDEPENDENT_UNKNOWN_16 = 20,
            INDEPENDENT_ASOL_TOGGLE = 21,
            INDEPENDENT_ASOL_SET_ON = 22,
            INDEPENDENT_ASOL_SET_OFF = 23,
            INDEPENDENT_UNKNOWN_17 = 24,
            ALARM_EXT_ARMED = 25,
            ALARM_EXT_DISARMED = 26,
            ALARM_EXT_CLEAR = 27,
            X_R_BEAM_ARM_TOGGLE = 28,
            X_R_BEAM_ARM_SET_ON = 29,
            X_R_BEAM_ARM_SET_OFF = 30,
            CANCEL_AUTO_CLOSE_TOGGLE = 31,
            CANCEL_PIRA_TOGGLE = 32,
            CANCEL_AUTO_CLOSE_AND_PIRA_TOGGLE = 33,
            GATE_TRIGGER = 34,
            PEDESTRIAN_TRIGGER = 35,
            FRX_TRIGGER = 36,
            CUSTOM_01 = 37,
            CUSTOM_02 = 38,
            CUSTOM_03 = 39,
            LOOP_ACTIVE_SET_ON = 40,
            LOOP_ACTIVE_SET_OFF = 41,
            /// <summary>
            /// Each gate n has a pair of values: enter is 42 + 2n and exit is 43 + 2n. For example,
            /// gate 3 gives enter 48 and exit 49.
            /// </summary>
            KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_0 = 42,
            KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_0 = 43,
            KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_1 = 44,
            KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_1 = 45,
            KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_2 = 46,
            KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_2 = 47,
            KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_3 = 48,
            KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_3 = 49,
            KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_4 = 50,
            KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_4 = 51,
            KEEP_OPEN_ENTER_ACTIVE_SET_ON_GATE_5 = 52,
            KEEP_OPEN_EXIT_ACTIVE_SET_ON_GATE_5 = 53,
            MAINS_ON_INDICATOR = 54,
            MAINS_OFF_INDICATOR = 55,
            ALARM_EXT_TRIGGER = 56,
            INDEPENDENT_IRB_C_SET_ON = 57,
            INDEPENDENT_IRB_O_SET_ON = 58,
            INDEPENDENT_IRB_C_SET_OFF = 59,
            INDEPENDENT_IRB_O_SET_OFF = 60,
            INDEPENDENT_G_SET_OPEN = 61,
            INDEPENDENT_G_SET_CLOSED = 62,
            INDEPENDENT_G_SET_PARTIAL_OPEN = 63,
            INDEPENDENT_G_SET_PARTIAL_CLOSED = 64,
            INDEPENDENT_G_SET_OPENING = 65,
            INDEPENDENT_G_SET_CLOSING = 66,
            ENTER_REMOTE_LOST = 67,
            EXIT_REMOTE_LOST = 68,
        }

        /// <summary>
        /// NONE is off, SOLID is steady and FLASH_1S is 2.
        /// </summary>
        public enum APPIO_FLASH : byte
        {
            NONE = 0,
            SOLID = 1,
            FLASH_1S = 2,
        }

        public enum APPIO_FUNCTION : byte
        {
            UNSPECIFIED = 0,
            ALARM = 1,
            WARNING = 2,
            LOOP = 3,
            AMBUSH = 4,
            IRBO = 5,
            IRBC = 6,
            COURTESY = 7,
            COURTESY_PULSE = 8,
            COURTESY_TOGGLE = 9,
            MAINS_STATUS = 10,
            EXTERNAL_GATE_INDICATION = 11,
            GATE_LOCK = 12,
            HOLIDAY_LOCK = 13,
            /// <summary>
            /// The gate outputs follow GATE_n = 14 + n. For example, GATE_5 is 19.
            /// </summary>
            GATE_0 = 14,
            GATE_1 = 15,
            GATE_2 = 16,
            GATE_3 = 17,
            GATE_4 = 18,
            GATE_5 = 19,
            AUX = 20,
            OPEN = 21,
            CLOSE = 22
        }

        /// <summary>
        /// TOTAL_NUMBER is 7 and covers the buzzer plus IO_1 to IO_6. An array sized by it has
        /// seven entries, and IO_k sits at index k.
        /// </summary>
        public enum APPIO_TERMINAL : byte
        {
            BUZZER = 0,
            IO_1 = 1,
            IO_2 = 2,
            IO_3 = 3,
            IO_4 = 4,
            IO_5 = 5,
            IO_6 = 6,
            TOTAL_NUMBER = 7
        }

        /// <summary>
        /// Terminal types run from NULL, at 0, through DRY, at 20, all with explicit values.
        /// </summary>
        public enum APPIO_TYPE : byte
        {
            NULL = 0,
            OUTPUT = 1,
            RELAY = 2,
            BUZZER = 3,
            GATE_STATUS = 4,
            INPUT = 5,
            SAFETY_COMMON = 6,
            BEAM_OPEN = 7,
            BEAM_CLOSE = 8,
            EIGHT_K_TWO = 9,
            EMERGENCY_STOP = 10,
            EDGE_SAFE_COMMON = 11,
            OPEN_EDGE = 12,
            OPEN_8K2_EDGE = 13,
            CLOSE_EDGE = 14,
            CLOSE_8K2_EDGE = 15,
            IRBO_8K2 = 16,
            IRBC_8K2 = 17,
            FAIL_SAFE = 18,
            HOLD_TO_RUN = 19,
            DRY = 20
        }

        /// <summary>
        /// UNKNOWN is 0. Values 1 through 8 distinguish the branded, solar, power-pack and
        /// third-party chargers.
        /// </summary>
        public enum APPPOWER_CHARGER_TYPE : byte
        {
            UNKNOWN = 0,
            SMART = 1,
            SMART_SOLAR = 2,
            SMART_POWER_PACK = 3,
            SOLAR = 4,
            CENT_POWER_PACK = 5,
            ELECTRIC_THIRD_PARTY = 6,
            SOLAR_THIRD_PARTY = 7,
            POWER_PACK_THIRD_PARTY = 8,
        }

        /// <summary>
        /// ADD, EDIT and DELETE are 0 to 2. The three SEND values, 3 to 5, differ in which remotes
        /// are sent.
        /// </summary>
        public enum APPREMOTE_ACTION_TYPE : byte
        {
            ADD = 0,
            EDIT = 1,
            DELETE = 2,
            SEND_NOT_IN_SYSTEM = 3,
            SEND_ONLY_IN_SYSTEM = 4,
            SEND_ALL = 5,
        }

        /// <summary>
        /// TOTAL_NUMBER is 4 and counts the buttons IND_0 through IND_3.
        /// </summary>
        public enum APPREMOTE_BUTTON : byte
        {
            IND_0 = 0,
            IND_1 = 1,
            IND_2 = 2,
            IND_3 = 3,
            TOTAL_NUMBER = 4
        }

        /// <summary>
        /// Each channel's Description is a one-based label: IND_n displays as n + 1, so IND_0 shows
        /// "1" and IND_14 shows "15". TOTAL_NUMBER is 15.
        /// </summary>
        public enum APPREMOTE_CHANNEL : byte
        {
            /// <summary>
            /// "1"
            /// </summary>
            [Description("1")]
            IND_0 = 0,
            /// <summary>
            /// "2"
            /// </summary>
            [Description("2")]
            IND_1 = 1,
            /// <summary>
            /// "3"
            /// </summary>
            [Description("3")]
            IND_2 = 2,
            /// <summary>
            /// "4"
            /// </summary>
            [Description("4")]
            IND_3 = 3,
            /// <summary>
            /// "5"
            /// </summary>
            [Description("5")]
            IND_4 = 4,
            /// <summary>
            /// "6"
            /// </summary>
            [Description("6")]
            IND_5 = 5,
            /// <summary>
            /// "7"
            /// </summary>
            [Description("7")]
            IND_6 = 6,
            /// <summary>
            /// "8"
            /// </summary>
            [Description("8")]
            IND_7 = 7,
            /// <summary>
            /// "9"
            /// </summary>
            [Description("9")]
            IND_8 = 8,
            /// <summary>
            /// "10"
            /// </summary>
            [Description("10")]
            IND_9 = 9,
            /// <summary>
            /// "11"
            /// </summary>
            [Description("11")]
            IND_10 = 10,
            /// <summary>
            /// "12"
            /// </summary>
            [Description("12")]
            IND_11 = 11,
            /// <summary>
            /// "13"
            /// </summary>
            [Description("13")]
            IND_12 = 12,
            /// <summary>
            /// "14"
            /// </summary>
            [Description("14")]
            IND_13 = 13,
            /// <summary>
            /// "15"
            /// </summary>
            [Description("15")]
            IND_14 = 14,
            TOTAL_NUMBER = 15,
        }

        /// <summary>
        /// The press kinds are 0, 1 and 2.
        /// </summary>
        public enum APPREMOTE_PRESS_TYPE : byte
        {
            SHORT = 0,
            LONG = 1,
            DOUBLE = 2,
        }

        /// <summary>
        /// Months are zero-based, with JANUARY at 0, while DateTime.Month runs from 1 to 12.
        /// Converting between them means shifting by one; for example, March is month 3 in DateTime
        /// and MARCH = 2 here. MAX, at 12, is the month count.
        /// </summary>
        public enum GALTELIO_MONTH : byte
        {
            JANUARY = 0,
            FEBRUARY = 1,
            MARCH = 2,
            APRIL = 3,
            MAY = 4,
            JUNE = 5,
            JULY = 6,
            AUGUST = 7,
            SEPTEMBER = 8,
            OCTOBER = 9,
            NOVEMBER = 10,
            DECEMBER = 11,
            MAX = 12
        }

        /// <summary>
        /// Time units from MILLISECOND, at 0, up to DAY, at 4.
        /// </summary>
        public enum GALTELIO_UNIT : byte
        {
            MILLISECOND = 0,
            SECOND = 1,
            MINUTE = 2,
            HOUR = 3,
            DAY = 4
        }

        /// <summary>
        /// MONDAY is 0 here. System.DayOfWeek uses Sunday = 0 and Monday = 1, so mapping between
        /// the two is not a direct cast. MAX, at 7, is the day count.
        /// </summary>
        public enum GALTELIO_WEEKDAY : byte
        {
            MONDAY = 0,
            TUESDAY = 1,
            WEDNESDAY = 2,
            THURSDAY = 3,
            FRIDAY = 4,
            SATURDAY = 5,
            SUNDAY = 6,
            MAX = 7
        }

        /// <summary>
        /// TRUE is 0xff rather than 1, so a stored byte of 1 matches neither named value.
        /// </summary>
        public enum LANMEZO_BOOLEAN : byte
        {
            FALSE = 0,
            TRUE = 0xff
        }

        /// <summary>
        /// FAIL is 0 and PASS is 1. IGNORE uses 0xff, outside the pass/fail pair.
        /// </summary>
        public enum LANMEZO_STATUS : byte
        {
            FAIL = 0,
            PASS = 1,
            IGNORE = 0xff
        }

        /// <summary>
        /// NONE is 0. The other values pick an alarm pattern, a continuous tone or a timed beep
        /// pattern.
        /// </summary>
        public enum INFRALOG_BUZZER_TYPES : byte
        {
            NONE = 0,
            ALARM_1 = 1,
            ALARM_2 = 2,
            ALARM_3 = 3,
            ALARM_4 = 4,
            ALARM_5 = 5,
            CONTINUOUS = 6,
            BEEP_500_MS = 7,
            BEEP_1_30_S = 8,
            BEEP_2_30_S = 9,
            BEEP_3_30_S = 10,
            BEEP_4_10_S = 11,
            BEEP_5_30_S = 12
        }

        /// <summary>
        /// The codes 0 through 9 say how a log entry's payload is encoded. Each Description gives a
        /// display label.
        /// </summary>
        public enum INFRALOG_DATATYPE : byte
        {
            /// <summary>
            /// "No data"
            /// </summary>
            [Description("No data")]
            NONE = 0,
            /// <summary>
            /// "Plain string"
            /// </summary>
            [Description("Plain string")]
            STRING = 1,
            /// <summary>
            /// "1 byte uint"
            /// </summary>
            [Description("1 byte uint")]
            UINT8 = 2,
            /// <summary>
            /// "2 byte uint"
            /// </summary>
            [Description("2 byte uint")]
            UINT16 = 3,
            /// <summary>
            /// "4 byte uint"
            /// </summary>
            [Description("4 byte uint")]
            UINT32 = 4,
            /// <summary>
            /// "64 byte uint"
            /// </summary>
            [Description("64 byte uint")]
            UINT64 = 5,
            /// <summary>
            /// "1 byte int"
            /// </summary>
            [Description("1 byte int")]
            INT8 = 6,
            /// <summary>
            /// "2 byte int"
            /// </summary>
            [Description("2 byte int")]
            INT16 = 7,
            /// <summary>
            /// "4 byte int"
            /// </summary>
            [Description("4 byte int")]
            INT32 = 8,
            /// <summary>
            /// "8 byte int"
            /// </summary>
            [Description("8 byte int")]
            INT64 = 9
        }

        /// <summary>
        /// TOTAL_NUMBER is 64 and covers every slot 0 through 63, including RESERVED_59 to
        /// RESERVED_63. An array sized by it therefore has 64 entries.
        /// </summary>
        public enum INFRALOG_NOTIF_IND : byte
        {
            BATTERY = 0,
            MAINS = 1,
            OVERRIDE = 2,
            FILE_CONFIG_BUSY = 3,
            MOTOR_CONTROL_START_UP = 4,
            MAINS_LOW = 5,
            INVALID_FILES = 6,
            COLLISION = 7,
            IO_1_OVERCURRENT = 8,
            IO_2_OVERCURRENT = 9,
            IO_3_OVERCURRENT = 10,
            IO_4_OVERCURRENT = 11,
            IO_5_OVERCURRENT = 12,
            IO_6_OVERCURRENT = 13,
            AUX_12V_OVERCURRENT = 14,
            AUX_24V_OVERCURRENT = 15,
            H_BRIDGE_TEMP = 16,
            OVERRIDE_FAULT = 17,
            CPU_TEMP = 18,
            IRBO_TEST_FAIL = 19,
            IRBC_TEST_FAIL = 20,
            GATE_STALLED = 21,
            MOTOR_DISCONNECTED = 22,
            MAX_COLLISION = 23,
            LOST = 24,
            EMERGENCY_STOP = 25,
            LIMITS_NOT_SET = 26,
            OVERRIDE_SENSOR = 27,
            REPLACE_BATTERY = 28,
            ORIGIN_SENSOR = 29,
            COUNT_LOSS = 30,
            UNHEALTHY_COMMS_MC = 31,
            OPEN_POSSIBLE_SLIPPAGE = 32,
            ENCODER_WHILE_RUNNING = 33,
            MC_SUPPLY_FAILURE = 34,
            TEMP_WARNING = 35,
            IRBO_ALARM = 36,
            IRBC_ALARM = 37,
            XMR_ALARM = 38,
            GENERIC_ALARM = 39,
            SILENT_ALARM = 40,
            ORIGIN_FAULT = 41,
            XMR_FAULT = 42,
            CONTROLLER_UNCLIPPED = 43,
            PSU_UNHEALTHY_COMMS = 44,
            NO_BATTERIES = 45,
            MOTOR_WIRES = 46,
            CLOSE_POSSIBLE_SLIPPAGE = 47,
            BATTERY_USAGE = 48,
            PSU_HARDWARE_FAULT = 49,
            MAGNET_MISSING = 50,
            PHOTONS_BLE_DISCONNECTED = 51,
            RAIL_12V_FAILURE = 52,
            BRIDGE_OR_FUSE = 53,
            OPEN_EDGE_TEST_FAIL = 54,
            CLOSE_EDGE_TEST_FAIL = 55,
            FAIL_SAFE = 56,
            ERROR_8K2 = 57,
            BLE_PHOTONS_BATTERY_LOW = 58,
            RESERVED_59 = 59,
            RESERVED_60 = 60,
            RESERVED_61 = 61,
            RESERVED_62 = 62,
            RESERVED_63 = 63,
            TOTAL_NUMBER = 64
        }

        /// <summary>
        /// Only D5V1_CORE has an explicit value, 1; each later member is one more than the one
        /// before. That makes DX_CORE 11 and FLJ_SENSOR 23. Inserting a member in the middle would
        /// shift every later code. No member has the value 0, and MAX is uint.MaxValue.
        /// </summary>
        public enum INFRAVERSION_PRODUCTCODE : uint
        {
            D5V1_CORE = 1U,
            D5_MC,
            D5_BLUETOOTH,
            DX_IO,
            D5_CHARGER,
            DX_POWER_PACK,
            DX_SOLAR,
            DX_CHARGER,
            DX_GSM_4G,
            D54G,
            DX_CORE,
            UNUSED,
            SDO4SMART,
            PHOTON,
            DX_BLUETOOTH,
            FLJ_MAIN,
            FLJ_BLE,
            FLJ_IO,
            FLJ_AC_SAFEPOWERUP,
            FLJ_DC_SAFEPOWERUP,
            FLJ_VOLTAGEOUTPUT,
            FLJ_BRIDGE,
            FLJ_SENSOR,
            MAX = uint.MaxValue,
        }

        /// <summary>
        /// A pair of int indexes named Entry and Map.
        /// </summary>
        public struct Ind
        {
            public int Entry;

            public int Map;
        }

        /// <summary>
        /// The values are implicit: CONFIG 0, NORMAL 1, MACHINE 2, OBSOLETE 3.
        /// </summary>
        public enum SYSFILE_TYPE : byte
        {
            CONFIG,
            NORMAL,
            MACHINE,
            OBSOLETE,
        }
        #endregion
    }

    /// <summary>
    /// One firmware structure: its fields by name and its total size in bytes.
    /// </summary>
    public class FwDataStructures
    {
        /// <summary>
        /// Field descriptions keyed by field name. total_size is the structure's size in bytes.
        /// </summary>
        public IDictionary<string, Data> data;
        public int total_size;
    }

    /// <summary>
    /// One field of a firmware structure; arrayLength 0 marks an array whose elements are the
    /// structure structType.
    /// </summary>
    public class Data
    {
        public FwType type;
        public int arrayLength;
        public Type structType;
    }

    /// <summary>
    /// Records, for one FwType, the CLR enum that defines its values. The constructor overloads
    /// differ only in which of invalidNeeded, size and description they accept. Any of these not
    /// passed defaults to true, 1 byte and an empty string. FwElement's Enumeration branch reads
    /// type here and looks for a TOTAL_NUMBER member on it.
    /// </summary>
    public class EnumType
    {
        public bool invalidNeeded;
        public int size;
        public Block block;
        public string description;
        public Type type;

        public EnumType(Type type, Block block)
        {
            invalidNeeded = true;
            size = 1;
            this.block = block;
            description = String.Empty;
            this.type = type;
        }
        public EnumType(Type type, bool invalidNeeded, Block block)
        {
            this.invalidNeeded = invalidNeeded;
            size = 1;
            this.block = block;
            description = String.Empty;
            this.type = type;
        }
        public EnumType(Type type, int size, Block block)
        {
            invalidNeeded = true;
            this.size = size;
            this.block = block;
            description = String.Empty;
            this.type = type;
        }
        public EnumType(Type type, Block block, String description)
        {
            invalidNeeded = true;
            size = 1;
            this.block = block;
            this.description = description;
            this.type = type;
        }
        public EnumType(Type type, bool invalidNeeded, Block block, String description)
        {
            this.invalidNeeded = invalidNeeded;
            size = 1;
            this.block = block;
            this.description = description;
            this.type = type;
        }
        public EnumType(Type type, int size, Block block, string description)
        {
            invalidNeeded = true;
            this.size = size;
            this.block = block;
            this.description = description;
            this.type = type;
        }
    }

    /// <summary>
    /// A single bit position within a Block, with an optional description that defaults to empty.
    /// </summary>
    public class Flag
    {
        public int bit;
        public Block block;
        public string description;

        public Flag(int bit, Block block)
        {
            this.bit = bit;
            this.block = block;
            description = String.Empty;
        }

        public Flag(int bit, Block block, string description)
        {
            this.bit = bit;
            this.block = block;
            this.description = description;
        }
    }

    /// <summary>
    /// A named integer constant within a Block. FwElement's UintDefine branch uses value as the
    /// element count of an array.
    /// </summary>
    public class Value
    {
        public int value;
        public Block block;
        public string description;

        public Value(int value, Block block)
        {
            this.value = value;
            this.block = block;
            description = String.Empty;
        }

        public Value(int value, Block block, string description)
        {
            this.value = value;
            this.block = block;
            this.description = description;
        }
    }

    /// <summary>
    /// The defined maximum length of a string. FwElement adds one to it when sizing a character
    /// field.
    /// </summary>
    public class StringLength
    {
        public int length;
        public Block block;
        public string description;

        public StringLength(int length, Block block)
        {
            this.length = length;
            this.block = block;
            description = String.Empty;
        }

        public StringLength(int length, Block block, string description)
        {
            this.length = length;
            this.block = block;
            this.description = description;
        }
    }

    /// <summary>
    /// Describes one field of a firmware structure. It stores the field's offset, the byte size of
    /// one element and its element count, and builds a C declaration template in code. In that
    /// template, %s stands for the field name, and the text starts with a two-space indent.
    /// </summary>
    public class FwElement
    {
        public string description;
        public FwType fwType;
        /// <summary>
        /// Type.GetType needs a namespace-qualified name. It returns null instead of throwing when
        /// no type's full name equals the FwType member name, so this field can be null.
        /// </summary>
        public Type type;
        public FwType stringLength;
        public FwType arrayLength;
        public FwCategory lengthType;
        /// <summary>
        /// size is the bytes of one element. length is the element count: 1 for scalars and
        /// strings, taken from a define or an enum for arrays.
        /// </summary>
        public int size;
        public int startInd;
        public int length;
        public string code = "  ";


        #region FwElement constructors
        /// <summary>
        /// Scalar field with one element. The byte size comes from GlobalFw.Sizes, so Sizes must
        /// already be loaded. For fwType F, code becomes two spaces, F, "_t %s;" and a newline. Any
        /// failure, including a missing Sizes key, is rethrown with this constructor's signature in
        /// the message.
        /// </summary>
        public FwElement(int startInd, FwType fwType)
        {
            try
            {
                this.fwType = fwType;
                type = Type.GetType(fwType.ToString());
                this.startInd = startInd;
                size = GlobalFw.Sizes[fwType];
                length = 1;
                arrayLength = FwType.Unknown;
                stringLength = FwType.Unknown;
                lengthType = FwCategory.Generic;
                this.code = code + fwType.ToString() + "_t %s;\n";
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in:\n{0}\n{1}", "FwElement(int startInd, FwType fwType)", ex));
            }
        }

        public FwElement(int startInd, FwType fwType, string description)
        {
            try
            {
                this.fwType = fwType;
                type = Type.GetType(fwType.ToString());
                this.startInd = startInd;
                size = GlobalFw.Sizes[fwType];
                length = 1;
                arrayLength = FwType.Unknown;
                stringLength = FwType.Unknown;
                lengthType = FwCategory.Generic;
                this.description = description;
                this.code = code + fwType.ToString() + "_t %s; //!< @brief " + description + "\n";
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in:\n{0}\n{1}", "FwElement(int startInd, FwType fwType, string description)", ex));
            }
        }

        /// <summary>
        /// String field: only FwType.character gets past the check; any other fwType throws, and
        /// the catch rewraps it. size is the defined length plus one. For example, a StringLength
        /// of 16 gives 17 bytes, room for the terminating character. Sizes is not read. The
        /// declared bound in code is the define's name, not the number.
        /// </summary>
        public FwElement(int startInd, FwType fwType, FwType stringLength)
        {
            try
            {
                this.fwType = fwType;
                type = Type.GetType(fwType.ToString());
                this.startInd = startInd;
                length = 1;
                arrayLength = FwType.Unknown;
                lengthType = FwCategory.CharDefine;
                this.stringLength = stringLength;

                if (fwType == FwType.character)
                {
                    code += "char_t %s[";
                    code += stringLength.ToString();
                    // The lookup throws if stringLength has no entry in StringLengths. For a
                    // string, size covers the whole buffer, while length stays 1.
                    size = GlobalFw.StringLengths[stringLength].length + 1;
                    code += "];\n";
                }
                else
                {
                    throw new Exception("char not allowed");
                }
            }
            catch(Exception ex)
            {
                throw new Exception(string.Format("Error in:\n{0}\n{1}", "FwElement(int startInd, FwType fwType, FwType stringLength)", ex));
            }
        }

        public FwElement(int startInd, FwType fwType, FwType stringLength, string description)
        {
            try
            {
                this.fwType = fwType;
                type = Type.GetType(fwType.ToString());
                this.startInd = startInd;
                length = 1;
                arrayLength = FwType.Unknown;
                lengthType = FwCategory.CharDefine;
                this.stringLength = stringLength;
                if (fwType == FwType.character)
                {
                    code += "char_t %s[";
                    code += stringLength.ToString();
                    size = GlobalFw.StringLengths[stringLength].length + 1;
                    code = code + "]; //!< @brief " + description + "\n";
                }
                else
                {
                    throw new Exception("char not allowed");
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in:\n{0}\n{1}", "FwElement(int startInd, FwType fwType, FwType stringLength, string description)", ex));
            }
        }

        /// <summary>
        /// Array field: character is rejected, because strings use the stringLength constructors.
        /// size stays the per-element size from Sizes, and length becomes the element count. Only
        /// UintDefine and Enumeration give a count; Generic, CharDefine and any other category
        /// throw.
        /// </summary>
        public FwElement(int startInd, FwType fwType, FwType arrayLength, FwCategory lengthType)
        {
            try
            {
                this.fwType = fwType;
                type = Type.GetType(fwType.ToString());
                this.startInd = startInd;
                size = GlobalFw.Sizes[fwType];
                length = 1;
                this.arrayLength = arrayLength;
                stringLength = FwType.Unknown;
                this.lengthType = lengthType;

                if (fwType == FwType.character)
                {
                    throw new Exception("no char allowed");
                }
                else
                {
                    code = code + fwType.ToString() + "_t %s[";

                    switch (lengthType)
                    {
                        case FwCategory.UintDefine:
                            {
                                // The element count is the integer stored for arrayLength in
                                // GlobalFw.Values. The declaration uses the define's name as the
                                // bound.
                                length = GlobalFw.Values[arrayLength].value;
                                code += arrayLength.ToString();
                            }
                            break;
                        case FwCategory.Enumeration:
                            {
                                // This reads the enum's TOTAL_NUMBER constant by reflection. For
                                // example, if Enums maps arrayLength to APPIO_TERMINAL, length
                                // becomes 7. An enum without a TOTAL_NUMBER member makes GetField
                                // return null, and the resulting exception is wrapped below.
                                length = Convert.ToInt32(GlobalFw.Enums[arrayLength].type.GetField("TOTAL_NUMBER").GetValue(null));
                                // The bound is written as the FwType name followed by
                                // "_TOTAL_NUMBER", matching the enum member that the count was
                                // read from.
                                code = code + arrayLength.ToString() + "_TOTAL_NUMBER";
                            }
                            break;
                        default:
                            {
                                throw new Exception("Type not allowed for array length");
                            }
                    }
                    code += "];\n";
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in:\nFwElement(int startInd, FwType fwType, FwType arrayLength, FwCategory lengthType)\n{0}", ex));
            }
        }

        public FwElement(int startInd, FwType fwType, FwType arrayLength, FwCategory lengthType, string description)
        {
            try
            {
                this.fwType = fwType;
                type = Type.GetType(fwType.ToString());
                this.startInd = startInd;
                size = GlobalFw.Sizes[fwType];
                length = 1;
                this.arrayLength = arrayLength;
                stringLength = FwType.Unknown;
                this.lengthType = lengthType;

                if (fwType == FwType.character)
                {
                    throw new Exception("no char allowed");
                }
                else
                {
                    code = code + fwType.ToString() + "_t %s[";

                    switch (lengthType)
                    {
                        case FwCategory.UintDefine:
                            {
                                length = GlobalFw.Values[arrayLength].value;
                                code += arrayLength.ToString();
                            }
                            break;
                        case FwCategory.Enumeration:
                            {
                                // As in the other array constructor, the count is read from the
                                // mapped enum's TOTAL_NUMBER constant, and an enum without one
                                // fails here.
                                length = Convert.ToInt32(GlobalFw.Enums[arrayLength].type.GetField("TOTAL_NUMBER").GetValue(null));
                                code = code + arrayLength.ToString() + "_TOTAL_NUMBER";
                            }
                            break;
                        default:
                            {
                                throw new Exception("Type not allowed for array length");
                            }
                    }
                    code = code + "]; //!< @brief " + description + "\n";
                }
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Error in:\n{0}\n{1}", "FwElement(int startInd, FwType fwType, FwType arrayLength, FwCategory lengthType, string description)", ex));
            }
        }
        #endregion
    }
}
