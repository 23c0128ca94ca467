/*
 * Exposes the D5 ConfigV5_0 buzzer event action file as a D3 type, tagged for the appBuzzer block
 * and adding nothing to its base.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.File, Block.appBuzzer, "Action a buzzer event (squeak)")]
  public class APPBUZZER_EVENT_ACTION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPBUZZER_EVENT_ACTION {
    public APPBUZZER_EVENT_ACTION() { }
  }
}
