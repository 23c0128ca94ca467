/*
 * Declares the appIo types for version 6 as subclasses of their ConfigV5_0 namesakes. The two
 * files, APPIO_CONDITION and APPIO_CONFIG, have both constructors. The two structures,
 * APPIO_EDGE_CONFIG and APPIO_INPUT_CONFIG, have only the parameterless one. None adds fields or
 * logic.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The appIo files and structures keep their version 5 layout.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
  public class APPIO_CONDITION : ConfigV5_0.FirmwareFiles.APPIO_CONDITION
  {
    public APPIO_CONDITION() { }

    /// <summary>
    /// Forwards the five arguments to the base unchanged, doing no validation here.
    /// </summary>
    public APPIO_CONDITION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appIo, "Configuration for all the inputs")]
  public class APPIO_CONFIG : ConfigV5_0.FirmwareFiles.APPIO_CONFIG
  {
    public APPIO_CONFIG() { }

    public APPIO_CONFIG(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// Marked Structure, so no file constructor is declared and only construction without arguments
  /// is possible through this class.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appIo, "Edge config for a single input edge")]
  public class APPIO_EDGE_CONFIG : ConfigV5_0.FirmwareFiles.APPIO_EDGE_CONFIG
  {
    public APPIO_EDGE_CONFIG() { }
  }

  /// <summary>
  /// Also a Structure, so, like APPIO_EDGE_CONFIG, it exposes just the default constructor.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appIo, "All configuration for a single IO")]
  public class APPIO_INPUT_CONFIG : ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG
  {
    public APPIO_INPUT_CONFIG() { }
  }
}
