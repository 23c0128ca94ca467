/*
 * Stores a battery-dependent trigger entry as a BaseFile holding a list of trigger values, with
 * flags mirroring IsValid through the GlobalFw.Flags valid bit. Default marks it valid and builds
 * three trigger slots of 0xFFFF.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(SmartLibrary.Enums.FwCategory.File, SmartLibrary.Enums.Block.appPower, "Battery condition machine file")]
    public class APPPOWER_BATT_DEPENDENT : BaseFile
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

        public List<int> trigger { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPOWER_BATT_DEPENDENT;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPOWER_BATT_DEPENDENT;
        }

        public override void Default()
        {
            IsValid = true;
            // Passes 1 to the flags setter. That setter can only set IsValid true, and only if the
            // valid flag sits at bit 0. IsValid was already set on the line above, so the state
            // stays as it is.
            flags = 1;
            trigger = new List<int>();
            // A fresh list is built each time, so earlier triggers are dropped and the count is
            // always three.
            for (var i = 0; i < 3; i++) trigger.Add(0xFFFF);
        }
    }
}
