/*
 * Models condition-check records in which thirteen boolean conditions are packed into, and
 * unpacked from, the condition integer. Each condition takes one bit, at the position
 * GlobalFw.Flags gives for it, while flags carries only the validity bit. conditionMet and
 * conditionNotMet are plain integers kept beside them. Default marks the record valid and sets
 * both of those to 0xFFFF. AddEntry appends fresh records to the inherited FileEntries collection.
 */
using static SmartLibrary.Files;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Config condition checking in the machine")]
    public class APPCONFIG_CONDITION : BaseFile
    {
        public APPCONFIG_CONDITION() : base() { }

        /// <summary>
        /// Passes the file-info map, CRC header and folder paths straight to BaseFile. AddEntry
        /// uses the parameterless constructor instead when it builds child records.
        /// </summary>
        public APPCONFIG_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, String binaryFolderPath, String debugFolderPath, String ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }


        /// <summary>
        /// If the valid flag's bit were 0, a valid record would read flags as 1 and an invalid one
        /// as 0. The setter only ever turns IsValid on.
        /// </summary>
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

        public Boolean ConditionHolidayLock { get; set; }
        public Boolean ConditionPiracOverride { get; set; }
        public Boolean ConditionAutocloseOverride { get; set; }
        public Boolean ConditionIrbcAlarm { get; set; }
        public Boolean ConditionIrboAlarm { get; set; }
        public Boolean ConditionGateOpenAlarm { get; set; }
        public Boolean ConditionFrx { get; set; }
        public Boolean ConditionPlc1 { get; set; }
        public Boolean ConditionPlc2 { get; set; }
        public Boolean ConditionPlc3 { get; set; }
        public Boolean ConditionAutoActivationOverride { get; set; }
        public Boolean ConditionIrbcArm { get; set; }
        public Boolean ConditionIrboArm { get; set; }

        /// <summary>
        /// Each true property ORs in 1 shifted by its flag's bit. For example, with holiday lock at
        /// bit 0 and PLC 1 at bit 7, setting just those two gives 1 | 128 = 129.
        /// </summary>
        public int condition
        {
            get
            {
                int result = 0;
                if (this.ConditionHolidayLock) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG].bit; }
                if (this.ConditionPiracOverride) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG].bit; }
                if (this.ConditionAutocloseOverride) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG].bit; }
                if (this.ConditionIrbcAlarm) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG].bit; }
                if (this.ConditionIrboAlarm) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG].bit; }
                if (this.ConditionGateOpenAlarm) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_GATE_OPEN_ALARM_FLAG].bit; }
                if (this.ConditionFrx) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_FRX_FLAG].bit; }
                if (this.ConditionPlc1) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_1_FLAG].bit; }
                if (this.ConditionPlc2) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_2_FLAG].bit; }
                if (this.ConditionPlc3) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_3_FLAG].bit; }
                if (this.ConditionAutoActivationOverride) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG].bit; }
                if (this.ConditionIrbcArm) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ARM_FLAG].bit; }
                if (this.ConditionIrboArm) { result |= 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ARM_FLAG].bit; }

                return result;
            }
            // The setter is additive: a set bit turns its property on, but a clear bit never turns
            // one off. To assign an exact mask to a record that already has conditions set, reset
            // the booleans to false first. Bits that match none of the listed flags are ignored.
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG].bit) > 0) { this.ConditionHolidayLock = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG].bit) > 0) { this.ConditionPiracOverride = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG].bit) > 0) { this.ConditionAutocloseOverride = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG].bit) > 0) { this.ConditionIrbcAlarm = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG].bit) > 0) { this.ConditionIrboAlarm = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_GATE_OPEN_ALARM_FLAG].bit) > 0) { this.ConditionGateOpenAlarm = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_FRX_FLAG].bit) > 0) { this.ConditionFrx = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_1_FLAG].bit) > 0) { this.ConditionPlc1 = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_2_FLAG].bit) > 0) { this.ConditionPlc2 = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PLC_3_FLAG].bit) > 0) { this.ConditionPlc3 = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG].bit) > 0) { this.ConditionAutoActivationOverride = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ARM_FLAG].bit) > 0) { this.ConditionIrbcArm = true; }
                if ((value & 1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ARM_FLAG].bit) > 0) { this.ConditionIrboArm = true; }

            }
        }
        /// <summary>
        /// Stored as plain integers with no bit packing; Default sets both to 0xFFFF (65535).
        /// </summary>
        public int conditionMet { get; set; }
        public int conditionNotMet { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPCONFIG_CONDITION; }

        public override FwType GetFWType() { return FwType.APPCONFIG_CONDITION; }

        /// <summary>
        /// Default leaves all thirteen condition booleans as they are and touches only IsValid,
        /// conditionMet and conditionNotMet.
        /// </summary>
        public override void Default()
        {
            this.IsValid = true;
            this.conditionMet = 0xFFFF;
            this.conditionNotMet = 0xFFFF;
        }
        /// <summary>
        /// Appends a record built with the parameterless constructor and without Default, so its
        /// booleans are false, conditionMet and conditionNotMet are 0, and IsValid is not set here.
        /// It returns the collection size after the add, so the first call on an empty collection
        /// returns 1, one more than the new record's zero-based index.
        /// </summary>
        public int AddEntry()
        {
            APPCONFIG_CONDITION entry = new APPCONFIG_CONDITION();
            this.FileEntries.Add(entry);
            return this.FileEntries.Count;
        }
    }
}
