/*
 * Models a config switch record as two words built from boolean properties: flags carries the
 * valid, switch-on and switch-off bits, and switchFlags carries thirteen condition bits. Every bit
 * position is looked up in GlobalFw.Flags each time a word is read or written, so that table needs
 * an entry for each of these keys before either property is used. Reading a word packs the current
 * booleans, while writing one only raises booleans. Loading stored words onto a fresh instance
 * therefore reproduces what was saved.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    /// <summary>
    /// Switch file. The flags word says whether to switch on or off, and switchFlags says which
    /// condition flags are affected.
    /// </summary>
    [BasicInfo(
        FwCategory.File,
        Block.appConfig,
        "Switch config flags ON or OFF"
        )]
    public class APPCONFIG_ACTION : BaseFile
    {
        public APPCONFIG_ACTION()
        {
        }

        /// <summary>
        /// Forwards all five arguments unchanged to BaseFile; like the parameterless constructor,
        /// it sets no property of this class.
        /// </summary>
        public APPCONFIG_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        /// <summary>
        /// SwitchOn and SwitchOff reach storage only through the flags word; switchFlags does not
        /// include them.
        /// </summary>
        public bool SwitchOn { get; set; }
        public bool SwitchOff { get; set; }

        /// <summary>
        /// SwitchOn and SwitchOff are separate bits, so both or neither can be encoded in the same
        /// word.
        /// </summary>
        public int flags
        {
            // The word is rebuilt from the booleans on every read, with nothing cached, so a
            // change to IsValid, SwitchOn or SwitchOff shows up on the next read.
            get
            {
                // Example: with the valid flag at bit 0, switch-on at bit 1 and switch-off at bit
                // 2, a valid record that switches on reads 1 + 2 = 3, and one with both switches
                // set reads 7.
                var value = 0;
                if (IsValid) value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (SwitchOn) value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_SWITCH_ON_FLAG].bit;
                if (SwitchOff) value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_SWITCH_OFF_FLAG].bit;
                return value;
            }
            set
            {
                // Clear bits leave properties untouched, so decoding only adds to what is already
                // set.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) IsValid = true;
                // Shift binds tighter than &, so this reads as value & (1 << bit) without extra
                // parentheses.
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_SWITCH_ON_FLAG].bit) > 0) SwitchOn = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_SWITCH_OFF_FLAG].bit) > 0) SwitchOff = true;
            }
        }

        /// <summary>
        /// Each of these thirteen properties has its own key in GlobalFw.Flags. Adding a condition
        /// means a new property plus matching lines in both the switchFlags getter and setter, or
        /// it will not survive a write and read back.
        /// </summary>
        public bool ConditionHolidayLock { get; set; }
        public bool ConditionPiracOverride { get; set; }
        public bool ConditionAutocloseOverride { get; set; }
        public bool ConditionIrbcAlarm { get; set; }
        public bool ConditionIrboAlarm { get; set; }
        public bool ConditionGateOpenAlarm { get; set; }
        public bool ConditionFrx { get; set; }
        public bool ConditionPlc1 { get; set; }
        public bool ConditionPlc2 { get; set; }
        public bool ConditionPlc3 { get; set; }
        public bool ConditionAutoActivationOverride { get; set; }
        public bool ConditionIrbcArm { get; set; }
        public bool ConditionIrboArm { get; set; }


        /// <summary>
        /// Unlike flags, this word carries no valid bit. All thirteen positions come from
        /// GlobalFw.Flags and must each be 0–30 to keep the word positive.
        /// </summary>
        public int switchFlags
        {
            get
            {
                // Example: if holiday lock sits at bit 0 and PLC 2 at bit 8, selecting both gives
                // 1 + 256 = 257.
                var flag = 0;
                // C# uses only the low five bits of an int shift count, so a table position of 32
                // would land on bit 0 and 33 on bit 1, colliding with other conditions.
                if (ConditionHolidayLock) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG].bit;
                if (ConditionPiracOverride) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG].bit;
                if (ConditionAutocloseOverride) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG].bit;
                if (ConditionIrbcAlarm) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG].bit;
                if (ConditionIrboAlarm) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG].bit;
                if (ConditionGateOpenAlarm) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_GATE_OPEN_ALARM_FLAG].bit;
                if (ConditionFrx) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_FRX_FLAG].bit;
                if (ConditionPlc1) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_1_FLAG].bit;
                if (ConditionPlc2) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_2_FLAG].bit;
                if (ConditionPlc3) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_3_FLAG].bit;
                if (ConditionAutoActivationOverride) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG].bit;
                if (ConditionIrbcArm) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ARM_FLAG].bit;
                if (ConditionIrboArm) flag |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ARM_FLAG].bit;
                // The order of the lines above does not affect the result, since OR is
                // order-independent; two keys sharing a position would merge into one bit.
                return flag;
            }
            // Decoding walks the same key list as the getter, so a getter result written onto a
            // fresh instance restores the same thirteen booleans.
            set
            {
                // Same one-way decoding as flags: a clear bit never resets a condition.
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG].bit) > 0) ConditionHolidayLock = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG].bit) > 0) ConditionPiracOverride = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG].bit) > 0) ConditionAutocloseOverride = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG].bit) > 0) ConditionIrbcAlarm = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG].bit) > 0) ConditionIrboAlarm = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_GATE_OPEN_ALARM_FLAG].bit) > 0) ConditionGateOpenAlarm = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_FRX_FLAG].bit) > 0) ConditionFrx = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_1_FLAG].bit) > 0) ConditionPlc1 = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_2_FLAG].bit) > 0) ConditionPlc2 = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_3_FLAG].bit) > 0) ConditionPlc3 = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG].bit) > 0) ConditionAutoActivationOverride = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ARM_FLAG].bit) > 0) ConditionIrbcArm = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ARM_FLAG].bit) > 0) ConditionIrboArm = true;
            }
        }

        /// <summary>
        /// This method and GetFWType both return constants, so every instance reports the same file
        /// name and firmware type whatever its properties hold.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPCONFIG_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPCONFIG_ACTION;
        }

        public override void Default()
        {
            // Only IsValid is touched. On a new instance switchFlags then reads 0, but properties
            // set earlier on a reused instance keep their values.
            IsValid = true;
        }
    }
}
