/*
 * Describes the add-count action entry: which count to change and a number. Its flags carry only
 * the valid bit, and Default gives a valid entry with TOTAL_NUMBER and 0.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(
        FwCategory.File,
        Block.appConfig,
        "Machine action to add a count"
        )]
    public class APPCONFIG_ADD_COUNT : BaseFile
    {
        /// <summary>
        /// IsValid is the only property packed here, at the bit GlobalFw.Flags gives for the
        /// storage valid flag.
        /// </summary>
        public int flags
        {
            get
            {
                var value = 0;
                if (IsValid) value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return value;
            }
            set
            {
                // A clear valid bit leaves IsValid unchanged rather than setting it false.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) IsValid = true;
            }
        }

        public Fw.APPCONFIG_COUNT count { get; set; }
        public int number { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPCONFIG_ADD_COUNT;
        }

        public override FwType GetFWType()
        {
            return FwType.APPCONFIG_ADD_COUNT;
        }

        public override void Default()
        {
            IsValid = true;
            count = Fw.APPCONFIG_COUNT.TOTAL_NUMBER;
            number = 0;
        }
    }
}
