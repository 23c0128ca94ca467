/*
 * Re-exposes the galteLio time, window, daylight-saving and schedule types under config version
 * 6.0, each deriving from its version 5.0 namesake without adding members. The structure types and
 * the one window union declare only a parameterless constructor. The DST, window, schedule and
 * special-days file types also forward a file map, CRC header and three folder paths to their
 * base. Any change to a version 5.0 base type therefore shows up in the matching version 6.0 type
 * as well, since nothing here overrides it.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using Newtonsoft.Json;

  using SmartLibrary.Enums;
  using SmartLibrary.SmartProducts;
  using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;

  /// <summary>
  /// The galteLio structures have only a parameterless constructor because they are nested inside
  /// files rather than loaded from one. Each keeps its version 5 layout.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure of a time stamp with minute resolution")]
  public class GALTELIO_TIME_STAMP_MIN : ConfigV5_0.FirmwareFiles.GALTELIO_TIME_STAMP_MIN
  {
    /// <summary>
    /// The explicit ": base()" changes nothing. C# chains to the base parameterless constructor
    /// even when it is left out, as GALTELIO_WINDOW below shows.
    /// </summary>
    public GALTELIO_TIME_STAMP_MIN() : base() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "Date and time information from external source")]
  public class GALTELIO_DATE_TIME : ConfigV5_0.FirmwareFiles.GALTELIO_DATE_TIME
  {
    public GALTELIO_DATE_TIME() : base() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure for storing daylight savings configuration")]
  public class GALTELIO_DST_CONFIG : ConfigV5_0.FirmwareFiles.GALTELIO_DST_CONFIG
  {
    public GALTELIO_DST_CONFIG() : base() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "Weekly window which recurs every week")]
  public class GALTELIO_WINDOW_WEEKLY : ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_WEEKLY
  {
    public GALTELIO_WINDOW_WEEKLY() : base() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "A once-off window from start date and time to end date and time")]
  public class GALTELIO_WINDOW_VISITOR : ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_VISITOR
  {
    public GALTELIO_WINDOW_VISITOR() : base() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "A combination of 3 windows, the flags show how they are combined")]
  public class GALTELIO_WINDOW_COMPOSITE : ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_COMPOSITE
  {
    /// <summary>
    /// This class declares no fields, so whatever holds the three windows and their combining flags
    /// comes from the version 5.0 base.
    /// </summary>
    public GALTELIO_WINDOW_COMPOSITE() : base() { }
  }

  /// <summary>
  /// Unlike its neighbours, this class declares no BasicInfo attribute of its own, so it states no
  /// category, block or description at this level.
  /// </summary>
  public class GALTELIO_BASE_WINDOW : ConfigV5_0.FirmwareFiles.GALTELIO_BASE_WINDOW
  {
    public GALTELIO_BASE_WINDOW() : base() { }
  }

  /// <summary>
  /// This is the only entry in this file tagged with the Union category; the other nested types are
  /// tagged Structure.
  /// </summary>
  [BasicInfo(FwCategory.Union, Block.galteLio, "The different types of windows")]
  public class GALTELIO_WINDOW_PARAMETER : ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_PARAMETER
  {
    public GALTELIO_WINDOW_PARAMETER() : base() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure with all information for a length of time, used for pulse times etc.")]
  public class GALTELIO_TIME_LENGTH : ConfigV5_0.FirmwareFiles.GALTELIO_TIME_LENGTH
  {
    public GALTELIO_TIME_LENGTH() : base() { }
  }

  /// <summary>
  /// This is tagged with the lanmeZo block even though it sits among the galteLio types. Moving
  /// it to galteLio would change how it is grouped by block.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.lanmeZo, "Time stamp for logs using month system")]
  public class GALTELIO_LOG_MONTH_TIME_STAMP : ConfigV5_0.FirmwareFiles.GALTELIO_LOG_MONTH_TIME_STAMP
  {
    public GALTELIO_LOG_MONTH_TIME_STAMP() : base() { }
  }

  /// <summary>
  /// This shares its description with GALTELIO_DST_CONFIG, but it is the File category wrapper
  /// rather than the structure itself.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.galteLio, "Structure for storing daylight savings configuration")]
  public class GALTELIO_DST : ConfigV5_0.FirmwareFiles.GALTELIO_DST
  {
    /// <summary>
    /// The parameterless form allows creation without file data. The overload below is the one that
    /// hands file details to the version 5.0 base.
    /// </summary>
    public GALTELIO_DST() : base() { }

    /// <summary>
    /// Arguments reach the base in the order they arrive. The three folder paths are all strings,
    /// so a reordering here would still compile but would mismatch the binary, debug and FTP paths.
    /// </summary>
    public GALTELIO_DST(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
      : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.galteLio, "All window parameters and flags")]
  public class GALTELIO_WINDOW : ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW
  {
    /// <summary>
    /// Written without ": base()", which compiles to the same chaining as the explicit form used on
    /// the other galteLio types.
    /// </summary>
    public GALTELIO_WINDOW() { }

    public GALTELIO_WINDOW(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath,
      string debugFolderPath, string ftpFolderPath)
      : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.galteLio, "Schedules And what they trigger")]
  public class GALTELIO_SCHEDULE : ConfigV5_0.FirmwareFiles.GALTELIO_SCHEDULE
  {
    public GALTELIO_SCHEDULE() : base() { }

    /// <summary>
    /// The schedule file must restate this overload to be built from a file map, because the base
    /// constructor is not inherited.
    /// </summary>
    public GALTELIO_SCHEDULE(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath,
      string debugFolderPath, string ftpFolderPath)
      : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.galteLio, "Configuration from file system for special days")]
  public class GALTELIO_SPECIAL_DAYS_CONFIG : ConfigV5_0.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG
  {
    public GALTELIO_SPECIAL_DAYS_CONFIG() : base() { }

    /// <summary>
    /// This follows the same forwarding pattern as the other galteLio file types; nothing specific
    /// to version 6.0 is added.
    /// </summary>
    public GALTELIO_SPECIAL_DAYS_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath,
      string debugFolderPath, string ftpFolderPath)
      : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
