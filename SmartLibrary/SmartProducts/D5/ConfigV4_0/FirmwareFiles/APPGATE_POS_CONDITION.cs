/*
 * Holds one gate position condition record: two position indexes, pos1 and pos2, and three action
 * indexes, pos0To1, pos1To2 and pos2ToMax. The flags property exposes only IsValid, through the
 * storage valid bit from GlobalFw.Flags. GetFileName and GetFWType give BaseFile its keys. Default
 * marks the record valid and sets all five indexes to the same start value.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Machine file for checking the position condition")]
    public class APPGATE_POS_CONDITION : BaseFile
    {
        public APPGATE_POS_CONDITION() : base()
        {

        }

        public APPGATE_POS_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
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
                // Only a set bit changes state. A clear valid bit leaves IsValid untouched, so
                // decoding cannot mark a valid record invalid.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        public int pos1 { get; set; }//{ APPGATE_POSITION_INDEX } U16
        public int pos2 { get; set; }//{ APPGATE_POSITION_INDEX } U16
        public int pos0To1 { get; set; }//{ APPGATE_ACTION_INDEX } U16
        public int pos1To2 { get; set; }//{ APPGATE_ACTION_INDEX } U16
        /// <summary>
        /// pos2ToMax carries no width note like its neighbours, but Default starts it at the same
        /// 65535.
        /// </summary>
        public int pos2ToMax { get; set; }
        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_POS_CONDITION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPGATE_POS_CONDITION;
        }

        public override void Default()
        {
            IsValid = true;

            // 65535 is the largest value a U16 field holds. Default uses it for every index here,
            // so a fresh record has no index at zero.
            pos1 = 65535;
            pos2 = 65535;
            pos0To1 = 65535;
            pos1To2 = 65535;
            pos2ToMax = 65535;
        }
        #endregion
    }
}
