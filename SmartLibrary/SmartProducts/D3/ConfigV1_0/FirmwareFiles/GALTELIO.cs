/*
 * Re-declares the D5 ConfigV5_0 galteLio time and schedule types for D3. These cover timestamps,
 * date and time, daylight savings, the weekly, visitor and composite windows with their base and
 * union forms, and time lengths, followed by the File types for DST, windows, schedules and
 * special days. Each class is an empty subclass whose only addition is an optional BasicInfo tag
 * giving its category, block and description. Layout and behaviour all come from the D5 bases, and
 * each constructor runs the base's parameterless one.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;
using System.Linq;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  /// <summary>
  /// Apart from the untagged base window and the Union parameter, the classes from here to
  /// GALTELIO_LOG_MONTH_TIME_STAMP are Structures, and the four after it are Files.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure of a time stamp with minute resolution")]
  public class GALTELIO_TIME_STAMP_MIN : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_TIME_STAMP_MIN {
    public GALTELIO_TIME_STAMP_MIN() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "Date and time information from external source")]
  public class GALTELIO_DATE_TIME : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_DATE_TIME {
    public GALTELIO_DATE_TIME() { }

  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure for storing daylight savings configuration")]
  public class GALTELIO_DST_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_DST_CONFIG {
    public GALTELIO_DST_CONFIG() { }

  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "Weekly window which recurs every week")]
  public class GALTELIO_WINDOW_WEEKLY : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_WEEKLY {
    public GALTELIO_WINDOW_WEEKLY() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "A once-off window from start date and time to end date and time")]
  public class GALTELIO_WINDOW_VISITOR : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_VISITOR {
    public GALTELIO_WINDOW_VISITOR() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "A combination of 3 windows, the flags show how they are combined")]
  public class GALTELIO_WINDOW_COMPOSITE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_COMPOSITE {
    public GALTELIO_WINDOW_COMPOSITE() { }
  }

  /// <summary>
  /// This is the only class in this file declared without a BasicInfo attribute.
  /// </summary>
  public class GALTELIO_BASE_WINDOW : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_BASE_WINDOW {
    public GALTELIO_BASE_WINDOW() { }
  }

  /// <summary>
  /// This is the only FwCategory.Union entry among these D3 types.
  /// </summary>
  [BasicInfo(FwCategory.Union, Block.galteLio, "The different types of windows")]
  public class GALTELIO_WINDOW_PARAMETER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW_PARAMETER {
    public GALTELIO_WINDOW_PARAMETER() { }
  }

  [BasicInfo(FwCategory.Structure, Block.galteLio, "Structure with all information for a length of time, used for pulse times etc.")]
  public class GALTELIO_TIME_LENGTH : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_TIME_LENGTH {
    public GALTELIO_TIME_LENGTH() { }
  }

  /// <summary>
  /// Declared under the lanmeZo block even though it sits in the galteLio file.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.lanmeZo, "Time stamp for logs using month system")]
  public class GALTELIO_LOG_MONTH_TIME_STAMP : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_LOG_MONTH_TIME_STAMP {
    public GALTELIO_LOG_MONTH_TIME_STAMP() { }
  }

  /// <summary>
  /// File form of the daylight savings config; the structure of the same name is
  /// GALTELIO_DST_CONFIG.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.galteLio, "Structure for storing daylight savings configuration")]
  public class GALTELIO_DST : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_DST {
    public GALTELIO_DST() { }
  }

  [BasicInfo(FwCategory.File, Block.galteLio, "All window parameters and flags")]
  public class GALTELIO_WINDOW : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_WINDOW {
    public GALTELIO_WINDOW() { }
  }

  [BasicInfo(FwCategory.File, Block.galteLio, "Schedules And what they trigger")]
  public class GALTELIO_SCHEDULE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_SCHEDULE {
    public GALTELIO_SCHEDULE() { }
  }

  [BasicInfo(FwCategory.File, Block.galteLio, "Configuration from file system for special days")]
  public class GALTELIO_SPECIAL_DAYS_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.GALTELIO_SPECIAL_DAYS_CONFIG {
    public GALTELIO_SPECIAL_DAYS_CONFIG() { }
  }
}
