/*
 * Maps the infraLog firmware types of D3 V1.0 onto the D5 V5.0 types of the same name, with each
 * subclass adding nothing but a BasicInfo tag. Three are tagged as structures and four as files.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  /// <summary>
  /// Log header used in comms, not for internal storage.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraLog, "Log header struct for comms not internally")]
  public class INFRALOG_LOG_HEADER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_LOG_HEADER {
    /// <summary>
    /// The constructor is empty, so all construction is left to the base type's parameterless
    /// constructor.
    /// </summary>
    public INFRALOG_LOG_HEADER() { }
  }

  /// <summary>
  /// Tagged as a structure, like the log header and the notification entry, while the types from
  /// INFRALOG_ACTION onward are tagged as files.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraLog, "Log category logic stucture")]
  public class INFRALOG_CATEGORY : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_CATEGORY {
    public INFRALOG_CATEGORY() { }
  }

  /// <summary>
  /// Notification entry sent over Bluetooth.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraLog, "Notification message sent over bluetooth")]
  public class INFRALOG_NOTIF_ENTRY : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_NOTIF_ENTRY {
    public INFRALOG_NOTIF_ENTRY() { }
  }

  [BasicInfo(FwCategory.File, Block.infraLog, "log action")]
  public class INFRALOG_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_ACTION {
    public INFRALOG_ACTION() { }
  }
  [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
  public class INFRALOG_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_CONFIG {
    public INFRALOG_CONFIG() { }
  }

  [BasicInfo(FwCategory.File, Block.infraLog, "Notification action")]
  public class INFRALOG_NOTIF_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_NOTIF_ACTION {
    public INFRALOG_NOTIF_ACTION() { }
  }
  /// <summary>
  /// Clearing notifications has its own file type, separate from the notification action above, and
  /// each inherits its own D5 V5.0 base.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.infraLog, "Clear notification action")]
  public class INFRALOG_CLEAR_NOTIF : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRALOG_CLEAR_NOTIF {
    public INFRALOG_CLEAR_NOTIF() { }
  }
}
