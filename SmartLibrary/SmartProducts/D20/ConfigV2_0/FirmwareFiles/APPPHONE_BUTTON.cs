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
    /// Config per button
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "Config per button")]
    public class APPPHONE_BUTTON : D5.ConfigV6_0.FirmwareFiles.APPPHONE_BUTTON
    {
    }
}
