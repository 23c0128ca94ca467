namespace SmartLibrary.SmartProducts.D5.ConfigV6_0
{
  /// <summary>
  /// Version 6 keeps the version 5 file table, limits and file-to-database mapping, as its
  /// firmware files keep the version 5 layouts. The subclass exists so that the version 6
  /// factories find a settings-file class under the ConfigV6_0 namespace.
  /// </summary>
  public class Config : ConfigV5_0.Config
  {
    /// <summary>
    /// Every argument is passed to the version 5 constructor unchanged.
    /// </summary>
    public Config(int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath, string engBootFolderPath)
      : base(crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath, engBootFolderPath) { }
  }
}
