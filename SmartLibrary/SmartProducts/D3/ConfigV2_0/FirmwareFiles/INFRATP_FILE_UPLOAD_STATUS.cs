/*
 * Reuses the D5 ConfigV6_0 INFRATP_FILE_UPLOAD_STATUS layout for D3 ConfigV2_0 without changes,
 * tagged Structure and infraTp with a file upload status description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_FILE_UPLOAD_STATUS : D5.ConfigV6_0.FirmwareFiles.INFRATP_FILE_UPLOAD_STATUS
    {
        public INFRATP_FILE_UPLOAD_STATUS() : base()
        {
           
        }
    }
}
