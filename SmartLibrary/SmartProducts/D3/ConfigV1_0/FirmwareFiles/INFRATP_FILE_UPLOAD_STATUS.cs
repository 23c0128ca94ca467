/*
 * Reuses the D5 ConfigV5_0 file upload status structure unchanged under D3, tagged Structure and
 * infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "File upload status")]
    public class INFRATP_FILE_UPLOAD_STATUS : D5.ConfigV5_0.FirmwareFiles.INFRATP_FILE_UPLOAD_STATUS
    {
    }
}
