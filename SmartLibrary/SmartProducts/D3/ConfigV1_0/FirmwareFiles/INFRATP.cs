/*
 * Re-declares three D5 ConfigV5_0 infraTp types for D3, all tagged as Structures: the connect
 * request sent from a phone, the LCD button authentication info and the connect info. Each is an
 * empty subclass whose constructor runs the base's parameterless one.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;
using System.Linq;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information sent from phone")]
  public class INFRATP_CONNECT_REQUEST : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_CONNECT_REQUEST {
    public INFRATP_CONNECT_REQUEST() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "LCD button authentication information")]
  public class INFRATP_AUTHENTICATION_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_AUTHENTICATION_INFO {
    public INFRATP_AUTHENTICATION_INFO() { }
  }

  [BasicInfo(FwCategory.Structure, Block.infraTp, "Connect request information requested from D5")]
  public class INFRATP_CONNECT_INFO : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.INFRATP_CONNECT_INFO {
    public INFRATP_CONNECT_INFO() { }
  }
}
