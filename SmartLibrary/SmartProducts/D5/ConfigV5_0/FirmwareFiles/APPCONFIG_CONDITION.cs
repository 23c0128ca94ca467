/*
 * Models one condition record of a config file whose state is held as boolean properties and
 * packed into integer words for the firmware. The flags and condition properties pack those
 * booleans on read and unpack them on write. Each bit position is looked up at run time in
 * GlobalFw.Flags by an FwType key, so the layout follows that table and not constants in this
 * file. Unpacking only turns properties on, so a bit that is clear in the incoming word leaves the
 * matching property as it was; decode into a fresh or defaulted object. Default marks the record
 * valid and fills both conditionMet and conditionNotMet, and AddEntry appends a fresh record to
 * the inherited FileEntries list.
 */
using System;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Config condition checking in the machine")]
    public class APPCONFIG_CONDITION : BaseFile
    {
        public APPCONFIG_CONDITION() : base() { }

        public APPCONFIG_CONDITION(System.Collections.Generic.IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath
            ) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Specific properties
        /// <summary>
        /// bits are 0/1 position of flags.
        /// </summary>
        public int flags
        {
            // Only the storage-valid bit is produced here, so the word is 0 when IsValid is false
            // and 1 << bit when it is true; for example, a looked-up bit of 0 gives 1.
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                return value;
            }
            set
            {
                // Shift binds tighter than &, so this tests value & (1 << bit). Any other bits in
                // value are ignored, and a clear valid bit does not set IsValid back to false.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        /// <summary>
        /// Each of these eleven Condition properties owns one bit of the condition word, and they
        /// hold no other state.
        /// </summary>
        public bool ConditionHolidayLock { get; set; }
        public bool ConditionPiracOverride { get; set; }
        public bool ConditionAutocloseOverride { get; set; }
        public bool ConditionIrbcAlarm { get; set; }
        public bool ConditionIrboAlarm { get; set; }
        public bool ConditionFrx { get; set; }
        public bool ConditionAutoActivationOverride { get; set; }
        public bool ConditionLoop { get; set; }
        public bool ConditionPiracActive { get; set; }
        public bool ConditionIrbArm { get; set; }
        public bool ConditionLost { get; set; }

        public long condition
        {
            // Builds the word in an int, ORing in one shifted bit for each true property, and
            // widens it to long on return. For example, if HolidayLock maps to bit 0 and Loop to
            // bit 7 and both are true, the result is 1 | 128 = 129. Two properties mapped to the
            // same bit would merge into one.
            get
            {
                int value = 0;
                if (ConditionHolidayLock)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG].bit;
                }
                if (ConditionPiracOverride)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG].bit;
                }
                if (ConditionAutocloseOverride)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG].bit;
                }
                if (ConditionIrbcAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG].bit;
                }
                if (ConditionIrboAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG].bit;
                }
                if (ConditionFrx)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_FRX_FLAG].bit;
                }
                if (ConditionAutoActivationOverride)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG].bit;
                }
                if (ConditionLoop)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_LOOP_FLAG].bit;
                }
                if (ConditionPiracActive)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_ACTIVE_FLAG].bit;
                }
                if (ConditionIrbArm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRB_ARM_FLAG].bit;
                }
                if (ConditionLost)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_LOST_FLAG].bit;
                }

                return value;
            }
            // Each property is tested against its own mask, and the int mask is widened to long
            // for the &. A property that is already true stays true when its bit is clear, so
            // assigning 0 changes nothing.
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG].bit) > 0)
                {
                    ConditionHolidayLock = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG].bit) > 0)
                {
                    ConditionPiracOverride = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG].bit) > 0)
                {
                    ConditionAutocloseOverride = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG].bit) > 0)
                {
                    ConditionIrbcAlarm = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG].bit) > 0)
                {
                    ConditionIrboAlarm = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_FRX_FLAG].bit) > 0)
                {
                    ConditionFrx = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG].bit) > 0)
                {
                    ConditionAutoActivationOverride = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_LOOP_FLAG].bit) > 0)
                {
                    ConditionLoop = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_ACTIVE_FLAG].bit) > 0)
                {
                    ConditionPiracActive = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRB_ARM_FLAG].bit) > 0)
                {
                    ConditionIrbArm = true;
                }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_LOST_FLAG].bit) > 0)
                {
                    ConditionLost = true;
                }
            }
        }

        /// <summary>
        /// These two are plain integers with no bit packing; Default sets both to 65535, the
        /// UInt16.MaxValue.
        /// </summary>
        public int conditionMet { get; set; }
        public int conditionNotMet { get; set; }
        #endregion

        public override SmartFiles GetFileName() { return SmartFiles.APPCONFIG_CONDITION; }
        public override FwType GetFWType() { return FwType.APPCONFIG_CONDITION; }

        /// <summary>
        /// Resets only the fields it names, so the eleven Condition booleans keep whatever values
        /// they held.
        /// </summary>
        public override void Default()
        {
            IsValid = true;

            conditionMet = UInt16.MaxValue;
            conditionNotMet = UInt16.MaxValue;
        }

        /// <summary>
        /// Returns FileEntries.Count after the append, which is one more than the new entry's
        /// zero-based index. For example, adding to an empty list returns 1, and the entry sits at
        /// index 0.
        /// </summary>
        public int AddEntry()
        {
            // The parameterless constructor runs Default (through BaseFile), so the new entry
            // starts with IsValid true and both links 65535.
            var entry = new APPCONFIG_CONDITION();
            this.FileEntries.Add(entry);

            return this.FileEntries.Count;
        }
    }
}
