/*
 * Reuses the D5 ConfigV5_0 version info structure with no added members, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Versioning information requested from D5")]
    public class INFRATP_VERSION_INFO : D5.ConfigV5_0.FirmwareFiles.INFRATP_VERSION_INFO
    {
    }
}
