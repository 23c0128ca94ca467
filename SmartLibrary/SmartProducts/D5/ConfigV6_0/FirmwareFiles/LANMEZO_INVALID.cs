/*
 * Re-declares the lanmeZo file type LANMEZO_INVALID for config version 6.0 as a bare subclass of
 * its version 5.0 namesake.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles
{

  using SmartLibrary.Enums;
  using SmartProducts;
  using SmartProducts.D5.ConfigV5_0.FirmwareFiles;

  /// <summary>
  /// The attribute passes no description, and although the type is tagged File it offers no file
  /// constructor.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.lanmeZo)]
  public class LANMEZO_INVALID : ConfigV5_0.FirmwareFiles.LANMEZO_INVALID
  {
    public LANMEZO_INVALID() : base() { }
  }
}
