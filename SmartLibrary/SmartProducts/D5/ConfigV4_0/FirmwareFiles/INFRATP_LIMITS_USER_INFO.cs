/*
 * Tags an empty infraTp class with BasicInfo; it has only an empty constructor and no layout
 * struct.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_USER_INFO
    {
        public INFRATP_LIMITS_USER_INFO()
        {
        }
    }
}
