/*
 * Describes one output action: the terminal to drive, a pulse count, an action-after-pulsing
 * value, and on and off times. IsValid and three pulse switches are packed into a flags int
 * through bit positions from the Flags table. Default sets up a single pulse of one second on and
 * one second off, with OnFirst and LastHalfPulse on.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appOutput, "Machine action to an output")]
    public class APPOUTPUT_ACTION : BaseFile
    {
        #region Constructors

        public APPOUTPUT_ACTION()
        {

        }

        public APPOUTPUT_ACTION(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath) :
        base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        #endregion

        #region Flags

        public bool OnFirst { get; set; }
        public bool EndOn { get; set; }
        public bool LastHalfPulse { get; set; }

        /// <summary>
        /// Each true switch ORs in 1 shifted to its Flags-table bit, and false switches add
        /// nothing, so a record with everything false gives 0.
        /// </summary>
        public int flags
        {
            get
            {
                int retval = 0;
                if (IsValid) { retval |= 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                if (OnFirst) { retval |= 1 << Flags[FwType.APPOUTPUT_ON_FIRST_FLAG].bit; }
                if (EndOn) { retval |= 1 << Flags[FwType.APPOUTPUT_END_ON_FLAG].bit; }
                if (LastHalfPulse) { retval |= 1 << Flags[FwType.APPOUTPUT_LAST_HALF_PULSE_FLAG].bit; }
                return retval;
            }
            set
            {
                // Bits only switch properties on; a clear bit leaves the property unchanged. So
                // assigning 0 after Default still leaves OnFirst and LastHalfPulse true.
                if ((value & 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0) { IsValid = true; }
                if ((value & 1 << Flags[FwType.APPOUTPUT_ON_FIRST_FLAG].bit) > 0) { OnFirst = true; }
                if ((value & 1 << Flags[FwType.APPOUTPUT_END_ON_FLAG].bit) > 0) { EndOn = true; }
                if ((value & 1 << Flags[FwType.APPOUTPUT_LAST_HALF_PULSE_FLAG].bit) > 0) { LastHalfPulse = true; }
            }
        }
        #endregion

        #region Array

        //Input Termianl
        public APPIO_TERMINAL terminal { get; set; }
        //on and off controls the state of the output. pulse overrides either on or off.It is the number of on-off pulses required to make an action.
        public byte numberOfPulses { get; set; }
        //Force States after an output action.
        public int actionAfterPulsing { get; set; }
        //On Time Value
        public GALTELIO_TIME_LENGTH onTime { get; set; }
        //Off Time Value
        public GALTELIO_TIME_LENGTH offTime { get; set; }

        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPOUTPUT_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPOUTPUT_ACTION;
        }

        /// <summary>
        /// actionAfterPulsing starts at 65535 and numberOfPulses at 1. onTime and offTime are
        /// separate new objects, each set to one second.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            OnFirst = true;
            EndOn = false;
            LastHalfPulse = true;
            terminal = APPIO_TERMINAL.TOTAL_NUMBER;
            actionAfterPulsing = 65535;
            numberOfPulses = 1;
            onTime = new GALTELIO_TIME_LENGTH();
            onTime.length = 1;
            onTime.unit = GALTELIO_UNIT.SECOND;
            offTime = new GALTELIO_TIME_LENGTH();
            offTime.length = 1;
            offTime.unit = GALTELIO_UNIT.SECOND;
        }



    }
}
