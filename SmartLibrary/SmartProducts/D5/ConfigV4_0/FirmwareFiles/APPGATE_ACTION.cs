/*
 * Holds one gate action record: a run type, ramp up and ramp down choices, a position distance, a
 * crawl distance, a speed and two option flags. The flags property maps IsValid and ActionCrawl to
 * the bit positions that GlobalFw.Flags holds for each. Default resets every field to a starting
 * record before the record is edited or written.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Files;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;
using F = SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "File structure for the gate action file for the machine")]
    public class APPGATE_ACTION : BaseFile
    {
        public APPGATE_ACTION() : base()
        {

        }

        public APPGATE_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }

        #region Custom Methods

        #region Custom Properties

        public bool ActionCrawl { get; set; }

        public int flags
        {
            get
            {
                // Each set option ORs in its own one-bit mask. For example, with bits 0 and 2, a
                // valid crawling action encodes as 1 | 4 = 5. The word is built in a long and cast
                // back to int on return.
                long xFlags = 0;
                if (IsValid)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                if (ActionCrawl)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_ACTION_CRAWL_FLAG].bit;
                }

                return (int)xFlags;
            }
            // Decoding only turns options on. IsValid and ActionCrawl keep their current values
            // when their bits are clear, so both must start false for a word to be read back
            // exactly.
            set
            {
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_ACTION_CRAWL_FLAG].bit) > 0)
                {
                    ActionCrawl = true;
                }
            }
        }

        public F.Fw.APPGATE_RUN_TYPE runType { get; set; }//{ APPGATE_RUN_TYPE } U8
        public GlobalFw.APPGATE_RAMP rampUp { get; set; }//{ APPGATE_RAMP } U8
        public GlobalFw.APPGATE_RAMP rampDown { get; set; }//{ APPGATE_RAMP } U8
        public int posDist { get; set; }//{ INT16 } U16
        public int crawlDist { get; set; }//{ UINT16 } U16
        public double speed { get; set; }//{ UQ(16,0.004) } U16/FIXED

        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPGATE_ACTION;
        }

        public override void Default()
        {
            IsValid = true;

            runType = F.Fw.APPGATE_RUN_TYPE.OPEN;
            // Both ramps start at the TOTAL_NUMBER member of APPGATE_RAMP, the same start values
            // that APPGATE_RUN_INFO uses. The distances and the speed start at zero.
            rampUp = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            rampDown = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            posDist = 0;
            crawlDist = 0;
            speed = 0;
        }
        #endregion
    }
}
