/*
 * Holds one gate status condition record: a validity flag and a list of six action indexes. The
 * flags property packs IsValid into the bit that GlobalFw.Flags gives for the storage valid flag,
 * and on write it can only set IsValid true. Default marks the record valid and builds the list.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "File for the machine condition checking of gate status")]
    public class APPGATE_STATUS_CONDITION : BaseFile
    {
        public APPGATE_STATUS_CONDITION() : base()
        {

        }

        public APPGATE_STATUS_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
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
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        public List<int> action { get; set; }//{ APPGATE_ACTION_INDEX of 6 } U16

        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_STATUS_CONDITION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPGATE_STATUS_CONDITION;
        }

        public override void Default()
        {
            IsValid = true;

            // The count of six is fixed here instead of being read from GlobalFw.Values as the
            // split action file does. Each slot starts at 65535, the largest U16 value.
            action = new List<int>();
            for (int i = 0; i < 6; i++)
            {
                action.Add(65535);
            }
        }
        #endregion
    }
}
