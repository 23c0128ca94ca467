/*
 * Stores a power condition entry as a BaseFile with a list of action values. It maps IsValid to
 * and from a flags integer through the bit GlobalFw.Flags gives for the valid flag. Unlike the
 * battery condition file, Default creates two action slots, not three, each 0xFFFF.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(SmartLibrary.Enums.FwCategory.File, SmartLibrary.Enums.Block.appPower, "Power condition machine file")]
    public class APPPOWER_CONDITION : BaseFile
    {
        public APPPOWER_CONDITION()
            : base()
        { }
        /// <summary>
        /// Forwards every argument to BaseFile unchanged; no field of this class is set here.
        /// </summary>
        public APPPOWER_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        public int flags
        {
            get
            {
                var f = 0;
                if (IsValid) f |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                return f;
            }
            set
            {
                // Only sets IsValid true when the valid bit is present; a clear bit never makes it
                // false.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) IsValid = true;
            }
        }

        /// <summary>
        /// Null until Default runs, which replaces it with a new two-entry list.
        /// </summary>
        public List<int> action { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPPOWER_CONDITION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPPOWER_CONDITION;
        }

        public override void Default()
        {
            IsValid = true;
            action = new List<int>();
            for (var i = 0; i < 2; i++) action.Add(0xFFFF);
        }
    }
}
