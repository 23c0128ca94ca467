/*
 * Holds one clear-count record: a validity bit exposed through flags and a count selector. Default
 * produces a valid record that targets Fw.APPCONFIG_COUNT.TOTAL_NUMBER.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Machine action to clear the count")]
    public class APPCONFIG_CLEAR_COUNT : BaseFile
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
                // Only ever sets IsValid to true. A value without the valid bit leaves IsValid
                // unchanged rather than clearing it, so set IsValid directly to mark the record
                // invalid.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) { this.IsValid = true; }
            }
        }

        public Fw.APPCONFIG_COUNT count { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPCONFIG_CLEAR_COUNT; }

        public override FwType GetFWType() { return FwType.APPCONFIG_CLEAR_COUNT; }

        public override void Default()
        {
            this.IsValid = true;
            this.count = Fw.APPCONFIG_COUNT.TOTAL_NUMBER;
        }
    }
}
