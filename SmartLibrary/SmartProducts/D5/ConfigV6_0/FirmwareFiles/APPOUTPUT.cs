/*
 * Reuses the version 5 output action under the version 6 namespace, adding no members, so all
 * behaviour comes from the base class.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The output action keeps its version 5 layout.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appOutput, "Machine action to an output")]
  public class APPOUTPUT_ACTION : ConfigV5_0.FirmwareFiles.APPOUTPUT_ACTION
  {
    /// <summary>
    /// Runs only the base class's parameterless constructor.
    /// </summary>
    public APPOUTPUT_ACTION() { }

    /// <summary>
    /// Forwards every argument unchanged to the base constructor and sets nothing itself.
    /// </summary>
    public APPOUTPUT_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
