/*
 * Declares the D20 ConfigV2_0 set of firmware file, structure and union types by subclassing each
 * same-named type in SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles, so field layouts and
 * behaviour come entirely from those base types. No class adds members beyond constructors. All
 * classes but GALTELIO_BASE_WINDOW carry a BasicInfo attribute with an FwCategory, a Block and, in
 * all but one case, a description, and these tags sometimes differ from what the class name or
 * text suggests. Most File-tagged types add a constructor that forwards a file-info dictionary, a
 * CRC header and three folder paths unchanged to the base; Structure and Union types declare only
 * a parameterless constructor. Because C# does not inherit constructors, each subclass offers
 * callers only the constructors written here, whatever its base declares.
 */
using System.Collections.Generic;
using static SmartLibrary.Files;
using SmartLibrary;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// File-tagged, with the two-constructor pattern that most File types below repeat. A caller
    /// can create it empty or from file info, and both routes end in the D5 ConfigV6_0 base.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "Feedback action")]
    public class APPPHONE_FEEDBACK_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPHONE_FEEDBACK_ACTION
    {
        /// <summary>
        /// Declared explicitly because adding the forwarding constructor removes C#'s implicit
        /// default constructor. Without this line, any code that creates the type with no arguments
        /// would stop compiling.
        /// </summary>
        public APPPHONE_FEEDBACK_ACTION() { }
        /// <summary>
        /// Hands all five arguments straight to the base with no checks or changes. Handling of a
        /// null dictionary, null or empty folder paths and any crcHeader value is left to the base
        /// constructor.
        /// </summary>
        public APPPHONE_FEEDBACK_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// The description mentions triggers, but the Block recorded is appPower. Grouping by Block
    /// files this type with the other APPPOWER entries, whatever the text says.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPower, "Trigger configuration")]
    public class APPPOWER_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPOWER_CONFIG
    {
        /// <summary>
        /// Kept beside the forwarding overload so argument-free creation still compiles, as in
        /// every class here that declares both.
        /// </summary>
        public APPPOWER_CONFIG() { }
        public APPPOWER_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// One of several appPower File types. The category tag matches the presence of the file-info
    /// constructor below.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPower, "Power condition machine file")]
    public class APPPOWER_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPOWER_CONDITION
    {
        public APPPOWER_CONDITION() { }
        /// <summary>
        /// Pure pass-through to the base. The dictionary is keyed by SmartFiles, so the base, not
        /// this class, chooses which entry it reads.
        /// </summary>
        public APPPOWER_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Its description text is the same string used by APPPOWER_BATT_DEPENDENT. The class name is
    /// the only thing that tells the two apart here.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPower, "Battery condition machine file")]
    public class APPPOWER_BATT_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPOWER_BATT_CONDITION
    {
        public APPPOWER_BATT_CONDITION() { }
        public APPPOWER_BATT_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Tagged File and sharing APPPOWER_BATT_CONDITION's description, yet it declares only a
    /// parameterless constructor. Through this type it can be created only with no arguments, not
    /// from a file-info dictionary.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPower, "Battery condition machine file")]
    public class APPPOWER_BATT_DEPENDENT : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPOWER_BATT_DEPENDENT
    {
        /// <summary>
        /// The only constructor. C# does not inherit the base's constructors, so no file-info
        /// overload is reachable through this class.
        /// </summary>
        public APPPOWER_BATT_DEPENDENT() { }
    }

    /// <summary>
    /// From here through GALTELIO_TIME_LENGTH the types are Structure-tagged. Each declares just
    /// the parameterless constructor and inherits everything else.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote press comms info")]
    public class APPREMOTE_COMMS : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_COMMS
    {
        public APPREMOTE_COMMS() { }
    }

    /// <summary>
    /// A Structure entry for appRemote. It adds nothing beyond the inherited layout.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appRemote, "Comms to enter remote learn mode")]
    public class APPREMOTE_ENTER_LEARN : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_ENTER_LEARN
    {
        public APPREMOTE_ENTER_LEARN() { }
    }

    /// <summary>
    /// The description calls it entry 0 of the remote file, which matches APPREMOTE_SERIAL's note
    /// that its first entry is a header. The layout of that header lives in the base type.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote file header which is entry 0")]
    public class APPREMOTE_FILE_HEADER : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_FILE_HEADER
    {
        public APPREMOTE_FILE_HEADER() { }
    }

    /// <summary>
    /// Another appRemote Structure. Only the name and attribute are set here.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appRemote, "SGA channel config")]
    public class APPREMOTE_CHANNEL_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_CHANNEL_CONFIG
    {
        public APPREMOTE_CHANNEL_CONFIG() { }
    }

    /// <summary>
    /// Any sorting of serial numbers or handling of the header entry belongs to the data and the
    /// base type. Nothing in this subclass sorts or checks it.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Sorted file of serial numbers (first entry = header)")]
    public class APPREMOTE_SERIAL : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_SERIAL
    {
        public APPREMOTE_SERIAL() { }
        /// <summary>
        /// Forwards unchanged, so the CRC header check, if any, happens in the base constructor.
        /// </summary>
        public APPREMOTE_SERIAL(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Per-remote configuration, tagged File with the standard forwarding pair.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration per remote")]
    public class APPREMOTE_REMOTE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_REMOTE
    {
        public APPREMOTE_REMOTE() { }
        public APPREMOTE_REMOTE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Button configurations per remote. The constructors only delegate to the base.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Button configurations per remote")]
    public class APPREMOTE_TEMPLATE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_TEMPLATE
    {
        public APPREMOTE_TEMPLATE() { }
        public APPREMOTE_TEMPLATE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Tagged File with the forwarding pair. Any mapping from press type to trigger is held in the
    /// inherited layout.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Which trigger to execute depending on press type")]
    public class APPREMOTE_BUTTON_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_BUTTON_CONFIG
    {
        public APPREMOTE_BUTTON_CONFIG() { }
        public APPREMOTE_BUTTON_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Its description is the same string APPREMOTE_SMART_GUARD_AIR uses below.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_CONFIG
    {
        public APPREMOTE_CONFIG() { }
        public APPREMOTE_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Its description repeats APPREMOTE_CONFIG's word for word, so code or readers that tell types
    /// apart must use the class name or the base type rather than this text.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_SMART_GUARD_AIR : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_SMART_GUARD_AIR
    {
        public APPREMOTE_SMART_GUARD_AIR() { }
        public APPREMOTE_SMART_GUARD_AIR(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Tagged File even though the description calls it a structure. The FwCategory argument, not
    /// the text, sets the category, and it matches the file-info constructor the class declares.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appTime, "Structure for a time condition linking to an event")]
    public class APPTIME_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPTIME_CONDITION
    {
        public APPTIME_CONDITION() { }
        public APPTIME_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }


    /// <summary>
    /// appTime timer action, tagged File, with the standard forwarding pair.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appTime, "Timer action file from machine")]
    public class APPTIME_TIMER_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPTIME_TIMER_ACTION
    {
        public APPTIME_TIMER_ACTION() { }
        public APPTIME_TIMER_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Cancel-timer action. Any flag handling mentioned in the description is part of the inherited
    /// layout, not this class.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appTime, "Cancel an active timer using the flag")]
    public class APPTIME_CANCEL_TIMER : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPTIME_CANCEL_TIMER
    {
        public APPTIME_CANCEL_TIMER() { }
        public APPTIME_CANCEL_TIMER(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// First of two appXmr File types. Both follow the same two-constructor pattern.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appXmr, "Accelerometer configuration")]
    public class APPXMR_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPXMR_CONFIG
    {
        public APPXMR_CONFIG() { }
        public APPXMR_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Arm or disarm actions for appXmr. The constructors only delegate.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appXmr, "Actions to arm or disarm")]
    public class APPXMR_ARM_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPXMR_ARM_ACTION
    {
        public APPXMR_ARM_ACTION() { }
        public APPXMR_ARM_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Start of the galteLio Structure group, which the window, schedule and DST File types further
    /// down share a block with.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure of a time stamp with minute resolution")]
    public class GALTELIO_TIME_STAMP_MIN : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_TIME_STAMP_MIN
    {
        public GALTELIO_TIME_STAMP_MIN() { }
    }

    /// <summary>
    /// A galteLio Structure. It adds nothing to the D5 base.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Date and time information from external source")]
    public class GALTELIO_DATE_TIME : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_DATE_TIME
    {
        public GALTELIO_DATE_TIME() { }
    }

    /// <summary>
    /// Its description string also appears on the File-tagged GALTELIO_DST further down.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure for storing daylight savings configuration")]
    public class GALTELIO_DST_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_DST_CONFIG
    {
        public GALTELIO_DST_CONFIG() { }
    }

    /// <summary>
    /// One of the window kinds that the GALTELIO_WINDOW_PARAMETER union below groups together.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Weekly window which recurs every week")]
    public class GALTELIO_WINDOW_WEEKLY : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_WEEKLY
    {
        public GALTELIO_WINDOW_WEEKLY() { }
    }

    /// <summary>
    /// Once-off window structure, inherited unchanged.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "A once-off window from start date and time to end date and time")]
    public class GALTELIO_WINDOW_VISITOR : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_VISITOR
    {
        public GALTELIO_WINDOW_VISITOR() { }
    }

    /// <summary>
    /// Composite window structure. Any combining flags are defined in the base, not here.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "A combination of 3 windows, the flags show how they are combined")]
    public class GALTELIO_WINDOW_COMPOSITE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_COMPOSITE
    {
        public GALTELIO_WINDOW_COMPOSITE() { }
    }

    /// <summary>
    /// The only class in this file without a BasicInfo attribute. Any lookup keyed on that
    /// attribute passes over it, though code can still name it directly.
    /// </summary>
    public class GALTELIO_BASE_WINDOW : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_BASE_WINDOW
    {
        public GALTELIO_BASE_WINDOW() { }
    }

    /// <summary>
    /// The only Union-tagged entry here. Its members and any overlay of the window structures come
    /// from the base type.
    /// </summary>
    [BasicInfo(FwCategory.Union, Block.galteLio, "The different types of windows")]
    public class GALTELIO_WINDOW_PARAMETER : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_PARAMETER
    {
        public GALTELIO_WINDOW_PARAMETER() { }
    }

    /// <summary>
    /// The last of the galteLio Structure run. It declares no constructor taking file info.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure with all information for a length of time, used for pulse times etc.")]
    public class GALTELIO_TIME_LENGTH : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_TIME_LENGTH
    {
        public GALTELIO_TIME_LENGTH() { }
    }

    /// <summary>
    /// This one is filed under lanmeZo even though it is named GALTELIO and inherits a galteLio
    /// type. Grouping by Block will place it with the global entries.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.lanmeZo, "Time stamp for logs using month system")]
    public class GALTELIO_LOG_MONTH_TIME_STAMP : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_LOG_MONTH_TIME_STAMP
    {
        public GALTELIO_LOG_MONTH_TIME_STAMP() { }
    }

    /// <summary>
    /// This has the same description as GALTELIO_DST_CONFIG, but it is tagged File and has the
    /// file-info constructor, while the other is a Structure.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "Structure for storing daylight savings configuration")]
    public class GALTELIO_DST : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_DST
    {
        public GALTELIO_DST() { }
        public GALTELIO_DST(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// File-level counterpart of the window structures above. Only construction is forwarded, so
    /// the window layouts come from the base.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "All window parameters and flags")]
    public class GALTELIO_WINDOW : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW
    {
        public GALTELIO_WINDOW() { }
        public GALTELIO_WINDOW(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Schedules tagged File under galteLio, with the forwarding pair.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "Schedules And what they trigger")]
    public class GALTELIO_SCHEDULE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_SCHEDULE
    {
        public GALTELIO_SCHEDULE() { }
        public GALTELIO_SCHEDULE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Special-days configuration. The second constructor forwards its arguments unchanged.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "Configuration from file system for special days")]
    public class GALTELIO_SPECIAL_DAYS_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG
    {
        public GALTELIO_SPECIAL_DAYS_CONFIG() { }
        public GALTELIO_SPECIAL_DAYS_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Uses the BasicInfo form with no description text. Though tagged File, it declares only the
    /// parameterless constructor.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.lanmeZo)]
    public class LANMEZO_INVALID : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.LANMEZO_INVALID
    {
        public LANMEZO_INVALID() { }
    }

    /// <summary>
    /// Start of the infraLog Structures, which precede the infraLog File types below.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log header struct for comms not internally")]
    public class INFRALOG_LOG_HEADER : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRALOG_LOG_HEADER
    {
        public INFRALOG_LOG_HEADER() { }
    }

    /// <summary>
    /// Log category structure, inherited without changes.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Log category logic stucture")]
    public class INFRALOG_CATEGORY : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRALOG_CATEGORY
    {
        public INFRALOG_CATEGORY() { }
    }

    /// <summary>
    /// Notification entry structure. The INFRALOG File types below use the same infraLog block tag.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraLog, "Notification message sent over bluetooth")]
    public class INFRALOG_NOTIF_ENTRY : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRALOG_NOTIF_ENTRY
    {
        public INFRALOG_NOTIF_ENTRY() { }
    }

    /// <summary>
    /// First infraLog File type. It and the three after it share the same two-constructor shape.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "log action")]
    public class INFRALOG_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRALOG_ACTION
    {
        public INFRALOG_ACTION() { }
        public INFRALOG_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Notification configuration, tagged File, forwarding to the base.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
    public class INFRALOG_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRALOG_CONFIG
    {
        public INFRALOG_CONFIG() { }
        public INFRALOG_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Notification action File type. The constructors only delegate.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Notification action")]
    public class INFRALOG_NOTIF_ACTION : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRALOG_NOTIF_ACTION
    {
        public INFRALOG_NOTIF_ACTION() { }
        public INFRALOG_NOTIF_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Clear-notification action. Construction is identical to the other infraLog File types.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Clear notification action")]
    public class INFRALOG_CLEAR_NOTIF : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRALOG_CLEAR_NOTIF
    {
        public INFRALOG_CLEAR_NOTIF() { }
        public INFRALOG_CLEAR_NOTIF(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Start of the infraTp Structures. Apart from the appBoot and infraOverview entries, they run
    /// to the end of the namespace, each with only a parameterless constructor.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information sent from phone")]
    public class INFRATP_CONNECT_REQUEST : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_CONNECT_REQUEST
    {
        public INFRATP_CONNECT_REQUEST() { }
    }

    [BasicInfo(FwCategory.Structure, Block.infraTp, "LCD button authentication information")]
    public class INFRATP_AUTHENTICATION_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_AUTHENTICATION_INFO
    {
        public INFRATP_AUTHENTICATION_INFO() { }
    }

    /// <summary>
    /// The description names D5 although this class sits in the D20 namespace. The attribute text
    /// is a plain string, and the base type comes from the inheritance clause.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information requested from D5")]
    public class INFRATP_CONNECT_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_CONNECT_INFO
    {
        public INFRATP_CONNECT_INFO() { }
    }

    /// <summary>
    /// Tagged appBoot, a different block from the infraTp entries around it.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
    public class APPBOOT_BOOTLOAD_STATS : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBOOT_BOOTLOAD_STATS
    {
        public APPBOOT_BOOTLOAD_STATS() { }
    }

    /// <summary>
    /// The single infraOverview entry in this namespace.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraOverview, "overview stats")]
    public class INFRAOVERVIEW_STATS : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRAOVERVIEW_STATS
    {
        public INFRAOVERVIEW_STATS() { }
    }

    /// <summary>
    /// Controller info structure. Its content comes entirely from the base type.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Controller Info, like serial numbers and product codes of all attached peripherals")]
    public class INFRATP_CONTROLLER_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_CONTROLLER_INFO
    {
        public INFRATP_CONTROLLER_INFO() { }
    }

    /// <summary>
    /// Version information structure, inherited unchanged.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Versioning information requested from D5")]
    public class INFRATP_VERSION_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_VERSION_INFO
    {
        public INFRATP_VERSION_INFO() { }
    }

    /// <summary>
    /// Its description speaks of file upload status while the name speaks of gate readiness. The
    /// class name and base type are what identify it.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_GATE_READY_STATUS : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_GATE_READY_STATUS
    {
        public INFRATP_GATE_READY_STATUS() { }
    }

    /// <summary>
    /// Its description string recurs on INFRATP_CONFIRM_FINAL_STATE below.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_ENTER_LIMITS_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_ENTER_LIMITS_INFO
    {
        public INFRATP_ENTER_LIMITS_INFO() { }
    }

    /// <summary>
    /// Payload structure for confirming an end stop, inherited unchanged.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Confirm end stop URC payload")]
    public class INFRATP_CONFIRM_END_STOP : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_CONFIRM_END_STOP
    {
        public INFRATP_CONFIRM_END_STOP() { }
    }

    /// <summary>
    /// Limits request structure. Compare INFRATP_LIMITS_USER_INFO, which is described as the user's
    /// reply.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed from user for set limits")]
    public class INFRATP_LIMITS_USER_REQUEST : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_LIMITS_USER_REQUEST
    {
        public INFRATP_LIMITS_USER_REQUEST() { }
    }

    /// <summary>
    /// Its description string recurs on INFRATP_LIMITS_FINAL below.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_USER_INFO : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_LIMITS_USER_INFO
    {
        public INFRATP_LIMITS_USER_INFO() { }
    }

    /// <summary>
    /// Shares INFRATP_ENTER_LIMITS_INFO's description exactly, so only the class name and base type
    /// tell them apart.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_CONFIRM_FINAL_STATE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_CONFIRM_FINAL_STATE
    {
        public INFRATP_CONFIRM_FINAL_STATE() { }
    }

    /// <summary>
    /// Shares INFRATP_LIMITS_USER_INFO's description exactly. Distinguish the two by class name.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_FINAL : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_LIMITS_FINAL
    {
        public INFRATP_LIMITS_FINAL() { }
    }

    /// <summary>
    /// Gate state structure, inherited with no added members.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate state sent from motor control")]
    public class INFRATP_GATE_STATE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_GATE_STATE
    {
        public INFRATP_GATE_STATE() { }
    }

    /// <summary>
    /// Slippage diagnostics structure. Like all the infraTp entries, it declares only the
    /// parameterless constructor.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "slippage diagnostics")]
    public class INFRATP_DIAG_SLIPPAGE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_SLIPPAGE
    {
        public INFRATP_DIAG_SLIPPAGE() { }
    }

    /// <summary>
    /// Battery diagnostics structure, the last type in the namespace.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.infraTp, "battery diagnostics")]
    public class INFRATP_DIAG_BATT : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRATP_DIAG_BATT
    {
        public INFRATP_DIAG_BATT() { }
    }
}
