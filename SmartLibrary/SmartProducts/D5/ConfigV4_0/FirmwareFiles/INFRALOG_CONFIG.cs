/*
 * Models the infrastructure log configuration and the transport payloads used with the D5 product.
 * The INFRALOG_CATEGORY and INFRALOG_NOTIF_INFO types convert between named booleans and packed
 * integers. Each bit position comes from the shared GlobalFw.Flags table, so a packed value is
 * turned into booleans by a setter and rebuilt from them by a getter. Three BaseFile subclasses
 * report constant SmartFiles and FwType identifiers and fill their members in Default. A
 * parameterless instance keeps null references until Default runs or the members are assigned. The
 * INFRATP classes carry nested Bluetooth structs with packed sequential layout, whose declaration
 * order fixes the byte offsets of each payload.
 */
using System.Collections.Generic;
using System.Linq;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    #region Structures

    /// <summary>
    /// Holds two independent sets of sixteen category switches, an on set and an off set. Each set
    /// is exposed both as separate booleans and as one packed int read and written through on or
    /// off. The bit a category occupies is not fixed here. It is looked up per category in
    /// GlobalFw.Flags, so the packed layout follows that table.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log category logic stucture")]
    public class INFRALOG_CATEGORY
    {
        /// <summary>
        /// OnCategory0 through OnCategory15 map in order onto the sixteen category flag keys used
        /// by on and its setter. Any rename or addition must keep the boolean and its flag key
        /// paired in both the getter and the setter.
        /// </summary>
        public bool OnCategory0
        {
            get; set;
        }
        public bool OnCategory1
        {
            get; set;
        }
        public bool OnCategory2
        {
            get; set;
        }
        public bool OnCategory3
        {
            get; set;
        }
        public bool OnCategory4
        {
            get; set;
        }
        public bool OnCategory5
        {
            get; set;
        }
        public bool OnCategory6
        {
            get; set;
        }
        public bool OnCategory7
        {
            get; set;
        }
        public bool OnCategory8
        {
            get; set;
        }
        public bool OnCategory9
        {
            get; set;
        }
        public bool OnCategory10
        {
            get; set;
        }
        public bool OnCategory11
        {
            get; set;
        }
        public bool OnCategory12
        {
            get; set;
        }
        public bool OnCategory13
        {
            get; set;
        }
        public bool OnCategory14
        {
            get; set;
        }
        public bool OnCategory15
        {
            get; set;
        }
        /// <summary>
        /// Packs the sixteen On booleans into one int by OR-ing 1 shifted left by each true
        /// category's bit position. Positions whose boolean is false stay zero.
        /// </summary>
        public int on
        {
            get
            {
                // Starting at zero means a fresh object, with every boolean false, packs to 0. For
                // example, if the table put category 0 at bit 0 and category 4 at bit 4, and only
                // OnCategory0 and OnCategory4 were true, the result would be 1 | 16 = 17.
                int flags = 0;
                if (OnCategory0)
                {
                    // The bit position is read from GlobalFw.Flags on every access rather than
                    // cached. A change to that table therefore changes the packed value without
                    // any change to this class.
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_0_RTOS_FLAG].bit);
                }
                if (OnCategory1)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG].bit);
                }
                if (OnCategory2)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG].bit);
                }
                if (OnCategory3)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG].bit);
                }
                if (OnCategory4)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG].bit);
                }
                if (OnCategory5)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_5_USER_FLAG].bit);
                }
                if (OnCategory6)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG].bit);
                }
                if (OnCategory7)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG].bit);
                }
                if (OnCategory8)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG].bit);
                }
                if (OnCategory9)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_9_IO_FLAG].bit);
                }
                if (OnCategory10)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG].bit);
                }
                if (OnCategory11)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_11_INFO_FLAG].bit);
                }
                if (OnCategory12)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG].bit);
                }
                if (OnCategory13)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_13_WARNING_FLAG].bit);
                }
                if (OnCategory14)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_14_ERROR_FLAG].bit);
                }
                if (OnCategory15)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_15_FLAG].bit);
                }
                return flags;
            }
            // Unpacks an int by testing each category's bit and setting the matching boolean to
            // true. A clear bit leaves its boolean as it was, so assigning 0 changes nothing. To
            // load a packed value exactly, assign it to an object whose On booleans are all still
            // false.
            set
            {
                // Only the sixteen looked-up positions are tested. Any other bits set in value are
                // not stored anywhere, so they are gone the next time on is read.
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_0_RTOS_FLAG].bit)) > 0)
                {
                    OnCategory0 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG].bit)) > 0)
                {
                    OnCategory1 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG].bit)) > 0)
                {
                    OnCategory2 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG].bit)) > 0)
                {
                    OnCategory3 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG].bit)) > 0)
                {
                    OnCategory4 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_5_USER_FLAG].bit)) > 0)
                {
                    OnCategory5 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG].bit)) > 0)
                {
                    OnCategory6 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG].bit)) > 0)
                {
                    OnCategory7 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG].bit)) > 0)
                {
                    OnCategory8 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_9_IO_FLAG].bit)) > 0)
                {
                    OnCategory9 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG].bit)) > 0)
                {
                    OnCategory10 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_11_INFO_FLAG].bit)) > 0)
                {
                    OnCategory11 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG].bit)) > 0)
                {
                    OnCategory12 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_13_WARNING_FLAG].bit)) > 0)
                {
                    OnCategory13 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_14_ERROR_FLAG].bit)) > 0)
                {
                    OnCategory14 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_15_FLAG].bit)) > 0)
                {
                    OnCategory15 = true;
                }
            }
        }
        /// <summary>
        /// OffCategory0 through OffCategory15 follow the same order and flag keys as the On
        /// booleans but are stored separately. A category can be true in both sets, and nothing in
        /// this class reconciles the two.
        /// </summary>
        public bool OffCategory0
        {
            get; set;
        }
        public bool OffCategory1
        {
            get; set;
        }
        public bool OffCategory2
        {
            get; set;
        }
        public bool OffCategory3
        {
            get; set;
        }
        public bool OffCategory4
        {
            get; set;
        }
        public bool OffCategory5
        {
            get; set;
        }
        public bool OffCategory6
        {
            get; set;
        }
        public bool OffCategory7
        {
            get; set;
        }
        public bool OffCategory8
        {
            get; set;
        }
        public bool OffCategory9
        {
            get; set;
        }
        public bool OffCategory10
        {
            get; set;
        }
        public bool OffCategory11
        {
            get; set;
        }
        public bool OffCategory12
        {
            get; set;
        }
        public bool OffCategory13
        {
            get; set;
        }
        public bool OffCategory14
        {
            get; set;
        }
        public bool OffCategory15
        {
            get; set;
        }
        /// <summary>
        /// Packs the Off booleans the same way on packs the On ones, using the same table
        /// positions. A given bit therefore names the same category in both on and off.
        /// </summary>
        public int off
        {
            get
            {
                int flags = 0;
                if (OffCategory0)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_0_RTOS_FLAG].bit);
                }
                if (OffCategory1)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG].bit);
                }
                if (OffCategory2)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG].bit);
                }
                if (OffCategory3)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG].bit);
                }
                if (OffCategory4)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG].bit);
                }
                if (OffCategory5)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_5_USER_FLAG].bit);
                }
                if (OffCategory6)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG].bit);
                }
                if (OffCategory7)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG].bit);
                }
                if (OffCategory8)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG].bit);
                }
                if (OffCategory9)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_9_IO_FLAG].bit);
                }
                if (OffCategory10)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG].bit);
                }
                if (OffCategory11)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_11_INFO_FLAG].bit);
                }
                if (OffCategory12)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG].bit);
                }
                if (OffCategory13)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_13_WARNING_FLAG].bit);
                }
                if (OffCategory14)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_14_ERROR_FLAG].bit);
                }
                if (OffCategory15)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_15_FLAG].bit);
                }
                return flags;
            }
            // Same one-way unpacking as the on setter. Set bits raise the matching Off boolean,
            // and clear bits leave it untouched.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_0_RTOS_FLAG].bit)) > 0)
                {
                    OffCategory0 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_1_COMMS_BT_FLAG].bit)) > 0)
                {
                    OffCategory1 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_2_COMMS_UART_FLAG].bit)) > 0)
                {
                    OffCategory2 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_3_CONFIG_AND_FILES_FLAG].bit)) > 0)
                {
                    OffCategory3 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_4_CRITICAL_FAILURE_FLAG].bit)) > 0)
                {
                    OffCategory4 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_5_USER_FLAG].bit)) > 0)
                {
                    OffCategory5 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_6_TIME_INFO_FLAG].bit)) > 0)
                {
                    OffCategory6 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_7_MACHINE_FLAG].bit)) > 0)
                {
                    OffCategory7 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_8_EVENTS_FLAG].bit)) > 0)
                {
                    OffCategory8 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_9_IO_FLAG].bit)) > 0)
                {
                    OffCategory9 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_10_ENGINEERING_FLAG].bit)) > 0)
                {
                    OffCategory10 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_11_INFO_FLAG].bit)) > 0)
                {
                    OffCategory11 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_12_DEBUG_FLAG].bit)) > 0)
                {
                    OffCategory12 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_13_WARNING_FLAG].bit)) > 0)
                {
                    OffCategory13 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_14_ERROR_FLAG].bit)) > 0)
                {
                    OffCategory14 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_CATEGORY_15_FLAG].bit)) > 0)
                {
                    OffCategory15 = true;
                }
            }
        }
    } //INFRALOG_CATEGORY

    #endregion Structures
    #region Files
    /// <summary>
    /// Settings for one notification: an enabled switch carried in a byte-sized flag field, the
    /// buzzer action to take, and a message text.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Notification information")]
    public class INFRALOG_NOTIF_INFO
    {
        public bool IsEnabled
        {
            get; set;
        }
        /// <summary>
        /// Packs IsEnabled into a byte at the table's position for the enabled flag. The int is
        /// cast to byte, so only a position from 0 to 7 survives the cast.
        /// </summary>
        public byte flags
        {
            get
            {
                int flags = 0;
                if (IsEnabled)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.INFRALOG_ENABLED_FLAG].bit);
                }
                return (byte)flags;
            }
            // Like the category setters, this only turns IsEnabled on. A byte without the enabled
            // bit leaves IsEnabled unchanged.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.INFRALOG_ENABLED_FLAG].bit)) > 0)
                {
                    IsEnabled = true;
                }
            }
        }
        public GlobalFw.INFRALOG_BUZZER_TYPES buzzerAction
        {
            get; set;
        }
        public string message
        {
            get; set;
        }
        /// <summary>
        /// Gives the non-flag members defined starting values, buzzer NONE and a non-null message,
        /// so a fresh entry can be used without null checks. IsEnabled starts false, so flags reads
        /// 0 until it is set.
        /// </summary>
        public INFRALOG_NOTIF_INFO()
        {
            buzzerAction = GlobalFw.INFRALOG_BUZZER_TYPES.NONE;
            message = string.Empty;
        }
    }
    /// <summary>
    /// One notification record: its type, a sequence number, a month-based time stamp and a message
    /// text.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Notification message sent over bluetooth")]
    public class INFRALOG_NOTIF_ENTRY
    {
        public GlobalFw.INFRALOG_NOTIF_IND notifType
        {
            get; set;
        }
        public byte sequenceNumber
        {
            get; set;
        }
        public GALTELIO_LOG_MONTH_TIME_STAMP timeStamp
        {
            get; set;
        }
        public string message
        {
            get; set;
        }
        /// <summary>
        /// notifType starts at TOTAL_NUMBER and sequenceNumber at 255, the largest byte value,
        /// rather than at zero. timeStamp gets a new object per entry, so two entries never share
        /// one time stamp instance.
        /// </summary>
        public INFRALOG_NOTIF_ENTRY()
        {
            notifType = GlobalFw.INFRALOG_NOTIF_IND.TOTAL_NUMBER;
            sequenceNumber = 255;
            timeStamp = new GALTELIO_LOG_MONTH_TIME_STAMP();
            message = string.Empty;
        }
    }
    /// <summary>
    /// Configuration file for notifications. It holds a validity flag, separate user and
    /// engineering category masks, and one settings entry per notification. It fits into BaseFile
    /// through the GetFileName, GetFWType and Default overrides.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
    public class INFRALOG_CONFIG : BaseFile
    {
        /// <summary>
        /// Does no setup of its own. userCategoryLogic, engCategoryLogic and config stay null until
        /// Default runs or a caller assigns them.
        /// </summary>
        public INFRALOG_CONFIG()
        {
        }

        /// <summary>
        /// Passes the file table, header CRC and folder paths straight to BaseFile and sets no
        /// member here. Default is still needed before the masks and list are non-null.
        /// </summary>
        public INFRALOG_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
        /// <summary>
        /// Exposes BaseFile's IsValid as a packed int at the storage-valid bit taken from
        /// GlobalFw.Flags. Reading returns either that single bit or 0.
        /// </summary>
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                }
                return flags;
            }
            // Setting can only raise IsValid. A value without the valid bit leaves IsValid as it
            // was.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
            }
        }
        /// <summary>
        /// The user and engineering masks are two separate INFRALOG_CATEGORY instances after
        /// Default, so editing one leaves the other unchanged.
        /// </summary>
        public INFRALOG_CATEGORY userCategoryLogic
        {
            get; set;
        }
        public INFRALOG_CATEGORY engCategoryLogic
        {
            get; set;
        }
        /// <summary>
        /// Per-notification settings list. Default replaces it with a new list of 64 default
        /// entries.
        /// </summary>
        public List<INFRALOG_NOTIF_INFO> config
        {
            get; set;
        }
        /// <summary>
        /// GetFileName and GetFWType both return constants, so every instance of this class reports
        /// the same SmartFiles and FwType identifiers.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.INFRALOG_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.INFRALOG_CONFIG;
        }

        /// <summary>
        /// Resets every member to a known state by building new objects rather than clearing the
        /// existing ones. Any reference held elsewhere to the old masks or the old list keeps its
        /// previous contents.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            // IsValid is already true, and the flags setter can only set IsValid to true. So
            // IsValid ends true after this line whatever bit position the table gives the valid
            // flag.
            flags = 1;
            userCategoryLogic = new INFRALOG_CATEGORY();
            engCategoryLogic = new INFRALOG_CATEGORY();
            config = new List<INFRALOG_NOTIF_INFO>();
            // Adds exactly 64 fresh INFRALOG_NOTIF_INFO objects, each disabled with buzzer NONE
            // and a non-null message. The list is new on each call, so repeated calls never grow
            // it past 64.
            for (int i = 0; i < 64; i++)
            {
                config.Add(new INFRALOG_NOTIF_INFO());
            }
        }
    }
    /// <summary>
    /// File carrying one notification identifier plus the same single-bit validity flag used by
    /// INFRALOG_CONFIG.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Notification action")]
    public class INFRALOG_NOTIF_ACTION : BaseFile
    {
        /// <summary>
        /// Leaves notification at the enum's zero value and IsValid at whatever BaseFile gives it,
        /// until Default runs.
        /// </summary>
        public INFRALOG_NOTIF_ACTION()
        {
        }

        public INFRALOG_NOTIF_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
        /// <summary>
        /// Same single-bit mapping of IsValid as INFRALOG_CONFIG.flags, with the same one-way
        /// setter that can raise IsValid but never lower it.
        /// </summary>
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                }
                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
            }
        }
        public GlobalFw.INFRALOG_NOTIF_IND notification
        {
            get; set;
        }
        public override SmartFiles GetFileName()
        {
            return SmartFiles.INFRALOG_NOTIF_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.INFRALOG_NOTIF_ACTION;
        }

        /// <summary>
        /// Sets only IsValid and notification. notification starts at TOTAL_NUMBER, the same
        /// starting value INFRALOG_NOTIF_ENTRY uses for its notifType.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            notification = GlobalFw.INFRALOG_NOTIF_IND.TOTAL_NUMBER;
        }
    }
    /// <summary>
    /// Has the same members as INFRALOG_NOTIF_ACTION: a validity flag and one notification
    /// identifier. The two classes are told apart only by the SmartFiles and FwType values their
    /// overrides return.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Clear notification action")]
    public class INFRALOG_CLEAR_NOTIF : BaseFile
    {
        public INFRALOG_CLEAR_NOTIF()
        {
        }

        public INFRALOG_CLEAR_NOTIF(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
        /// <summary>
        /// Same IsValid packing as the other two file classes. Reading gives the storage-valid bit
        /// or 0, and setting can only raise IsValid.
        /// </summary>
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid)
                {
                    flags |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                }
                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
            }
        }
        public GlobalFw.INFRALOG_NOTIF_IND notification
        {
            get; set;
        }
        public override SmartFiles GetFileName()
        {
            return SmartFiles.INFRALOG_CLEAR_NOTIF;
        }

        public override FwType GetFWType()
        {
            return FwType.INFRALOG_CLEAR_NOTIF;
        }

        /// <summary>
        /// Like INFRALOG_NOTIF_ACTION.Default, sets IsValid to true and notification to
        /// TOTAL_NUMBER and touches nothing else.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            notification = GlobalFw.INFRALOG_NOTIF_IND.TOTAL_NUMBER;
        }
    }


    /// <summary>
    /// Has no fields and no nested payload struct. Only its type and its BasicInfo attribute carry
    /// information.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information sent from phone")]
    public class INFRATP_CONNECT_REQUEST
    {
        public INFRATP_CONNECT_REQUEST()
        {
        }
    }

    /// <summary>
    /// Like INFRATP_CONNECT_REQUEST, declares no data members, so an instance carries nothing
    /// beyond its type.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "LCD button authentication information")]
    public class INFRATP_AUTHENTICATION_INFO
    {
        public INFRATP_AUTHENTICATION_INFO()
        {
        }
    }



    /// <summary>
    /// The outer class has no members of its own. The payload fields live in the nested Bluetooth
    /// struct.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information requested from D5")]
    public class INFRATP_CONNECT_INFO
    {
        public INFRATP_CONNECT_INFO()
        {
        }
        #region Structures Fw

        /// <summary>
        /// Sequential layout with Pack = 1 places fields back to back in declaration order with no
        /// alignment padding. The member order here is therefore the byte order of the payload, and
        /// reordering or inserting a member shifts every later offset.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            /// <summary>
            /// The four uints occupy offsets 0 to 15, then commsVersion sits at offset 16 and
            /// configVersionMajor at 17.
            /// </summary>
            public uint flags
            {
                get; set;
            }
            public uint serialNumber1
            {
                get; set;
            }
            public uint serialNumber2
            {
                get; set;
            }
            public uint serialNumber3
            {
                get; set;
            }
            public byte commsVersion
            {
                get; set;
            }
            public byte configVersionMajor
            {
                get; set;
            }
            /// <summary>
            /// The size of this field follows the underlying type of LANMEZO_BOOLEAN. Changing
            /// that enum's base type changes the payload length and the offset of pad00.
            /// </summary>
            public GlobalFw.LANMEZO_BOOLEAN limitsSet
            {
                get; set;
            }
            /// <summary>
            /// limitsSet begins at offset 18. If LANMEZO_BOOLEAN had a one-byte base type, pad00
            /// would sit at offset 19 and the struct would span 20 bytes.
            /// </summary>
            public byte pad00
            {
                get; set;
            }
        }

        #endregion Structures Fw
    } //INFRATP_CONNECT_INFO 

    /// <summary>
    /// The outer class has no members of its own. The version fields live in its nested Bluetooth
    /// struct.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Versioning information requested from D5")]
    public class INFRATP_VERSION_INFO
    {
        public INFRATP_VERSION_INFO()
        {
        }
        #region Structures Fw

        /// <summary>
        /// One 4-byte uint followed by 36 single bytes gives 40 bytes in all, with no padding under
        /// Pack = 1. The bt, ps and exp groups each end with a board-hardware byte. The mc and c
        /// groups have none, and mainBoardHw follows the c group.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public uint packageVersion
            {
                get; set;
            }
            public byte btFwMajor
            {
                get; set;
            }
            public byte btFwMinor
            {
                get; set;
            }
            public byte btFwPatch
            {
                get; set;
            }
            public byte btFwSpecial
            {
                get; set;
            }
            public byte btProduct
            {
                get; set;
            }
            public byte btBoardHw
            {
                get; set;
            }
            public byte psFwMajor
            {
                get; set;
            }
            public byte psFwMinor
            {
                get; set;
            }
            public byte psFwPatch
            {
                get; set;
            }
            public byte psFwSpecial
            {
                get; set;
            }
            public byte psProduct
            {
                get; set;
            }
            public byte psBoardHw
            {
                get; set;
            }
            /// <summary>
            /// Offsets traced from the start: packageVersion 0 to 3, the bt group 4 to 9, ps 10 to
            /// 15, mc 16 to 20, c 21 to 25, mainBoardHw 26, exp 27 to 32.
            /// </summary>
            public byte mcFwMajor
            {
                get; set;
            }
            public byte mcFwMinor
            {
                get; set;
            }
            public byte mcFwPatch
            {
                get; set;
            }
            public byte mcFwSpecial
            {
                get; set;
            }
            public byte mcProduct
            {
                get; set;
            }
            public byte cFwMajor
            {
                get; set;
            }
            public byte cFwMinor
            {
                get; set;
            }
            public byte cFwPatch
            {
                get; set;
            }
            public byte cFwSpecial
            {
                get; set;
            }
            public byte cProduct
            {
                get; set;
            }
            public byte mainBoardHw
            {
                get; set;
            }
            public byte expFwMajor
            {
                get; set;
            }
            public byte expFwMinor
            {
                get; set;
            }
            public byte expFwPatch
            {
                get; set;
            }
            public byte expFwSpecial
            {
                get; set;
            }
            public byte expProduct
            {
                get; set;
            }
            public byte expBoardHw
            {
                get; set;
            }
            /// <summary>
            /// futureUse1 to futureUse7 fill offsets 33 to 39. Removing any of them shrinks the
            /// payload below 40 bytes.
            /// </summary>
            public byte futureUse1
            {
                get; set;
            }
            public byte futureUse2
            {
                get; set;
            }
            public byte futureUse3
            {
                get; set;
            }
            public byte futureUse4
            {
                get; set;
            }
            public byte futureUse5
            {
                get; set;
            }
            public byte futureUse6
            {
                get; set;
            }
            public byte futureUse7
            {
                get; set;
            }
        }

        #endregion Structures Fw
    } //INFRATP_VERSION_INFO 

    /// <summary>
    /// Outer class with no members of its own. The data is in the nested struct below.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_GATE_READY_STATUS
    {
        public INFRATP_GATE_READY_STATUS()
        {
        }
        #region Structures Fw

        /// <summary>
        /// Four single bytes give a 4-byte payload: gateTriggerBusy at offset 0 and the three
        /// futureUse bytes at offsets 1 to 3.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public byte gateTriggerBusy
            {
                get; set;
            }
            public byte futureUse1
            {
                get; set;
            }
            public byte futureUse2
            {
                get; set;
            }
            public byte futureUse3
            {
                get; set;
            }
        }

        #endregion Structures Fw
    } //INFRATP_GATE_READY_STATUS 

    /// <summary>
    /// Outer class with no members of its own. The data is in the nested struct below.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_ENTER_LIMITS_INFO
    {
        public INFRATP_ENTER_LIMITS_INFO()
        {
        }
        #region Structures Fw

        /// <summary>
        /// sensitivity sits at offset 0 and limitLevel at 1, sized by APPGATE_LIMITS_LEVEL's
        /// underlying type, then come two bytes and a 4-byte float. With a one-byte enum, speed
        /// starts at offset 4 and the struct is 8 bytes. With an int-based enum, speed moves to
        /// offset 7 and the size is 11.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public byte sensitivity
            {
                get; set;
            }
            public Fw.APPGATE_LIMITS_LEVEL limitLevel
            {
                get; set;
            }
            public byte futureUse1
            {
                get; set;
            }
            public byte futureUse2
            {
                get; set;
            }
            public float speed
            {
                get; set;
            }
        }

        #endregion Structures Fw
    } //INFRATP_ENTER_LIMITS_INFO 

    /// <summary>
    /// Outer class with no members of its own. The data is in the nested struct below.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Confirm end stop URC payload")]
    public class INFRATP_CONFIRM_END_STOP
    {
        public INFRATP_CONFIRM_END_STOP()
        {
        }
        #region Structures Fw

        /// <summary>
        /// Pack = 1 sequential layout with finishedSlow first. The payload size depends on the
        /// underlying type of LANMEZO_BOOLEAN plus the three trailing bytes.
        /// </summary>
        [System.Runtime.InteropServices.StructLayout(System.Runtime.InteropServices.LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            /// <summary>
            /// finishedSlow starts at offset 0, so the three bytes after it start at the enum's
            /// size. With a one-byte LANMEZO_BOOLEAN the payload is 4 bytes, and with a four-byte
            /// base type it is 7.
            /// </summary>
            public GlobalFw.LANMEZO_BOOLEAN finishedSlow
            {
                get; set;
            }
            public byte futureUse1
            {
                get; set;
            }
            public byte futureUse2
            {
                get; set;
            }
            public byte futureUse3
            {
                get; set;
            }
        }

        #endregion Structures Fw
    } //INFRATP_CONFIRM_END_STOP 

    #endregion
} // SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
