/*
 * Re-declares the D5 ConfigV5_0 IO types for D3, all under the appIo block. Two are Structures,
 * for single-edge and per-input settings, and two are Files, for the configuration of all inputs
 * and for checking input and output state. Each class is an empty subclass, and its BasicInfo tag
 * is the only thing it adds.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
  [BasicInfo(FwCategory.Structure, Block.appIo, "Edge config for a single input edge")]
  public class APPIO_EDGE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPIO_EDGE_CONFIG {
    public APPIO_EDGE_CONFIG() { }
  }

  [BasicInfo(FwCategory.Structure, Block.appIo, "All configuration for a single IO")]
  public class APPIO_INPUT_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG {
    public APPIO_INPUT_CONFIG() { }
  }

  [BasicInfo(FwCategory.File, Block.appIo, "Configuration for all the inputs")]
  public class APPIO_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPIO_CONFIG {
    public APPIO_CONFIG() { }
  }

  [BasicInfo(FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
  public class APPIO_CONDITION : SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles.APPIO_CONDITION {
    public APPIO_CONDITION() { }
  }
}
