/*
 * Holds one gate set-dependent record: a trigger reference, a change map index and a list of
 * action indexes. The flags property carries only IsValid, through the storage valid bit. Default
 * marks the record valid, sets both single indexes to 65535 and builds the action list.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate set dependent")]
    public class APPGATE_SET_DEPENDENT : BaseFile
    {
        public APPGATE_SET_DEPENDENT() : base()
        {

        }

        public APPGATE_SET_DEPENDENT(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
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

        public int triggerRef { get; set; }//{ APPGATE_TRIGGER_INDEX } U16
        public int changeMap { get; set; }//{ APPGATE_ACTION_INDEX } U16
        
        /// <summary>
        /// Default creates this list with exactly 6 entries, matching its width note. The
        /// auto-property setter itself accepts a list of any length, or null.
        /// </summary>
        public List<int> action { get; set; }//{ APPGATE_ACTION_INDEX of 6 } U16

        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_SET_DEPENDENT;
        }

        public override FwType GetFWType()
        {
            return FwType.APPGATE_SET_DEPENDENT;
        }

        public override void Default()
        {
            IsValid = true;

            triggerRef = 65535;
            changeMap = 65535;

            action = new List<int>();
            // Each Default call replaces the list with a new one, so a list handed out earlier is
            // not refilled.
            for (int i = 0; i < 6; i++)
            {
                action.Add(65535);
            }
        }
        #endregion
    }
}
