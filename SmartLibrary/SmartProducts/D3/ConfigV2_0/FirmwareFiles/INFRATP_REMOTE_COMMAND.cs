/*
 * Reuses the D5 ConfigV6_0 INFRATP_REMOTE_COMMAND layout for D3 ConfigV2_0 without changes, tagged
 * as an infraTp structure holding remote command information.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Remote command information")]
    public class INFRATP_REMOTE_COMMAND : D5.ConfigV6_0.FirmwareFiles.INFRATP_REMOTE_COMMAND
    {
        public INFRATP_REMOTE_COMMAND() : base()
        {
           
        }
    }
}
