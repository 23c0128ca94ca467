/*
 * Models a firmware file holding accelerometer settings. It has four feature booleans plus the
 * inherited IsValid, and all five are packed into one flags integer whose bit positions come from
 * GlobalFw.Flags. Beside the flags it carries a byte sensitivity, an int trigger, a byte
 * tamperCount and an int tamperWindow. Default marks the file valid and gives these four numbers
 * their starting values.
 */
using static SmartLibrary.Files;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appXmr, "Accelerometer configuration")]
    public class APPXMR_CONFIG : BaseFile
    {
        public APPXMR_CONFIG()
            : base()
        { }

        public APPXMR_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        public bool IsEnabled { get; set; }

        public bool TamperEnabled { get; set; }

        public bool ArmedByDefault { get; set; }

        public bool TamperPopulated { get; set; }

        /// <summary>
        /// Each true boolean ORs in its own bit, and false ones add nothing. If the valid flag were
        /// bit 0 and the tamper-enabled flag bit 2, IsValid and TamperEnabled alone would give 1 |
        /// 4 = 5.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsEnabled)
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_ENABLED_FLAG].bit;
                if (TamperEnabled)
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_ENABLED_FLAG].bit;
                if (ArmedByDefault)
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_ARMED_BY_DEFAULT_FLAG].bit;
                if (TamperPopulated)
                    value |= 1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_POPULATED_FLAG].bit;
                return value;
            }
            // Like the arm-action file, this setter only sets properties to true. Bits that are
            // clear in the value leave the current booleans unchanged, so a property that is
            // already true stays true.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_ENABLED_FLAG].bit)) > 0)
                    IsEnabled = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_ENABLED_FLAG].bit)) > 0)
                    TamperEnabled = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_ARMED_BY_DEFAULT_FLAG].bit)) > 0)
                    ArmedByDefault = true;
                if ((value & (1 << GlobalFw.Flags[FwType.APPXMR_TAMPER_POPULATED_FLAG].bit)) > 0)
                    TamperPopulated = true;
            }
        }

        public byte sensitivity { get; set; }

        public int trigger { get; set; }

        public byte tamperCount { get; set; }

        public int tamperWindow { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPXMR_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPXMR_CONFIG;
        }

        /// <summary>
        /// The four numbers are set here. IsEnabled, TamperEnabled, ArmedByDefault and
        /// TamperPopulated are left untouched, so they keep any earlier value.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            // 255 is the largest value a byte can hold.
            sensitivity = 255;
            trigger = 65535;
            tamperCount = 1;
            tamperWindow = 100;
        }
    }
}
