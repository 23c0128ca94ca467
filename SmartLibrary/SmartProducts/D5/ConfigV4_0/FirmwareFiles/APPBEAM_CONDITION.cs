/*
 * Describes an entry of the beam condition file: two safety booleans plus a list of action values.
 * The flags property packs IsValid and the safety booleans into bits whose positions come from
 * GlobalFw.Flags, and it unpacks them on set. Default marks the entry valid and gives it four
 * action slots.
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
        "Machine will decide which map file to execute depending on the beam status"
        )]
    public class APPBEAM_CONDITION : BaseFile
    {
        public APPBEAM_CONDITION()
        {
        }

        public APPBEAM_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, 
            string debugFolderPath, string ftpFolderPath) 
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public bool IsIrboSafety { get; set; }
        public bool IsIrbcSafety { get; set; }

        /// <summary>
        /// Each true property adds 1 shifted by its table bit. If the valid bit were 0 and the IRBC
        /// safety bit 2, a valid entry with only IRBC safety would give 1 | 4 = 5.
        /// </summary>
        public int flags
        {
            get
            {
                var value = 0;
                if (IsValid) value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IsIrboSafety) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_SAFETY_FLAG].bit;
                if (IsIrbcSafety) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_SAFETY_FLAG].bit;
                return value;
            }
            set
            {
                // A set bit turns its property on, and a clear bit leaves the property as it was
                // instead of turning it off.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) IsValid = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_SAFETY_FLAG].bit) > 0) IsIrboSafety = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_SAFETY_FLAG].bit) > 0) IsIrbcSafety = true;
            }
        }

        public List<int> action { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPBEAM_CONDITION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPBEAM_CONDITION;
        }

        public override void Default()
        {
            IsValid = true;
            // The four slots each get 65535, the same 0xFFFF value that the button press
            // references keep when unset.
            action = new List<int>();

            for (var i = 0; i < 4; i++)
                action.Add(65535);

        }
    }
}
