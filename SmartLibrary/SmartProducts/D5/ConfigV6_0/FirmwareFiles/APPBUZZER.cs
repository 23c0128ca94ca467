/*
 * Subclasses the ConfigV5_0 buzzer event action for version 6, tagged as an appBuzzer file, with
 * the same two constructors and no new members.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The buzzer event action keeps its version 5 layout.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appBuzzer, "Action a buzzer event (squeak)")]
  public class APPBUZZER_EVENT_ACTION : ConfigV5_0.FirmwareFiles.APPBUZZER_EVENT_ACTION
  {
    public APPBUZZER_EVENT_ACTION() { }

    /// <summary>
    /// Hands the file map, CRC header and three folder paths to the base constructor as given.
    /// </summary>
    public APPBUZZER_EVENT_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
