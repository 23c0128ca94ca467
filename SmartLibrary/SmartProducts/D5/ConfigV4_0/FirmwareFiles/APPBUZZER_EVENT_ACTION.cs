/*
 * Models the buzzer event action record: an action taken from Fw.APPBUZZER_ACTION and a flag word
 * whose valid and enabled bits sit where GlobalFw.Flags places them, packed and unpacked through
 * the flags property.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(
        FwCategory.File,
        Block.appBuzzer,
        "Action a buzzer event (squeak)"
        )]
    public class APPBUZZER_EVENT_ACTION : BaseFile
    {
        public bool IsEnabled { get; set; }
        /// <summary>
        /// Packs IsValid and IsEnabled into one int, using the bit positions from GlobalFw.Flags.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid) value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsEnabled) value |= 1 << GlobalFw.Flags[FwType.APPBUZZER_ENABLED].bit;
                return value;
            }
            set
            {
                // Decoding only raises properties; a clear bit leaves IsValid or IsEnabled as it
                // was.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPBUZZER_ENABLED].bit)) > 0) IsEnabled = true;
            }
        }
        public Fw.APPBUZZER_ACTION action { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPBUZZER_EVENT_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPBUZZER_EVENT_ACTION;
        }

        public override void Default()
        {
            IsValid = true;
            IsEnabled = false;
            // Assigning 1 raises only the property whose bit is 0, if any, and cannot undo the two
            // lines above, so IsEnabled stays false unless the enabled flag sits at bit 0.
            flags = 1;
            action = Fw.APPBUZZER_ACTION.TOTAL_NUMBER;
        }
    }
}
