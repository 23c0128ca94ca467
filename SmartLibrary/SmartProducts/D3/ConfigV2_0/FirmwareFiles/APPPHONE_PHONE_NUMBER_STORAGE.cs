/*
 * Reuses the D5 ConfigV6_0 phone number storage model, tagged as a structure rather than a file,
 * unchanged under the D3 ConfigV2_0 namespace.
 */
using SmartLibrary.Firmware;
using SmartLibrary.Enums;
using Newtonsoft.Json;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appPhone, "Phone number storage")]
    public class APPPHONE_PHONE_NUMBER_STORAGE : D5.ConfigV6_0.FirmwareFiles.APPPHONE_PHONE_NUMBER_STORAGE
    {
        public APPPHONE_PHONE_NUMBER_STORAGE()
        {

        }

    }
}
