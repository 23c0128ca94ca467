/*
 * An event split-action record whose only payload is a list of integers, one slot per branch.
 * IsValid is packed into flags in the same way as the other records. Default rebuilds the list
 * with as many 65535 entries as GlobalFw.Values gives for APPEVENT_SPLIT_BRANCHES.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Config condition checking in the machine")]
    public class APPEVENT_SPLIT_ACTION : BaseFile
    {
        public APPEVENT_SPLIT_ACTION() : base() { }

        public APPEVENT_SPLIT_ACTION(System.Collections.Generic.IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath
            ) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        #region Specific properties

        /// <summary>
        /// bits are 0/1 position of flags.
        /// </summary>
        public int flags
        {
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                return value;
            }
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        /// <summary>
        /// Calculated SplitIndex for multiple actions to be executed
        /// </summary>
        public List<int> actions { get; set; }
        #endregion

        public override SmartFiles GetFileName() { return SmartFiles.APPEVENT_SPLIT_ACTION; }
        public override FwType GetFWType() { return FwType.APPEVENT_SPLIT_ACTION; }

        public override void Default()
        {
            IsValid = true;
            // Each call creates a new list, so any earlier list object is dropped rather than
            // cleared in place.
            actions = new List<int>();
            // The branch count is read on each loop test. If it is 4, the list becomes four 65535
            // entries; if it is 0 or less, the list stays empty.
            for (int i = 0; i < GlobalFw.Values[FwType.APPEVENT_SPLIT_BRANCHES].value; i++)
            {
                this.actions.Add(UInt16.MaxValue);
            }
        }
    }
}
