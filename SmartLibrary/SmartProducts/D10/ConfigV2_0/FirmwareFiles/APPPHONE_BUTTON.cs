/*
 * Subclasses the D5 ConfigV6_0 APPPHONE_BUTTON for the D10 ConfigV2_0 namespace in the appPhone
 * block; it has only a parameterless constructor, so it cannot be built with file info or folder
 * paths.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Newtonsoft.Json;
using Files = SmartLibrary.Files;
using SmartSettings = SmartLibrary.SmartProducts.D5;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Config per button
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appPhone, "Config per button")]
    public class APPPHONE_BUTTON : SmartSettings.ConfigV6_0.FirmwareFiles.APPPHONE_BUTTON 
    {
        public APPPHONE_BUTTON() : base()
        {

        }
    }
}
