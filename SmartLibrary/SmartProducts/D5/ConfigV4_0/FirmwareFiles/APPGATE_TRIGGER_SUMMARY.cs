/*
 * Gathers the settings of one gate trigger in a single object. These are twenty-two on/off
 * options, indexes of the trigger and its feedback inputs, a name and description, an operating
 * mode, a final open position, and nested run, stop and delay structures. The flags property turns
 * the options into one bit word and back, using the bit position that GlobalFw.Flags holds for
 * each option, so the word layout lives in that table and not here. The constructor gives a
 * starting trigger: valid, in standard mode, with its indexes at 65535 and each nested structure
 * created as its own instance.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    /// <summary>
    /// Unlike the file classes beside it, this is a plain structure with no BaseFile parent. It has
    /// no Default, file name or firmware type of its own, and its start values come only from
    /// construction.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appGate, "gate trigger summary")]
    public class APPGATE_TRIGGER_SUMMARY
    {
        #region Custom Properties

        /// <summary>
        /// Each option below maps to one entry in GlobalFw.Flags. Only TriggerValid starts true;
        /// the others start false, the bool default.
        /// </summary>
        public bool TriggerValid { get; set; }
        public bool Disabled { get; set; }
        public bool HolidayLock { get; set; }
        public bool Frx { get; set; }
        public bool Pirac { get; set; }
        public bool StopOnOpen { get; set; }
        public bool PowerSaver { get; set; }
        public bool PircoEnabled { get; set; }
        public bool PirccEnabled { get; set; }
        public bool AutocloseDelay { get; set; }
        public bool PreOpenDelay { get; set; }
        public bool PreCloseDelay { get; set; }
        public bool PrePiracDelay { get; set; }
        public bool PreReverseOpenDelay { get; set; }
        public bool PreReverseCloseDelay { get; set; }
        public bool RestartAutoclose { get; set; }
        public bool AutocloseOpen { get; set; }
        public bool AutoclosePartlyOpen { get; set; }
        public bool AutoclosePartlyClosed { get; set; }
        public bool IrbcSafetyRetract { get; set; }
        public bool IrboSafetyRetract { get; set; }
        public bool FullLength { get; set; }

        /// <summary>
        /// The getter builds the word in an int, which is widened to long on return. The setter
        /// tests the value against int masks.
        /// </summary>
        public long flags
        {
            get
            {
                // Each set option ORs in its own one-bit mask. For example, if the valid flag sat
                // at bit 0 and the holiday lock flag at bit 2, a valid trigger with only
                // HolidayLock set would encode as 1 | 4 = 5.
                int xFlags = 0;
                if (TriggerValid)
                {
                    // The valid bit comes from the shared storage entry, the same one the file
                    // classes use for IsValid, not from a gate-specific entry.
                    xFlags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }

                // The checks run in a fixed order, but OR gives the same word in any order. Two
                // options whose table entries named the same bit would merge into that one bit.
                if (Disabled)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_TRIGGER_DISABLED_FLAG].bit;
                }

                if (HolidayLock)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_HOLIDAY_LOCK_FLAG].bit;
                }

                if (Frx)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_FRX_FLAG].bit;
                }

                if (Pirac)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_PIRAC_FLAG].bit;
                }

                if (StopOnOpen)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_STOP_ON_OPEN_FLAG].bit;
                }

                if (PowerSaver)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_POWER_SAVER_FLAG].bit;
                }

                if (PircoEnabled)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_PIRCO_ENABLED_FLAG].bit;
                }

                if (PirccEnabled)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_PIRCC_ENABLED_FLAG].bit;
                }

                // The delay options from here to PreReverseCloseDelay sit beside
                // APPGATE_DELAY_INFO properties of similar names. This getter reads only the
                // booleans, never those structures.
                if (AutocloseDelay)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_DELAY_FLAG].bit;
                }

                if (PreOpenDelay)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_PRE_OPEN_DELAY_FLAG].bit;
                }

                if (PreCloseDelay)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_PRE_CLOSE_DELAY_FLAG].bit;
                }

                if (PrePiracDelay)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_PRE_PIRAC_DELAY_FLAG].bit;
                }

                if (PreReverseOpenDelay)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_PRE_REVERSE_OPEN_DELAY_FLAG].bit;
                }

                if (PreReverseCloseDelay)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_PRE_REVERSE_CLOSE_DELAY_FLAG].bit;
                }
                if (RestartAutoclose)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_RESTART_AUTOCLOSE_FLAG].bit;
                }

                if (AutocloseOpen)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_OPEN_FLAG].bit;
                }

                if (AutoclosePartlyOpen)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_PARTLY_OPEN_FLAG].bit;
                }

                if (AutoclosePartlyClosed)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_PARTLY_CLOSED_FLAG].bit;
                }

                // The retract options are stored as bits. The Irbc and Irbo stop structures are
                // separate properties that this word does not cover.
                if (IrbcSafetyRetract)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_IRBC_SAFETY_RETRACT_FLAG].bit;
                }

                if (IrboSafetyRetract)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_IRBO_SAFETY_RETRACT_FLAG].bit;
                }

                if (FullLength)
                {
                    xFlags |= 1 << GlobalFw.Flags[FwType.APPGATE_FULL_LENGTH_FLAG].bit;
                }

                // A trigger with no option set encodes as 0. With all 22 options set, 22 bits are
                // on only if every table entry holds a distinct position.
                return xFlags;
            }
            // Decoding only turns options on, except TriggerValid, which follows its bit. A clear
            // bit never sets any other property to false, so to reload a word cleanly the other
            // options must start from false.
            set
            {
                // Shift binds tighter than &, so each test masks value with (1 << bit), and the
                // comparison with > 0 then reads that single bit.
                TriggerValid = (value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0;

                // Decoding the example word 5 with the same bit positions sets TriggerValid and
                // HolidayLock and leaves Disabled and the other options as they were.
                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_TRIGGER_DISABLED_FLAG].bit) > 0)
                {
                    Disabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_HOLIDAY_LOCK_FLAG].bit) > 0)
                {
                    HolidayLock = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_FRX_FLAG].bit) > 0)
                {
                    Frx = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_PIRAC_FLAG].bit) > 0)
                {
                    Pirac = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_STOP_ON_OPEN_FLAG].bit) > 0)
                {
                    StopOnOpen = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_POWER_SAVER_FLAG].bit) > 0)
                {
                    PowerSaver = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_PIRCO_ENABLED_FLAG].bit) > 0)
                {
                    PircoEnabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_PIRCC_ENABLED_FLAG].bit) > 0)
                {
                    PirccEnabled = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_DELAY_FLAG].bit) > 0)
                {
                    AutocloseDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_PRE_OPEN_DELAY_FLAG].bit) > 0)
                {
                    PreOpenDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_PRE_CLOSE_DELAY_FLAG].bit) > 0)
                {
                    PreCloseDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_PRE_PIRAC_DELAY_FLAG].bit) > 0)
                {
                    PrePiracDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_PRE_REVERSE_OPEN_DELAY_FLAG].bit) > 0)
                {
                    PreReverseOpenDelay = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_PRE_REVERSE_CLOSE_DELAY_FLAG].bit) > 0)
                {
                    PreReverseCloseDelay = true;
                }

                // The checks are independent, so the order of these blocks does not affect the
                // result of a decode.
                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_RESTART_AUTOCLOSE_FLAG].bit) > 0)
                {
                    RestartAutoclose = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_OPEN_FLAG].bit) > 0)
                {
                    AutocloseOpen = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_PARTLY_OPEN_FLAG].bit) > 0)
                {
                    AutoclosePartlyOpen = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_PARTLY_CLOSED_FLAG].bit) > 0)
                {
                    AutoclosePartlyClosed = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_IRBC_SAFETY_RETRACT_FLAG].bit) > 0)
                {
                    IrbcSafetyRetract = true;
                }

                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_IRBO_SAFETY_RETRACT_FLAG].bit) > 0)
                {
                    IrboSafetyRetract = true;
                }

                // Nothing is reset or validated after the last check. A set bit at a position that
                // no option here uses is ignored.
                if ((value & 1 << GlobalFw.Flags[FwType.APPGATE_FULL_LENGTH_FLAG].bit) > 0)
                {
                    FullLength = true;
                }
            }
        }
        #endregion

        /// <summary>
        /// Index and input references start at 65535 in the constructor, the largest value their
        /// U16 width can hold.
        /// </summary>
        public int triggerInd { get; set; }//{ APPGATE_TRIGGER_INDEX } U16
        public int triggerFeedback { get; set; }//{ DIN_INDEX } U16
        public int triggerPiracOffFeedback { get; set; }//{ DIN_INDEX } U16
        /// <summary>
        /// Both strings start empty rather than null. Nothing in this class trims or pads them to a
        /// fixed length.
        /// </summary>
        public string name { get; set; }//{ FIXED_CHAR }
        public string description { get; set; }//{ FIXED_CHAR }
        public GlobalFw.APPGATE_OPERATING_MODE operatingMode { get; set; }//{ APPGATE_OPERATING_MODE } U8
        /// <summary>
        /// The constructor sets finalOpenPos to 65535 but does not assign finalOpenPosUnit, so the
        /// unit holds the enum's zero value.
        /// </summary>
        public int finalOpenPos { get; set; }//{ APPGATE_SP_FINAL_OPEN_POS } U16
        public GlobalFw.APPGATE_DISTANCE_UNIT finalOpenPosUnit { get; set; }//{ APPGATE_DISTANCE_UNIT } U8
        /// <summary>
        /// open and close share the APPGATE_RUN_INFO type but are created as separate instances, so
        /// editing one leaves the other unchanged.
        /// </summary>
        public APPGATE_RUN_INFO open { get; set; }//Different names in specification//{ APPGATE_RUN_INFO } STRUCT
        public APPGATE_RUN_INFO close { get; set; }//Different names in specification//{ APPGATE_RUN_INFO } STRUCT
        /// <summary>
        /// There are five stop structures: one for the trigger stop and four for the Irbo and Irbc
        /// inputs. Each starts from the APPGATE_STOP_INFO defaults.
        /// </summary>
        public APPGATE_STOP_INFO trgStop { get; set; }//{ APPGATE_STOP_INFO } STRUCT
        public APPGATE_STOP_INFO irboSafety { get; set; }////{ APPGATE_STOP_INFO } STRUCT
        public APPGATE_STOP_INFO irboNonSafety { get; set; }////{ APPGATE_STOP_INFO } STRUCT
        public APPGATE_STOP_INFO irbcSafety { get; set; }////{ APPGATE_STOP_INFO } STRUCT
        public APPGATE_STOP_INFO irbcNonSafety { get; set; }////{ APPGATE_STOP_INFO } STRUCT
        /// <summary>
        /// Each new APPGATE_DELAY_INFO creates its own delay and warning time objects, so these six
        /// delay structures share no state.
        /// </summary>
        public APPGATE_DELAY_INFO autoclose { get; set; }//{ APPGATE_DELAY_INFO } STRUCT
        public APPGATE_DELAY_INFO preOpen { get; set; }//{ APPGATE_DELAY_INFO } STRUCT
        public APPGATE_DELAY_INFO preClose { get; set; }//{ APPGATE_DELAY_INFO } STRUCT
        public APPGATE_DELAY_INFO prePirac { get; set; }//{ APPGATE_DELAY_INFO } STRUCT
        public APPGATE_DELAY_INFO preReverseOpen { get; set; }//{ APPGATE_DELAY_INFO } STRUCT
        public APPGATE_DELAY_INFO preReverseClose { get; set; }//{ APPGATE_DELAY_INFO } STRUCT

        /// <summary>
        /// Construction is the only reset this class has. To decode a new flags word exactly, start
        /// from a new instance so that the options begin false.
        /// </summary>
        public APPGATE_TRIGGER_SUMMARY()
        {
            // Because TriggerValid starts true, a fresh summary encodes with the valid bit set
            // even before any other field is filled.
            TriggerValid = true;
            triggerInd = 65535;
            triggerFeedback = 65535;
            triggerPiracOffFeedback = 65535;
            name = string.Empty;
            description = string.Empty;
            operatingMode = GlobalFw.APPGATE_OPERATING_MODE.STANDARD;
            finalOpenPos = 65535;
            // The nested structures are created here, so callers can set values such as open.speed
            // or trgStop.posDist on a new summary without a null check.
            open = new APPGATE_RUN_INFO();
            close = new APPGATE_RUN_INFO();
            trgStop = new APPGATE_STOP_INFO();
            irboSafety = new APPGATE_STOP_INFO();
            irboNonSafety = new APPGATE_STOP_INFO();
            irbcSafety = new APPGATE_STOP_INFO();
            irbcNonSafety = new APPGATE_STOP_INFO();
            autoclose = new APPGATE_DELAY_INFO();
            preOpen = new APPGATE_DELAY_INFO();
            preClose = new APPGATE_DELAY_INFO();
            prePirac = new APPGATE_DELAY_INFO();
            preReverseOpen = new APPGATE_DELAY_INFO();
            preReverseClose = new APPGATE_DELAY_INFO();
        }
    }
}
