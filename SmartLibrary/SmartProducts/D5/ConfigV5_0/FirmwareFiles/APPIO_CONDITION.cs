/*
 * Holds one input/output condition: a terminal plus on and off count values. Its valid state is
 * packed into a flags int at the bit position that the Flags table gives for the storage-valid
 * flag. Default marks it valid, sets terminal to TOTAL_NUMBER and sets both counts to 65535.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appIo, "Condition checking in the machine, check the input/output state")]
    public class APPIO_CONDITION : BaseFile
    {
        #region Constructors

        public APPIO_CONDITION()
        {

        }

        public APPIO_CONDITION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath) :
        base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        #endregion

        #region Flags

        public int flags
        {
            get
            {
                int retval = 0;
                // The shift position is looked up, not fixed: if that flag's bit were 0, a valid
                // record would give flags = 1 and an invalid one 0.
                if (IsValid) { retval |= 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                return retval;
            }
            set
            {
                // A set bit only turns IsValid on; a clear bit leaves IsValid as it was.
                if ((value & 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) { IsValid = true; }
            }
        }

        #endregion

        #region Array

        //Input Termianl
        public APPIO_TERMINAL terminal { get; set; }
        //On Count Value
        public int on { get; set; }
        //Off Count Value
        public int off { get; set; }

        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPIO_CONDITION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPIO_CONDITION;
        }

        public override void Default()
        {
            IsValid = true;
            terminal = APPIO_TERMINAL.TOTAL_NUMBER;
            on = 65535;
            off = 65535;
        }
    }
}
