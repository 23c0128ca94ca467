/*
 * Models the APPBEAM_SET_DEPENDENT firmware file of the appBeam block: a validity flag, the
 * IrbcMakeOnce switch and a list of action values. Both switches are exchanged as one packed int
 * through flags, at bit positions looked up in GlobalFw.Flags. Default sets up a fresh record.
 */
using System.Collections.Generic;
using System.IO;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBeam, "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status")]
    public class APPBEAM_SET_DEPENDENT : BaseFile
    {
        public APPBEAM_SET_DEPENDENT() { }
        public APPBEAM_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region "Other Parameters"
        public bool IrbcMakeOnce
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Builds the packed value from IsValid and IrbcMakeOnce only. Each true one adds 1 shifted
        /// by its mapped bit, and a false one adds nothing.
        /// </summary>
        public int flags
        {
            get
            {
                int temp = 0;

                if (IsValid)
                { temp |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                if (IrbcMakeOnce)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_MAKE_FLAG].bit); }

                return temp;
            }
            // Clear bits reset nothing. A record that already has IrbcMakeOnce true keeps it after
            // being assigned a value without that bit.
            set 
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_MAKE_FLAG].bit)) > 0)
                { IrbcMakeOnce = true; }
            }
        }

        public List<int> action
        {
            get;
            set;
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPBEAM_SET_DEPENDENT;
        }
        public override FwType GetFWType()
        {
            return FwType.APPBEAM_SET_DEPENDENT;
        }
        public override void Default()
        {
            IsValid = true;

            // Discards any earlier list and gives action four entries of 0xFFFF, the same shape
            // that APPBEAM_CONDITION.Default produces.
            action = new List<int>();
            for (int i = 0; i < 4; i++)
            {
                action.Add(0xFFFF);
            }
        }
    }
}
