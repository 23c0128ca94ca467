/*
 * Re-declares the infraTp payload structures for config version 6.0, each over its version 5.0
 * namesake with no added members. Among them are connect requests and info, version and controller
 * info, set-limits exchanges, gate state and reports, diagnostics, log requests and entries,
 * triggers, and upload or bootload status. Every class here is tagged Structure and has only a
 * parameterless constructor. The block is set per type by its attribute rather than by this file,
 * so a few entries carry appBoot or infraOverview.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using Newtonsoft.Json;
  using SmartProducts;
  using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;
  using SmartLibrary.Enums;

  /// <summary>
  /// An empty constructor like this is equivalent to the one the compiler would supply, so the
  /// class can still be created with new() or by reflection.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information sent from phone")]
  public class INFRATP_CONNECT_REQUEST : ConfigV5_0.FirmwareFiles.INFRATP_CONNECT_REQUEST
  {
    public INFRATP_CONNECT_REQUEST() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "LCD button authentication information")]
  public class INFRATP_AUTHENTICATION_INFO : ConfigV5_0.FirmwareFiles.INFRATP_AUTHENTICATION_INFO
  {
    public INFRATP_AUTHENTICATION_INFO() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information requested from D5")]
  public class INFRATP_CONNECT_INFO : ConfigV5_0.FirmwareFiles.INFRATP_CONNECT_INFO
  {
    public INFRATP_CONNECT_INFO() { }
  }

  /// <summary>
  /// This type is tagged appBoot even though it sits among infraTp types; its block comes from the
  /// attribute, not from the file it lives in.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appBoot, "Bootload stats")]
  public class APPBOOT_BOOTLOAD_STATS : ConfigV5_0.FirmwareFiles.APPBOOT_BOOTLOAD_STATS
  {
    public APPBOOT_BOOTLOAD_STATS() { }
  }

  /// <summary>
  /// This type is likewise tagged infraOverview rather than infraTp.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraOverview, "overview stats")]
  public class INFRAOVERVIEW_STATS : ConfigV5_0.FirmwareFiles.INFRAOVERVIEW_STATS
  {
    public INFRAOVERVIEW_STATS() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Controller Info, like serial numbers and product codes of all attached peripherals")]
  public class INFRATP_CONTROLLER_INFO : ConfigV5_0.FirmwareFiles.INFRATP_CONTROLLER_INFO
  {
    public INFRATP_CONTROLLER_INFO() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Versioning information requested from D5")]
  public class INFRATP_VERSION_INFO : ConfigV5_0.FirmwareFiles.INFRATP_VERSION_INFO
  {
    public INFRATP_VERSION_INFO() { }
  }

  /// <summary>
  /// It carries the same description text as the file upload and bootload status types below, so
  /// that text alone does not tell the three apart.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
  public class INFRATP_GATE_READY_STATUS : ConfigV5_0.FirmwareFiles.INFRATP_GATE_READY_STATUS
  {
    public INFRATP_GATE_READY_STATUS() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
  public class INFRATP_ENTER_LIMITS_INFO : ConfigV5_0.FirmwareFiles.INFRATP_ENTER_LIMITS_INFO
  {
    public INFRATP_ENTER_LIMITS_INFO() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Confirm end stop URC payload")]
  public class INFRATP_CONFIRM_END_STOP : ConfigV5_0.FirmwareFiles.INFRATP_CONFIRM_END_STOP
  {
    public INFRATP_CONFIRM_END_STOP() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed from user for set limits")]
  public class INFRATP_LIMITS_USER_REQUEST : ConfigV5_0.FirmwareFiles.INFRATP_LIMITS_USER_REQUEST
  {
    public INFRATP_LIMITS_USER_REQUEST() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
  public class INFRATP_LIMITS_USER_INFO : ConfigV5_0.FirmwareFiles.INFRATP_LIMITS_USER_INFO
  {
    public INFRATP_LIMITS_USER_INFO() { }
  }

  /// <summary>
  /// It shares its description with INFRATP_ENTER_LIMITS_INFO, so only the class name distinguishes
  /// the two in the attribute data.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
  public class INFRATP_CONFIRM_FINAL_STATE : ConfigV5_0.FirmwareFiles.INFRATP_CONFIRM_FINAL_STATE
  {
    public INFRATP_CONFIRM_FINAL_STATE() { }
  }

  /// <summary>
  /// It shares its description with INFRATP_LIMITS_USER_INFO, so again only the name separates
  /// them.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
  public class INFRATP_LIMITS_FINAL : ConfigV5_0.FirmwareFiles.INFRATP_LIMITS_FINAL
  {
    public INFRATP_LIMITS_FINAL() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate state sent from motor control")]
  public class INFRATP_GATE_STATE : ConfigV5_0.FirmwareFiles.INFRATP_GATE_STATE
  {
    public INFRATP_GATE_STATE() { }
  }

  /// <summary>
  /// The slippage, battery, I/O loop and 12V source diagnostics are four separate types, each
  /// mapped to its own version 5.0 base.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "slippage diagnostics")]
  public class INFRATP_DIAG_SLIPPAGE : ConfigV5_0.FirmwareFiles.INFRATP_DIAG_SLIPPAGE
  {
    public INFRATP_DIAG_SLIPPAGE() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "battery diagnostics")]
  public class INFRATP_DIAG_BATT : ConfigV5_0.FirmwareFiles.INFRATP_DIAG_BATT
  {
    public INFRATP_DIAG_BATT() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "io loop diagnostics")]
  public class INFRATP_DIAG_IOLOOP : ConfigV5_0.FirmwareFiles.INFRATP_DIAG_IOLOOP
  {
    public INFRATP_DIAG_IOLOOP() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "12V source diagnostics")]
  public class INFRATP_DIAG_SOURCE : ConfigV5_0.FirmwareFiles.INFRATP_DIAG_SOURCE
  {
    public INFRATP_DIAG_SOURCE() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate report sent from motor control")]
  public class INFRATP_GATE_REPORT : ConfigV5_0.FirmwareFiles.INFRATP_GATE_REPORT
  {
    public INFRATP_GATE_REPORT() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Remote command information")]
  public class INFRATP_REMOTE_COMMAND : ConfigV5_0.FirmwareFiles.INFRATP_REMOTE_COMMAND
  {
    public INFRATP_REMOTE_COMMAND() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Information for requesting logs")]
  public class INFRATP_LOG_REQUEST : ConfigV5_0.FirmwareFiles.INFRATP_LOG_REQUEST
  {
    public INFRATP_LOG_REQUEST() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Log file")]
  public class INFRATP_LOG_ENTRY : ConfigV5_0.FirmwareFiles.INFRATP_LOG_ENTRY
  {
    public INFRATP_LOG_ENTRY() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Set time info")]
  public class INFRATP_SET_TIME : ConfigV5_0.FirmwareFiles.INFRATP_SET_TIME
  {
    public INFRATP_SET_TIME() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Set limits fail")]
  public class INFRATP_SET_LIMIT_FAIL : ConfigV5_0.FirmwareFiles.INFRATP_SET_LIMIT_FAIL
  {
    public INFRATP_SET_LIMIT_FAIL() { }
  }

  /// <summary>
  /// This type is named with the appPhoPro prefix but tagged infraTp, the reverse of the appBoot
  /// case above.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed for confirming photon beams")]
  public class APPPHOPRO_PHOTON_BEAM : ConfigV5_0.FirmwareFiles.APPPHOPRO_PHOTON_BEAM
  {
    public APPPHOPRO_PHOTON_BEAM() { }
  }

  /// <summary>
  /// INFRATP_BLE_PERIPHERALS reuses this exact description, so the two differ only by name in the
  /// attribute data.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
  public class INFRATP_BLE_PERIPHERAL_INFO : ConfigV5_0.FirmwareFiles.INFRATP_BLE_PERIPHERAL_INFO
  {
    public INFRATP_BLE_PERIPHERAL_INFO() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
  public class INFRATP_BLE_PERIPHERALS : ConfigV5_0.FirmwareFiles.INFRATP_BLE_PERIPHERALS
  {
    public INFRATP_BLE_PERIPHERALS() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
  public class INFRATP_OVERVIEW : ConfigV5_0.FirmwareFiles.INFRATP_OVERVIEW
  {
    public INFRATP_OVERVIEW() { }
  }

  /// <summary>
  /// INFRATP_OVERVIEW, this V2 form and INFRATP_IOVIEW all carry the description "Overview info".
  /// The V2 suffix is also part of the version 5.0 base name, so both overview forms exist side by
  /// side in each config version.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
  public class INFRATP_OVERVIEW_V2 : ConfigV5_0.FirmwareFiles.INFRATP_OVERVIEW_V2
  {
    public INFRATP_OVERVIEW_V2() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
  public class INFRATP_IOVIEW : ConfigV5_0.FirmwareFiles.INFRATP_IOVIEW
  {
    public INFRATP_IOVIEW() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Trigger")]
  public class INFRATP_TRIGGER : ConfigV5_0.FirmwareFiles.INFRATP_TRIGGER
  {
    public INFRATP_TRIGGER() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
  public class INFRATP_FILE_UPLOAD_STATUS : ConfigV5_0.FirmwareFiles.INFRATP_FILE_UPLOAD_STATUS
  {
    public INFRATP_FILE_UPLOAD_STATUS() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
  public class INFRATP_BOOTLOAD_STATUS : ConfigV5_0.FirmwareFiles.INFRATP_BOOTLOAD_STATUS
  {
    public INFRATP_BOOTLOAD_STATUS() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "RF Trigger")]
  public class INFRATP_RF_TRIGGER : ConfigV5_0.FirmwareFiles.INFRATP_RF_TRIGGER
  {
    public INFRATP_RF_TRIGGER() { }
  }

  /// <summary>
  /// The description argument is empty, unlike every other entry in this file.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraTp, "")]
  public class INFRATP_XMR : ConfigV5_0.FirmwareFiles.INFRATP_XMR
  {
    public INFRATP_XMR() { }
  }
}
