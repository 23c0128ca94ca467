/*
 * Holds a power status trigger configuration as a BaseFile: a list of trigger values plus a flags
 * integer that carries only the valid bit. Default marks it valid and fills two new trigger slots
 * with 0xFFFF.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(SmartLibrary.Enums.FwCategory.File, SmartLibrary.Enums.Block.appPower, "Trigger configuration")]
    public class APPPOWER_STATUS_TRIGGER : BaseFile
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
                // A value without the valid bit leaves IsValid as it was.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        /// <summary>
        /// Null until Default assigns a new list of two entries.
        /// </summary>
        public List<int> trigger { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPOWER_STATUS_TRIGGER;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPOWER_STATUS_TRIGGER;
        }

        public override void Default()
        {
            IsValid = true;
            trigger = new List<int>();
            for (var i = 0; i < 2; i++) trigger.Add(0xFFFF);
        }
    }
}
