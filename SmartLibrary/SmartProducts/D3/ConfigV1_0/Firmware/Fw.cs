/*
 * Makes the D3 firmware descriptor the D5 ConfigV5_0 Fw with nothing added.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.Firmware
{
  public class Fw:SmartProducts.D5.ConfigV5_0.Firmware.Fw
  {
    public Fw():base() { }
  }
}
