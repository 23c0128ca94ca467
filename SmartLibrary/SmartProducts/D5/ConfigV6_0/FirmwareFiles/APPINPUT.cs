/*
 * Subclasses the ConfigV5_0 input arm action for version 6, keeping both constructors and adding
 * no members.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The input arm action keeps its version 5 layout.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appInput, "Actions to arm or disarm")]
  public class APPINPUT_ARM_ACTION : ConfigV5_0.FirmwareFiles.APPINPUT_ARM_ACTION
  {
    public APPINPUT_ARM_ACTION() { }

    /// <summary>
    /// Passes all five arguments to the base as received, with no checks in this class.
    /// </summary>
    public APPINPUT_ARM_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
