/*
 * Carries the three appTime file types into config version 6.0: the time condition, the timer
 * action and the timer cancel. Each one subclasses its version 5.0 namesake and adds nothing. Each
 * gets a parameterless constructor and one that forwards the file map, CRC header and three folder
 * paths unchanged to its base.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using Newtonsoft.Json;

  using SmartLibrary.Enums;
  using SmartLibrary.SmartProducts;
  using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;

  /// <summary>
  /// The base is named through ConfigV5_0 because the bare class name would resolve to this class
  /// itself. The current namespace takes precedence over the using directive, so the base would
  /// become circular.
  /// </summary>
  [BasicInfo(
    FwCategory.File,
    Block.appTime,
    "Structure for a time condition linking to an event")]
  public class APPTIME_CONDITION : ConfigV5_0.FirmwareFiles.APPTIME_CONDITION
  {
    public APPTIME_CONDITION() { }

    /// <summary>
    /// Constructors are not inherited in C#, so each subclass restates this signature to stay
    /// constructible from a file map.
    /// </summary>
    public APPTIME_CONDITION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appTime, "Timer action file from machine")]
  public class APPTIME_TIMER_ACTION : ConfigV5_0.FirmwareFiles.APPTIME_TIMER_ACTION
  {
    public APPTIME_TIMER_ACTION() { }

    public APPTIME_TIMER_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.appTime, "Cancel an active timer using the flag")]
  public class APPTIME_CANCEL_TIMER : ConfigV5_0.FirmwareFiles.APPTIME_CANCEL_TIMER
  {
    public APPTIME_CANCEL_TIMER() { }

    public APPTIME_CANCEL_TIMER(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
