/*
 * Reuses the D5 ConfigV6_0 INFRATP_IOVIEW layout for D3 ConfigV2_0 without changes, tagged
 * Structure and infraTp with an "Overview info" description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Overview info")]
    public class INFRATP_IOVIEW : D5.ConfigV6_0.FirmwareFiles.INFRATP_IOVIEW
    {
        public INFRATP_IOVIEW() : base()
        {
           
        }
    }
}
