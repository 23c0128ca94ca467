/*
 * Reuses the D5 ConfigV6_0 INFRATP_SET_TIME layout for D3 ConfigV2_0 without changes, tagged
 * Structure and infraTp with a "Set time info" description.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set time info")]
    public class INFRATP_SET_TIME : D5.ConfigV6_0.FirmwareFiles.INFRATP_SET_TIME
    {
        public INFRATP_SET_TIME() : base()
        {
           
        }
    }
}
