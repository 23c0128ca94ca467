/*
 * Re-exposes D5 ConfigV6_0 firmware file and structure types under this configuration's namespace.
 * Each one is a subclass that adds no members, so layout, defaults and parsing all come from the
 * inherited class. Types marked FwCategory.File get two constructors: a parameterless one and one
 * that passes the file table, header CRC and three folder paths to the base unchanged. Types
 * marked FwCategory.Structure get only the parameterless constructor. The BasicInfo attribute on
 * each type records its category, its owning block and a description.
 */
using System.Collections.Generic;
using static SmartLibrary.Files;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// The power, log, XMR, time, remote and boot files and structures this configuration's Config
    /// reads and writes, taken unchanged from D5 ConfigV6_0 under this namespace, as the other
    /// files here are.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPower, "Trigger configuration")]
    public class APPPOWER_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPOWER_CONFIG
    {
        /// <summary>
        /// This calls the base parameterless constructor implicitly and sets no state of its own.
        /// </summary>
        public APPPOWER_CONFIG() { }

        /// <summary>
        /// FileInfo resolves through the static import of SmartLibrary.Files, not System.IO, which
        /// this file does not import. The arguments reach the base in the same order they arrive.
        /// </summary>
        public APPPOWER_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// The base type is fully qualified because it has the same simple name. An unqualified name
    /// would resolve to this class itself.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
    public class INFRALOG_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.INFRALOG_CONFIG
    {
        public INFRALOG_CONFIG() { }

        /// <summary>
        /// This is the same five-argument pass-through as APPPOWER_CONFIG. Any checks on the paths
        /// or the file table belong to the base constructor.
        /// </summary>
        public INFRALOG_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This type is tagged to the appXmr block and uses the same constructor pattern as the other
    /// file types.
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
    /// This is the first of the galteLio file types. DST, special days, window and schedule each
    /// pass through to the ConfigV6_0 class of the same name.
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

    [BasicInfo(FwCategory.File, Block.galteLio, "Configuration from file system for special days")]
    public class GALTELIO_SPECIAL_DAYS_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG
    {
        public GALTELIO_SPECIAL_DAYS_CONFIG() { }

        public GALTELIO_SPECIAL_DAYS_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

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
    /// Schedule contents and what they trigger are defined entirely by the inherited class, so this
    /// type adds nothing.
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
    /// As a Structure, this type has only a parameterless constructor and is built without a file
    /// table, header CRC or folder paths.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Weekly window which recurs every week")]
    public class GALTELIO_WINDOW_WEEKLY : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_WEEKLY
    {
        public GALTELIO_WINDOW_WEEKLY() { }
    }

    /// <summary>
    /// Like the weekly window, this type carries no file context, and its fields come only from the
    /// base.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "A once-off window from start date and time to end date and time")]
    public class GALTELIO_WINDOW_VISITOR : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_VISITOR
    {
        public GALTELIO_WINDOW_VISITOR() { }
    }

    /// <summary>
    /// The three windows and their combining flags are inherited, so this subclass does not change
    /// how they combine.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "A combination of 3 windows, the flags show how they are combined")]
    public class GALTELIO_WINDOW_COMPOSITE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_COMPOSITE
    {
        public GALTELIO_WINDOW_COMPOSITE() { }
    }

    /// <summary>
    /// The appRemote file types from here through APPREMOTE_REMOTE all take the five-argument
    /// constructor that passes its arguments through.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Button configurations per remote")]
    public class APPREMOTE_TEMPLATE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_TEMPLATE
    {
        public APPREMOTE_TEMPLATE() { }

        /// <summary>
        /// Null arguments are not checked here, so whatever the base constructor does with them
        /// applies.
        /// </summary>
        public APPREMOTE_TEMPLATE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
    public class APPREMOTE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_CONFIG
    {
        public APPREMOTE_CONFIG() { }

        public APPREMOTE_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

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
    /// No sorting or header handling happens in this subclass. Whatever the attribute describes is
    /// left to the inherited class.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appRemote, "Sorted file of serial numbers (first entry = header)")]
    public class APPREMOTE_SERIAL : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_SERIAL
    {
        public APPREMOTE_SERIAL() { }

        public APPREMOTE_SERIAL(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This type shares the appRemote block with the other remote files but maps to its own
    /// ConfigV6_0 base type.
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

    [BasicInfo(FwCategory.File, Block.appRemote, "Configuration per remote")]
    public class APPREMOTE_REMOTE : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPREMOTE_REMOTE
    {
        public APPREMOTE_REMOTE() { }

        /// <summary>
        /// This is the last file-category type in this file and uses the same pass-through
        /// constructor.
        /// </summary>
        public APPREMOTE_REMOTE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This is a Structure in the appBoot block with only a parameterless constructor, like the
    /// galteLio window structures.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
    public class APPBOOT_BOOTLOAD_STATS : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPBOOT_BOOTLOAD_STATS
    {
        /// <summary>
        /// This calls the base constructor implicitly and has nothing to initialize here.
        /// </summary>
        public APPBOOT_BOOTLOAD_STATS() { }
    }
}
