namespace SmartLibrary.SmartProducts.D5.ConfigV6_0.Firmware
{
  /// <summary>
  /// Version 6 keeps the version 5 constants, enums, flags, values, sizes and element tables.
  /// The D5V2 firmware class derives from this one and replaces the tables it changes.
  /// </summary>
  public class Fw : ConfigV5_0.Firmware.Fw
  {
    public Fw() { }
  }
}
