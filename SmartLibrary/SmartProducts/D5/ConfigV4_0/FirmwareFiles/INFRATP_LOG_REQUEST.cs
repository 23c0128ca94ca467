/*
 * Tags an empty infraTp class with BasicInfo; it defines no layout struct.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information for requesting logs")]
    public class INFRATP_LOG_REQUEST
    {
        public INFRATP_LOG_REQUEST()
        {
        }
    }
}
