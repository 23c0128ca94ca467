using SQLite;
using SQLiteNetExtensions.Attributes;
using SmartLibrary.Firmware;
using Newtonsoft.Json;
using NodaTime;
using Nager.Date;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Phone number storage
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appPhone, "Phone number storage")]
    public class APPPHONE_PHONE_NUMBER_STORAGE : D5.ConfigV6_0.FirmwareFiles.APPPHONE_PHONE_NUMBER_STORAGE
    {
    }
}
