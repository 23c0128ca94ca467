/*
 * Holds one phone-app button's settings as a BaseFile, paired with the APPPHONE_BUTTON entries of
 * SmartFiles and FwType. The flags property packs IsValid and IsDisabled into one integer, and
 * reads them back out, at the bit positions GlobalFw.Flags gives for each flag type. Default fills
 * every numeric field with 0xFFFF and both strings with empty text.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using FileInfo = SmartLibrary.Files.FileInfo;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, SmartLibrary.Enums.Block.appPhone, "Config per button")]
    public class APPPHONE_BUTTON : BaseFile
    {
        public bool IsDisabled { get; set; }
        /// <summary>
        /// Each true property ORs in 1 shifted by its flag's bit. With bits 0 and 1, a valid,
        /// disabled button gives 1 + 2 = 3.
        /// </summary>
        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsDisabled) f |= 1 << GlobalFw.Flags[FwType.APPPHONE_DISABLED_FLAG].bit;
                return f;
            }
            // This setter only switches properties on. A clear bit leaves IsValid or IsDisabled as
            // it was, so assigning 0 changes nothing.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPPHONE_DISABLED_FLAG].bit)) > 0) IsDisabled = true;
            }
        }
        public int timeWindow { get; set; }
        public int trigger { get; set; }
        public int icon { get; set; }
        public string colour { get; set; }
        public string name { get; set; }
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPHONE_BUTTON;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPHONE_BUTTON;
        }

        public override void Default()
        {
            // IsDisabled is not reset here and keeps its earlier value.
            IsValid = true;
            timeWindow = 0xFFFF;
            trigger = 0xFFFF;
            icon = 0xFFFF;
            colour = string.Empty;
            name = string.Empty;
        }
    }
}
