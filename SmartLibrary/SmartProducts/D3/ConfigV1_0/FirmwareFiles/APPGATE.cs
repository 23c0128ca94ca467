/*
 * Re-exposes the D5 ConfigV5_0 gate types for D3, all under the appGate block. The first three are
 * tagged as Structures for the run, stop and trigger summaries, and the rest are tagged as Files.
 * None declares fields or methods, so each keeps the layout and logic of its D5 base. Every
 * constructor is empty and relies on the base's parameterless one.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.Structure, Block.appGate, "Run info summary")]
  public class APPGATE_RUN_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_RUN_INFO {
    public APPGATE_RUN_INFO() { }
  }

  [BasicInfo(FwCategory.Structure, Block.appGate, "stop info summary")]
  public class APPGATE_STOP_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_STOP_INFO {
    public APPGATE_STOP_INFO() { }
  }

  /// <summary>
  /// This is the last Structure-category class in this file, and every class after it carries
  /// FwCategory.File.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appGate, "gate trigger summary")]
  public class APPGATE_TRIGGER_SUMMARY : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_TRIGGER_SUMMARY {
    public APPGATE_TRIGGER_SUMMARY() { }
  }

  /// <summary>
  /// This is the first File-category class here; the status, position, action, dependent and config
  /// types that follow use the same pattern.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appGate, "File for gate status change trigger to the machine")]
  public class APPGATE_STATUS_TRIGGER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_STATUS_TRIGGER {
    public APPGATE_STATUS_TRIGGER() { }
  }

  [BasicInfo(FwCategory.File, Block.appGate, "File for the machine condition checking of gate status")]
  public class APPGATE_STATUS_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_STATUS_CONDITION {
    public APPGATE_STATUS_CONDITION() { }
  }
  [BasicInfo(FwCategory.File, Block.appGate, "Machine file for checking the position condition")]
  public class APPGATE_POS_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_POS_CONDITION {
    public APPGATE_POS_CONDITION() { }
  }

  [BasicInfo(FwCategory.File, Block.appGate, "File structure for the gate action file for the machine")]
  public class APPGATE_ACTION:SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_ACTION {
    public APPGATE_ACTION() { }
  }
  [BasicInfo(FwCategory.File, Block.appGate, "Gate set dependent")]
  public class APPGATE_SET_DEPENDENT : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_SET_DEPENDENT {
    public APPGATE_SET_DEPENDENT() { }
  }
  [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
  public class APPGATE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_CONFIG {
    public APPGATE_CONFIG() { }
  }

  /// <summary>
  /// It has the same description string as APPGATE_CONFIG and APPGATE_AUTO_CONFIG, so only the type
  /// and its D5 base set these three apart.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
  public class APPGATE_SUMMARY:SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_SUMMARY {
    public APPGATE_SUMMARY() { }
  }
  [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
  public class APPGATE_AUTO_CONFIG :SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPGATE_AUTO_CONFIG {
    public APPGATE_AUTO_CONFIG() { }
  }
}
