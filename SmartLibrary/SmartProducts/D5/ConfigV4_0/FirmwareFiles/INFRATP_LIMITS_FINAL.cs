/*
 * Tags an empty infraTp class with BasicInfo; it defines no layout struct and no fields.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information given from user for set limits")]
    public class INFRATP_LIMITS_FINAL
    {
        public INFRATP_LIMITS_FINAL()
        {
        }
    }
}
