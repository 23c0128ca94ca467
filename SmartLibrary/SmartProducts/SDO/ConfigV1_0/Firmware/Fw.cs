/*
 * Describes the byte layout of this controller's configuration memory to the library's generic
 * firmware model by overriding the table getters of GlobalFw. Each getter builds a new dictionary
 * keyed by FwType, covering enumerations, flags, scalar counts, string maximum lengths, byte sizes
 * and the field layout of composite types. The constants at the top feed several tables, so one
 * change reaches every entry that uses them. Composite layouts refer to other FwType keys. Their
 * byte sizes come from GetSizes, and the keys they use as element counts are found in GetValues,
 * GetStringLengths or GetEnums, so the tables must agree with each other. The nested enums at the
 * end name the byte values of door status, door type, power status, remote functions and log
 * types.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.SDO.ConfigV1_0.Firmware
{
    /// <summary>
    /// Each override below returns a freshly built dictionary on every call, so a caller that edits
    /// a returned table does not change what later calls see. The nested enums are referenced from
    /// GetEnums and from the BasicInfo attribute.
    /// </summary>
    public class Fw : SmartLibrary.Firmware.GlobalFw
    {
        // These sizes must be constant as the FW is defined using strings
        public const int logDataLength = 20;
        /// <summary>
        /// Used by two string-length entries. In APPMOBILE_ADMIN the name starts at offset 16, so
        /// 16 + 31 = 47 bytes, leaving one byte of the 48-byte size.
        /// </summary>
        public const int phoneUserName = 31;
        /// <summary>
        /// Published through GetValues as BSPSTORAGE_REMOTE_SERIAL_LENGTH in the bspStorage block.
        /// </summary>
        public const int remoteSerialLength = 8;
        /// <summary>
        /// Through BSPSTORAGE_REMOTE_KEY_FUNCTION_LENGTH, this is the element count of the uint8
        /// keyFunction array in BSPSTORAGE_KEY_FUNCTION, giving two bytes of key function data per
        /// entry.
        /// </summary>
        public const int remoteKeyFunctionLength = 2;
        /// <summary>
        /// Through INFRATP_BLE_ADDRESS_LENGTH, this is the element count of the photon's btAux1
        /// uint8 array at offsets 0 to 5, which is why isHighBeam sits at offset 6.
        /// </summary>
        public const int bleAddressLength = 6;
        /// <summary>
        /// Serves both as the BSPSTORAGE_REMOTE entry count in GetValues and as the result of
        /// GetMaxRemotes. The 20*32 size of BSPSTORAGE_ALL_REMOTE_CONFIG in GetSizes is written as
        /// a literal, so it is not derived from this constant.
        /// </summary>
        public const int maxRemotes = 20;
        /// <summary>
        /// Through APPREMOTE_REMOTE_NAME_MAX_CHAR, this caps the name field in BSPSTORAGE_REMOTE,
        /// APPREMOTE_SMART_GUARD_AIR and APPREMOTE_CHANNEL_CONFIG. In BSPSTORAGE_REMOTE the name
        /// starts at 13, so 13 + 18 = 31 bytes fit inside the 32-byte remote size.
        /// </summary>
        public const int remoteName = 18;
        public const int sgaName = 30;
        /// <summary>
        /// Caps the photon name through BSPSTORAGE_PHOTON_NAME_MAX_CHAR. The name starts at offset
        /// 8, so 8 + 11 = 19 bytes, within the 20-byte BSPSTORAGE_PHOTON size.
        /// </summary>
        public const int auxName = 11;
        /// <summary>
        /// Caps pcbName, which starts at offset 1 of APPIO_INPUT_CONFIG, through
        /// APPIO_PCB_NAME_MAX_CHAR.
        /// </summary>
        public const int pcbName = 3;
        /// <summary>
        /// Binds each enumerated FwType to the CLR enum that names its values, together with its
        /// block and a description. The log type uses the INFRALOGGING_LOG_TYPE enum nested in this
        /// class, while the boolean and channel entries use enums from GlobalFw.
        /// </summary>
        public override IDictionary<FwType, EnumType> GetEnums()
        {
            // The APPREMOTE_CHANNEL entry uses the EnumType constructor without the boolean
            // argument, unlike the other two entries.
            return new Dictionary<FwType, EnumType> {
                {FwType.LANMEZO_BOOLEAN, new EnumType(typeof(GlobalFw.LANMEZO_BOOLEAN),false,Block.lanmeZo, "Generic boolean")},
                {FwType.INFRALOGGING_LOG_TYPE, new EnumType(typeof(Fw.INFRALOGGING_LOG_TYPE),false,Block.infraLogging, "Infralogging log type")},
                {FwType.APPREMOTE_CHANNEL, new EnumType(typeof(GlobalFw.APPREMOTE_CHANNEL),Block.appRemote, "Enum for which SGA channel")}
            };
        }
        /// <summary>
        /// Maps each named flag to a Flag built from a small integer, the block the flag belongs
        /// to, and a description. Callers look flags up by FwType key rather than by the integer,
        /// and the integers here all lie between 0 and 7.
        /// </summary>
        public override IDictionary<FwType, Flag> GetFlags()
        {
            // Flags from different blocks reuse the same integers, for example 0 appears under
            // sysFile, appPhone and appConfig, so an integer only has meaning together with its
            // key.
            return new Dictionary<FwType, Flag> {
                {FwType.SYSFILE_STORAGE_BIT_VALID_FLAG,  new Flag(0,Block.sysFile,"Whether the file entry is valid or not")}, 
                {FwType.APPPHONE_DISABLED_FLAG,  new Flag(1,Block.appPhone,"Disabled flag")},
                {FwType.APPPHONE_INSTALLER_FLAG,  new Flag(2,Block.appPhone,"Installer flag")},
                {FwType.APPPHONE_CONNECTED_FLAG,  new Flag(3,Block.appPhone,"Admin/installer/company has connected before")},
                {FwType.APPPHONE_UPDATED_FLAG,  new Flag(2,Block.appPhone,"User has been updated")},
                {FwType.APPPHONE_NOTIFICATIONS_FLAG,  new Flag(4,Block.appPhone,"User is allowed notifications")},
                {FwType.APPPHONE_STATS_FLAG,  new Flag(5,Block.appPhone,"User is allowed stats")},
                {FwType.APPPHONE_STATUS_FLAG,  new Flag(6,Block.appPhone,"User is allowed status")},
                {FwType.APPPHONE_FEEDBACK_FLAG,  new Flag(7,Block.appPhone,"User is allowed feedback")},
                {FwType.BSPSTORAGE_REMOTE_SAVED_FLAG,  new Flag(0,Block.appPhone,"Remote has been saved")},
                {FwType.BSPSTORAGE_REMOTE_ISENABLED_FLAG,  new Flag(1,Block.appPhone,"Remote is enabled")},
                {FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG,  new Flag(1,Block.appConfig,"Keep Open")},
                {FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG,  new Flag(0,Block.appConfig,"Holiday Lock flag")},
                {FwType.APPIO_CONDITIONAL_RISING_FLAG, new Flag(1, Block.appIo, "Only trigger edge if previous edge conditions were met")},
                {FwType.APPIO_CONDITIONAL_FALLING_FLAG, new Flag(2, Block.appIo, "Only trigger edge if previous edge conditions were met")},
                {FwType.APPIO_OVERLOAD_SAFETY_FLAG, new Flag(3, Block.appIo, "If overload condition occurs we must stop gate for safety")},
                {FwType.APPIO_ACTIVE_HIGH, new Flag(4, Block.appIo, "If true active low, if false active high")},
                {FwType.APPXMR_ENABLED_FLAG, new Flag(1, Block.appXmr, "The accelerometer is enabled")},
                {FwType.APPXMR_ARM_FLAG, new Flag(1,Block.appXmr, "Whether the action is to arm or disarm the accelerometer")},
                {FwType.APPXMR_TAMPER_POPULATED_FLAG, new Flag(2,Block.appXmr, "If new tamper properties are populated")},
                {FwType.APPXMR_ARMED_BY_DEFAULT_FLAG, new Flag(3, Block.appXmr, "If tamper alarm is armed by default otherwise start in disarmed")},
                {FwType.APPXMR_TAMPER_ENABLED_FLAG, new Flag(4, Block.appXmr, "If tamper alarm is enabled")},
                {FwType.APPREMOTE_DISABLED_FLAG, new Flag(1,Block.appRemote, "Flagged if remote is disabled/SGA/Channel")},
                {FwType.APPREMOTE_SMART_GUARD_AIR_FLAG, new Flag(7,Block.appRemote, "This is a smart guard air")},
                {FwType.APPIO_ENABLED, new Flag(1, Block.appIo, "Flag to iondicate wether an IO is enabled or disabled")}
            };
        }
        /// <summary>
        /// Holds counts and lengths rather than byte sizes. BSPSTORAGE_REMOTE maps to 20 here, the
        /// number of remote entries, while in GetSizes the same key maps to 32, the bytes per
        /// entry, because each table is a separate dictionary.
        /// </summary>
        public override IDictionary<FwType, Value> GetValues()
        {
            // These four keys are the ones GetFWElements uses as element counts for the serial,
            // key function, remote array and BLE address fields.
            return new Dictionary<FwType, Value> {
                // FWSIZE measured in bytes
                {FwType.BSPSTORAGE_REMOTE_SERIAL_LENGTH,  new Value(remoteSerialLength,Block.bspStorage,"SDO4 remote serial length")},
                {FwType.BSPSTORAGE_REMOTE_KEY_FUNCTION_LENGTH,  new Value(remoteKeyFunctionLength,Block.bspStorage,"SDO4 remote key function length")},
                {FwType.BSPSTORAGE_REMOTE,  new Value(maxRemotes,Block.bspStorage,"SDO4 remote entries")},
                {FwType.INFRATP_BLE_ADDRESS_LENGTH,  new Value(bleAddressLength,Block.bspStorage,"BLE address length")},
            };
        }

        /// <summary>
        /// Maximum character counts for the character arrays in GetFWElements, where a field passes
        /// one of these keys as its count. INFRALOGGING_LOG_DATA_LENGTH uses logDataLength (20), so
        /// the log data field starts at 11 and ends at 31, inside the 32-byte INFRALOGGING_LOG
        /// size.
        /// </summary>
        public override IDictionary<FwType, StringLength> GetStringLengths()
        {
            // Several entries share a constant. The phone user name and date-time caps both use
            // phoneUserName, and the remote and SGA name caps both use remoteName, so changing
            // either constant changes both keys.
            return new Dictionary<FwType, StringLength> {
                // These stringlength sizes if constant must ALSO be a define above so that they can be used
                {FwType.APPMOBILE_PHONE_USER_NAME_MAX_CHAR, new StringLength(phoneUserName, Block.appMobile, "The maximum number of characters for a person's name")},
                {FwType.APPPHONE_DATE_TIME_MAX_CHAR, new StringLength(phoneUserName, Block.appMobile, "The maximum number of characters for a person's name")},
                {FwType.INFRALOGGING_LOG_DATA_LENGTH, new StringLength(logDataLength, Block.infraLogging, "Log entry data length")},
                {FwType.APPREMOTE_REMOTE_NAME_MAX_CHAR, new StringLength(remoteName, Block.appRemote, "The maximum number of characters for a remote name")},
                {FwType.APPREMOTE_SGA_NAME_MAX_CHAR, new StringLength(remoteName, Block.appRemote, "The maximum number of characters for a remote name")},
                {FwType.BSPSTORAGE_PHOTON_NAME_MAX_CHAR, new StringLength(auxName, Block.bspStorage, "The maximum number of characters for a aux name")},
                {FwType.APPIO_PCB_NAME_MAX_CHAR, new StringLength(pcbName, Block.appIo, "The maximum number of characters of an IO PCB name")}
            };
        }
        /// <summary>
        /// Byte size of every primitive and composite FwType. Composite sizes include the padding
        /// between fields and at the end, so they can exceed the sum of their fields.
        /// </summary>
        public override IDictionary<FwType,int> GetSizes()
        {
            // Composite sizes must match their layouts in GetFWElements. BSPSTORAGE_IO_CONFIG is
            // 40 because inputConfig (28 bytes) starts at 8 and timeLength (4 bytes) at 36, giving
            // 36 + 4 = 40. BSPSTORAGE_ALL_REMOTE_CONFIG is 20*32 = 640: its remoteConfigs array
            // uses BSPSTORAGE_REMOTE as the element type (32 bytes here) and as the count key (20
            // in GetValues).
            return new Dictionary<FwType, int> {
                {FwType.uint8,  1},
                {FwType.uint16,  2},
                {FwType.uint32,  4},
                {FwType.int16,  2},
                {FwType.float32,  4},
                {FwType.character,  1},
                {FwType.LANMEZO_BOOLEAN, 1},
                {FwType.APPMOBILE_PHONE_NUMBER_STORAGE, 12},
                {FwType.INFRALOGGING_LOG_TYPE, 2},
                {FwType.APPMOBILE_ADMIN, 48},
                {FwType.INFRALOGGING_LOG,  32},
                {FwType.BSPSTORAGE_PRODUCT_INFO, 2},
                {FwType.BSPSTORAGE_MENU_VARIABLES, 12},
                {FwType.BSPSTORAGE_SD04_CONFIG, 64},
                {FwType.BSPSTORAGE_REMOTE,  32},
                {FwType.BSPSTORAGE_KEY_FUNCTION,  4},
                {FwType.BSPSTORAGE_ALL_REMOTE_CONFIG,  20*32},
                {FwType.BSPSTORAGE_REMOTE_CONFIG,  32},
                {FwType.BSPSTORAGE_PHOTON,  20},
                {FwType.BSPSTORAGE_XMR_CONFIG,  20},
                {FwType.APPREMOTE_CHANNEL, 1},
                {FwType.APPREMOTE_CHANNEL_CONFIG, 40},
                {FwType.APPREMOTE_SMART_GUARD_AIR, 636},
                {FwType.APPIO_TYPE, 1},
                {FwType.APPIO_FUNCTION, 1},
                {FwType.APPMOBILE_REMOTE_FUNCTION, 1},
                {FwType.APPIO_TERMINAL, 1},
                {FwType.GALTELIO_TIME_LENGTH,  4},
                {FwType.BSPSTORAGE_IO_CONFIG, 40},
                {FwType.GALTELIO_UNIT, 1},
                {FwType.APPIO_INPUT_CONFIG, 28},
                {FwType.APPIO_EDGE_CONFIG, 8}

            };
        }
        /// <summary>
        /// Field layout of each composite type: name, byte offset, type and, for arrays, the key
        /// that gives the element count. Offsets follow the controller's alignment. For example, in
        /// GALTELIO_TIME_LENGTH the uint16 length sits at 2, so byte 1 after the one-byte unit is
        /// padding.
        /// </summary>
        public override IDictionary<FwType, IDictionary<string, FwElement>> GetFWElements()
        {
            // Layouts nest, so a size change ripples outward. APPIO_EDGE_CONFIG (two uint32, 8
            // bytes) appears twice in APPIO_INPUT_CONFIG, at 12 and 20, ending at 28, and
            // APPIO_INPUT_CONFIG sits inside BSPSTORAGE_IO_CONFIG at 8. BSPSTORAGE_SD04_CONFIG
            // embeds PRODUCT_INFO (2 bytes) at 0 and MENU_VARIABLES (12 bytes) at 20, so the next
            // field starts at 32. Its last field, tipUpSpeed, sits at 62 and ends at 63, inside
            // the 64-byte size. APPMOBILE_PHONE_NUMBER_STORAGE is three uint32 words at 0, 4 and
            // 8, which gives its 12 bytes.
            return new Dictionary<FwType, IDictionary<string, FwElement>>
            {
                { FwType.GALTELIO_TIME_LENGTH, new Dictionary<string, FwElement>{
                        { "unit", new FwElement(0, FwType.GALTELIO_UNIT, "Type of unit we are counting") },
                        { "length", new FwElement(2, FwType.uint16, "The number of units") },
                    }
                },
                { FwType.APPMOBILE_PHONE_NUMBER_STORAGE, new Dictionary<string, FwElement>{
                        { "lower", new FwElement(0, FwType.uint32, "Least significant priority for searching but the <upper> part of the number") },
                        { "mid", new FwElement(4, FwType.uint32, "Middle part of storage") },
                        { "upper", new FwElement(8, FwType.uint32, "Upper part of storage") },
                    }
                },
                { FwType.INFRATP_CONNECT_INFO, new Dictionary<string, FwElement>{
                        { "flags", new FwElement(0, FwType.uint32, "Flags (mains connected)") },
                        { "serialNumber1", new FwElement(4, FwType.uint32, "first 4 bytes of the serial number") },
                        { "serialNumber2", new FwElement(8, FwType.uint32, "second 4 bytes of the serial number") },
                        { "serialNumber3", new FwElement(12, FwType.uint32, "third 4 bytes of the serial number") },
                        { "commsVersion", new FwElement(16, FwType.uint8, "comms version") },
                        { "configVersionMajor", new FwElement(17, FwType.uint8, "Major value in config version") },
                        { "limitsSet", new FwElement(18, FwType.LANMEZO_BOOLEAN, "Are the gate limits set") }
                    }
                },
                { FwType.INFRATP_CONNECT_REQUEST, new Dictionary<string, FwElement>{
                        { "phoneNumber", new FwElement(0, FwType.APPMOBILE_PHONE_NUMBER_STORAGE, "Phone number of the app connectiong (set to 0s if unregistered)") },
                        { "lastConnected", new FwElement(12, FwType.character, FwType.APPPHONE_DATE_TIME_MAX_CHAR, "Date time string of connection for storage") },
                    }
                },
                { FwType.APPMOBILE_ADMIN, new Dictionary<string, FwElement>{
                        { "flags", new FwElement(0, FwType.uint16) },
                        { "phoneNumber", new FwElement(4, FwType.APPMOBILE_PHONE_NUMBER_STORAGE, "Phone number stored") },
                        { "name", new FwElement(16, FwType.character, FwType.APPMOBILE_PHONE_USER_NAME_MAX_CHAR, "Name of the installer/admin user") },
                    }
                },
                { FwType.BSPSTORAGE_PRODUCT_INFO, new Dictionary<string, FwElement>{
                        { "programVersion", new FwElement(0, FwType.uint8) },
                        { "customerId", new FwElement(1, FwType.uint8) },
                    }
                },
                 { FwType.BSPSTORAGE_MENU_VARIABLES, new Dictionary<string, FwElement>{
                        { "mSP", new FwElement(0, FwType.uint8) },
                        { "mSB", new FwElement(1, FwType.uint8) },
                        { "mACL", new FwElement(2, FwType.uint8) },
                        { "mSS", new FwElement(3, FwType.uint8) },
                        { "mFP", new FwElement(4, FwType.uint8) },
                        { "mLD", new FwElement(5, FwType.uint8) },
                        { "mPR", new FwElement(6,  FwType.uint8) },
                        { "mSR", new FwElement(7,  FwType.uint8) },
                        { "mDSM", new FwElement(8,  FwType.uint8) },
                        { "mCP", new FwElement(9,  FwType.uint8) },
                        { "mBJ", new FwElement(10,  FwType.uint8) },
                        { "mRT", new FwElement(11,  FwType.uint8) },
                    }
                },
                { FwType.BSPSTORAGE_SD04_CONFIG, new Dictionary<string, FwElement>{
                        { "productInfo",new FwElement(0, FwType.BSPSTORAGE_PRODUCT_INFO) },
                        { "maxFrpValue", new FwElement(2, FwType.uint16) },
                        { "frpValue", new FwElement(4, FwType.uint16) },
                        { "openTime", new FwElement(6, FwType.uint16) },
                        { "closeTime", new FwElement(8, FwType.uint16) },
                        { "maxCurrentValue", new FwElement(10, FwType.uint16) },
                        { "autoLearn", new FwElement(12, FwType.uint8) },
                        { "relearn", new FwElement(13, FwType.uint8) },
                        { "pesho", new FwElement(14, FwType.uint8) },
                        { "maxStoredValueOpenCycle", new FwElement(15, FwType.uint8) },
                        { "maxStoredValueCloseCycle", new FwElement(16, FwType.uint8) },
                        { "timeDifferenceOpenCycle", new FwElement(17, FwType.uint8) },
                        { "motionCycleCounter", new FwElement(18, FwType.uint16) },
                        { "menuVariables",new FwElement(20, FwType.BSPSTORAGE_MENU_VARIABLES) },
                        { "cntrToCleanObstrReverse", new FwElement(32, FwType.uint8) },
                        { "coldCounter", new FwElement(33, FwType.uint8) },
                        { "sbOff", new FwElement(34, FwType.uint8) },
                        { "aclOff", new FwElement(35, FwType.uint8) },
                        { "vacationMode", new FwElement(36, FwType.uint8) },
                        { "vacationModePreparation", new FwElement(37, FwType.uint8) },
                        { "forceLearning", new FwElement(38, FwType.LANMEZO_BOOLEAN, "True or false") },
                        { "dsmCounter", new FwElement(39, FwType.uint8) },
                        { "transmitterQuantity", new FwElement(40, FwType.uint8) },
                        { "threeTimeBarrier", new FwElement(41, FwType.uint8) },
                        { "seAdjustment", new FwElement(42, FwType.uint8) },
                        { "flagObstructions", new FwElement(43, FwType.uint8) },
                        { "notFinishLearning", new FwElement(44, FwType.LANMEZO_BOOLEAN, "True or false") },
                        { "distFastSpeed", new FwElement(45, FwType.uint8) },
                        { "autoReverse", new FwElement(46, FwType.uint8) },
                        { "programMemoryCheckSum", new FwElement(47, FwType.uint8) },
                        { "forbidAcl", new FwElement(48, FwType.uint8)},
                        { "rsCounter", new FwElement(49, FwType.uint8) },
                        { "notReverseDist", new FwElement(50, FwType.uint8) },
                        { "backCurrentTime", new FwElement(51, FwType.uint8) },
                        { "battOnOff", new FwElement(52, FwType.uint8) },
                        { "adcOffset", new FwElement(53, FwType.uint8)},
                        { "fpEnDis", new FwElement(54, FwType.LANMEZO_BOOLEAN, "True or false") },
                        { "powerMode", new FwElement(55, FwType.uint8) },
                        { "notFinishLL", new FwElement(56, FwType.LANMEZO_BOOLEAN, "True or false") },
                        { "trCoding", new FwElement(57, FwType.uint8) },
                        { "bulkOrder", new FwElement(58, FwType.uint8) },
                        { "angleCurve", new FwElement(59, FwType.uint8) },
                        { "maxCurrentLevelCorr", new FwElement(60, FwType.uint8) },
                        { "powerOffIndicator", new FwElement(61, FwType.uint8) },
                        { "tipUpSpeed", new FwElement(62, FwType.uint8) },
                    }
                },
                { FwType.BSPSTORAGE_REMOTE, new Dictionary<string, FwElement>{
                        { "serialNumber", new FwElement(0, FwType.uint32) },
                        { "syncCounter", new FwElement(4, FwType.uint16) },
                        { "buttonPair1", new FwElement(6, FwType.uint8) },
                        { "buttonPair2", new FwElement(7, FwType.uint8) },
                        { "buttonPair3", new FwElement(8, FwType.uint8) },
                        { "buttonPair4", new FwElement(9, FwType.uint8) },
                        { "buttonPair5", new FwElement(10, FwType.uint8) },
                        { "buttonPair6", new FwElement(11, FwType.uint8) },
                        { "remoteFlags", new FwElement(12, FwType.uint8) },
                        { "name", new FwElement(13, FwType.character, FwType.APPREMOTE_REMOTE_NAME_MAX_CHAR, "The name of the remote, if given")},
                }
                },
                { FwType.BSPSTORAGE_KEY_FUNCTION,  new Dictionary<string, FwElement>{
                        { "keyFunction",  new FwElement(0, FwType.uint8, FwType.BSPSTORAGE_REMOTE_KEY_FUNCTION_LENGTH, FwCategory.UintDefine, "Remote Key function")},
                    }
                },
                { FwType.BSPSTORAGE_ALL_REMOTE_CONFIG,  new Dictionary<string, FwElement> {
                        { "remoteConfigs", new FwElement(0, FwType.BSPSTORAGE_REMOTE, FwType.BSPSTORAGE_REMOTE, FwCategory.UintDefine)},
                    }
                },
                { FwType.BSPSTORAGE_PHOTON,  new Dictionary<string, FwElement>{
                        { "btAux1",  new FwElement(0, FwType.uint8, FwType.INFRATP_BLE_ADDRESS_LENGTH, FwCategory.UintDefine, "Photon BLE Address")},
                        { "isHighBeam",  new FwElement(6, FwType.LANMEZO_BOOLEAN)},
                        { "isEnabled",  new FwElement(7, FwType.LANMEZO_BOOLEAN)},
                        { "name", new FwElement(8, FwType.character, FwType.BSPSTORAGE_PHOTON_NAME_MAX_CHAR, "The name of the aux, if given")},
                    }
                },
                { FwType.INFRALOGGING_LOG, new Dictionary<string, FwElement>{
                        { "ID", new FwElement(0, FwType.uint32, "Log ID") },
                        { "logType", new FwElement(4, FwType.INFRALOGGING_LOG_TYPE, "Log type") },
                        { "msMinute", new FwElement(6, FwType.uint16, "Time stamp number of MS in this minute - gives second and MS values") },
                        { "minutesMonth", new FwElement(8, FwType.uint16, "Time stamp number of minutes in this month - gives day, hour and minute values") },
                        { "monthsEpoch", new FwElement(10, FwType.uint8, "Time stamp number of full months since epoch - gives year and month values") },
                        { "data", new FwElement(11, FwType.character, FwType.INFRALOGGING_LOG_DATA_LENGTH, "Data for the log")},
                    }
                },
                
                { FwType.BSPSTORAGE_XMR_CONFIG,  new Dictionary<string, FwElement>{
                        { "flags",  new FwElement(0, FwType.uint16)},
                        { "sensitivity",  new FwElement(2, FwType.uint8)},
                        { "tamperCount",  new FwElement(3, FwType.uint8)},
                        { "trigger",  new FwElement(4, FwType.uint16)},
                        { "tamperWindow",  new FwElement(6, FwType.uint16)},
                    }
                },
                { FwType.APPREMOTE_SMART_GUARD_AIR, new Dictionary<string, FwElement>{
                        { "flags",  new FwElement(0, FwType.uint16)},
                        { "contactList",  new FwElement(2, FwType.uint16, "Bulk edit or delete remotes according to this variable")},
                        { "name", new FwElement(4, FwType.character, FwType.APPREMOTE_REMOTE_NAME_MAX_CHAR, "The name of the remote, if given")},
                        { "channelConfig", new FwElement(36, FwType.APPREMOTE_CHANNEL_CONFIG, FwType.APPREMOTE_CHANNEL, FwCategory.Enumeration, "Config per channel")}
                    }
                },
                { FwType.APPREMOTE_CHANNEL_CONFIG, new Dictionary<string, FwElement>{
                        { "syncCount", new FwElement(0, FwType.uint16, "SMG channel count value used for syncing purposes")},
                        { "timeWindow",  new FwElement(2, FwType.uint16, "The time window that the channel will be enabled for")},
                        { "trigger",  new FwElement(4, FwType.uint16, "The trigger action for the channel")},
                        { "flags",  new FwElement(6, FwType.uint16, "Disabled or not")},
                        { "name", new FwElement(8, FwType.character, FwType.APPREMOTE_REMOTE_NAME_MAX_CHAR, "The name of the remote, if given")}
                    }
                },
                { FwType.BSPSTORAGE_IO_CONFIG, new Dictionary<string, FwElement>{
                        { "flags",  new FwElement(0, FwType.uint8)},
                        { "type", new FwElement(1, FwType.APPIO_TYPE, "The type of IO")},
                        { "terminal", new FwElement(2, FwType.uint8, "Terminal assigned")},
                        { "function", new FwElement(3, FwType.APPIO_FUNCTION, "Function used by the app")},
                        { "trigger", new FwElement(4, FwType.APPMOBILE_REMOTE_FUNCTION, "Trigger used by the app")},
                        { "inputConfig", new FwElement(8, FwType.APPIO_INPUT_CONFIG, "Input configuration")},
                        { "timeLength", new FwElement(36, FwType.GALTELIO_TIME_LENGTH, "Time length for output") }
                    }
                },
                { FwType.APPIO_INPUT_CONFIG, new Dictionary<string, FwElement>{
                        { "flags",  new FwElement(0, FwType.uint8, "flags for conditional")},
                        { "pcbName",  new FwElement(1, FwType.character, FwType.APPIO_PCB_NAME_MAX_CHAR, "3 digit name of the IO")},
                        { "risingTrigger", new FwElement(6, FwType.uint16, "Rising triggers")},
                        { "fallingTrigger",  new FwElement(8, FwType.uint16, "Falling triggers")},
                        { "risingEdgeConfig", new FwElement(12, FwType.APPIO_EDGE_CONFIG, "Rising edge configuration") },
                        { "fallingEdgeConfig", new FwElement(20, FwType.APPIO_EDGE_CONFIG, "Falling edge configuration") }
                    }
                },
                { FwType.APPIO_EDGE_CONFIG, new Dictionary<string, FwElement>{
                        { "filterTimeMs", new FwElement(0, FwType.uint32, "Filter time in ms") },
                        { "blankingTimeMs", new FwElement(4, FwType.uint32, "Blanking time in ms") }
                    }
                }

            };
        }
        /// <summary>
        /// Reports the same constant that GetValues publishes as the BSPSTORAGE_REMOTE entry count,
        /// so both stay equal.
        /// </summary>
        public override int GetMaxRemotes()
        {
            return maxRemotes;
        }
        /// <summary>
        /// Door state values carried as a single byte. Each DashboardDescription attribute supplies
        /// the display text for its member.
        /// </summary>
        public enum APPMOBILE_DOOR_STATUS : byte
        {
            [DashboardDescription("OPEN")]
            APPMOBILE_DOOR_STATUS_OPEN = 1,
            [DashboardDescription("OPENING")]
            APPMOBILE_DOOR_STATUS_OPENING = 2,
            [DashboardDescription("CLOSED")]
            APPMOBILE_DOOR_STATUS_CLOSED = 3,
            [DashboardDescription("CLOSING")]
            APPMOBILE_DOOR_STATUS_CLOSING = 4,
            [DashboardDescription("PARTIALLY OPEN")]
            APPMOBILE_DOOR_STATUS_PARTIALLY_OPEN = 5,
            [DashboardDescription("LEARN")]
            APPMOBILE_DOOR_STATUS_LEARN = 6,
            [DashboardDescription("LOST")]
            APPMOBILE_DOOR_STATUS_LOST = 7,
            /// <summary>
            /// The byte sentinel 255 is shown to the user as "UNKNOWN" rather than as an end
            /// marker.
            /// </summary>
            [DashboardDescription("UNKNOWN")]
            APPMOBILE_DOOR_STATUS_END = 255
        };
        /// <summary>
        /// Door types as a byte, with 255 as the end marker, as in the other byte enums here.
        /// </summary>
        public enum APPMOBILE_DOOR_TYPE : byte
        {
            APPMOBILE_DOOR_TYPE_SE = 1,
            APPMOBILE_DOOR_TYPE_TU = 2,
            APPMOBILE_DOOR_TYPE_END = 255,
        };
        /// <summary>
        /// Power states as a byte. The named states use 0 through 3, and 255 marks a value that is
        /// not valid.
        /// </summary>
        public enum APPMOBILE_POWER_STATUS : byte
        {
            APPMOBILE_POWER_STATUS_NORMAL = 0,
            APPMOBILE_POWER_STATUS_LOW = 1,
            APPMOBILE_POWER_STATUS_UNKNOWN = 2,
            APPMOBILE_POWER_STATUS_MAINS_OFF = 3,
            /// <summary>
            /// Equals the count of the four states before it (0 to 3), so it can bound a loop or a
            /// range check over them.
            /// </summary>
            APPMOBILE_POWER_STATUS_TOTAL_NUMBER = 4,
            APPMOBILE_POWER_STATUS_INVALID = 255
        };
        /// <summary>
        /// Remote key actions as a byte. BSPSTORAGE_IO_CONFIG uses the matching FwType for its
        /// one-byte trigger field at offset 4.
        /// </summary>
        public enum APPMOBILE_REMOTE_FUNCTION : byte
        {
            APPMOBILE_REMOTE_FUNCTION_TRIGGER = 1,
            APPMOBILE_REMOTE_FUNCTION_COURTESY_LIGHT = 2,
            APPMOBILE_REMOTE_FUNCTION_HOLIDAY_LOCKOUT = 3,
            APPMOBILE_REMOTE_FUNCTION_AUTOCLOSE_OVERRIDE = 4,
            APPMOBILE_REMOTE_FUNCTION_OPEN_ONLY = 5,
            APPMOBILE_REMOTE_FUNCTION_CLOSE_ONLY = 6,
            /// <summary>
            /// Byte sentinel 255, outside the 1 to 6 range of real functions.
            /// </summary>
            APPMOBILE_REMOTE_FUNCTION_END = 255,
        };
        /// <summary>
        /// The attribute ties this enum to the Enumeration category, the infraLogging block and the
        /// INFRALOGGING_LOG_TYPE key, matching its entry in GetEnums. The ushort base matches the 2
        /// bytes given for that key in GetSizes and the logType field at offset 4 of
        /// INFRALOGGING_LOG.
        /// </summary>
        [BasicInfo(FwCategory.Enumeration, Block.infraLogging, FwType.INFRALOGGING_LOG_TYPE, "Log types")]
        public enum INFRALOGGING_LOG_TYPE : ushort
        {
            /// <summary>
            /// 0xFFFF is the largest ushort, which leaves every lower value free for real log
            /// types.
            /// </summary>
            INFRALOGGING_LOG_TYPE_END = 0xFFFF,
        }
    }
}
