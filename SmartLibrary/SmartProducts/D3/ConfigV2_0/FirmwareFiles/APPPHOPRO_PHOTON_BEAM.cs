/*
 * Reuses the D5 ConfigV6_0 APPPHOPRO_PHOTON_BEAM layout for D3 ConfigV2_0 without changes, tagged
 * as an infraTp structure with a photon-beam description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed for confirming photon beams")]
    public class APPPHOPRO_PHOTON_BEAM : D5.ConfigV6_0.FirmwareFiles.APPPHOPRO_PHOTON_BEAM
    {
        public APPPHOPRO_PHOTON_BEAM() : base()
        {
           
        }
    }
}
