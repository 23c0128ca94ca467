/*
 * Holds the APPCONFIG_ACTION firmware file of the appConfig block, which switches config flags on
 * or off. Two packed values carry the record. flags joins the validity flag with the SwitchOn and
 * SwitchOff switches. switchFlags joins eleven Condition properties, each at the bit that
 * GlobalFw.Flags assigns to its FwType key. Both setters only turn properties on, so a record read
 * from a packed value keeps any true values it already held. Default marks the record valid and
 * leaves every switch and condition as it is.
 */
using System.Collections.Generic;
using System.IO;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appConfig, "Switch config flags ON or OFF")]
    public class APPCONFIG_ACTION : BaseFile
    {
        public APPCONFIG_ACTION() { }
        public APPCONFIG_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region "Other Parameters"
        public bool SwitchOn
        {
            get;
            set;
        }

        public bool SwitchOff
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Packs IsValid, SwitchOn and SwitchOff. The two switch bits are independent, so both,
        /// either or neither may be set in the result.
        /// </summary>
        public int flags
        {
            get
            {
                int temp = 0;

                if (IsValid)
                { temp |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                if (SwitchOn)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_SWITCH_ON_FLAG].bit); }
                if (SwitchOff)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_SWITCH_OFF_FLAG].bit); }
                
                return temp;
            }
            // Clear bits leave the matching property unchanged. The properties match the packed
            // value exactly only when all three were false beforehand.
            set 
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_SWITCH_ON_FLAG].bit)) > 0)
                { SwitchOn = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_SWITCH_OFF_FLAG].bit)) > 0)
                { SwitchOff = true; }
            }
        }

        /// <summary>
        /// The eleven Condition properties are the bits of switchFlags, kept apart from the bits of
        /// flags.
        /// </summary>
        public bool ConditionHolidayLock
        {
            get;
            set;
        }
        public bool ConditionPiracOverride
        {
            get;
            set;
        }
        public bool ConditionAutocloseOverride
        {
            get;
            set;
        }
        public bool ConditionIrbcAlarm
        {
            get;
            set;
        }
        public bool ConditionIrboAlarm
        {
            get;
            set;
        }
        public bool ConditionFrx
        {
            get;
            set;
        }
        public bool ConditionAutoActivationOverride
        {
            get;
            set;
        }
        public bool ConditionLoop
        {
            get;
            set;
        }
        public bool ConditionPiracActive
        {
            get;
            set;
        }
        public bool ConditionIrbArm
        {
            get;
            set;
        }
        public bool ConditionLost
        {
            get;
            set;
        }

        /// <summary>
        /// The mask is built in an int and widened to long on return, so every bit comes from the
        /// low 32. For example, with the holiday-lock bit at 0 and the lost bit at 10, a record
        /// with only those two set returns 1 + 1024 = 1025.
        /// </summary>
        public long switchFlags
        {
            get
            {
                int temp = 0;

                if (ConditionHolidayLock)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG].bit); }
                if (ConditionPiracOverride)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG].bit); }
                if (ConditionAutocloseOverride)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG].bit); }
                if (ConditionIrbcAlarm)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG].bit); }
                if (ConditionIrboAlarm)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG].bit); }
                if (ConditionFrx)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_FRX_FLAG].bit); }
                if (ConditionAutoActivationOverride)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG].bit); }
                if (ConditionLoop)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_LOOP_FLAG].bit); }
                if (ConditionPiracActive)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_ACTIVE_FLAG].bit); }
                if (ConditionIrbArm)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRB_ARM_FLAG].bit); }
                if (ConditionLost)
                { temp |= (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_LOST_FLAG].bit); }

                return temp;
            }
            // Each of the eleven mapped bits of the long value is tested against an int mask
            // promoted to long. Set bits turn their Condition on, and clear bits leave it as it
            // was.
            set 
            {
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_HOLIDAY_LOCK_FLAG].bit)) > 0)
                { ConditionHolidayLock = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_OVERRIDE_FLAG].bit)) > 0)
                { ConditionPiracOverride = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTOCLOSE_OVERRIDE_FLAG].bit)) > 0)
                { ConditionAutocloseOverride = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBC_ALARM_FLAG].bit)) > 0)
                { ConditionIrbcAlarm = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRBO_ALARM_FLAG].bit)) > 0)
                { ConditionIrboAlarm = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_FRX_FLAG].bit)) > 0)
                { ConditionFrx = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_AUTO_ACTIVATION_OVERRIDE_FLAG].bit)) > 0)
                { ConditionAutoActivationOverride = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_LOOP_FLAG].bit)) > 0)
                { ConditionLoop = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_PIRAC_ACTIVE_FLAG].bit)) > 0)
                { ConditionPiracActive = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_IRB_ARM_FLAG].bit)) > 0)
                { ConditionIrbArm = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPCONFIG_CONDITION_LOST_FLAG].bit)) > 0)
                { ConditionLost = true; }

            }
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPCONFIG_ACTION;
        }
        public override FwType GetFWType()
        {
            return FwType.APPCONFIG_ACTION;
        }

        /// <summary>
        /// Only IsValid is set, so the switches and conditions keep their current values; on a new
        /// object they are all false.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
        }
    }
}
