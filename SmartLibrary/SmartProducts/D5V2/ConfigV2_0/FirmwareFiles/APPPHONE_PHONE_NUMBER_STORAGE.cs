/*
 * Re-exposes the D5 ConfigV6_0 APPPHONE_PHONE_NUMBER_STORAGE here, tagged as a Structure rather
 * than a File, with only a parameterless constructor.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Newtonsoft.Json;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appPhone, "Phone number storage")]
    public class APPPHONE_PHONE_NUMBER_STORAGE : D5.ConfigV6_0.FirmwareFiles.APPPHONE_PHONE_NUMBER_STORAGE
    {
        public APPPHONE_PHONE_NUMBER_STORAGE()
            : base()
        {
        }
    }
}
