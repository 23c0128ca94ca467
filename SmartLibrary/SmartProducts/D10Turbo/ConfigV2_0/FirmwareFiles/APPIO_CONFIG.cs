/*
 * Holds the input/output configuration record for this product line, extending the D5 ConfigV6_0
 * version with its own switches, terminal choices, timings, per-input lists and two BT auxiliary
 * slots. The boolean switches are packed into integers and unpacked again through the flags,
 * btAux1Flags and btAux2Flags properties. Every bit position used by those properties comes from
 * the GlobalFw.Flags table, keyed by FwType, so the stored layout is defined there and not by
 * constants here. Default builds a full starting state: it sets the switches and then assigns
 * flags, which rewrites every switch and IsValid from that value, so the order of those steps
 * decides the result.
 */
namespace SmartLibrary.SmartProducts.D10Turbo.ConfigV2_0.FirmwareFiles
{
    using SmartLibrary.Enums;
    using SmartLibrary.Firmware;
    using System.Collections.Generic;
    using Files = SmartLibrary.Files;
    using GALTELIO_TIME_LENGTH = SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles.GALTELIO_TIME_LENGTH;

    [BasicInfo(FwCategory.File, Block.appIo, "Configuration for all the inputs")]
    public class APPIO_CONFIG : SmartProducts.D5.ConfigV6_0.FirmwareFiles.APPIO_CONFIG
    {
        #region Constructors

        /// <summary>
        /// Assigns no property itself. Default is the method here that creates the lists and the
        /// time objects.
        /// </summary>
        public APPIO_CONFIG() { }
        /// <summary>
        /// Hands the file table, CRC header and three folder paths to the base constructor
        /// unchanged.
        /// </summary>
        public APPIO_CONFIG(  IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            :base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }  
        #endregion

        #region Public Properties

        // Flags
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
        public bool OpenEdgeEnabled { get; set; }
        public bool CloseEdgeEnabled { get; set; }
        public bool EdgeSafeCommonEnabled { get; set; }
        public bool FailSafeEnabled { get; set; }
        public bool EmergencyStopEnabled { get; set; }
        public bool HoldToRunEnabled { get; set; }
        public bool OpenEdge8K2Enabled { get; set; }
        public bool CloseEdge8K2Enabled { get; set; }

