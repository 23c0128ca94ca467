/*
 * Defines three appTime records built on BaseFile. The first is a time condition that points at a
 * window configuration and at in-window and out-of-window result locations. The second is a timer
 * action that carries an action reference, cancel bits and a delay. The third is a cancel-timer
 * request that carries only cancel bits. Each packed UINT16 word is an int property whose getter
 * ORs bool properties into bits and whose setter unpacks them again, with every bit position
 * looked up at run time in GlobalFw.Flags. GetFileName and GetFWType tie each class to its
 * SmartFiles and FwType members, and Default sets the starting values.
 */
using System;
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    /*
        #
        #    DEFINE appTime_CONDITION 
        #
        #    Structure for a time condition linking to an event
        #

    @file appTime_CONDITION
    TYPE struct
    <BLUETOOTH_CONFIG>

    @.param UINT16 flags system file storage validity bit
    <SYSFILE_STORAGE_BIT_VALID_FLAG>

    @.param UINT16 window location of referenced window configuration (0xFFFF if unused)
    <WORD_NONE>

    @.param UINT16 inWindow  location in appTime array of in-window event results (0xFFFF if unused)
    <WORD_NONE>

    @.param UINT16 outWindow location in appTime array of out-of-window event results (0xFFFF if unused)
    <WORD_NONE>
     */

    [BasicInfo(FwCategory.File, Block.appTime,
        "Structure for a time condition linking to an event")]
    public class APPTIME_CONDITION : BaseFile
    {
        /// <summary>
        /// Packed flags word for the condition. Only the storage-valid bit is mapped, so reading
        /// yields either 0 or one set bit, and any other bit written in is dropped.
        /// </summary>
        public int flags
        {
            // Builds the word from IsValid alone. For example, if GlobalFw.Flags placed the valid
            // flag at bit 3, a valid record reads back as 1 << 3 = 8 and an invalid one as 0.
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                return value;
            }
            // Unpacking only ever raises IsValid. A word with the valid bit clear leaves IsValid
            // as it already was, so assigning 0 does not mark the record invalid.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
            }
        }

        /// <summary>
        /// Location of the referenced window configuration. 65535 (0xFFFF) means unused, and
        /// Default starts it there.
        /// </summary>
        public int window { get; set; }

        /// <summary>
        /// Location in the appTime array of the in-window event results, with 65535 meaning unused.
        /// </summary>
        public int inWindow { get; set; }

        /// <summary>
        /// Location in the appTime array of the out-of-window event results, with 65535 meaning
        /// unused.
        /// </summary>
        public int outWindow { get; set; }

        /// <summary>
        /// Returns the SmartFiles member for this record; GetFWType below returns the FwType member
        /// of the same name.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPTIME_CONDITION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPTIME_CONDITION;
        }

        /// <summary>
        /// Marks the record valid and sets all three references to the 65535 unused marker, so a
        /// default condition refers to no window and no result slots.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            window = 65535;
            inWindow = 65535;
            outWindow = 65535;
        }
    }



    /*
        #
        #       DEFINE appTime_TIMER_ACTION 
        #
        #       Timer action file from machine
        #

    @file appTime_TIMER_ACTION
    TYPE struct
    <BLUETOOTH_CONFIG>
    @.param UINT16 flags system file storage validity bit
    <SYSFILE_STORAGE_BIT_VALID_FLAG>
    @.param UINT16 action reference from the TXT file to the appropriate map
    <WORD_NONE>
    @.param UINT16 cancelFlag action the cancellation of a set timer
    <APPTIME_TIMER_CANCEL_FLAG>
    @.param GALTELIO_TIME_LENGTH time amount of time before the action is triggered
    @.size 4
    @
     */

    [BasicInfo(FwCategory.File, Block.appTime,
        "Timer action file from machine")]
    public class APPTIME_TIMER_ACTION : BaseFile
    {
        public APPTIME_TIMER_ACTION() : base() { }

        /// <summary>
        /// Hands the file table, CRC header and the three folder paths to BaseFile unchanged; the
        /// subclass does no work of its own here.
        /// </summary>
        public APPTIME_TIMER_ACTION(
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath
        ) : base(
            fileInfo,
            crcHeader,
            binaryFolderPath,
            debugFolderPath,
            ftpFolderPath
         )
        { }

        //flags
        public int flags
        {
            // Same single-bit encoding as the condition record: the valid bit when IsValid is
            // true, otherwise 0.
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                return value;
            }
            // Raises IsValid when the valid bit is present and otherwise leaves it as it was.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
            }
        }

        /// <summary>
        /// Reference from the TXT file to the matching map entry. Default sets 65535, the same none
        /// marker the condition references use.
        /// </summary>
        public int action { get; set; }

        /// <summary>
        /// The eight bools from here down are the unpacked form of cancelFlag, each tied to one
        /// APPTIME_*_FLAG entry in GlobalFw.Flags.
        /// </summary>
        public bool PreCloseDelay { get; set; }

        public bool IrboAlarm { get; set; }

        public bool IrbcAlarm { get; set; }

        public bool GateOpenAlarm { get; set; }

        public bool PreOpenDelay { get; set; }

        public bool SubscribedFrx { get; set; }

        public bool IrboOutputAlarm { get; set; }

        public bool IrbcOutputAlarm { get; set; }

        /// <summary>
        /// Packed cancel word. Each set bool contributes 1 shifted left by its flag's bit from
        /// GlobalFw.Flags.
        /// </summary>
        public int cancelFlag
        {
            // ORs each set bool into the word. For example, if PreCloseDelay sat at bit 0 and
            // GateOpenAlarm at bit 3, those two set would give 1 | 8 = 9, and all eight false
            // gives 0.
            get
            {
                int value = 0;
                if (PreCloseDelay)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_PRE_CLOSE_DELAY_FLAG].bit;
                }
                if (IrboAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_ALARM_FLAG].bit;
                }
                if (IrbcAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_ALARM_FLAG].bit;
                }
                if (GateOpenAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_GATE_OPEN_ALARM_FLAG].bit;
                }
                if (PreOpenDelay)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_PRE_OPEN_DELAY_FLAG].bit;
                }
                if (SubscribedFrx)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_SUBSCRIBED_FRX_FLAG].bit;
                }
                if (IrboOutputAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG].bit;
                }
                if (IrbcOutputAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG].bit;
                }
                return value;
            }
            // Like flags, this only turns bools on. Bits clear in the value leave the matching
            // bool untouched, so clearing one means assigning false to the bool directly.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_PRE_CLOSE_DELAY_FLAG].bit)) > 0)
                {
                    PreCloseDelay = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_IRBO_ALARM_FLAG].bit)) > 0)
                {
                    IrboAlarm = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_IRBC_ALARM_FLAG].bit)) > 0)
                {
                    IrbcAlarm = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_GATE_OPEN_ALARM_FLAG].bit)) > 0)
                {
                    GateOpenAlarm = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_PRE_OPEN_DELAY_FLAG].bit)) > 0)
                {
                    PreOpenDelay = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_SUBSCRIBED_FRX_FLAG].bit)) > 0)
                {
                    SubscribedFrx = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG].bit)) > 0)
                {
                    IrboOutputAlarm = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG].bit)) > 0)
                {
                    IrbcOutputAlarm = true;
                }
            }
        }

        /// <summary>
        /// Delay before the action is triggered, laid out as a four-byte GALTELIO_TIME_LENGTH in
        /// the file. Default replaces it with a new instance.
        /// </summary>
        public GALTELIO_TIME_LENGTH time { get; set; }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPTIME_TIMER_ACTION;
        }

        public override FwType GetFWType()
        {
            return FwType.APPTIME_TIMER_ACTION;
        }

        /// <summary>
        /// Valid record with no action reference and a fresh time length. The cancel bools are not
        /// touched here and keep whatever values they already had.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            action = 65535;
            time = new GALTELIO_TIME_LENGTH();
        }
    }


    /*
        #
        #    DEFINE APPTIME_CANCEL_TIMER 
        #
        #    Cancel an active timer using the flag
        #

    @file APPTIME_CANCEL_TIMER
    TYPE struct
    <BLUETOOTH_CONFIG>
    @.param UINT16 flags Status flags
    <SYSFILE_STORAGE_BIT_VALID_FLAG>
    @.param UINT16 cancelFlag Status flags
    <APPTIME_TIMER_CANCEL_FLAG>
    @
     */

    [BasicInfo(FwCategory.File, Block.appTime,
        "Cancel an active timer using the flag")]
    public class APPTIME_CANCEL_TIMER : BaseFile
    {
        public APPTIME_CANCEL_TIMER() : base() { }

        /// <summary>
        /// Passes the same five arguments straight to BaseFile, as the timer action's constructor
        /// does.
        /// </summary>
        public APPTIME_CANCEL_TIMER(
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath
        ) : base(
            fileInfo,
            crcHeader,
            binaryFolderPath,
            debugFolderPath,
            ftpFolderPath
         )
        { }

        //flags
        public int flags
        {
            // Reads 0 or the single valid bit, depending on IsValid.
            get
            {
                int value = 0;
                if (IsValid)
                {
                    value |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                return value;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                {
                    IsValid = true;
                }
            }
        }

        /// <summary>
        /// The same eight cancel bools as APPTIME_TIMER_ACTION. They are packed with the same
        /// GlobalFw.Flags lookups, so both records encode a given cancel set as the same word.
        /// </summary>
        public bool PreCloseDelay { get; set; }

        public bool IrboAlarm { get; set; }

        public bool IrbcAlarm { get; set; }

        public bool GateOpenAlarm { get; set; }

        public bool PreOpenDelay { get; set; }

        public bool SubscribedFrx { get; set; }

        public bool IrboOutputAlarm { get; set; }

        public bool IrbcOutputAlarm { get; set; }

        /// <summary>
        /// The same bit mapping as the timer action's cancelFlag. Bools are OR-ed in on read, and
        /// on write only bits present in the value raise their bool.
        /// </summary>
        public int cancelFlag
        {
            get
            {
                int value = 0;
                if (PreCloseDelay)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_PRE_CLOSE_DELAY_FLAG].bit;
                }
                if (IrboAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_ALARM_FLAG].bit;
                }
                if (IrbcAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_ALARM_FLAG].bit;
                }
                if (GateOpenAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_GATE_OPEN_ALARM_FLAG].bit;
                }
                if (PreOpenDelay)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_PRE_OPEN_DELAY_FLAG].bit;
                }
                if (SubscribedFrx)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_SUBSCRIBED_FRX_FLAG].bit;
                }
                if (IrboOutputAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG].bit;
                }
                if (IrbcOutputAlarm)
                {
                    value |= 1 << GlobalFw.Flags[FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG].bit;
                }
                return value;
            }
            // Set bits switch their bools on; clear bits leave the bools as they were.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_PRE_CLOSE_DELAY_FLAG].bit)) > 0)
                {
                    PreCloseDelay = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_IRBO_ALARM_FLAG].bit)) > 0)
                {
                    IrboAlarm = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_IRBC_ALARM_FLAG].bit)) > 0)
                {
                    IrbcAlarm = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_GATE_OPEN_ALARM_FLAG].bit)) > 0)
                {
                    GateOpenAlarm = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_PRE_OPEN_DELAY_FLAG].bit)) > 0)
                {
                    PreOpenDelay = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_SUBSCRIBED_FRX_FLAG].bit)) > 0)
                {
                    SubscribedFrx = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_IRBO_OUTPUT_ALARM_FLAG].bit)) > 0)
                {
                    IrboOutputAlarm = true;
                }
                if ((value & (1 << GlobalFw.Flags[FwType.APPTIME_IRBC_OUTPUT_ALARM_FLAG].bit)) > 0)
                {
                    IrbcOutputAlarm = true;
                }
            }
        }

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPTIME_CANCEL_TIMER;
        }

        public override FwType GetFWType()
        {
            return FwType.APPTIME_CANCEL_TIMER;
        }

        /// <summary>
        /// Only marks the record valid. A freshly built record therefore reads a cancelFlag of 0
        /// until one of its bools is set.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
        }
    }
}
