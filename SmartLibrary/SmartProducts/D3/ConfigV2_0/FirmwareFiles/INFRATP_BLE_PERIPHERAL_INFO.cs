/*
 * Reuses the D5 ConfigV6_0 INFRATP_BLE_PERIPHERAL_INFO layout for D3 ConfigV2_0 without changes,
 * adding only a Structure and infraTp attribute that describes Bluetooth peripheral info.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERAL_INFO : D5.ConfigV6_0.FirmwareFiles.INFRATP_BLE_PERIPHERAL_INFO
    {
        public INFRATP_BLE_PERIPHERAL_INFO() : base()
        {
           
        }
    }
}
