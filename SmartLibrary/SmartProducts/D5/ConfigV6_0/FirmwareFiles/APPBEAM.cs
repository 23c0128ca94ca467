/*
 * Redeclares the three appBeam firmware file types for configuration version 6 as direct
 * subclasses of their ConfigV5_0 namesakes, adding no fields or logic. Each class carries a
 * BasicInfo tag with FwCategory.File, the appBeam block and a description. Each has the same two
 * constructors, and both pass straight to the base class.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The appBeam files keep their version 5 layout.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appBeam, "Machine will decide which map file to execute depending on the beam status")]
  public class APPBEAM_CONDITION : ConfigV5_0.FirmwareFiles.APPBEAM_CONDITION
  {
    /// <summary>
    /// Declared explicitly because C# drops the compiler-supplied default constructor once another
    /// constructor exists, and constructors are not inherited from a base class.
    /// </summary>
    public APPBEAM_CONDITION() { }

    /// <summary>
    /// All five arguments pass to the ConfigV5_0 constructor unchanged, and this class does no
    /// checking of its own.
    /// </summary>
    public APPBEAM_CONDITION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appBeam, "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
  public class APPBEAM_SET_DEPENDENT : ConfigV5_0.FirmwareFiles.APPBEAM_SET_DEPENDENT
  {
    public APPBEAM_SET_DEPENDENT() { }

    public APPBEAM_SET_DEPENDENT(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appBeam, "When the beam status changes it will trigger from this configuration file")]
  public class APPBEAM_STATUS_TRIGGER : ConfigV5_0.FirmwareFiles.APPBEAM_STATUS_TRIGGER
  {
    public APPBEAM_STATUS_TRIGGER() { }

    public APPBEAM_STATUS_TRIGGER(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
