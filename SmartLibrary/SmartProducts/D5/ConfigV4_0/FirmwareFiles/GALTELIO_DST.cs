/*
 * Models the daylight-savings file of the galteLio block. A validity marker and a custom marker
 * are packed into one flags integer, and a GALTELIO_DST_CONFIG body holds the settings; Default
 * marks the file valid and creates a fresh body.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.galteLio, description: "Structure for storing daylight savings configuration")]
    public class GALTELIO_DST : BaseFile
    {
        public bool IsCustom { get; set; }

        /// <summary>
        /// Bit positions are looked up in GlobalFw.Flags on every access, so the getter and setter
        /// always agree with that table. The valid bit is the same GALTELIO_STORAGE_VALID_FLAG used
        /// by the other galteLio files.
        /// </summary>
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit;
                }
                if (IsCustom)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_IS_CUSTOM_FLAG].bit;
                }
                return flags;
            }
            set
            {
                // Only set bits have an effect: a clear bit leaves IsValid or IsCustom as it was,
                // so assigning 0 turns nothing off.
                if((value & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
                if((value & (1 << GlobalFw.Flags[FwType.GALTELIO_IS_CUSTOM_FLAG].bit)) > 0)
                {
                    IsCustom = true;
                }
            }
        }
        public GALTELIO_DST_CONFIG config { get; set; }
        public override SmartFiles GetFileName()
        {
            return SmartFiles.GALTELIO_DST;
        }
        public override FwType GetFWType()
        {
            return FwType.GALTELIO_DST;
        }
        public override void Default()
        {
            IsValid = true;
            config = new GALTELIO_DST_CONFIG();
        }
    }
}
