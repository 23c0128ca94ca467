/*
 * Describes the APPBEAM_STATUS_TRIGGER firmware file of the appBeam block, the settings read when
 * the beam status changes. flags packs seven switches plus the validity flag into one int. Four
 * terminal properties and four GALTELIO_TIME_LENGTH timings hold per-beam alarm details, and
 * trigger holds a list of values. Default marks the record valid, gives each timing 1 second and
 * fills trigger with four entries. It does not assign the switches or the terminals.
 */
using System.Collections.Generic;
using System.IO;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{

    [BasicInfo(FwCategory.File, Block.appBeam, "When the beam status changes it will trigger from this configuration file")]
    public class APPBEAM_STATUS_TRIGGER : BaseFile
    {
        public APPBEAM_STATUS_TRIGGER() { }
        public APPBEAM_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        #region "Other Parameters"
        public bool SafetyTest
        {
            get;
            set;
        }


        public bool IrboAlarm
        {
            get;
            set;
        }


        public bool IrbcAlarm
        {
            get;
            set;
        }

        public bool IrboEnabled
        {
            get;
            set;
        }

        public bool IrbcEnabled
        {
            get;
            set;
        }

        public bool IrboAmbush
        {
            get;
            set;
        }

        public bool IrbcAmbush
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Eight properties map to eight bits, and each position is read from GlobalFw.Flags by its
        /// FwType. For example, with the valid bit at 0, IRBO enabled at 4 and IRBC enabled at 5, a
        /// valid record with both beams enabled packs to 1 + 16 + 32 = 49.
        /// </summary>
        public int flags
        {
            get
            {
                int temp = 0;

                if (IsValid)
                { temp |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                if (SafetyTest)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_SAFETY_TEST_FLAG].bit); }
                if (IrboAlarm)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_ALARM_FLAG].bit); }
                if (IrbcAlarm)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_ALARM_FLAG].bit); }
                if (IrboEnabled)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_ENABLED_FLAG].bit); }
                if (IrbcEnabled)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_ENABLED_FLAG].bit); }
                if (IrboAmbush)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_AMBUSH_FLAG].bit); }
                if (IrbcAmbush)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_AMBUSH_FLAG].bit); }

                return temp;
            }
            // Each of the eight bits is tested on its own. Set bits turn their property on and
            // clear bits leave it unchanged, so assigning flags merges with the current state
            // rather than replacing it.
            set 
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_SAFETY_TEST_FLAG].bit)) > 0)
                { SafetyTest = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_ALARM_FLAG].bit)) > 0)
                { IrboAlarm = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_ALARM_FLAG].bit)) > 0)
                { IrbcAlarm = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_ENABLED_FLAG].bit)) > 0)
                { IrboEnabled = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_ENABLED_FLAG].bit)) > 0)
                { IrbcEnabled = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_AMBUSH_FLAG].bit)) > 0)
                { IrboAmbush = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_AMBUSH_FLAG].bit)) > 0)
                { IrbcAmbush = true; }

            }
        }

        /// <summary>
        /// Default gives this list four entries; nothing here checks the count.
        /// </summary>
        public List<int> trigger
        {
            get;
            set;
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPBEAM_STATUS_TRIGGER;
        }
        public override FwType GetFWType()
        {
            return FwType.APPBEAM_STATUS_TRIGGER;
        }

        /// <summary>
        /// Default does not assign the four terminal properties. They hold whatever was assigned
        /// before, or their type's default on a new object.
        /// </summary>
        public GlobalFw.APPIO_TERMINAL irboAlarmTerminal
        {
            get;
            set;
        }

        public GlobalFw.APPIO_TERMINAL irbcAlarmTerminal
        {
            get;
            set;
        }

        public GlobalFw.APPIO_TERMINAL irboTerminal
        {
            get;
            set;
        }

        public GlobalFw.APPIO_TERMINAL irbcTerminal
        {
            get;
            set;
        }

        /// <summary>
        /// The four timings share one type. Default gives each its own instance with length 1 and
        /// unit SECOND.
        /// </summary>
        public GALTELIO_TIME_LENGTH irboAlarmTime
        {
            get;
            set;
        }

        public GALTELIO_TIME_LENGTH irbcAlarmTime
        {
            get;
            set;
        }

        public GALTELIO_TIME_LENGTH irboAlarmAfter
        {
            get;
            set;
        }

        public GALTELIO_TIME_LENGTH irbcAlarmAfter
        {
            get;
            set;
        }

        public override void Default()
        {
            IsValid = true;

            // Each timing gets its own GALTELIO_TIME_LENGTH instance, so changing one beam's
            // timing does not change the others.
            irboAlarmTime = new GALTELIO_TIME_LENGTH();
            irboAlarmTime.length = 1;
            irboAlarmTime.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            irbcAlarmTime = new GALTELIO_TIME_LENGTH();
            irbcAlarmTime.length = 1;
            irbcAlarmTime.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            irboAlarmAfter = new GALTELIO_TIME_LENGTH();
            irboAlarmAfter.length = 1;
            irboAlarmAfter.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            irbcAlarmAfter = new GALTELIO_TIME_LENGTH();
            irbcAlarmAfter.length = 1;
            irbcAlarmAfter.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            // Replaces trigger with a new list of four 0xFFFF entries, matching the action lists
            // of the other appBeam files.
            trigger = new List<int>();
            for (int i = 0; i < 4; i++)
            {
                trigger.Add(0xFFFF);
            }
        }
    }
}
