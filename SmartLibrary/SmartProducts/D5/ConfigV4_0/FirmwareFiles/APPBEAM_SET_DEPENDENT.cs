/*
 * Describes an entry of the beam set-dependent file: one IrbcMakeOnce boolean and a list of action
 * values. The flags property packs IsValid and IrbcMakeOnce into bits placed by GlobalFw.Flags and
 * reads them back on set. Default marks the entry valid and gives it four action slots of 65535.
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
        "Machine will set a beam dependent action. If the beam state changes it will execute the action for the beam trigger status"
        )]
    public class APPBEAM_SET_DEPENDENT : BaseFile
    {
        public APPBEAM_SET_DEPENDENT()
        {
        }

        public APPBEAM_SET_DEPENDENT(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, 
            string debugFolderPath, string ftpFolderPath) 
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        public bool IrbcMakeOnce { get; set; }

        /// <summary>
        /// The result holds at most two set bits, one for IsValid and one for IrbcMakeOnce.
        /// </summary>
        public int flags
        {
            get
            {
                var value = 0;
                if (IsValid) value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (IrbcMakeOnce) value |= 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_MAKE_FLAG].bit;
                return value;
            }
            set
            {
                // Reading a value only turns properties on; a clear bit leaves IsValid or
                // IrbcMakeOnce unchanged.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) IsValid = true;
                if ((value & 1 << GlobalFw.Flags[FwType.APPBEAM_IRBC_MAKE_FLAG].bit) > 0) IrbcMakeOnce = true;
            }
        }

        public List<int> action { get; set; }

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
            action = new List<int>();

            for (var i = 0; i < 4; i++)
                action.Add(65535);

        }
    }
}
