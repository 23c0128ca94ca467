/*
 * Models an application output trigger as a firmware configuration file: a name, a nested pulse
 * description and a set of flags. The four trigger bools and the inherited IsValid pack into a
 * single integer through the flags property, with each bit position looked up in GlobalFw.Flags by
 * FwType. GetFileName and GetFWType return the SmartFiles and FwType identifiers for this file.
 * Default resets it to a valid trigger with an empty name and fresh pulse settings.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    using Enums;
    using Firmware;
    using System.Collections.Generic;

    /// <summary>
    /// Nested structure held by APPOUTPUT_TRIGGER, with no file name of its own.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appOutput, "Trigger details")]
    public class APPOUTPUT_TRIGGER_INFO
    {
        public int actionAfterPulsing { get; set; }
        public byte numberOfPulses { get; set; }
        public GALTELIO_TIME_LENGTH onTime { get; set; }
        public GALTELIO_TIME_LENGTH offTime { get; set; }

        public APPOUTPUT_TRIGGER_INFO()
        {
            // Defaults to 65535, as the file index fields elsewhere in this folder do.
            actionAfterPulsing = 65535;
            numberOfPulses = 0;
            // Each time value gets its own new instance, so onTime and offTime are never null
            // after construction.
            onTime = new GALTELIO_TIME_LENGTH();
            offTime = new GALTELIO_TIME_LENGTH();
        }
    }

    [BasicInfo(FwCategory.File, Block.appOutput, "Structure for output action")]
    public class APPOUTPUT_TRIGGER : BaseFile
    {
        /// <summary>
        /// The parameterless constructor leaves name and info null until Default runs or they are
        /// assigned.
        /// </summary>
        public APPOUTPUT_TRIGGER() { }

        /// <summary>
        /// All arguments are passed unchanged to BaseFile.
        /// </summary>
        public APPOUTPUT_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public bool UserList { get; set; }
        public bool OnFirst { get; set; }
        public bool EndOn { get; set; }
        public bool LastHalfPulse { get; set; }

        /// <summary>
        /// Bits are OR-ed in as in the other files. The setter only sets properties and never
        /// clears one.
        /// </summary>
        public int flags
        {
            get
            {
                // Each set bool adds its own bit. For example, if the valid bit were 0 and the
                // user-list bit 2, a valid trigger using a user list would give 1 | 4 = 5.
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (UserList)
                    value |= 1 << GlobalFw.Flags[FwType.APPOUTPUT_USER_LIST_FLAG].bit;
                if (OnFirst)
                    value |= 1 << GlobalFw.Flags[FwType.APPOUTPUT_ON_FIRST_FLAG].bit;
                if (EndOn)
                    value |= 1 << GlobalFw.Flags[FwType.APPOUTPUT_END_ON_FLAG].bit;
                if (LastHalfPulse)
                    value |= 1 << GlobalFw.Flags[FwType.APPOUTPUT_LAST_HALF_PULSE_FLAG].bit;
                return value;
            }
            // To load a mask exactly, the five bools must be false beforehand, since bits absent
            // from value leave the current state as it is.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPOUTPUT_USER_LIST_FLAG].bit)) > 0)
                    UserList = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPOUTPUT_ON_FIRST_FLAG].bit)) > 0)
                    OnFirst = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPOUTPUT_END_ON_FLAG].bit)) > 0)
                    EndOn = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPOUTPUT_LAST_HALF_PULSE_FLAG].bit)) > 0)
                    LastHalfPulse = true;
            }
        }
        public string name { get; set; }
        /// <summary>
        /// Holds the pulse count, the on and off times and the action after pulsing.
        /// </summary>
        public APPOUTPUT_TRIGGER_INFO info { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPOUTPUT_TRIGGER;
        }

        public override FwType GetFWType()
        {
            return FwType.APPOUTPUT_TRIGGER;
        }

        /// <summary>
        /// Replaces info with a fresh instance, which throws away any pulse settings held before.
        /// The four flag bools are left unchanged.
        /// </summary>
        public override void Default()
        {
            // The trigger counts as valid straight after a reset.
            IsValid = true;
            name = string.Empty;
            info = new APPOUTPUT_TRIGGER_INFO();
        }
    }

}