        /// <summary>
        /// Packs IsValid and the 22 switches above into one value, and unpacks them again. A switch
        /// added to the class survives a round trip only if it gets both a getter line and a setter
        /// line here.
        /// </summary>
        public long flags
        {
            get
            {
                // The value is built in an int and widened to long on return. Each enabled switch
                // ORs a single 1, shifted to its table position, into it, so a false switch leaves
                // its bit at 0.
                int flags = 0;
                // Example with made-up positions: if the table put the valid flag at bit 0 and
                // Expander at bit 3, a valid record with only Expander on returns 1 | 8 = 9.
                if (IsValid) { flags |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
              

                // The order of these lines has no effect on the result, because each OR touches
                // only its own bit. Two FwType entries that mapped to the same position would
                // merge into one bit.
                if (Expander) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EXPANDER_FLAG].bit); }
                if (OpeningExternalIndication) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_OPENING].bit); }
                if (ClosingExternalIndication) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSING].bit); }
                if (OpenExternalIndication) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_OPEN].bit); }
                if (ClosedExternalIndication) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSED].bit); }
                if (PartlyOpenExternalIndication) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit); }
                if (PartlyClosedExternalIndication) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit) ; }
                if (CourtesyEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_COURTESY_ENABLED].bit); }
                if (GateLockEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit); }
                if (AuxEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_AUX_ENABLED].bit); }
                if (WarningEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_WARNING_ENABLED].bit); }
                if (GateExtIndEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_ENABLED].bit); }
                if (DaylightBarringEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit); }
                if (HolidayLockEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit); }
                if (OpenEdgeEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_OPEN_EDGE_ENABLED].bit); }
                if (CloseEdgeEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_CLOSE_EDGE_ENABLED].bit); }
                if (EdgeSafeCommonEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EDGE_SAFE_COMMON_ENABLED].bit); }
                if (FailSafeEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_FAIL_SAFE_ENABLED].bit); }
                if (EmergencyStopEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_EMERGENCY_STOP_ENABLED].bit); }
                if (HoldToRunEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_HOLD_TO_RUN_ENABLED].bit); }
                // The 8K2 edge switches use their own FwType entries, separate from the plain open
                // and close edge bits above.
                if (OpenEdge8K2Enabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_8K2_OPEN_EDGE_ENABLED].bit); }
                if (CloseEdge8K2Enabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_8K2_CLOSE_EDGE_ENABLED].bit); }

                return flags;

            }
            // The setter sets each switch from its bit, so a cleared bit turns the matching
            // property off.
            set
            {
                // A bit counts as set when the masked value is above zero; the int mask is widened
                // to long before the AND. Example with the positions above: assigning 9 leaves
                // exactly IsValid and Expander true.
                IsValid = (value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0;
                
                // Bits that no FwType here maps to are ignored, so they are lost on a later get.
                Expander = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXPANDER_FLAG].bit)) > 0;
                OpeningExternalIndication = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_OPENING].bit)) > 0;
                ClosingExternalIndication = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSING].bit)) > 0;
                OpenExternalIndication = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_OPEN].bit)) > 0;
                ClosedExternalIndication = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSED].bit)) > 0;
                PartlyOpenExternalIndication = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit)) > 0;
                PartlyClosedExternalIndication = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit)) > 0;
                CourtesyEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_COURTESY_ENABLED].bit)) > 0;
                GateLockEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit)) > 0;
                AuxEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_AUX_ENABLED].bit)) > 0;
                WarningEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_WARNING_ENABLED].bit)) > 0;
                GateExtIndEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_EXT_IND_ENABLED].bit)) > 0;
                DaylightBarringEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit)) > 0;
                HolidayLockEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit)) > 0;
                OpenEdgeEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_OPEN_EDGE_ENABLED].bit)) > 0;
                CloseEdgeEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_CLOSE_EDGE_ENABLED].bit)) > 0;
                EdgeSafeCommonEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_EDGE_SAFE_COMMON_ENABLED].bit)) > 0;
                FailSafeEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_FAIL_SAFE_ENABLED].bit)) > 0;
                EmergencyStopEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_EMERGENCY_STOP_ENABLED].bit)) > 0;
                HoldToRunEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_HOLD_TO_RUN_ENABLED].bit)) > 0;
                OpenEdge8K2Enabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_8K2_OPEN_EDGE_ENABLED].bit)) > 0;
                CloseEdge8K2Enabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_8K2_CLOSE_EDGE_ENABLED].bit)) > 0;
            }
        }

        /// <summary>
        /// Terminal choices per function, kept as GlobalFw.APPIO_TERMINAL values. Nothing in this
        /// class ties them to the enable switches in flags, so a terminal can hold a value while
        /// its switch is off.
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
        /// Hold-to-run speeds are stored as doubles, and nothing in this class checks their range.
        /// </summary>
        public double htrOpenSpeed { get; set; }
        public double htrCloseSpeed { get; set; }
        public double htrCrawlOpenSpeed { get; set; }
        public double htrCrawlCloseSpeed { get; set; }
        /// <summary>
        /// Each crawl distance is a bare int whose meaning depends on the APPGATE_DISTANCE_UNIT
        /// stored right after it, so a distance and its unit must be changed together.
        /// </summary>
        public int crawlOpenDist { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlOpenDistUnit { get; set; }
        public int crawlCloseDist { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlCloseDistUnit { get; set; }

        /// <summary>
        /// Each time value is an object holding a length and a unit. Default gives each property
        /// its own instance.
        /// </summary>
        public GALTELIO_TIME_LENGTH courtesyPulse { get; set; }
        public GALTELIO_TIME_LENGTH tamperPulse { get; set; }
        public GALTELIO_TIME_LENGTH auxOutputPulse { get; set; }
        public GALTELIO_TIME_LENGTH preOpenWarningTime { get; set; }
        public GALTELIO_TIME_LENGTH preCloseWarningTime { get; set; }
        public GALTELIO_TIME_LENGTH preGateLockTime { get; set; }
        public GALTELIO_TIME_LENGTH gateLockPulse { get; set; }
        /// <summary>
        /// Flash settings for the warning output, one each for the pre-open, opening, pre-close and
        /// closing phases.
        /// </summary>
        public GlobalFw.APPIO_FLASH warningPreOpenFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningOpeningFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningPreCloseFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningClosingFlash { get; set; }

        /// <summary>
        /// These lists are read in parallel by index: entry n of type, functions and inputConfig
        /// describes the same input, so the three lists must stay the same length.
        /// </summary>
        public List<GlobalFw.APPIO_TYPE> type { get; set; }
        public List<GlobalFw.APPIO_FUNCTION> functions { get; set; }
        public List<APPIO_INPUT_CONFIG> inputConfig { get; set; }

        // BT input/output configuration
        public bool BtAux1IsSwEnabled { get; set; }
        public bool BtAux1IsIrbo { get; set; }
        public bool BtAux1IsIrbc { get; set; }
        public bool BtAux1IsFwEnabled { get; set; } 

        /// <summary>
        /// Packs the four BT_AUX1 switches into an int using the SW, IRBO, IRBC and FW flag
        /// positions. btAux2Flags uses the same four positions, so the two values share one layout
        /// and differ only in which switches they read.
        /// </summary>
        public int btAux1Flags
        {
            get
            {
                // Example with made-up positions: with the SW flag at bit 0 and the FW flag at bit
                // 3, a slot that is both software- and firmware-enabled gives 1 | 8 = 9.
                int flags = 0;
                if (BtAux1IsSwEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit); }
                if (BtAux1IsIrbo) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit); }
                if (BtAux1IsIrbc) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit); }
                if (BtAux1IsFwEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit); }

                return flags;

            }
            // The setter sets each switch from its bit, the same as flags. A zero value turns
            // all four off.
            set
            {
                // A bit counts as set when the masked value is above zero. Bits outside the four
                // positions are dropped.
                BtAux1IsSwEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit)) > 0;
                BtAux1IsIrbo = (value & (1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit)) > 0;
                BtAux1IsIrbc = (value & (1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit)) > 0;
                BtAux1IsFwEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit)) > 0;
            }
        }

        /// <summary>
        /// Byte list for the first BT slot. Default fills it with as many zero bytes as the
        /// APPIO_BT_MAC entry in GlobalFw.Values gives.
        /// </summary>
        public List<byte> btAux1 { get; set; }
        public bool BtAux2IsSwEnabled { get; set; }
        public bool BtAux2IsIrbo { get; set; }
        public bool BtAux2IsIrbc { get; set; }
        public bool BtAux2IsFwEnabled { get; set; }

        /// <summary>
        /// Same packing as btAux1Flags, applied to the BT_AUX2 switches.
        /// </summary>
        public int btAux2Flags
        {
            get
            {
                int flags = 0;

                if (BtAux2IsSwEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit); }
                if (BtAux2IsIrbo) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit); }
                if (BtAux2IsIrbc) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit); }
                if (BtAux2IsFwEnabled) { flags |= (1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit); }

                return flags;

            }
            // Reads the same four positions as the btAux1Flags setter, so a value copied from
            // btAux1Flags turns on the matching BT_AUX2 switches.
            set
            {
                BtAux2IsSwEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit)) > 0;
                BtAux2IsIrbo = (value & (1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit)) > 0;
                BtAux2IsIrbc = (value & (1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit)) > 0;
                BtAux2IsFwEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit)) > 0;
            }
        }

        /// <summary>
        /// Byte list for the second BT slot. Default sizes it in the same loop as btAux1, so the
        /// two lists end up the same length.
        /// </summary>
        public List<byte> btAux2 { get; set; }

        /// <summary>
        /// Alias strings. Default sets both to empty strings, not null.
        /// </summary>
        public string photonAlias1 { get; set; }
        public string photonAlias2 { get; set; }
        #endregion

        /// <summary>
        /// These overrides return the APPIO_CONFIG identifiers for this record's file name and
        /// firmware type.
        /// </summary>
        public override SmartFiles GetFileName() { return SmartFiles.APPIO_CONFIG; }
        public override FwType GetFWType() { return FwType.APPIO_CONFIG; }
        /// <summary>
        /// Restores factory defaults. Every switch, the edge, lock and warning enables included, is
        /// reset to false here, and the file is marked valid.
        /// </summary>
        public override void Default()
        {
            // Flags
            IsValid = true;
            // These assignments are recomputed by the flags assignment below, which also rewrites
            // IsValid. The state that Default leaves is the one that value decodes to.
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

            // Sets each switch from its bit: only whichever switch owns bit 0 is turned on.
            flags = 0x0001;

            // Seven terminal properties are set here, each to the TOTAL_NUMBER member of
            // GlobalFw.APPIO_TERMINAL.
            courtesyTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            tamperTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            loopTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            holidayLockTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            auxOutputTermnal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            mainsStatusTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            externalGateIndTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            // Courtesy Pulse
            courtesyPulse = new GALTELIO_TIME_LENGTH();
            // Each time property gets a fresh object, so a later change to one does not change
            // another. A length is read together with its unit; here that is 1 second.
            courtesyPulse.length = 1;
            courtesyPulse.unit = GlobalFw.GALTELIO_UNIT.SECOND;
            // Tamper Alarm Duration
            tamperPulse = new GALTELIO_TIME_LENGTH();
            tamperPulse.length = 1;
            tamperPulse.unit = GlobalFw.GALTELIO_UNIT.SECOND;
            // Aux Output Pulse
            auxOutputPulse = new GALTELIO_TIME_LENGTH();
            auxOutputPulse.length = 1;
            auxOutputPulse.unit = GlobalFw.GALTELIO_UNIT.SECOND;
            // Pre Open Warning Time
            preOpenWarningTime = new GALTELIO_TIME_LENGTH();
            preOpenWarningTime.length = 1;
            preOpenWarningTime.unit = GlobalFw.GALTELIO_UNIT.SECOND;
            // Pre Close Warning Time
            preCloseWarningTime = new GALTELIO_TIME_LENGTH();
            preCloseWarningTime.length = 1;
            preCloseWarningTime.unit = GlobalFw.GALTELIO_UNIT.SECOND;
            // Pre Gate Lock Warning Time
            preGateLockTime = new GALTELIO_TIME_LENGTH();
            // This is the one default given in milliseconds: 100 ms, a tenth of the one-second
            // values around it.
            preGateLockTime.length = 100;
            preGateLockTime.unit = GlobalFw.GALTELIO_UNIT.MILLISECOND;
            // Gate Lock Time
            gateLockPulse = new GALTELIO_TIME_LENGTH();
            gateLockPulse.length = 1;
            gateLockPulse.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            // Assigning new lists drops any entries the record held before Default ran.
            this.type = new List<GlobalFw.APPIO_TYPE>();
            this.functions = new List<GlobalFw.APPIO_FUNCTION>();
            this.inputConfig = new List<APPIO_INPUT_CONFIG>();

            // The count of 7 inputs is fixed here, not read from GlobalFw.Values as the BT list
            // size is. Each pass adds one entry to all three lists, which keeps them the same
            // length.
            for (int input = 0; input < 7; input++)
            {
                // Casting 0 gives the enum value 0, whether or not a named member has that value.
                this.type.Add((GlobalFw.APPIO_TYPE)0);
                this.functions.Add((GlobalFw.APPIO_FUNCTION)0);
                // Each input gets its own new APPIO_INPUT_CONFIG, so no two inputs share one
                // object.
                this.inputConfig.Add(new APPIO_INPUT_CONFIG());
            }

            // BT - BT_AUX1 flags
            BtAux1IsSwEnabled = false;
            BtAux1IsIrbc = false;
            BtAux1IsIrbo = false;
            BtAux1IsFwEnabled = false;
            // Assigning 0 clears the four switches, as the false assignments above do.
            btAux1Flags = 0x00;
            // Starts empty; the loop below fills it.
            btAux1 = new List<byte>();
            // BT - BT_AUX2 flags
            BtAux2IsSwEnabled = false;
            BtAux2IsIrbc = false;
            BtAux2IsIrbo = false;
            BtAux2IsFwEnabled = false;
            btAux2Flags = 0x00;
            btAux2 = new List<byte>();

            // Both BT byte lists grow together to the count in GlobalFw.Values. For example, a
            // value of 6 gives six zero bytes in each, and a value of 0 or below leaves both
            // empty. The table is read again on every loop test.
            for (int i = 0; i < GlobalFw.Values[FwType.APPIO_BT_MAC].value; i++)
            {
                btAux1.Add(0);
                btAux2.Add(0);
            }

            // PhotonAlias
            this.photonAlias1 = string.Empty;
            this.photonAlias2 = string.Empty;
        }   
    }
}
