/*
 * Reuses the D5 ConfigV6_0 phone number record, tagged as a Structure rather than a File, with
 * only a parameterless constructor.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;

    [BasicInfo(SmartLibrary.Enums.FwCategory.Structure, Block.appPhone, "Phone number storage")]
    public class APPPHONE_PHONE_NUMBER_STORAGE : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPPHONE_PHONE_NUMBER_STORAGE
    {
        #region Constructors

        public APPPHONE_PHONE_NUMBER_STORAGE() : base() { }
        #endregion
    }
}
