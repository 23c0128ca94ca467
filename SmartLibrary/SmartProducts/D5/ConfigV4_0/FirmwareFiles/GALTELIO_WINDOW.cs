/*
 * Models a galteLio time-window file. Eleven option booleans and the validity marker are packed
 * into one flags integer using bit positions looked up in GlobalFw.Flags. The parameters property
 * holds the window's type-specific data, and name holds its label. SetType installs a fresh
 * parameter object for a given TimeWindowType, and Default marks the file valid with an empty
 * name.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.galteLio, description: "All window parameters and flags")]
    public class GALTELIO_WINDOW : BaseFile
    {
        /// <summary>
        /// Each boolean below maps to its own GALTELIO_*_FLAG entry. The flags getter and setter
        /// list them in the same way, so any new option needs a line in both.
        /// </summary>
        public bool AlwaysIn { get; set; }
        public bool SpecialDays { get; set; }
        public bool AndSpecial { get; set; }
        public bool NotSpecial { get; set; }
        public bool Composite { get; set; }
        public bool AndWeekly { get; set; }
        public bool Not { get; set; }
        public bool Not0 { get; set; }
        public bool Not1 { get; set; }
        public bool Not2 { get; set; }
        public bool Not3 { get; set; }
        /// <summary>
        /// Example: if the valid flag's bit were 0 and the always-in bit 1, a valid window with
        /// AlwaysIn set would read back as 3. If two table entries shared a bit, the getter would
        /// merge them and the setter would raise both.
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
                if (AlwaysIn)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_ALWAYS_IN_FLAG].bit;
                }
                if (SpecialDays)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_SPECIAL_DAYS_FLAG].bit;
                }
                if (AndSpecial)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_AND_SPECIAL_FLAG].bit;
                }
                if (NotSpecial)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_NOT_SPECIAL_FLAG].bit;
                }
                if (Composite)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_COMPOSITE_FLAG].bit;
                }
                if (AndWeekly)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_AND_WEEKLY_FLAG].bit;
                }
                if (Not)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_NOT_FLAG].bit;
                }
                if (Not0)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_NOT_0_FLAG].bit;
                }
                if (Not1)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_NOT_1_FLAG].bit;
                }
                if (Not2)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_NOT_2_FLAG].bit;
                }
                if (Not3)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_NOT_3_FLAG].bit;
                }
                return flags;
            }
            // Setting only turns options on: a clear bit leaves its property as it was, so
            // decoding onto an object that is already in use keeps any earlier true values.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_ALWAYS_IN_FLAG].bit)) > 0)
                {
                    AlwaysIn = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_SPECIAL_DAYS_FLAG].bit)) > 0)
                {
                    SpecialDays = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_AND_SPECIAL_FLAG].bit)) > 0)
                {
                    AndSpecial = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_SPECIAL_FLAG].bit)) > 0)
                {
                    NotSpecial = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_COMPOSITE_FLAG].bit)) > 0)
                {
                    Composite = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_AND_WEEKLY_FLAG].bit)) > 0)
                {
                    AndWeekly = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_FLAG].bit)) > 0)
                {
                    Not = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_0_FLAG].bit)) > 0)
                {
                    Not0 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_1_FLAG].bit)) > 0)
                {
                    Not1 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_2_FLAG].bit)) > 0)
                {
                    Not2 = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.GALTELIO_NOT_3_FLAG].bit)) > 0)
                {
                    Not3 = true;
                }
            }
        }
        /// <summary>
        /// Default does not assign this property, so on a new object it is null until SetType or a
        /// direct assignment sets it.
        /// </summary>
        public GALTELIO_WINDOW_PARAMETER parameters { get; set; }
        public string name { get; set; }
        /// <summary>
        /// Replaces the parameters with a new object of the given window type.
        /// </summary>
        public void SetType(TimeWindowType timeWindowType)
        {
            // The new object's constructor builds fresh weekly, visitor and composite members, so
            // any earlier parameter data is discarded when the type changes.
            parameters = new GALTELIO_WINDOW_PARAMETER { TimeWindowType = timeWindowType };
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.GALTELIO_WINDOW;
        }
        public override FwType GetFWType()
        {
            return FwType.GALTELIO_WINDOW;
        }
        /// <summary>
        /// The option booleans are not reset here; only validity and the name are set.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            name = string.Empty;
        }
    }
}
