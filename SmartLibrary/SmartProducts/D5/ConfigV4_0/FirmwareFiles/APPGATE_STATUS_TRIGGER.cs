/*
 * Holds one gate status trigger record: a validity flag and six digital input indexes. The flags
 * property links IsValid to the storage valid bit from GlobalFw.Flags. GetFileName and GetFWType
 * identify the file for BaseFile, and Default gives a valid record with every input index at
 * 65535.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "File for gate status change trigger to the machine")]
    public class APPGATE_STATUS_TRIGGER : BaseFile
    {
        public APPGATE_STATUS_TRIGGER() : base()
        {

        }

        public APPGATE_STATUS_TRIGGER(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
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

        /// <summary>
        /// Default builds six entries. Nothing in this class checks the length of a list assigned
        /// later.
        /// </summary>
        public List<int> trigger { get; set; }//{ DIN_INDEX of 6 } U16s

        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_STATUS_TRIGGER;
        }

        public override FwType GetFWType()
        {
            return FwType.APPGATE_STATUS_TRIGGER;
        }

        public override void Default()
        {
            IsValid = true;

            trigger = new List<int>();
            // A new list replaces any old one, so earlier references keep their own entries.
            for (int i = 0; i < 6; i++)
            {
                trigger.Add(65535);
            }
        }
        #endregion
    }
}
