/*
 * Exposes three appTime firmware types for D3 V1.0 by inheriting the matching D5 V5.0 types
 * unchanged; each adds only a BasicInfo tag giving category, block and description, plus an empty
 * constructor.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;
using System.Linq;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  /// <summary>
  /// Time condition that links to an event.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appTime, "Structure for a time condition linking to an event")]
  public class APPTIME_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPTIME_CONDITION {
    public APPTIME_CONDITION() { }
  }
  /// <summary>
  /// Tagged as a file of the appTime block; its layout and behaviour come entirely from the D5 V5.0
  /// base class.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appTime, "Timer action file from machine")]
  public class APPTIME_TIMER_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPTIME_TIMER_ACTION {
    public APPTIME_TIMER_ACTION() { }
  }
  /// <summary>
  /// Cancels an active timer selected by its flag.
  /// </summary>
  [BasicInfo(FwCategory.File, Block.appTime, "Cancel an active timer using the flag")]
  public class APPTIME_CANCEL_TIMER : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPTIME_CANCEL_TIMER {
    public APPTIME_CANCEL_TIMER() { }
  }
}
