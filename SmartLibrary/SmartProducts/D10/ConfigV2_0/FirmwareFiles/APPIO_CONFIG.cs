/*
 * Holds a settings record for the app I/O block and converts its boolean options to and from
 * packed bit words. The flags property builds one word from IsValid and twenty-two option
 * properties, each at a bit number looked up in GlobalFw.Flags, and its setter spreads a word back
 * into those properties. btAux1Flags and btAux2Flags do the same for four properties each. Default
 * fills the record with starting values and then assigns flags and the two BtAux words, so those
 * setters decide the final boolean state. Many members are declared new and hide same-named
 * members of the D5 base class.
 */
using System.Collections.Generic;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using Files = SmartLibrary.Files;
using SmartSettings = SmartLibrary.SmartProducts.D5;

namespace SmartLibrary.SmartProducts.D10.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// The configuration store the data for the Input, Outputs, Indications, Warnings, Gate Lock and so on.
    /// </summary>
    [BasicInfo
    (
        FwCategory.File,
        Block.appIo,
        "Configuration for all the inputs"
    )]
    public class APPIO_CONFIG : SmartSettings.ConfigV6_0.FirmwareFiles.APPIO_CONFIG
    {
        /// <summary>
        /// Adds no setup beyond the base parameterless constructor, so the properties declared here
        /// keep their type defaults until Default or a caller sets them.
        /// </summary>
        public APPIO_CONFIG() : base()
        {

        }

        /// <summary>
        /// Passes all five arguments to the D5 base constructor unchanged and does no work of its
        /// own.
        /// </summary>
        public APPIO_CONFIG
        (
            IDictionary<SmartFiles, Files.FileInfo> fileInfo,
            int crcHeader,
            string binaryFolderPath,
            string debugFolderPath,
            string ftpFolderPath
        )
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }

        /// <summary>
        /// Declared new, so these hide the base class's same-named properties; code that reaches
        /// this object through the D5 base type reads and writes the base copies, which the flags
        /// getter here never looks at.
        /// </summary>
        public new bool Expander { get; set; }
        public new bool OpeningExternalIndication { get; set; }
        public new bool ClosingExternalIndication { get; set; }
        public new bool OpenExternalIndication { get; set; }
        public new bool ClosedExternalIndication { get; set; }
        public new bool PartlyOpenExternalIndication { get; set; }
        public new bool PartlyClosedExternalIndication { get; set; }
        public new bool CourtesyEnabled { get; set; }
        public new bool GateLockEnabled { get; set; }
        public new bool AuxEnabled { get; set; }
        public new bool WarningEnabled { get; set; }
        public new bool GateExtIndEnabled { get; set; }
        public new bool DaylightBarringEnabled { get; set; }
        public new bool HolidayLockEnabled { get; set; }
        public new bool OpenEdgeEnabled { get; set; }
        public new bool CloseEdgeEnabled { get; set; }
        public new bool EdgeSafeCommonEnabled { get; set; }
        public new bool FailSafeEnabled { get; set; }
        public new bool EmergencyStopEnabled { get; set; }
        public new bool HoldToRunEnabled { get; set; }
        public new bool OpenEdge8K2Enabled { get; set; }
        public new bool CloseEdge8K2Enabled { get; set; }
        /// <summary>
        /// Declared as long but built in an int local, so the word returned is the int result
        /// widened to long. Bit numbers come from the GlobalFw.Flags table rather than being fixed
        /// here, so the layout follows that table, and two properties given the same bit number
        /// would always read back alike.
        /// </summary>
        public new long flags
        {
            get
            {
                int flags = 0;
                // IsValid is inherited and packed with the options, so the word carries the valid
                // marker too. For example, if the table gave the valid flag bit 0 and the expander
                // flag bit 1, IsValid and Expander true with everything else false would return 1
                // | 2 = 3.
                if (IsValid)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                }
                if (Expander)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EXPANDER_FLAG].bit;
                }
                if (OpeningExternalIndication)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_OPENING].bit;
                }
                if (ClosingExternalIndication)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSING].bit;
                }
                if (OpenExternalIndication)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_OPEN].bit;
                }
                if (ClosedExternalIndication)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSED].bit;
                }
                if (PartlyOpenExternalIndication)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit;
                }
                if (PartlyClosedExternalIndication)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit;
                }
                if (CourtesyEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_COURTESY_ENABLED].bit;
                }
                if (GateLockEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit;
                }
                if (AuxEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_AUX_ENABLED].bit;
                }
                if (WarningEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_WARNING_ENABLED].bit;
                }
                if (GateExtIndEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_ENABLED].bit;
                }
                if (DaylightBarringEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit;
                }
                if (HolidayLockEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit;
                }
                if (OpenEdgeEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_OPEN_EDGE_ENABLED].bit;
                }
                if (CloseEdgeEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_CLOSE_EDGE_ENABLED].bit;
                }
                if (EdgeSafeCommonEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EDGE_SAFE_COMMON_ENABLED].bit;
                }
                if (FailSafeEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_FAIL_SAFE_ENABLED].bit;
                }
                if (EmergencyStopEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_EMERGENCY_STOP_ENABLED].bit;
                }
                if (HoldToRunEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_HOLD_TO_RUN_ENABLED].bit;
                }
                if (OpenEdge8K2Enabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_8K2_OPEN_EDGE_ENABLED].bit;
                }
                if (CloseEdge8K2Enabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_8K2_CLOSE_EDGE_ENABLED].bit;
                }
                // A false property adds nothing, so with IsValid false and every option false the
                // result is 0.
                return flags;
            }
            // Unpacks the word. Each property is set from its bit, so a clear bit turns the
            // property off.
            set
            {
                // With the same example table, assigning 3 sets IsValid and Expander and clears
                // all the other options. Bits in the incoming word that no table entry names are
                // dropped, so reading flags back can give a smaller word than the one assigned.
                IsValid = (value & 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit) > 0;
                Expander = (value & 1 << GlobalFw.Flags[FwType.APPIO_EXPANDER_FLAG].bit) > 0;
                OpeningExternalIndication = (value & 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_OPENING].bit) > 0;
                ClosingExternalIndication = (value & 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSING].bit) > 0;
                OpenExternalIndication = (value & 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_OPEN].bit) > 0;
                ClosedExternalIndication = (value & 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSED].bit) > 0;
                PartlyOpenExternalIndication = (value & 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit) > 0;
                PartlyClosedExternalIndication = (value & 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit) > 0;
                CourtesyEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_COURTESY_ENABLED].bit) > 0;
                GateLockEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit) > 0;
                AuxEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_AUX_ENABLED].bit) > 0;
                WarningEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_WARNING_ENABLED].bit) > 0;
                GateExtIndEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_ENABLED].bit) > 0;
                DaylightBarringEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit) > 0;
                HolidayLockEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit) > 0;
                OpenEdgeEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_OPEN_EDGE_ENABLED].bit) > 0;
                CloseEdgeEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_CLOSE_EDGE_ENABLED].bit) > 0;
                EdgeSafeCommonEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_EDGE_SAFE_COMMON_ENABLED].bit) > 0;
                FailSafeEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_FAIL_SAFE_ENABLED].bit) > 0;
                EmergencyStopEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_EMERGENCY_STOP_ENABLED].bit) > 0;
                HoldToRunEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_HOLD_TO_RUN_ENABLED].bit) > 0;
                OpenEdge8K2Enabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_8K2_OPEN_EDGE_ENABLED].bit) > 0;
                CloseEdge8K2Enabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_8K2_CLOSE_EDGE_ENABLED].bit) > 0;
            }
        }
        /// <summary>
        /// Terminal assignment for each role, typed by GlobalFw.APPIO_TERMINAL; Default sets seven
        /// of these and does not touch the rest.
        /// </summary>
        public GlobalFw.APPIO_TERMINAL courtesyTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL warningTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL gateLockTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL externalGateIndTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL tamperTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL loopTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL holidayLockTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL auxOutputTermnal { get; set; }
        public GlobalFw.APPIO_TERMINAL mainsStatusTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL openEdgeTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL closeEdgeTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL edgeSafeCommonTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL failSafeTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL emergencyStopTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL holdToRunOpenTerminal { get; set; }
        public GlobalFw.APPIO_TERMINAL holdToRunCloseTerminal { get; set; }
        /// <summary>
        /// The four speed values are plain doubles with no range checks in this class.
        /// </summary>
        public double htrOpenSpeed { get; set; }
        public double htrCloseSpeed { get; set; }
        public double htrCrawlOpenSpeed { get; set; }
        public double htrCrawlCloseSpeed { get; set; }
        /// <summary>
        /// Each crawl distance is paired with its own unit field, so a distance has to be read
        /// together with the unit declared after it.
        /// </summary>
        public int crawlOpenDist { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlOpenDistUnit { get; set; }
        public int crawlCloseDist { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlCloseDistUnit { get; set; }
        /// <summary>
        /// Each time value pairs a length with a GlobalFw.GALTELIO_UNIT, so the unit has to be read
        /// along with the length; Default gives most of them 1 SECOND but preGateLockTime 100
        /// MILLISECOND.
        /// </summary>
        public GALTELIO_TIME_LENGTH courtesyPulse { get; set; }
        public GALTELIO_TIME_LENGTH tamperPulse { get; set; }
        public GALTELIO_TIME_LENGTH auxOutputPulse { get; set; }
        public GALTELIO_TIME_LENGTH preOpenWarningTime { get; set; }
        public GALTELIO_TIME_LENGTH preCloseWarningTime { get; set; }
        public GALTELIO_TIME_LENGTH preGateLockTime { get; set; }
        public GALTELIO_TIME_LENGTH gateLockPulse { get; set; }
        public GlobalFw.APPIO_FLASH warningPreOpenFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningOpeningFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningPreCloseFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningClosingFlash { get; set; }
        /// <summary>
        /// type, functions and inputConfig are filled together by Default, one entry each per loop
        /// pass, so entry i in each list is added in the same pass.
        /// </summary>
        public List<GlobalFw.APPIO_TYPE> type { get; set; }
        public List<GlobalFw.APPIO_FUNCTION> functions { get; set; }
        /// <summary>
        /// Also declared new, hiding the base inputConfig; Default assigns this one, not the base
        /// list.
        /// </summary>
        public new List<APPIO_INPUT_CONFIG> inputConfig { get; set; }

        /// <summary>
        /// Four options for the first BtAux entry; they reach the packed word only through
        /// btAux1Flags.
        /// </summary>
        public bool BtAux1IsSwEnabled { get; set; }
        public bool BtAux1IsIrbo { get; set; }
        public bool BtAux1IsIrbc { get; set; }
        public bool BtAux1IsFwEnabled { get; set; }
        /// <summary>
        /// Packs the four BtAux1 properties the same way as flags, using the shared APPIO_*_FLAG
        /// bit numbers. The setter also sets each property from its bit.
        /// </summary>
        public int btAux1Flags
        {
            get
            {
                // For example, if the four flags had bit numbers 0 to 3 in the order tested,
                // BtAux1IsSwEnabled and BtAux1IsFwEnabled true with the other two false would give
                // 1 | 8 = 9.
                int flags = 0;
                if (BtAux1IsSwEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit;
                }
                if (BtAux1IsIrbo)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit;
                }
                if (BtAux1IsIrbc)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit;
                }
                if (BtAux1IsFwEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit;
                }
                return flags;
            }
            set
            {
                // Under that same numbering, assigning 9 sets BtAux1IsSwEnabled and
                // BtAux1IsFwEnabled and clears BtAux1IsIrbo and BtAux1IsIrbc.
                BtAux1IsSwEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit) > 0;
                BtAux1IsIrbo = (value & 1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit) > 0;
                BtAux1IsIrbc = (value & 1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit) > 0;
                BtAux1IsFwEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit) > 0;
            }
        }

        /// <summary>
        /// The property places no limit on the length of the list; only Default gives it a size.
        /// </summary>
        public List<byte> btAux1 { get; set; }
        public bool BtAux2IsSwEnabled { get; set; }
        public bool BtAux2IsIrbo { get; set; }
        public bool BtAux2IsIrbc { get; set; }
        public bool BtAux2IsFwEnabled { get; set; }
        /// <summary>
        /// Uses the same bit numbers as btAux1Flags, so the two words are read with one layout. The
        /// setter here also sets each property from its bit.
        /// </summary>
        public int btAux2Flags
        {
            // Reads only the BtAux2 properties, so btAux1Flags and btAux2Flags are independent,
            // and setting one word never changes the other entry's properties.
            get
            {
                int flags = 0;
                if (BtAux2IsSwEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit;
                }
                if (BtAux2IsIrbo)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit;
                }
                if (BtAux2IsIrbc)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit;
                }
                if (BtAux2IsFwEnabled)
                {
                    flags |= 1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit;
                }
                return flags;
            }
            set
            {
                BtAux2IsSwEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit) > 0;
                BtAux2IsIrbo = (value & 1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit) > 0;
                BtAux2IsIrbc = (value & 1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit) > 0;
                BtAux2IsFwEnabled = (value & 1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit) > 0;
            }
        }
        /// <summary>
        /// Like btAux1, its length comes only from Default, which fills both lists in the same
        /// loop.
        /// </summary>
        public List<byte> btAux2 { get; set; }
        public string photonAlias1 { get; set; }
        public string photonAlias2 { get; set; }

        /// <summary>
        /// Returns a fixed SmartFiles key whatever the record holds.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPIO_CONFIG;
        }

        /// <summary>
        /// Returns a fixed FwType whatever the record holds, set to the same name as the file key
        /// above.
        /// </summary>
        public override FwType GetFWType()
        {
            return FwType.APPIO_CONFIG;
        }

        /// <summary>
        /// Resets the record to starting values. The assignments run in order and later ones win:
        /// the single booleans are set first, then flags = 1 assigns them all again, IsValid
        /// included, and the BtAux words are cleared the same way.
        /// </summary>
        public override void Default()
        {
            // IsValid is still true when this method returns only if the table gives the valid
            // flag bit 0, because the flags assignment below sets it again.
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
            OpenEdgeEnabled = false;
            CloseEdgeEnabled = false;
            EdgeSafeCommonEnabled = false;
            FailSafeEnabled = false;
            EmergencyStopEnabled = false;
            HoldToRunEnabled = false;
            OpenEdge8K2Enabled = false;
            CloseEdge8K2Enabled = false;
            // Assigning 1 switches on only the property whose table bit is 0 and leaves every
            // other property off.
            flags = 1;

            // Seven of the terminal properties get GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER here;
            // warningTerminal, gateLockTerminal and the edge, fail-safe, emergency-stop and
            // hold-to-run terminals are not assigned in this method.
            courtesyTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            tamperTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            loopTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            holidayLockTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            auxOutputTermnal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            mainsStatusTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            externalGateIndTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            // Each time value is built as its own new instance, so later changes to one pulse
            // leave the others unchanged.
            courtesyPulse = new GALTELIO_TIME_LENGTH
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND,
            };
            tamperPulse = new GALTELIO_TIME_LENGTH
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND,
            };
            auxOutputPulse = new GALTELIO_TIME_LENGTH
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND,
            };
            preOpenWarningTime = new GALTELIO_TIME_LENGTH
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND,
            };
            preCloseWarningTime = new GALTELIO_TIME_LENGTH
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND,
            };
            // The only default given in milliseconds: 100 MILLISECOND, against 1 SECOND for the
            // other six time values.
            preGateLockTime = new GALTELIO_TIME_LENGTH
            {
                length = 100,
                unit = GlobalFw.GALTELIO_UNIT.MILLISECOND,
            };
            gateLockPulse = new GALTELIO_TIME_LENGTH
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND,
            };

            // New lists replace any existing ones, so references still held to the old lists keep
            // their old contents.
            type = new List<GlobalFw.APPIO_TYPE>();
            functions = new List<GlobalFw.APPIO_FUNCTION>();
            inputConfig = new List<APPIO_INPUT_CONFIG>();

            // Seven passes add one entry to each of the three lists, giving indexes 0 to 6 in
            // each; type and functions get the enum value cast from zero, and inputConfig gets a
            // newly constructed APPIO_INPUT_CONFIG.
            for (int IO_INDEX = 0; IO_INDEX < 7; IO_INDEX++)
            {
                type.Add((GlobalFw.APPIO_TYPE)0x00);
                functions.Add((GlobalFw.APPIO_FUNCTION)0x00);
                inputConfig.Add(new APPIO_INPUT_CONFIG());
            }

            BtAux1IsSwEnabled = false;
            BtAux1IsIrbc = false;
            BtAux1IsIrbo = false;
            BtAux1IsFwEnabled = false;
            // Assigning 0 clears the four properties, as the false assignments above do.
            btAux1Flags = 0;
            // A new empty byte list, filled by the loop below.
            btAux1 = new List<byte>();
            BtAux2IsSwEnabled = false;
            BtAux2IsIrbc = false;
            BtAux2IsIrbo = false;
            BtAux2IsFwEnabled = false;
            btAux2Flags = 0;
            btAux2 = new List<byte>();
            // Adds one zero to each list per unit of GlobalFw.Values[FwType.APPIO_BT_MAC].value,
            // so both lists end the same length; a value of 0 or less leaves them both empty.
            for (int i = 0; i < GlobalFw.Values[FwType.APPIO_BT_MAC].value; i++)
            {
                btAux1.Add(0);
                btAux2.Add(0);
            }
            // Both aliases start as empty strings rather than null.
            photonAlias1 = string.Empty;
            photonAlias2 = string.Empty;
        }



    }
}
