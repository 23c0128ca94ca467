/*
 * Re-declares the appRemote press-timing file type for config version 6.0 as a subclass of its
 * version 5.0 namesake. It adds no members and passes the file constructor arguments straight
 * through to the base, so both versions share one layout.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{
  using System.Collections.Generic;

  using static SmartLibrary.Files;

  using SmartLibrary.Enums;
  using SmartProducts;
  using SmartProducts.D5.ConfigV5_0.FirmwareFiles;

  [BasicInfo(
    FwCategory.File,
    Block.appRemote,
    "Configuration for appRemote times for presses")]
  public class APPREMOTE_SMART_GUARD_AIR : ConfigV5_0.FirmwareFiles.APPREMOTE_SMART_GUARD_AIR
  {
    public APPREMOTE_SMART_GUARD_AIR()
    {
    }

    /// <summary>
    /// Constructors are not inherited in C#, so this overload has to be restated here for the
    /// version 6.0 type to be built from file data.
    /// </summary>
    public APPREMOTE_SMART_GUARD_AIR(
      IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
      : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }
  }
}
