/*
 * Models the galteLio special-days file: a year, a day count and parallel per-day lists, with only
 * the validity marker packed into flags. Default gives DayValid, IsCustom and specialFlags
 * GALTELIO_MAX_NUMBER_SPECIAL_DAYS entries each, all false or zero, while specialDays starts
 * empty.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.galteLio, description: "Configuration from file system for special days")]
    public class GALTELIO_SPECIAL_DAYS_CONFIG : BaseFile
    {
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit;
                }
                return flags;
            }
            // Assigning flags can turn IsValid on but never off.
            set
            {
                if((value & (1 << GlobalFw.Flags[FwType.GALTELIO_STORAGE_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
            }
        }
        public byte year { get; set; }
        public byte numberOfSpecialDays { get; set; }
        public List<DateTime> TimeStamp { get; set; }
        public List<int> specialDays { get; set; }
        public List<bool> DayValid { get; set; }
        public List<bool> IsCustom { get; set; }
        public List<byte> specialFlags { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.GALTELIO_SPECIAL_DAYS_CONFIG;
        }
        public override FwType GetFWType()
        {
            return FwType.GALTELIO_SPECIAL_DAYS_CONFIG;
        }
        public override void Default()
        {
            IsValid = true;
            // IsValid is already true at this point, and the setter can only set it, so IsValid
            // stays true whatever bit the valid flag uses.
            flags = 1;
            year = 0;
            numberOfSpecialDays = 0;
            specialDays = new List<int>();
            DayValid = new List<bool>();
            IsCustom = new List<bool>();
            specialFlags = new List<byte>();
            // The limit is read again from GlobalFw.Values on every pass. The three lists fill in
            // step, so entry i of each refers to the same day.
            for (int i = 0; i < GlobalFw.Values[FwType.GALTELIO_MAX_NUMBER_SPECIAL_DAYS].value; i++)
            {
                DayValid.Add(false);
                IsCustom.Add(false);
                specialFlags.Add(0);
            }
        }
    }
}
