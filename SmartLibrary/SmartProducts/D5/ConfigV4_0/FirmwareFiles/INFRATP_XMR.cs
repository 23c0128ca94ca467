/*
 * Tags an empty infraTp class with BasicInfo whose description text is empty.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "")]
    public class INFRATP_XMR
    {
        public INFRATP_XMR()
        {
        }
    }
}
