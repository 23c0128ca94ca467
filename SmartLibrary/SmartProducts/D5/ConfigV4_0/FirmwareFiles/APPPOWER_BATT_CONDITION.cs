/*
 * Stores a battery condition entry as a BaseFile whose payload is a list of action values. The
 * flags integer mirrors IsValid through the bit GlobalFw.Flags names for the valid flag. Default
 * makes the entry valid with three action slots, each 0xFFFF.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(SmartLibrary.Enums.FwCategory.File, SmartLibrary.Enums.Block.appPower, "Battery condition machine file")]
    public class APPPOWER_BATT_CONDITION : BaseFile
    {
        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return f;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        /// <summary>
        /// Null until Default runs. Default replaces any earlier list with a new one of exactly
        /// three entries.
        /// </summary>
        public List<int> action { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPOWER_BATT_CONDITION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPOWER_BATT_CONDITION;
        }

        public override void Default()
        {
            IsValid = true;
            action = new List<int>();
            for (var i = 0; i < 3; i++) action.Add(0xFFFF);
        }
    }
}
