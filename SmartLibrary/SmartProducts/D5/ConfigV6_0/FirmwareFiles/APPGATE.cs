/*
 * Carries the appGate types into version 6 by subclassing each ConfigV5_0 class of the same name
 * without adding members. The eight types tagged FwCategory.File get both a parameterless
 * constructor and the five-argument one, which passes the file map, CRC header and folder paths to
 * the base. The three tagged FwCategory.Structure (APPGATE_RUN_INFO, APPGATE_STOP_INFO and
 * APPGATE_TRIGGER_SUMMARY) get only the parameterless one. The classes share no state and need no
 * call order of their own, and whatever work they do is inherited.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The appGate files and structures keep their version 5 layout; the structures are nested in files, so they have only the parameterless constructor.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appGate, "File structure for the gate action file for the machine")]
  public class APPGATE_ACTION : ConfigV5_0.FirmwareFiles.APPGATE_ACTION
  {
    /// <summary>
    /// Needed because declaring the file constructor below removes the compiler's default one, and
    /// C# does not inherit constructors from the ConfigV5_0 base.
    /// </summary>
    public APPGATE_ACTION() { }

    /// <summary>
    /// Forwards its arguments unchanged; the crcHeader int and the three folder strings are not
    /// checked in this class.
    /// </summary>
    public APPGATE_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// APPGATE_AUTO_CONFIG, APPGATE_CONFIG and APPGATE_SUMMARY share this description, so only the
  /// type name distinguishes them in BasicInfo.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
  public class APPGATE_AUTO_CONFIG : ConfigV5_0.FirmwareFiles.APPGATE_AUTO_CONFIG
  {
    public APPGATE_AUTO_CONFIG() { }

    public APPGATE_AUTO_CONFIG(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
  public class APPGATE_CONFIG : ConfigV5_0.FirmwareFiles.APPGATE_CONFIG
  {
    public APPGATE_CONFIG() { }

    public APPGATE_CONFIG(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appGate, "Machine file for checking the position condition")]
  public class APPGATE_POS_CONDITION : ConfigV5_0.FirmwareFiles.APPGATE_POS_CONDITION
  {
    public APPGATE_POS_CONDITION() { }

    public APPGATE_POS_CONDITION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// A Structure rather than a File, so it declares no file-map constructor and can be built only
  /// without arguments.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appGate, "Run info summary")]
  public class APPGATE_RUN_INFO : ConfigV5_0.FirmwareFiles.APPGATE_RUN_INFO
  {
    public APPGATE_RUN_INFO() { }
  }

  [BasicInfo(FwCategory.File, Block.appGate, "Gate set dependent")]
  public class APPGATE_SET_DEPENDENT : ConfigV5_0.FirmwareFiles.APPGATE_SET_DEPENDENT
  {
    public APPGATE_SET_DEPENDENT() { }

    public APPGATE_SET_DEPENDENT(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// Like the other file types here, it pairs a default constructor with one that forwards all five
  /// arguments to the base.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appGate, "File for the machine condition checking of gate status")]
  public class APPGATE_STATUS_CONDITION : ConfigV5_0.FirmwareFiles.APPGATE_STATUS_CONDITION
  {
    public APPGATE_STATUS_CONDITION() { }

    public APPGATE_STATUS_CONDITION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appGate, "File for gate status change trigger to the machine")]
  public class APPGATE_STATUS_TRIGGER : ConfigV5_0.FirmwareFiles.APPGATE_STATUS_TRIGGER
  {
    public APPGATE_STATUS_TRIGGER() { }

    public APPGATE_STATUS_TRIGGER(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// A Structure like APPGATE_RUN_INFO, so construction without arguments is the only option.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appGate, "stop info summary")]
  public class APPGATE_STOP_INFO : ConfigV5_0.FirmwareFiles.APPGATE_STOP_INFO
  {
    public APPGATE_STOP_INFO() { }
  }

  /// <summary>
  /// Tagged as a File, so, unlike the structures beside it, it keeps the five-argument constructor.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
  public class APPGATE_SUMMARY : ConfigV5_0.FirmwareFiles.APPGATE_SUMMARY
  {
    public APPGATE_SUMMARY() { }

    public APPGATE_SUMMARY(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// The last of the three Structure types here, so only the parameterless constructor exists.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appGate, "gate trigger summary")]
  public class APPGATE_TRIGGER_SUMMARY : ConfigV5_0.FirmwareFiles.APPGATE_TRIGGER_SUMMARY
  {
    public APPGATE_TRIGGER_SUMMARY() { }
  }
}
