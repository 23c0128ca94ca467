/*
 * Re-exposes the D5 ConfigV5_0 phone number storage structure type for D5V2 ConfigV1_0 and
 * declares only a parameterless constructor.
 */
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV1_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appPhone,
        "Phone number storage")]
    public class APPPHONE_PHONE_NUMBER_STORAGE : D5.ConfigV5_0.FirmwareFiles.APPPHONE_PHONE_NUMBER_STORAGE
    {
        public APPPHONE_PHONE_NUMBER_STORAGE() { }
    }
}
