/*
 * Models a galteLio schedule file. Validity and disabled markers are packed into flags using bit
 * positions from GlobalFw.Flags, and three window values default to 65535, the same value
 * GALTELIO_WINDOW_COMPOSITE puts in each sub-window slot.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.galteLio, description: "Schedules And what they trigger")]
    public class GALTELIO_SCHEDULE : BaseFile
    {
        public bool IsDisabled { get; set; }

        /// <summary>
        /// The valid bit is the same GALTELIO_STORAGE_VALID_FLAG entry that the other galteLio
        /// files use.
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
                if (IsDisabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_SCHEDULE_DISABLED_FLAG].bit;
                }
                return flags;
            }
            // Setting flags only raises markers: bits that are clear leave IsValid and IsDisabled
            // unchanged.
            set
            {
                if((value & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
                if((value & (1 << GlobalFw.Flags[FwType.GALTELIO_SCHEDULE_DISABLED_FLAG].bit)) > 0)
                {
                    IsDisabled = true;
                }
            }
        }
        public int window { get; set; }
        public int enterWindow { get; set; }
        public int exitWindow { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.GALTELIO_SCHEDULE;
        }
        public override FwType GetFWType()
        {
            return FwType.GALTELIO_SCHEDULE;
        }
        /// <summary>
        /// IsDisabled keeps its current value; only validity and the three window values are reset.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            window = 65535;
            enterWindow = 65535;
            exitWindow = 65535;
        }
    }
}
