/*
 * Holds the count configuration as a list of APPCONFIG_COUNT_TRIGGER records, plus a flags value
 * that carries only the validity bit.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Configuration for the count")]
    public class APPCONFIG_COUNT_CONFIG : BaseFile
    {
        public int flags
        {
            get
            {
                int result = 0;
                if (this.IsValid) { result |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                return result;
            }
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) { this.IsValid = true; }
            }
        }

        public List<APPCONFIG_COUNT_TRIGGER> trigger { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPCONFIG_COUNT_CONFIG; }

        public override FwType GetFWType() { return FwType.APPCONFIG_COUNT_CONFIG; }

        public override void Default()
        {
            this.IsValid = true;

            // Always builds exactly 16 triggers from a literal count rather than a GlobalFw.Values
            // lookup. Each is a fresh APPCONFIG_COUNT_TRIGGER with no further setup here, and any
            // earlier list is replaced.
            this.trigger = new List<APPCONFIG_COUNT_TRIGGER>();
            for (int i = 0; i < 16; i++)
            {
                this.trigger.Add(new APPCONFIG_COUNT_TRIGGER());
            }
        }
    }
}
