/*
 * Re-exposes the D5 ConfigV6_0 galteLio types in the D10 ConfigV2_0 namespace as member-less
 * subclasses. The D5 time stamp, daylight-savings, window and schedule types are thus available
 * under the same names here. Each type except GALTELIO_BASE_WINDOW carries a BasicInfo tag giving
 * its category, block and description. Structure and Union types expose only a parameterless
 * constructor. The four File types also forward the five-argument constructor to their base.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// The types tagged Structure here are sub-records inside the galteLio files, so they only need
    /// a parameterless constructor.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure of a time stamp with minute resolution")]
    public class GALTELIO_TIME_STAMP_MIN : D5.ConfigV6_0.FirmwareFiles.GALTELIO_TIME_STAMP_MIN
    {
        /// <summary>
        /// The explicit ': base()' only makes visible the implicit call to the D5 parameterless
        /// constructor; behaviour is the same without it.
        /// </summary>
        public GALTELIO_TIME_STAMP_MIN() : base() { }
    }


    [BasicInfo(FwCategory.Structure, Block.galteLio, "Date and time information from external source")]
    public class GALTELIO_DATE_TIME : D5.ConfigV6_0.FirmwareFiles.GALTELIO_DATE_TIME
    {
        public GALTELIO_DATE_TIME() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure for storing daylight savings configuration")]
    public class GALTELIO_DST_CONFIG : D5.ConfigV6_0.FirmwareFiles.GALTELIO_DST_CONFIG
    {
        public GALTELIO_DST_CONFIG() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.galteLio, "Weekly window which recurs every week")]
    public class GALTELIO_WINDOW_WEEKLY : D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_WEEKLY
    {
        public GALTELIO_WINDOW_WEEKLY() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.galteLio, "A once-off window from start date and time to end date and time")]
    public class GALTELIO_WINDOW_VISITOR : D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_VISITOR
    {
        public GALTELIO_WINDOW_VISITOR() : base() { }
    }

    /// <summary>
    /// Declares no fields; whatever holds the three windows and their combining flags is defined by
    /// the D5 base.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.galteLio, "A combination of 3 windows, the flags show how they are combined")]
    public class GALTELIO_WINDOW_COMPOSITE : D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_COMPOSITE
    {
        public GALTELIO_WINDOW_COMPOSITE() : base() { }
    }

    /// <summary>
    /// Unlike every other type in this file, it declares no BasicInfo tag of its own, and like the
    /// Structure types it offers only a parameterless constructor.
    /// </summary>
    public class GALTELIO_BASE_WINDOW : D5.ConfigV6_0.FirmwareFiles.GALTELIO_BASE_WINDOW
    {
        public GALTELIO_BASE_WINDOW() : base() { }
    }

    /// <summary>
    /// The only type in this file tagged Union rather than Structure or File.
    /// </summary>
    [BasicInfo(FwCategory.Union, Block.galteLio, "The different types of windows")]
    public class GALTELIO_WINDOW_PARAMETER : D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW_PARAMETER
    {
        public GALTELIO_WINDOW_PARAMETER() : base() { }
    }

    [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure with all information for a length of time, used for pulse times etc.")]
    public class GALTELIO_TIME_LENGTH : D5.ConfigV6_0.FirmwareFiles.GALTELIO_TIME_LENGTH
    {
        public GALTELIO_TIME_LENGTH() : base() { }
    }
    /// <summary>
    /// Although it is a GALTELIO type, it is tagged with the lanmeZo block, so tools group it
    /// under that block and not galteLio.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.lanmeZo, "Time stamp for logs using month system")]
    public class GALTELIO_LOG_MONTH_TIME_STAMP : D5.ConfigV6_0.FirmwareFiles.GALTELIO_LOG_MONTH_TIME_STAMP
    {
        public GALTELIO_LOG_MONTH_TIME_STAMP() : base() { }
    }

    /// <summary>
    /// Shares its description with GALTELIO_DST_CONFIG; this is the File form and the other is the
    /// Structure form.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.galteLio, "Structure for storing daylight savings configuration")]
    public class GALTELIO_DST : D5.ConfigV6_0.FirmwareFiles.GALTELIO_DST
    {
        public GALTELIO_DST() : base() { }
        /// <summary>
        /// C# doesn't inherit constructors, so each File type here redeclares this one; all five
        /// arguments reach the D5 base in the same order.
        /// </summary>
        public GALTELIO_DST(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.galteLio, "All window parameters and flags")]
    public class GALTELIO_WINDOW : D5.ConfigV6_0.FirmwareFiles.GALTELIO_WINDOW
    {
        public GALTELIO_WINDOW() : base() { }
        /// <summary>
        /// Same pass-through as GALTELIO_DST; no argument is inspected or changed here.
        /// </summary>
        public GALTELIO_WINDOW(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.galteLio, "Schedules And what they trigger")]
    public class GALTELIO_SCHEDULE : D5.ConfigV6_0.FirmwareFiles.GALTELIO_SCHEDULE
    {
        public GALTELIO_SCHEDULE() : base() { }
        public GALTELIO_SCHEDULE(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }

    [BasicInfo(FwCategory.File, Block.galteLio, "Configuration from file system for special days")]
    public class GALTELIO_SPECIAL_DAYS_CONFIG : D5.ConfigV6_0.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG
    {
        public GALTELIO_SPECIAL_DAYS_CONFIG() : base() { }
        /// <summary>
        /// Relays the same five arguments as the other File constructors in this file, with no
        /// default values, so callers must supply all of them.
        /// </summary>
        public GALTELIO_SPECIAL_DAYS_CONFIG(IDictionary<Enums.SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
    }
}
