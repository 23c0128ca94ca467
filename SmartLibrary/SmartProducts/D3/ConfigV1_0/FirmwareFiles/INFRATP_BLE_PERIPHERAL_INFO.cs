/*
 * Exposes the D5 ConfigV5_0 BLE peripheral info structure under D3 ConfigV1_0 without changes,
 * tagged Structure and infraTp.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D3.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, 
        Block.infraTp, 
        "Struct containing type, version and serial number info of Bluetooth peripheral")]
    public class INFRATP_BLE_PERIPHERAL_INFO : D5.ConfigV5_0.FirmwareFiles.INFRATP_BLE_PERIPHERAL_INFO
    {
    }
}
