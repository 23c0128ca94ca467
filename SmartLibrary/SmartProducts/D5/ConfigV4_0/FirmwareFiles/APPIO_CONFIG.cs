/*
 * Holds the input configuration record: two option booleans packed with IsValid into flags, four
 * integer function settings, and three per-input lists. Bit positions for flags come from
 * GlobalFw.Flags by FwType key. Default clears the options, zeroes the four integers and builds
 * the three lists with seven matching entries each.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    using Enums;
    using Firmware;
    using System.Collections.Generic;

    [BasicInfo(FwCategory.File, Block.appIo, "Configuration for all the inputs")]
    public class APPIO_CONFIG : BaseFile
    {
        public APPIO_CONFIG() { }

        public APPIO_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public bool Expander { get; set; }
        public bool WarningEnabled { get; set; }

        /// <summary>
        /// Each true property ORs in 1 shifted by its bit from GlobalFw.Flags, so with all three
        /// false the result is 0.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (Expander)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_EXPANDER_FLAG].bit;
                if (WarningEnabled)
                    value |= 1 << GlobalFw.Flags[FwType.APPIO_WARNING_ENABLED_FLAG].bit;
                return value;
            }
            // Sets each property from its bit; a bit that is clear turns the matching property
            // off.
            set
            {
                IsValid = (value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0;
                Expander = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXPANDER_FLAG].bit)) > 0;
                WarningEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_WARNING_ENABLED_FLAG].bit)) > 0;
            }
        }
        public int alarmFkIoFunction { get; set; }
        public int warningOpenFkIoFunction { get; set; }
        public int warningCloseFkIoFunction { get; set; }
        public int gateMovingFkIoFunction { get; set; }
        /// <summary>
        /// type, functions and inputConfig are parallel lists in which one index refers to the same
        /// input; Default gives each of them seven entries.
        /// </summary>
        public List<GlobalFw.APPIO_TYPE> type { get; set; }
        public List<GlobalFw.APPIO_FUNCTION> functions { get; set; }
        public List<APPIO_INPUT_CONFIG> inputConfig { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPIO_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPIO_CONFIG;
        }

        public override void Default()
        {
            IsValid = true;
            Expander = false;
            WarningEnabled = false;
            // Runs after the three bools are set; it sets each of them from its bit in 1, so
            // Expander and WarningEnabled stay off.
            flags = 1;
            alarmFkIoFunction = 0;
            warningOpenFkIoFunction = 0;
            warningCloseFkIoFunction = 0;
            gateMovingFkIoFunction = 0;
            type = new List<GlobalFw.APPIO_TYPE>();
            functions = new List<GlobalFw.APPIO_FUNCTION>();
            inputConfig = new List<APPIO_INPUT_CONFIG>();
            // Seven passes fill the three lists in step, so their counts stay equal. type and
            // functions get the enum value 0 cast directly, and each inputConfig entry is a new
            // default-constructed object.
            for (int i = 0; i < 7; i++)
            {
                type.Add((GlobalFw.APPIO_TYPE)0);
                functions.Add((GlobalFw.APPIO_FUNCTION)0);
                inputConfig.Add(new APPIO_INPUT_CONFIG());
            }
        }
    }
}
