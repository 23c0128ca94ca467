/*
 * Declares thin subclasses that place D5 ConfigV5_0 firmware file and structure types in this
 * configuration's namespace. Each subclass carries a BasicInfo attribute giving its category,
 * block and description, and adds no members of its own. The File-category types each have a
 * parameterless constructor and a second one that forwards the file table, CRC header and three
 * folder paths to the base. The Structure-category types have only the parameterless constructor.
 */
using System.Collections.Generic;
using static SmartLibrary.Files;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    /// <summary>
    /// The log, XMR, time and boot files and structures this configuration's Config reads, taken
    /// unchanged from D5 ConfigV5_0 under this namespace, as the other files here are.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appXmr, "Accelerometer configuration")]
    public class APPXMR_CONFIG : D5.ConfigV5_0.FirmwareFiles.APPXMR_CONFIG
    {
        /// <summary>
        /// Adds no state, so construction is left entirely to the base class's parameterless
        /// constructor.
        /// </summary>
        public APPXMR_CONFIG() { }

        /// <summary>
        /// Forwards all five arguments to the base unchanged. Any checking of the file table, CRC
        /// header or folder paths happens there.
        /// </summary>
        public APPXMR_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// Apart from its base class, this type differs from the XMR file above only in its attribute's
    /// block and description.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
    public class INFRALOG_CONFIG : D5.ConfigV5_0.FirmwareFiles.INFRALOG_CONFIG
    {
        public INFRALOG_CONFIG() { }

        public INFRALOG_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This file and the two after it all use the galteLio block and the same two-constructor
    /// pattern.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "Configuration from file system for special days")]
    public class GALTELIO_SPECIAL_DAYS_CONFIG : D5.ConfigV5_0.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG
    {
        public GALTELIO_SPECIAL_DAYS_CONFIG() { }

        public GALTELIO_SPECIAL_DAYS_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.galteLio, "All window parameters and flags")]
    public class GALTELIO_WINDOW : D5.ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW
    {
        public GALTELIO_WINDOW() { }

        public GALTELIO_WINDOW(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    [BasicInfo(FwCategory.File, Block.galteLio, "Schedules And what they trigger")]
    public class GALTELIO_SCHEDULE : D5.ConfigV5_0.FirmwareFiles.GALTELIO_SCHEDULE
    {
        public GALTELIO_SCHEDULE() { }

        public GALTELIO_SCHEDULE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }
    }

    /// <summary>
    /// This is a Structure, so it has no file-table constructor and can only be built with the
    /// parameterless one.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Weekly window which recurs every week")]
    public class GALTELIO_WINDOW_WEEKLY : D5.ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_WEEKLY
    {
        public GALTELIO_WINDOW_WEEKLY() { }
    }

    /// <summary>
    /// This is also a Structure in the galteLio block, and it too has only the parameterless
    /// constructor.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "A once-off window from start date and time to end date and time")]
    public class GALTELIO_WINDOW_VISITOR : D5.ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_VISITOR
    {
        public GALTELIO_WINDOW_VISITOR() { }
    }

    /// <summary>
    /// This Structure sits in the appBoot block and, like the other Structures here, has no
    /// file-table constructor.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
    public class APPBOOT_BOOTLOAD_STATS : D5.ConfigV5_0.FirmwareFiles.APPBOOT_BOOTLOAD_STATS
    {
        public APPBOOT_BOOTLOAD_STATS() { }
    }
}
