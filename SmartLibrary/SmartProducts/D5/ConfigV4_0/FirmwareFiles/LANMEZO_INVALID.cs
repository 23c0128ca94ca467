/*
 * Declares a lanmeZo file with no data of its own: it reports its SmartFiles and FwType
 * identifiers, and Default leaves all inherited state unchanged.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.lanmeZo)]
    public class LANMEZO_INVALID : BaseFile
    {
        public override SmartFiles GetFileName()
        {
            return SmartFiles.LANMEZO_INVALID;
        }
        public override FwType GetFWType()
        {
            return FwType.LANMEZO_INVALID;
        }
        public override void Default()
        {
        }
    }
}
