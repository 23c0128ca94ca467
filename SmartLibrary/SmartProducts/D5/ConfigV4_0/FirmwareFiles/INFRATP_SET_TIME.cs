/*
 * Tags an empty infraTp class with BasicInfo and gives it no layout struct.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set time info")]
    public class INFRATP_SET_TIME
    {
        public INFRATP_SET_TIME()
        {

        }
    }
}
