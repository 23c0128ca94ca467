/*
 * Re-declares the D5 ConfigV5_0 beam types in the D3 namespace, and each is tagged by BasicInfo as
 * a File of the appBeam block. None of these classes adds a member, so their layout and behaviour
 * come from their D5 bases. Each empty constructor only runs the base's parameterless constructor.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.File, Block.appBeam, "When the beam status changes it will trigger from this configuration file")]
  public class APPBEAM_STATUS_TRIGGER:SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPBEAM_STATUS_TRIGGER {
    public APPBEAM_STATUS_TRIGGER() { }
  }
  [BasicInfo(FwCategory.File, Block.appBeam, "Machine will decide which map file to execute depending on the beam status")]
  public class APPBEAM_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPBEAM_CONDITION {
    public APPBEAM_CONDITION() { }
  }
  [BasicInfo(FwCategory.File, Block.appBeam, "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
  public class APPBEAM_SET_DEPENDENT : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPBEAM_SET_DEPENDENT {
    public APPBEAM_SET_DEPENDENT() { }
  }
}
