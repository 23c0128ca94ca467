/*
 * Describes the beam status trigger entry, whose seven booleans are packed with IsValid into flags
 * using the bit positions in GlobalFw.Flags. WriteFilesFromDB builds its single entry from the IRB
 * row and the optional alarm summary, then writes it through an instance built with the file table
 * and folder paths. Default marks the entry valid and fills four trigger slots.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(
        FwCategory.File,
        Block.appBeam,
        "When the beam status changes it will trigger from this configuration file"
        )]
    public class APPBEAM_STATUS_TRIGGER : BaseFile
    {
        public APPBEAM_STATUS_TRIGGER()
        {
        }

        /// <summary>
        /// This form passes the entry table, CRC header size and folder paths to BaseFile.
        /// WriteFilesFromDB uses it for the object that collects entries and calls WriteBytes.
        /// </summary>
        public APPBEAM_STATUS_TRIGGER(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) 
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        /// <summary>
        /// WriteFilesFromDB sets SafetyTest from the stored IRB test setting and the two Enabled
        /// flags from the IRB row. It sets the alarm and ambush flags from the alarm summary when
        /// one exists.
        /// </summary>
        public bool SafetyTest { get; set; }
        public bool IrboAlarm { get; set; }
        public bool IrbcAlarm { get; set; }
        public bool IrboEnabled { get; set; }
        public bool IrbcEnabled { get; set; }
        public bool IrboAmbush { get; set; }
        public bool IrbcAmbush { get; set; }

        /// <summary>
        /// Eight independent bits at most: IsValid plus the seven beam booleans, each at the bit
        /// its GlobalFw.Flags entry names.
        /// </summary>
        public int flags
        {
            get
            {
                var value = 0;
                if (IsValid) value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (SafetyTest) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_SAFETY_TEST_FLAG].bit;
                if (IrboAlarm) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_ALARM_FLAG].bit;
                if (IrbcAlarm) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_ALARM_FLAG].bit;
                if (IrboEnabled) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_ENABLED_FLAG].bit;
                if (IrbcEnabled) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_ENABLED_FLAG].bit;
                if (IrboAmbush) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_AMBUSH_FLAG].bit;
                if (IrbcAmbush) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_AMBUSH_FLAG].bit;
                return value;
            }
            set
            {
                // Unpacking only sets properties to true, so a property already true stays true
                // even when its bit is clear in the value.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) IsValid = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_SAFETY_TEST_FLAG].bit) > 0) SafetyTest = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_ALARM_FLAG].bit) > 0) IrboAlarm = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_ALARM_FLAG].bit) > 0) IrbcAlarm = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_ENABLED_FLAG].bit) > 0) IrboEnabled = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_ENABLED_FLAG].bit) > 0) IrbcEnabled = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_AMBUSH_FLAG].bit) > 0) IrboAmbush = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_AMBUSH_FLAG].bit) > 0) IrbcAmbush = true;
            }
        }

        /// <summary>
        /// WriteFilesFromDB does not fill this list, so it holds whatever the entry was given
        /// before writing.
        /// </summary>
        public List<int> trigger { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPBEAM_STATUS_TRIGGER;
        }

        public override FwType GetFWType()
        {
            return FwType.APPBEAM_STATUS_TRIGGER;
        }

        public override void Default()
        {
            IsValid = true;
            trigger = new List<int>();

            // Four slots, each starting at 65535.
            for (var i = 0; i < 4; i++)
                trigger.Add(65535);
        }

    }
}
