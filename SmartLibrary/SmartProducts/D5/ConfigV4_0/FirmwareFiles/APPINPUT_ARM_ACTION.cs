/*
 * Describes an arm or disarm action as a firmware file, with IsArm and seven booleans named for
 * the terminal buzzer and terminal IOs 1 to 6. Two Int32 masks wrap these booleans. flags holds
 * IsValid and IsArm, and inputs holds the terminal selections, each using bit positions looked up
 * by FwType in the shared Flags table. Writing a mask only turns properties on, so an instance
 * must start with them false for a read-back to match what was written. Default marks the file
 * valid and changes nothing else.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appInput,
      "Actions to arm or disarm")]
    public class APPINPUT_ARM_ACTION : BaseFile
    {
        public APPINPUT_ARM_ACTION() : base() { }
        public APPINPUT_ARM_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
                                         int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
              : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        public bool IsArm { get; set; }

        /// <summary>
        /// Combines IsValid and IsArm into one mask. With both true, the result has exactly those
        /// two entries' bits set, and with both false it is 0.
        /// </summary>
        public Int32 flags
        {
            get
            {
                Int32 v = 0;

                if (IsValid)
                    v |= 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;

                if (IsArm)
                    v |= 1 << Flags[FwType.APPINPUT_ARM_FLAG].bit;
             
                return v;
            }
            // A set bit turns its property on and a clear bit leaves it as it was, so this cannot
            // disarm an instance whose IsArm is already true.
            set
            {
                if ((value & (1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;

                if ((value & (1 << Flags[FwType.APPINPUT_ARM_FLAG].bit)) > 0)
                    IsArm = true;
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
        /// Kept apart from flags and built from the APPIO terminal bit entries; IsValid plays no
        /// part here. With TerminalIo1 and TerminalIo3 true and the rest false, only those two
        /// entries' bits are set.
        /// </summary>
        public Int32 inputs
        {
            get
            {
                Int32 v = 0;

                if (TerminalBuzzer)
                    v |= 1 << Flags[FwType.APPIO_TERMINAL_BUZZER_FLAG].bit;
                if (TerminalIo1)
                    v |= 1 << Flags[FwType.APPIO_TERMINAL_IO_1_FLAG].bit;
                if (TerminalIo2)
                    v |= 1 << Flags[FwType.APPIO_TERMINAL_IO_2_FLAG].bit;
                if (TerminalIo3)
                    v |= 1 << Flags[FwType.APPIO_TERMINAL_IO_3_FLAG].bit;
                if (TerminalIo4)
                    v |= 1 << Flags[FwType.APPIO_TERMINAL_IO_4_FLAG].bit;
                if (TerminalIo5)
                    v |= 1 << Flags[FwType.APPIO_TERMINAL_IO_5_FLAG].bit;
                if (TerminalIo6)
                    v |= 1 << Flags[FwType.APPIO_TERMINAL_IO_6_FLAG].bit;
                return v;
            }
            // Same one-way rule as flags: each set bit turns on its terminal boolean, and clear
            // bits change nothing, so earlier selections survive.
            set
            {
                if ((value & (1 << Flags[FwType.APPIO_TERMINAL_BUZZER_FLAG].bit)) > 0)
                    TerminalBuzzer = true;
                if ((value & (1 << Flags[FwType.APPIO_TERMINAL_IO_1_FLAG].bit)) > 0)
                    TerminalIo1 = true;
                if ((value & (1 << Flags[FwType.APPIO_TERMINAL_IO_2_FLAG].bit)) > 0)
                    TerminalIo2 = true;
                if ((value & (1 << Flags[FwType.APPIO_TERMINAL_IO_3_FLAG].bit)) > 0)
                    TerminalIo3 = true;
                if ((value & (1 << Flags[FwType.APPIO_TERMINAL_IO_4_FLAG].bit)) > 0)
                    TerminalIo4 = true;
                if ((value & (1 << Flags[FwType.APPIO_TERMINAL_IO_5_FLAG].bit)) > 0)
                    TerminalIo5 = true;
                if ((value & (1 << Flags[FwType.APPIO_TERMINAL_IO_6_FLAG].bit)) > 0)
                    TerminalIo6 = true;
            }
        }
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPINPUT_ARM_ACTION;
        }
        public override FwType GetFWType()
        {
            return FwType.APPINPUT_ARM_ACTION;
        }
        /// <summary>
        /// Only IsValid is set. IsArm and the terminal booleans keep whatever values they already
        /// had.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
        }
    }
}
