/*
 * Represents the APPBUZZER_EVENT_ACTION firmware file of the appBuzzer block: a validity flag, an
 * enabled switch packed with it into flags, and a single Fw.APPBUZZER_ACTION value. Default resets
 * the record through both the properties and the packed setter, so the order of those steps
 * decides the result.
 */
using System.Collections.Generic;
using System.IO;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appBuzzer, "Action a buzzer event (squeak)")]
    public class APPBUZZER_EVENT_ACTION : BaseFile
    {

        #region "Other Parameters"
        public bool IsEnabled
        {
            get;
            set;
        }
        #endregion

        /// <summary>
        /// Packs IsValid and IsEnabled at the bit positions that GlobalFw.Flags gives for their
        /// FwType keys. The setter only ever turns them on.
        /// </summary>
        public int flags
        {
            get
            {
                int temp = 0;

                if (IsValid)
                { temp |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                if (IsEnabled)
                { temp |= (1 << GlobalFw.Flags[FwType.APPBUZZER_ENABLED].bit); }
                
                return temp;
            }
            // A clear bit leaves its property untouched, so assigning flags cannot switch IsValid
            // or IsEnabled off.
            set 
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPBUZZER_ENABLED].bit)) > 0)
                { IsEnabled = true; }
            }
        }

        public Fw.APPBUZZER_ACTION action
        {
            get;
            set;
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPBUZZER_EVENT_ACTION;
        }
        public override FwType GetFWType()
        {
            return FwType.APPBUZZER_EVENT_ACTION;
        }

        public APPBUZZER_EVENT_ACTION() {}
        public APPBUZZER_EVENT_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) {}

        public override void Default()
        {
            IsValid = true;

            // IsEnabled is cleared first and flags = 1 comes after, so the packed assignment can
            // only add to it. Whichever property maps to bit 0 becomes true, and the other keeps
            // the value set just above.
            IsEnabled = false;
            flags = 1;

            action = Fw.APPBUZZER_ACTION.TOTAL_NUMBER;

        }
    }
}
