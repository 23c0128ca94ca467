/*
 * Subclasses the D5 ConfigV6_0 APPPHONE_PHONE_NUMBER_STORAGE, tagged as a Structure rather than a
 * File in the appPhone block; it has only a parameterless constructor and adds no members.
 */
using SmartLibrary.Enums;
using SmartSettings = SmartLibrary.SmartProducts.D5;
using Files = SmartLibrary.Files;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Phone number storage
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appPhone, "Phone number storage")]
    public class APPPHONE_PHONE_NUMBER_STORAGE : SmartSettings.ConfigV6_0.FirmwareFiles.APPPHONE_PHONE_NUMBER_STORAGE
    {
        public APPPHONE_PHONE_NUMBER_STORAGE() : base()
        {
            
        }
    }
}
