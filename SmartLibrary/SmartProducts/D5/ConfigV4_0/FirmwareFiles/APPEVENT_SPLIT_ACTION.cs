/*
 * Holds one record of the app-event split action file: a validity flag and a list of action
 * entries whose length comes from the firmware value table. The flags property packs and unpacks
 * IsValid at the bit position that GlobalFw.Flags gives for the storage valid flag. GetFileName
 * and GetFWType supply the keys BaseFile works with, and Default fills a fresh record.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appEvent, "Config condition checking in the machine")]
    public class APPEVENT_SPLIT_ACTION : BaseFile
    {
        public APPEVENT_SPLIT_ACTION() : base()
        {

        }

        public APPEVENT_SPLIT_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }

        #region Custom Methods

        #region Custom Properties

        public int flags
        {
            get
            {
                int xFlags = 0;
                if (IsValid)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                return xFlags;
            }
            set
            {
                // Shift binds tighter than &, so this tests value against the single mask bit. A
                // clear bit leaves IsValid as it was instead of setting it false.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        public List<int> actions { get; set; }//{ APPEVENT_SPLIT_BRANCHES } U16

        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPEVENT_SPLIT_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPEVENT_SPLIT_ACTION;
        }

        public override void Default()
        {
            IsValid = true;

            actions = new List<int>();
            // The list length is read from GlobalFw.Values each time Default runs. If the table
            // holds 8 branches, the list gets 8 entries. Each entry is 65535, the largest value a
            // U16 can hold.
            for (int i = 0; i < GlobalFw.Values[FwType.APPEVENT_SPLIT_BRANCHES].value; i++)
            {
                actions.Add(65535);
            }
        }
        #endregion
    }
}
