/*
 * Re-declares the D5 ConfigV5_0 remote types for D3, all under the appRemote block. The comms,
 * learn-mode, header and channel types are tagged as Structures. The serial list, per-remote
 * configuration, templates, button configuration, timing configuration and SMART_GUARD_AIR types
 * are tagged as Files. Every class is an empty subclass, so its fields and logic are those of its
 * D5 base, and each constructor only chains to the base.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  /// <summary>
  /// The first four classes are Structure-category, and from APPREMOTE_SERIAL on every class is a
  /// File.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote press comms info")]
  public class APPREMOTE_COMMS : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_COMMS {
    public APPREMOTE_COMMS() { }
  }

  [BasicInfo(FwCategory.Structure, Block.appRemote, "Comms to enter remote learn mode")]
  public class APPREMOTE_ENTER_LEARN : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_ENTER_LEARN {
    public APPREMOTE_ENTER_LEARN() { }
  }

  [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote file header which is entry 0")]
  public class APPREMOTE_FILE_HEADER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_FILE_HEADER {
    public APPREMOTE_FILE_HEADER() { }
  }

  [BasicInfo(FwCategory.Structure, Block.appRemote, "SGA channel config")]
  public class APPREMOTE_CHANNEL_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_CHANNEL_CONFIG {
    public APPREMOTE_CHANNEL_CONFIG() { }
  }

  /// <summary>
  /// It adds nothing, so any sorting or header-entry handling is done by the D5 base.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appRemote, "Sorted file of serial numbers (first entry = header)")]
  public class APPREMOTE_SERIAL : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_SERIAL {
    public APPREMOTE_SERIAL() { }
  }

  [BasicInfo(FwCategory.File, Block.appRemote, "Configuration per remote")]
  public class APPREMOTE_REMOTE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_REMOTE {
    public APPREMOTE_REMOTE() { }
  }

  [BasicInfo(FwCategory.File, Block.appRemote, "Button configurations per remote")]
  public class APPREMOTE_TEMPLATE : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_TEMPLATE {
    public APPREMOTE_TEMPLATE() { }
  }

  [BasicInfo(FwCategory.File, Block.appRemote, "Which trigger to execute depending on press type")]
  public class APPREMOTE_BUTTON_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_BUTTON_CONFIG {
    public APPREMOTE_BUTTON_CONFIG() { }
  }

  [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
  public class APPREMOTE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_CONFIG {
    public APPREMOTE_CONFIG() { }
  }

  /// <summary>
  /// It shares its description with APPREMOTE_CONFIG, so only the class name and base distinguish
  /// the two.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
  public class APPREMOTE_SMART_GUARD_AIR : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPREMOTE_SMART_GUARD_AIR {
    public APPREMOTE_SMART_GUARD_AIR() { }
  }
}
