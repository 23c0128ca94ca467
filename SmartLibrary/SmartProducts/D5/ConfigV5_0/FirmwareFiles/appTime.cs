/*
 * Defines the appTime records as BaseFile subclasses: a time condition with three window values, a
 * timer action and a timer cancel. Each record has a flags word that packs only IsValid, at the
 * bit index that GlobalFw.Flags gives for SYSFILE_STORAGE_BIT_VALID_FLAG. The timer action and
 * cancel records also carry a second word, cancelFlag, built from nine booleans. Both classes use
 * the same nine FwType keys, so a word produced by one decodes to the same booleans in the other.
 * Default() marks each record valid and sets its starting values, and GetFileName and GetFWType
 * name the matching SmartFiles and FwType members.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System;
using System.Collections.Generic;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    #region appTime

    /// <summary>
    /// Time condition record: the valid bit plus window, inWindow and outWindow values.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appTime, "Structure for a time condition linking to an event")]
    public class APPTIME_CONDITION : BaseFile
    {
        /// <summary>
        /// The constructors here and in the two classes below add nothing beyond the BaseFile
        /// constructors they call.
        /// </summary>
        public APPTIME_CONDITION()
            : base()
        {

        }

        public APPTIME_CONDITION(
            IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }

        /// <summary>
        /// Built on each read from IsValid alone, so it is either 0 or the single valid bit.
        /// </summary>
        public int flags
        {
            get
            {

                int flags = 0;

                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                return flags;
            }
            // Writing a word with the valid bit clear leaves IsValid unchanged, so this setter can
            // mark a record valid but never invalid.
            set
            {
                
                // << binds tighter than &, so this tests value & (1 << bit) and treats a positive
                // result as set.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        public int window { get; set; }
        public int inWindow { get; set; }
        public int outWindow { get; set; }

        public override SmartFiles GetFileName() => SmartFiles.APPTIME_CONDITION;
        public override FwType GetFWType() => FwType.APPTIME_CONDITION;
        /// <summary>
        /// Marks the record valid and sets all three window values to 0xffff.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            window = 0xffff;
            inWindow = 0xffff;
            outWindow = 0xffff;
        }
    }

    /// <summary>
    /// Timer action record: the valid bit, an action value, a nine-bit cancel mask and a time
    /// length held in a GALTELIO_TIME_LENGTH.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appTime, "Timer action file from machine")]
    public class APPTIME_TIMER_ACTION : BaseFile
    {
        public APPTIME_TIMER_ACTION()
            : base()
        {
        }

        public APPTIME_TIMER_ACTION(
            IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }


        /// <summary>
        /// Kept separate from cancelFlag: this word carries only the valid bit, and none of the
        /// nine cancel booleans ever enter it.
        /// </summary>
        public int flags
        {
            get
            {

                int flags = 0;

                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                return flags;
            }
            set
            {
                

                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        public int action { get; set; }

        //cancel flags
        public bool PreCloseDelay { get; set; }
        public bool IrboAlarm { get; set; }
        public bool IrbcAlarm { get; set; }
        public bool GateOpenAlarm { get; set; }
        public bool PreOpenDelay { get; set; }
        public bool SubscribedFrx { get; set; }
        public bool IrboOutputAlarm { get; set; }
        public bool IrbcOutputAlarm { get; set; }
        public bool Warning { get; set; }
        /// <summary>
        /// A second bit word, independent of flags. Each of the nine booleans above contributes 1
        /// shifted by its own index from GlobalFw.Flags. For example, if the pre-close delay flag
        /// mapped to bit 0 and the warning flag to bit 8, setting just those two would read 1 | 256
        /// = 257.
        /// </summary>
        public int cancelFlag
        {
            get
            {
                 
                // Starts at zero so that only true booleans add bits; OR is order-independent, so
                // the sequence of checks below does not affect the result.
                int cancelFlag = 0;

                if (PreCloseDelay)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_PRE_CLOSE_DELAY_FLAG].bit;
                }

                if (IrboAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_ALARM_FLAG].bit;
                }

                if (IrbcAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_ALARM_FLAG].bit;
                }

                if (GateOpenAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_GATE_OPEN_ALARM_FLAG].bit;
                }

                if (PreOpenDelay)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_PRE_OPEN_DELAY_FLAG].bit;
                }

                if (SubscribedFrx)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_SUBSCRIBED_FRX_FLAG].bit;
                }

                // The output-alarm booleans have their own keys, separate from IrboAlarm and
                // IrbcAlarm, so each alarm and its output variant can be set independently.
                if (IrboOutputAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG].bit;
                }

                if (IrbcOutputAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG].bit;
                }

                if (Warning)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_WARNING_FLAG].bit;
                }

                return cancelFlag;
            }
            // Decoding only ever sets booleans to true. A clear bit leaves its boolean unchanged,
            // so assigning 0 has no effect, and after an assignment the booleans are the union of
            // their earlier state and the assigned word.
            set
            {
                

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_PRE_CLOSE_DELAY_FLAG].bit) > 0)
                {
                    PreCloseDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_ALARM_FLAG].bit) > 0)
                {
                    IrboAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_ALARM_FLAG].bit) > 0)
                {
                    IrbcAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_GATE_OPEN_ALARM_FLAG].bit) > 0)
                {
                    GateOpenAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_PRE_OPEN_DELAY_FLAG].bit) > 0)
                {
                    PreOpenDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_SUBSCRIBED_FRX_FLAG].bit) > 0)
                {
                    SubscribedFrx = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG].bit) > 0)
                {
                    IrboOutputAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG].bit) > 0)
                {
                    IrbcOutputAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_WARNING_FLAG].bit) > 0)
                {
                    Warning = true;
                }
            }
        }
        /// <summary>
        /// Default() replaces this with a new GALTELIO_TIME_LENGTH.
        /// </summary>
        public GALTELIO_TIME_LENGTH time { get; set; }

        public override SmartFiles GetFileName() => SmartFiles.APPTIME_TIMER_ACTION;
        public override FwType GetFWType() => FwType.APPTIME_TIMER_ACTION;
        /// <summary>
        /// Resets IsValid, action and time but not the nine cancel booleans, so a cancel mask set
        /// before Default() survives it. The time object is replaced rather than modified, so a
        /// reference taken earlier keeps its old values.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            action = 0xffff;
            time = new GALTELIO_TIME_LENGTH();
        }

    }

    /// <summary>
    /// Cancel record: the valid bit plus a cancelFlag word with the same nine booleans and keys as
    /// APPTIME_TIMER_ACTION, but with no action or time.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appTime, "Cancel an active timer using the flag")]
    public class APPTIME_CANCEL_TIMER : BaseFile
    {
        public APPTIME_CANCEL_TIMER()
            : base()
        {

        }

        public APPTIME_CANCEL_TIMER(
            IDictionary<SmartFiles, FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath)
            : base(
                fileInfo,
                crcHeader,
                binaryFolderPath,
                debugFolderPath,
                ftpFolderPath)
        {
        }

        /// <summary>
        /// Packs only IsValid; the cancel booleans are packed separately by cancelFlag.
        /// </summary>
        public int flags
        {
            get
            {

                int flags = 0;

                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                return flags;
            }
            set
            {
                
                // As in the other records, a clear valid bit leaves IsValid as it was.
                if ((value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0)
                {
                    IsValid = true;
                }
            }
        }

        //cancel flags
        public bool PreCloseDelay { get; set; }
        public bool IrboAlarm { get; set; }
        public bool IrbcAlarm { get; set; }
        public bool GateOpenAlarm { get; set; }
        public bool PreOpenDelay { get; set; }
        public bool SubscribedFrx { get; set; }
        public bool IrboOutputAlarm { get; set; }
        public bool IrbcOutputAlarm { get; set; }
        public bool Warning { get; set; }
        /// <summary>
        /// Packs the nine booleans exactly as APPTIME_TIMER_ACTION.cancelFlag does, key for key. If
        /// the two getters used different keys, the same mask would mean different things in the
        /// two records.
        /// </summary>
        public int cancelFlag
        {
            get
            {
                 
                // Zero when no boolean is set; each true boolean ORs in its own single bit.
                int cancelFlag = 0;

                if (PreCloseDelay)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_PRE_CLOSE_DELAY_FLAG].bit;
                }

                if (IrboAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_ALARM_FLAG].bit;
                }

                if (IrbcAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_ALARM_FLAG].bit;
                }

                if (GateOpenAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_GATE_OPEN_ALARM_FLAG].bit;
                }

                if (PreOpenDelay)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_PRE_OPEN_DELAY_FLAG].bit;
                }

                if (SubscribedFrx)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_SUBSCRIBED_FRX_FLAG].bit;
                }

                if (IrboOutputAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG].bit;
                }

                if (IrbcOutputAlarm)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG].bit;
                }

                if (Warning)
                {
                    cancelFlag |= 1 << GlobalFw.Flags[FwType.APPTIME_WARNING_FLAG].bit;
                }

                return cancelFlag;
            }
            set
            {

                // As in the timer action, bits only ever switch booleans on, so a zero word leaves
                // all nine as they were.
                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_PRE_CLOSE_DELAY_FLAG].bit) > 0)
                {
                    PreCloseDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_ALARM_FLAG].bit) > 0)
                {
                    IrboAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_ALARM_FLAG].bit) > 0)
                {
                    IrbcAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_GATE_OPEN_ALARM_FLAG].bit) > 0)
                {
                    GateOpenAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_PRE_OPEN_DELAY_FLAG].bit) > 0)
                {
                    PreOpenDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_SUBSCRIBED_FRX_FLAG].bit) > 0)
                {
                    SubscribedFrx = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG].bit) > 0)
                {
                    IrboOutputAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG].bit) > 0)
                {
                    IrbcOutputAlarm = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPTIME_WARNING_FLAG].bit) > 0)
                {
                    Warning = true;
                }
            }
        }


        public override SmartFiles GetFileName() => SmartFiles.APPTIME_CANCEL_TIMER;
        public override FwType GetFWType() => FwType.APPTIME_CANCEL_TIMER;
        /// <summary>
        /// Only marks the record valid; the nine cancel booleans keep their current values.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
        }
    }
    #endregion
}
