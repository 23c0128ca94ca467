/*
 * Holds the input/output configuration: feature switches, terminal assignments, pulse and warning
 * times, flash settings, per-input type, function and settings lists, two Bluetooth aux blocks and
 * two alias strings. IsValid and the feature switches travel together as one flags int, and each
 * aux block's four switches travel as their own int. Every getter ORs in 1 shifted to the bit that
 * the Flags table gives for each switch, and every setter reads each of those bits back into its
 * boolean. Default builds starting values, including seven-entry per-input lists and aux byte
 * lists whose length comes from a firmware value.
 */
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using static SmartLibrary.Files;
using System;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;

namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appIo, "Configuration for all the inputs")]
    public class APPIO_CONFIG : BaseFile
    {
        #region Constructors

        public APPIO_CONFIG()
        {

        }

        public APPIO_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath,
            string debugFolderPath, string ftpFolderPath) :
        base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        #endregion

        #region Flags

        /// <summary>
        /// Each boolean from here to HolidayLockEnabled maps to one bit of flags. The bit's
        /// position comes from the Flags table entry used for it in the getter, so declaration
        /// order has no effect on the packed layout.
        /// </summary>
        public bool Expander { get; set; }
        public bool OpeningExternalIndication { get; set; }
        public bool ClosingExternalIndication { get; set; }
        public bool OpenExternalIndication { get; set; }
        public bool ClosedExternalIndication { get; set; }
        public bool PartlyOpenExternalIndication { get; set; }
        public bool PartlyClosedExternalIndication { get; set; }
        public bool CourtesyEnabled { get; set; }
        public bool GateLockEnabled { get; set; }
        public bool AuxEnabled { get; set; }
        public bool WarningEnabled { get; set; }
        public bool GateExtIndEnabled { get; set; }
        public bool DaylightBarringEnabled { get; set; }
        public bool HolidayLockEnabled { get; set; }

        /// <summary>
        /// Packs IsValid and the fourteen switches above into one int. Example: if the
        /// storage-valid flag were at bit 0 and the expander flag at bit 1, a record with only
        /// IsValid and Expander true would give 1 | 2 = 3.
        /// </summary>
        public int flags
        {
            get
            {
                // Starting from 0 means a false switch adds nothing, so only true switches appear
                // as set bits.
                int retval = 0;
                if (IsValid) { retval |= 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                if (Expander) { retval |= 1 << Flags[FwType.APPIO_EXPANDER_FLAG].bit; }
                if (OpeningExternalIndication) { retval |= 1 << Flags[FwType.APPIO_EXT_IND_OPENING].bit; }
                if (ClosingExternalIndication) { retval |= 1 << Flags[FwType.APPIO_EXT_IND_CLOSING].bit; }
                if (OpenExternalIndication) { retval |= 1 << Flags[FwType.APPIO_EXT_IND_OPEN].bit; }
                if (ClosedExternalIndication) { retval |= 1 << Flags[FwType.APPIO_EXT_IND_CLOSED].bit; }
                if (PartlyOpenExternalIndication) { retval |= 1 << Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit; }
                if (PartlyClosedExternalIndication) { retval |= 1 << Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit; }
                if (CourtesyEnabled) { retval |= 1 << Flags[FwType.APPIO_COURTESY_ENABLED].bit; }
                if (GateLockEnabled) { retval |= 1 << Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit; }
                if (AuxEnabled) { retval |= 1 << Flags[FwType.APPIO_AUX_ENABLED].bit; }
                if (WarningEnabled) { retval |= 1 << Flags[FwType.APPIO_WARNING_ENABLED].bit; }
                if (GateExtIndEnabled) { retval |= 1 << Flags[FwType.APPIO_EXT_IND_ENABLED].bit; }
                if (DaylightBarringEnabled) { retval |= 1 << Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit; }
                if (HolidayLockEnabled) { retval |= 1 << Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit; }
                return retval;
            }
            // A set bit turns its property on, and a clear bit turns it off.
            set
            {
                // Shift binds tighter than &, so each test checks the single bit 1 << bit. IsValid
                // is assigned from its bit as well, so a value lacking the storage-valid bit marks
                // the file invalid; the condition and output-action setters only ever turn IsValid
                // on.
                IsValid = (value & 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0;
                Expander = (value & 1 << Flags[FwType.APPIO_EXPANDER_FLAG].bit) > 0;
                OpeningExternalIndication = (value & 1 << Flags[FwType.APPIO_EXT_IND_OPENING].bit) > 0;
                ClosingExternalIndication = (value & 1 << Flags[FwType.APPIO_EXT_IND_CLOSING].bit) > 0;
                OpenExternalIndication = (value & 1 << Flags[FwType.APPIO_EXT_IND_OPEN].bit) > 0;
                ClosedExternalIndication = (value & 1 << Flags[FwType.APPIO_EXT_IND_CLOSED].bit) > 0;
                PartlyOpenExternalIndication = (value & 1 << Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit) > 0;
                PartlyClosedExternalIndication = (value & 1 << Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit) > 0;
                CourtesyEnabled = (value & 1 << Flags[FwType.APPIO_COURTESY_ENABLED].bit) > 0;
                GateLockEnabled = (value & 1 << Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit) > 0;
                AuxEnabled = (value & 1 << Flags[FwType.APPIO_AUX_ENABLED].bit) > 0;
                WarningEnabled = (value & 1 << Flags[FwType.APPIO_WARNING_ENABLED].bit) > 0;
                GateExtIndEnabled = (value & 1 << Flags[FwType.APPIO_EXT_IND_ENABLED].bit) > 0;
                DaylightBarringEnabled = (value & 1 << Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit) > 0;
                HolidayLockEnabled = (value & 1 << Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit) > 0;
            }
        }

        #endregion

        #region Array

        /// <summary>
        /// Default puts TOTAL_NUMBER into the terminals it sets, the same value the condition and
        /// output-action records default to.
        /// </summary>
        public APPIO_TERMINAL courtesyTerminal { get; set; }
        public APPIO_TERMINAL warningTerminal { get; set; }
        public APPIO_TERMINAL gateLockTerminal { get; set; }
        public APPIO_TERMINAL externalGateIndTerminal { get; set; }
        public APPIO_TERMINAL tamperTerminal { get; set; }
        public APPIO_TERMINAL loopTerminal { get; set; }
        public APPIO_TERMINAL holidayLockTerminal { get; set; }
        public APPIO_TERMINAL auxOutputTermnal { get; set; }
        public APPIO_TERMINAL mainsStatusTerminal { get; set; }
        /// <summary>
        /// Each duration is a GALTELIO_TIME_LENGTH with a length and a unit, so the same number
        /// means a different span depending on the unit. Default gives 1 SECOND to all of them
        /// except preGateLockTime, which gets 100 with MILLISECOND.
        /// </summary>
        public GALTELIO_TIME_LENGTH courtesyPulse { get; set; }
        public GALTELIO_TIME_LENGTH tamperPulse { get; set; }
        public GALTELIO_TIME_LENGTH auxOutputPulse { get; set; }
        public GALTELIO_TIME_LENGTH preOpenWarningTime { get; set; }
        public GALTELIO_TIME_LENGTH preCloseWarningTime { get; set; }
        public GALTELIO_TIME_LENGTH preGateLockTime { get; set; }
        public GALTELIO_TIME_LENGTH gateLockPulse { get; set; }
        public APPIO_FLASH warningPreOpenFlash { get; set; }
        public APPIO_FLASH warningOpeningFlash { get; set; }
        public APPIO_FLASH warningPreCloseFlash { get; set; }
        public APPIO_FLASH warningClosingFlash { get; set; }
        /// <summary>
        /// These three per-input lists are kept in step: Default adds one entry to each in the same
        /// loop pass, so index i in type, functions and inputConfig refers to the same position.
        /// </summary>
        public List<APPIO_TYPE> type { get; set; }
        public List<APPIO_FUNCTION> functions { get; set; }
        public List<APPIO_INPUT_CONFIG> inputConfig { get; set; }
        /// <summary>
        /// These four switches belong to the first Bluetooth aux block and are packed into
        /// btAux1Flags, not into flags.
        /// </summary>
        public bool BtAux1IsSwEnabled { get; set; }
        public bool BtAux1IsIrbo { get; set; }
        public bool BtAux1IsIrbc { get; set; }
        public bool BtAux1IsFwEnabled { get; set; }
        /// <summary>
        /// Uses the same four Flags entries as btAux2Flags, so both blocks share one bit layout.
        /// Example: if the software-enabled flag were at bit 0, the firmware-enabled flag at bit 3
        /// and the other two at other bits, having only those two true would give 1 | 8 = 9.
        /// Setting 9 back restores exactly those two.
        /// </summary>
        public int btAux1Flags
        {
            get
            {
                int retval = 0;
                if (BtAux1IsSwEnabled)
                    retval |= 1 << Flags[FwType.APPIO_SW_ENABLED_FLAG].bit;
                if (BtAux1IsIrbo)
                    retval |= 1 << Flags[FwType.APPIO_IRBO_FLAG].bit;
                if (BtAux1IsIrbc)
                    retval |= 1 << Flags[FwType.APPIO_IRBC_FLAG].bit;
                if (BtAux1IsFwEnabled)
                    retval |= 1 << Flags[FwType.APPIO_FW_ENABLED_FLAG].bit;
                return retval;
            }
            // Like `flags`, this sets each boolean from its bit.
            set
            {
                BtAux1IsSwEnabled = (value & 1 << Flags[FwType.APPIO_SW_ENABLED_FLAG].bit) > 0;
                BtAux1IsIrbo = (value & 1 << Flags[FwType.APPIO_IRBO_FLAG].bit) > 0;
                BtAux1IsIrbc = (value & 1 << Flags[FwType.APPIO_IRBC_FLAG].bit) > 0;
                BtAux1IsFwEnabled = (value & 1 << Flags[FwType.APPIO_FW_ENABLED_FLAG].bit) > 0;
            }
        }
        /// <summary>
        /// Byte list for the first aux block. Default fills it with as many zeros as the
        /// APPIO_BT_MAC value, so its length equals that value.
        /// </summary>
        public List<byte> btAux1 { get; set; }

        public bool BtAux2IsSwEnabled { get; set; }
        public bool BtAux2IsIrbo { get; set; }
        public bool BtAux2IsIrbc { get; set; }
        public bool BtAux2IsFwEnabled { get; set; }
        /// <summary>
        /// Mirrors btAux1Flags bit for bit, so the same int written to either block sets the same
        /// four switches.
        /// </summary>
        public int btAux2Flags
        {
            get
            {
                int retval = 0;
                if (BtAux2IsSwEnabled)
                    retval |= 1 << Flags[FwType.APPIO_SW_ENABLED_FLAG].bit;
                if (BtAux2IsIrbo)
                    retval |= 1 << Flags[FwType.APPIO_IRBO_FLAG].bit;
                if (BtAux2IsIrbc)
                    retval |= 1 << Flags[FwType.APPIO_IRBC_FLAG].bit;
                if (BtAux2IsFwEnabled)
                    retval |= 1 << Flags[FwType.APPIO_FW_ENABLED_FLAG].bit;
                return retval;
            }
            set
            {
                BtAux2IsSwEnabled = (value & 1 << Flags[FwType.APPIO_SW_ENABLED_FLAG].bit) > 0;
                BtAux2IsIrbo = (value & 1 << Flags[FwType.APPIO_IRBO_FLAG].bit) > 0;
                BtAux2IsIrbc = (value & 1 << Flags[FwType.APPIO_IRBC_FLAG].bit) > 0;
                BtAux2IsFwEnabled = (value & 1 << Flags[FwType.APPIO_FW_ENABLED_FLAG].bit) > 0;
            }
        }
        public List<byte> btAux2 { get; set; }
        /// <summary>
        /// Default sets both aliases to string.Empty, so a defaulted record holds no null here.
        /// </summary>
        public string photonAlias1 { get; set; }
        public string photonAlias2 { get; set; }
        #endregion

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPIO_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPIO_CONFIG;
        }

        /// <summary>
        /// The booleans are set to false before `flags` is assigned, which then turns on only the
        /// property whose bit is set in 1.
        /// </summary>
        public override void Default()
        {
            // This is overwritten by the flags assignment below, because the flags setter
            // recomputes IsValid from its bit. After Default, IsValid is true only if the
            // storage-valid flag's position is bit 0.
            IsValid = true;
            Expander = false;
            OpenExternalIndication = false;
            ClosedExternalIndication = false;
            PartlyOpenExternalIndication = false;
            PartlyClosedExternalIndication = false;
            OpeningExternalIndication = false;
            ClosingExternalIndication = false;
            HolidayLockEnabled = false;
            CourtesyEnabled = false;
            GateLockEnabled = false;
            AuxEnabled = false;
            WarningEnabled = false;
            GateExtIndEnabled = false;
            DaylightBarringEnabled = false;
            flags = 1;
            courtesyTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            tamperTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            loopTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            holidayLockTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            auxOutputTermnal = APPIO_TERMINAL.TOTAL_NUMBER;
            mainsStatusTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            externalGateIndTerminal = APPIO_TERMINAL.TOTAL_NUMBER;

            // Each duration gets its own new object, so these fields do not share an instance.
            courtesyPulse = new GALTELIO_TIME_LENGTH();
            courtesyPulse.length = 1;
            courtesyPulse.unit = GALTELIO_UNIT.SECOND;

            tamperPulse = new GALTELIO_TIME_LENGTH();
            tamperPulse.length = 1;
            tamperPulse.unit = GALTELIO_UNIT.SECOND;

            auxOutputPulse = new GALTELIO_TIME_LENGTH();
            auxOutputPulse.length = 1;
            auxOutputPulse.unit = GALTELIO_UNIT.SECOND;

            preOpenWarningTime = new GALTELIO_TIME_LENGTH();
            preOpenWarningTime.length = 1;
            preOpenWarningTime.unit = GALTELIO_UNIT.SECOND;
            preCloseWarningTime = new GALTELIO_TIME_LENGTH();
            preCloseWarningTime.length = 1;
            preCloseWarningTime.unit = GALTELIO_UNIT.SECOND;

            preGateLockTime = new GALTELIO_TIME_LENGTH();
            preGateLockTime.length = 100;
            preGateLockTime.unit = GALTELIO_UNIT.MILLISECOND;

            gateLockPulse = new GALTELIO_TIME_LENGTH();
            gateLockPulse.length = 1;
            gateLockPulse.unit = GALTELIO_UNIT.SECOND;

            type = new List<APPIO_TYPE>();
            functions = new List<APPIO_FUNCTION>();
            inputConfig = new List<APPIO_INPUT_CONFIG>();
            // Seven passes give each list seven entries: a DRY type, an UNSPECIFIED function and a
            // fresh APPIO_INPUT_CONFIG per entry.
            for (int i = 0; i < 7; i++)
            {
                type.Add(APPIO_TYPE.DRY);
                functions.Add(APPIO_FUNCTION.UNSPECIFIED);
                inputConfig.Add(new APPIO_INPUT_CONFIG());
            }

            BtAux1IsSwEnabled = false;
            BtAux1IsIrbc = false;
            BtAux1IsIrbo = false;
            BtAux1IsFwEnabled = false;
            // Assigning 0 through the setter clears all four switches again, so the aux flags end
            // at 0 regardless of the explicit assignments above.
            btAux1Flags = 0;
            btAux1 = new List<byte>();
            BtAux2IsSwEnabled = false;
            BtAux2IsIrbc = false;
            BtAux2IsIrbo = false;
            BtAux2IsFwEnabled = false;
            btAux2Flags = 0;
            btAux2 = new List<byte>();
            // The bound is read from the Values table on each pass. Both byte lists grow together,
            // so they end with equal length, and a value of 0 or less leaves both empty.
            for (int x = 0; x < Values[FwType.APPIO_BT_MAC].value; x++)
            {
                btAux1.Add(0);
                btAux2.Add(0);
            }
            photonAlias1 = string.Empty;
            photonAlias2 = string.Empty;
        }
    }
}
