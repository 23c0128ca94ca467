/*
 * Reuses the D5 ConfigV6_0 INFRATP_XMR layout for D3 ConfigV2_0 without changes, tagged Structure
 * and infraTp but given no description text.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp)]
    public class INFRATP_XMR : D5.ConfigV6_0.FirmwareFiles.INFRATP_XMR
    {
        public INFRATP_XMR() : base()
        {
           
        }
    }
}
