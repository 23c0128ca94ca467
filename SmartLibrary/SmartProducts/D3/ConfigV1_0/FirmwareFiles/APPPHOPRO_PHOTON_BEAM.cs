/*
 * Reuses the D5 ConfigV5_0 photon beam structure unchanged, tagged as a Structure in the infraTp
 * block.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Information needed for confirming photon beams")]
    public class APPPHOPRO_PHOTON_BEAM : D5.ConfigV5_0.FirmwareFiles.APPPHOPRO_PHOTON_BEAM
    {
    }
}
