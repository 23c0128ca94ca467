/*
 * Holds one condition record that tests terminal input/output states, packing its booleans into
 * two integers for storage. The flags property packs IsValid and MustBeOn, and condition packs the
 * buzzer and the six IO terminal booleans. Each bit position is looked up at run time in
 * GlobalFw.Flags by FwType key, so the layout lives in that table and not here. conditionMet and
 * conditionNotMet are plain integers stored as given.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    using Enums;
    using Firmware;
    using System.Collections.Generic;

    [BasicInfo(FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
    public class APPIO_CONDITION : BaseFile
    {
        public APPIO_CONDITION() { }

        public APPIO_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public bool MustBeOn { get; set; }

        /// <summary>
        /// The getter builds the value from zero, with each true property OR-ing in 1 shifted by
        /// its table bit. With only IsValid true the result is 1 &lt;&lt; (valid bit), and with
        /// neither true it is 0.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (MustBeOn)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_MUST_BE_ON_FLAG].bit;
                return value;
            }
            // Only turns properties on: a set bit makes its property true, while a clear bit
            // leaves the property as it was. So loading 0 into an instance whose MustBeOn is
            // already true keeps it true.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_MUST_BE_ON_FLAG].bit)) > 0)
                    MustBeOn = true;
            }
        }
        public bool TerminalBuzzer { get; set; }
        public bool TerminalIo1 { get; set; }
        public bool TerminalIo2 { get; set; }
        public bool TerminalIo3 { get; set; }
        public bool TerminalIo4 { get; set; }
        public bool TerminalIo5 { get; set; }
        public bool TerminalIo6 { get; set; }

        /// <summary>
        /// The getter ORs in one bit per true terminal property and leaves IsValid out. A record
        /// with only TerminalIo1 and TerminalIo3 true yields (1 &lt;&lt; io1 bit) | (1 &lt;&lt; io3
        /// bit).
        /// </summary>
        public int condition
        {
            get
            {
                int value = 0;
                if (TerminalBuzzer)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_BUZZER_FLAG].bit;
                if (TerminalIo1)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_1_FLAG].bit;
                if (TerminalIo2)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_2_FLAG].bit;
                if (TerminalIo3)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_3_FLAG].bit;
                if (TerminalIo4)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_4_FLAG].bit;
                if (TerminalIo5)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_5_FLAG].bit;
                if (TerminalIo6)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_6_FLAG].bit;
                return value;
            }
            // Like the flags setter, it only sets properties to true. It also reads the
            // storage-valid bit position into IsValid, so a condition value with that bit set
            // marks the record valid; the getter does not emit that bit.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_BUZZER_FLAG].bit)) > 0)
                    TerminalBuzzer = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_1_FLAG].bit)) > 0)
                    TerminalIo1 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_2_FLAG].bit)) > 0)
                    TerminalIo2 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_3_FLAG].bit)) > 0)
                    TerminalIo3 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_4_FLAG].bit)) > 0)
                    TerminalIo4 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_5_FLAG].bit)) > 0)
                    TerminalIo5 = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_TERMINAL_IO_6_FLAG].bit)) > 0)
                    TerminalIo6 = true;
            }
        }
        public int conditionMet { get; set; }
        public int conditionNotMet { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPIO_CONDITION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPIO_CONDITION;
        }

        /// <summary>
        /// Leaves MustBeOn and the seven terminal properties untouched, so a reused instance keeps
        /// its earlier values; on a new instance they are false.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            conditionMet = 65535;
            conditionNotMet = 65535;
        }
    }
}
