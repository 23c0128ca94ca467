/*
 * Declares the two appIo structures, the single input edge config and the whole-IO input config,
 * as D3 v2.0 subclasses of their D5 v6.0 types. Neither has a file-info constructor, so each is
 * created only through its empty parameterless constructor.
 */
using System;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0;
using static SmartLibrary.SmartProducts.D3.ConfigV2_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    #region Structures

    [BasicInfo(FwCategory.Structure, Block.appIo, "Edge config for a single input edge")]
    public class APPIO_EDGE_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPIO_EDGE_CONFIG
    {
        public APPIO_EDGE_CONFIG()
        {
        }
    }

    [BasicInfo(FwCategory.Structure, Block.appIo, "All configuration for a single IO")]
    public class APPIO_INPUT_CONFIG : SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPIO_INPUT_CONFIG
    {
        public APPIO_INPUT_CONFIG()
        {
        }
    }

    #endregion
}
