/*
 * Holds the settings of the APPBEAM_CONDITION firmware file for the appBeam block: a validity
 * flag, two safety switches and a list of action values. The three switches go to and from the
 * firmware as one packed integer through flags. Each switch's bit position comes from the
 * GlobalFw.Flags table. Default gives a new record its starting state.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "Machine will decide which map file to execute depending on the beam status")]
    public class APPBEAM_CONDITION : BaseFile
    {
        public APPBEAM_CONDITION() {}
        public APPBEAM_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region "Other Parameters"
        public bool IsIrboSafety
        {
            get;
            set;
        }

        public bool IsIrbcSafety
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Packs the switches into one int. Each true property ORs in 1 shifted by the bit that its
        /// FwType maps to in GlobalFw.Flags. For example, with the valid bit at 0 and the IRBO
        /// safety bit at 3, a valid record with only IsIrboSafety set gives 1 | 8 = 9.
        /// </summary>
        public int flags
        {
            get
            {
                int temp = 0;

                if (IsValid)
                { temp |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                if (IsIrboSafety)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_SAFETY_FLAG].bit); }
                if (IsIrbcSafety)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_SAFETY_FLAG].bit); }

                return temp;
            }
            // Setting only turns properties on. A set bit makes its property true, and a clear bit
            // leaves the property as it was, so unpacking 0 changes nothing.
            set 
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBO_SAFETY_FLAG].bit)) > 0)
                { IsIrboSafety = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_SAFETY_FLAG].bit)) > 0)
                { IsIrbcSafety = true; }
            }
        }

        /// <summary>
        /// No length is enforced here; Default fills the list with four entries.
        /// </summary>
        public List<int> action
        {
            get;
            set;
        }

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

            // A new list replaces any earlier one, and then four entries of 0xFFFF (65535) are
            // added, so action has four items after Default.
            action = new List<int>();
            for (int i = 0; i < 4; i++)
            {
                action.Add(0xFFFF);
            }
        }
    }
}
