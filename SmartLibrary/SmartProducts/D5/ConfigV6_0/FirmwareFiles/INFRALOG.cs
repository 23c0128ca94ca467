/*
 * Lifts three infraLog structures and four infraLog file types into config version 6.0. The
 * structures are the log header, category and notification entry. The file types are the log
 * action, notification config, notification action and notification clear. Each class extends its
 * version 5.0 namesake and adds nothing. The structures take no arguments, while the file types
 * forward a file map, CRC header and binary, debug and FTP folder paths to the base.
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
  /// These three structures declare only a parameterless constructor, so this class offers no way
  /// to build them from file data.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.infraLog, "Log header struct for comms not internally")]
  public class INFRALOG_LOG_HEADER : ConfigV5_0.FirmwareFiles.INFRALOG_LOG_HEADER
  {
    public INFRALOG_LOG_HEADER() : base() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraLog, "Log category logic stucture")]
  public class INFRALOG_CATEGORY : ConfigV5_0.FirmwareFiles.INFRALOG_CATEGORY
  {
    public INFRALOG_CATEGORY() : base() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraLog, "Notification message sent over bluetooth")]
  public class INFRALOG_NOTIF_ENTRY : ConfigV5_0.FirmwareFiles.INFRALOG_NOTIF_ENTRY
  {
    public INFRALOG_NOTIF_ENTRY() : base() { }
  }

  /// <summary>
  /// In this file, the types tagged with the File category are the ones that also take the
  /// five-argument file constructor.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.infraLog, "log action")]
  public class INFRALOG_ACTION : ConfigV5_0.FirmwareFiles.INFRALOG_ACTION
  {
    public INFRALOG_ACTION() { }

    /// <summary>
    /// All five values pass to the base in order. The three folder paths are plain strings, so
    /// swapping two of them would still compile.
    /// </summary>
    public INFRALOG_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.infraLog, "Configuration for the notifications")]
  public class INFRALOG_CONFIG : ConfigV5_0.FirmwareFiles.INFRALOG_CONFIG
  {
    public INFRALOG_CONFIG() { }

    public INFRALOG_CONFIG(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.infraLog, "Notification action")]
  public class INFRALOG_NOTIF_ACTION : ConfigV5_0.FirmwareFiles.INFRALOG_NOTIF_ACTION
  {
    public INFRALOG_NOTIF_ACTION() { }

    public INFRALOG_NOTIF_ACTION(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.File, Block.infraLog, "Clear notification action")]
  public class INFRALOG_CLEAR_NOTIF : ConfigV5_0.FirmwareFiles.INFRALOG_CLEAR_NOTIF
  {
    public INFRALOG_CLEAR_NOTIF() { }

    public INFRALOG_CLEAR_NOTIF(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
