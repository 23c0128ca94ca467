/*
 * Re-exposes the version 5 appRemote types under the version 6 namespace, each as an empty
 * subclass tagged with BasicInfo for its category and block. The File category types add a
 * five-argument constructor that forwards everything to the version 5 base. That is the form the
 * D5V2 Config import uses before it calls ReadBytes. The Structure types have only the
 * parameterless constructor.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;

  /// <summary>
  /// The appRemote files and structures keep their version 5 layout. APPREMOTE_SMART_GUARD_AIR has its own file.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appRemote, "Which trigger to execute depending on press type")]
  public class APPREMOTE_BUTTON_CONFIG : ConfigV5_0.FirmwareFiles.APPREMOTE_BUTTON_CONFIG
  {
    /// <summary>
    /// Creates an entry without reading any file. The import in Config uses the five-argument
    /// constructor below instead, and then calls ReadBytes.
    /// </summary>
    public APPREMOTE_BUTTON_CONFIG() { }

    public APPREMOTE_BUTTON_CONFIG(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// As a Structure, this subclass has no file-backed constructor, so it is not loaded on its own
  /// the way the File types are.
  /// </summary>
  [BasicInfo(FwCategory.Structure, Block.appRemote, "SGA channel config")]
  public class APPREMOTE_CHANNEL_CONFIG : ConfigV5_0.FirmwareFiles.APPREMOTE_CHANNEL_CONFIG
  {
    public APPREMOTE_CHANNEL_CONFIG() { }
  }

  [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote press comms info")]
  public class APPREMOTE_COMMS : ConfigV5_0.FirmwareFiles.APPREMOTE_COMMS
  {
    public APPREMOTE_COMMS() { }
  }

  [BasicInfo(FwCategory.File, Block.appRemote, "Configuration for appRemote times for presses")]
  public class APPREMOTE_CONFIG : ConfigV5_0.FirmwareFiles.APPREMOTE_CONFIG
  {
    public APPREMOTE_CONFIG() { }

    public APPREMOTE_CONFIG(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  [BasicInfo(FwCategory.Structure, Block.appRemote, "Comms to enter remote learn mode")]
  public class APPREMOTE_ENTER_LEARN : ConfigV5_0.FirmwareFiles.APPREMOTE_ENTER_LEARN
  {
    public APPREMOTE_ENTER_LEARN() { }
  }

  [BasicInfo(FwCategory.Structure, Block.appRemote, "Remote file header which is entry 0")]
  public class APPREMOTE_FILE_HEADER : ConfigV5_0.FirmwareFiles.APPREMOTE_FILE_HEADER
  {
    public APPREMOTE_FILE_HEADER() { }
  }

  /// <summary>
  /// In the import, each remote entry names its template by file position (templateRef) and its
  /// time window by the window's file index.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appRemote, "Configuration per remote")]
  public class APPREMOTE_REMOTE : ConfigV5_0.FirmwareFiles.APPREMOTE_REMOTE
  {
    public APPREMOTE_REMOTE() { }

    public APPREMOTE_REMOTE(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// In the import, entry 0 of this file carries the remote count in serialNumber. Entries from 1
  /// on are the remotes, and each points by index into the remote file or the SmartGuardAir file.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appRemote, "Sorted file of serial numbers (first entry = header)")]
  public class APPREMOTE_SERIAL : ConfigV5_0.FirmwareFiles.APPREMOTE_SERIAL
  {
    public APPREMOTE_SERIAL() { }

    public APPREMOTE_SERIAL(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }

  /// <summary>
  /// The import keeps one list slot per template entry, valid or not. This lets a remote's
  /// templateRef, which is a file index, select the matching template row.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appRemote, "Button configurations per remote")]
  public class APPREMOTE_TEMPLATE : ConfigV5_0.FirmwareFiles.APPREMOTE_TEMPLATE
  {
    public APPREMOTE_TEMPLATE() { }

    public APPREMOTE_TEMPLATE(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath,
      string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
