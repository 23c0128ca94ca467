/*
 * Holds the appIo input and output settings: a set of booleans, terminal choices, timings,
 * per-slot lists and two Bluetooth auxiliary byte lists. The booleans also have a packed form. The
 * flags, btAux1Flags and btAux2Flags properties turn them into int bit masks and back, taking
 * every bit position from the shared Flags table, so each boolean and its mask are the same state.
 * Default sets most of that state. Because Default assigns the masks after the booleans, the mask
 * assignments decide the final values, including IsValid. The Values table sets how many bytes
 * each Bluetooth list gets.
 */
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;
using SmartLibrary.Firmware;
using System;
using System.Collections.Generic;
using static SmartLibrary.Firmware.GlobalFw;
using Newtonsoft.Json;

namespace SmartLibrary.SmartProducts.D5V2.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Derives from the D5 ConfigV6_0 APPIO_CONFIG and adds the members below. The attribute files
    /// it under the appIo block as a File.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appIo, "Configuration for all the inputs")]
    public class APPIO_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPIO_CONFIG
    {
        /// <summary>
        /// Only calls the base constructor; nothing declared in this class is assigned here.
        /// </summary>
        public APPIO_CONFIG() 
            : base()
        {
        }

        /// <summary>
        /// Passes all five arguments on unchanged, and this class does no construction work of its
        /// own.
        /// </summary>
        public APPIO_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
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

        #region Flags

        /// <summary>
        /// Each of these booleans maps to one bit of flags. Changing one changes what flags
        /// returns, and assigning flags overwrites all of them.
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
        public bool OpenEdgeEnabled { get; set; }
        public bool CloseEdgeEnabled { get; set; }
        public bool EdgeSafeCommonEnabled { get; set; }
        public bool FailSafeEnabled { get; set; }
        public bool EmergencyStopEnabled { get; set; }
        public bool HoldToRunEnabled { get; set; }
        public bool OpenEdge8K2Enabled { get; set; }
        public bool CloseEdge8K2Enabled { get; set; }

        /// <summary>
        /// Packs and unpacks the booleans using bit positions looked up in the Flags table by
        /// FwType. The shifts are done on int, so every bit position must be in the range 0 to 30.
        /// It is an int like the flags it hides, so the file reader finds this one by name.
        /// </summary>
        public new int flags
        {
            // Starts from zero and ORs in one bit for each true boolean, so the result depends
            // only on the current booleans and never on a value assigned to flags earlier. For
            // example, with made-up positions: if only Expander and CourtesyEnabled are true, at
            // positions 2 and 5, the getter returns 4 | 32 = 36.
            get
            {
                // The value is built as an int. Bits above 31 can never appear in it.
                int returnValue = 0;
                // The storage-valid bit is taken from IsValid, so reading flags reports validity
                // alongside the appIo booleans.
                if (IsValid) returnValue |= 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;
                if (Expander) returnValue |= 1 << Flags[FwType.APPIO_EXPANDER_FLAG].bit;
                if (OpeningExternalIndication) returnValue |= 1 << Flags[FwType.APPIO_EXT_IND_OPENING].bit;
                if (ClosingExternalIndication) returnValue |= 1 << Flags[FwType.APPIO_EXT_IND_CLOSING].bit;
                if (OpenExternalIndication) returnValue |= 1 << Flags[FwType.APPIO_EXT_IND_OPEN].bit;
                if (ClosedExternalIndication) returnValue |= 1 << Flags[FwType.APPIO_EXT_IND_CLOSED].bit;
                if (PartlyOpenExternalIndication) returnValue |= 1 << Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit;
                if (PartlyClosedExternalIndication) returnValue |= 1 << Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit;
                if (CourtesyEnabled) returnValue |= 1 << Flags[FwType.APPIO_COURTESY_ENABLED].bit;
                if (GateLockEnabled) returnValue |= 1 << Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit;
                if (AuxEnabled) returnValue |= 1 << Flags[FwType.APPIO_AUX_ENABLED].bit;
                if (WarningEnabled) returnValue |= 1 << Flags[FwType.APPIO_WARNING_ENABLED].bit;
                if (GateExtIndEnabled) returnValue |= 1 << Flags[FwType.APPIO_EXT_IND_ENABLED].bit;
                if (DaylightBarringEnabled) returnValue |= 1 << Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit;
                if (HolidayLockEnabled) returnValue |= 1 << Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit;
                if (OpenEdgeEnabled) returnValue |= 1 << Flags[FwType.APPIO_OPEN_EDGE_ENABLED].bit;
                if (CloseEdgeEnabled) returnValue |= 1 << Flags[FwType.APPIO_CLOSE_EDGE_ENABLED].bit;
                if (EdgeSafeCommonEnabled) returnValue |= 1 << Flags[FwType.APPIO_EDGE_SAFE_COMMON_ENABLED].bit;
                if (FailSafeEnabled) returnValue |= 1 << Flags[FwType.APPIO_FAIL_SAFE_ENABLED].bit;
                if (EmergencyStopEnabled) returnValue |= 1 << Flags[FwType.APPIO_EMERGENCY_STOP_ENABLED].bit;
                if (HoldToRunEnabled) returnValue |= 1 << Flags[FwType.APPIO_HOLD_TO_RUN_ENABLED].bit;
                if (OpenEdge8K2Enabled) returnValue |= 1 << Flags[FwType.APPIO_8K2_OPEN_EDGE_ENABLED].bit;
                if (CloseEdge8K2Enabled) returnValue |= 1 << Flags[FwType.APPIO_8K2_CLOSE_EDGE_ENABLED].bit;

                return returnValue;
            }
            // The setter sets each property from its bit. A clear bit in the value turns the
            // matching property off.
            set
            {
                // IsValid is written here too, so assigning any value without the valid-flag bit
                // leaves IsValid false. Bits that match no entry below are dropped, so reading
                // flags back after assigning a mask with extra bits returns only the bits this
                // class maps.
                IsValid = (value & (1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0;
                Expander = (value & (1 << Flags[FwType.APPIO_EXPANDER_FLAG].bit)) > 0;
                OpeningExternalIndication = (value & (1 << Flags[FwType.APPIO_EXT_IND_OPENING].bit)) > 0;
                ClosingExternalIndication = (value & (1 << Flags[FwType.APPIO_EXT_IND_CLOSING].bit)) > 0;
                OpenExternalIndication = (value & (1 << Flags[FwType.APPIO_EXT_IND_OPEN].bit)) > 0;
                ClosedExternalIndication = (value & (1 << Flags[FwType.APPIO_EXT_IND_CLOSED].bit)) > 0;
                PartlyOpenExternalIndication = (value & (1 << Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit)) > 0;
                PartlyClosedExternalIndication = (value & (1 << Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit)) > 0;
                CourtesyEnabled = (value & (1 << Flags[FwType.APPIO_COURTESY_ENABLED].bit)) > 0;
                GateLockEnabled = (value & (1 << Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit)) > 0;
                AuxEnabled = (value & (1 << Flags[FwType.APPIO_AUX_ENABLED].bit)) > 0;
                WarningEnabled = (value & (1 << Flags[FwType.APPIO_WARNING_ENABLED].bit)) > 0;
                GateExtIndEnabled = (value & (1 << Flags[FwType.APPIO_EXT_IND_ENABLED].bit)) > 0;
                DaylightBarringEnabled = (value & (1 << Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit)) > 0;
                HolidayLockEnabled = (value & (1 << Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit)) > 0;
                OpenEdgeEnabled = (value & (1 << Flags[FwType.APPIO_OPEN_EDGE_ENABLED].bit)) > 0;
                CloseEdgeEnabled = (value & (1 << Flags[FwType.APPIO_CLOSE_EDGE_ENABLED].bit)) > 0;
                EdgeSafeCommonEnabled = (value & (1 << Flags[FwType.APPIO_EDGE_SAFE_COMMON_ENABLED].bit)) > 0;
                FailSafeEnabled = (value & (1 << Flags[FwType.APPIO_FAIL_SAFE_ENABLED].bit)) > 0;
                EmergencyStopEnabled = (value & (1 << Flags[FwType.APPIO_EMERGENCY_STOP_ENABLED].bit)) > 0;
                HoldToRunEnabled = (value & (1 << Flags[FwType.APPIO_HOLD_TO_RUN_ENABLED].bit)) > 0;
                OpenEdge8K2Enabled = (value & (1 << Flags[FwType.APPIO_8K2_OPEN_EDGE_ENABLED].bit)) > 0;
                CloseEdge8K2Enabled = (value & (1 << Flags[FwType.APPIO_8K2_CLOSE_EDGE_ENABLED].bit)) > 0;
            }
        }
        #endregion

        /// <summary>
        /// One terminal choice per feature, all of type APPIO_TERMINAL. Each starts at the enum's
        /// zero value until it is assigned.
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
        public APPIO_TERMINAL openEdgeTerminal { get; set; }
        public APPIO_TERMINAL closeEdgeTerminal { get; set; }
        public APPIO_TERMINAL edgeSafeCommonTerminal { get; set; }
        public APPIO_TERMINAL failSafeTerminal { get; set; }
        public APPIO_TERMINAL emergencyStopTerminal { get; set; }
        public APPIO_TERMINAL holdToRunOpenTerminal { get; set; }
        public APPIO_TERMINAL holdToRunCloseTerminal { get; set; }
        /// <summary>
        /// The hold-to-run speeds and crawl distances start at zero. Default leaves them and their
        /// distance units unchanged.
        /// </summary>
        public double htrOpenSpeed { get; set; } = default(double);
        public double htrCloseSpeed { get; set; } = default(double);
        public double htrCrawlOpenSpeed { get; set; } = default(double);
        public double htrCrawlCloseSpeed { get; set; } = default(double);
        public int crawlOpenDist { get; set; } = default(int);
        public APPGATE_DISTANCE_UNIT crawlOpenDistUnit { get; set; }
        public int crawlCloseDist { get; set; } = default(int);
        public APPGATE_DISTANCE_UNIT crawlCloseDistUnit { get; set; }
        /// <summary>
        /// GALTELIO_TIME_LENGTH is a reference type, because Default sets length and unit through
        /// these properties. Each of these therefore starts as null until Default or a caller
        /// assigns an instance.
        /// </summary>
        public GALTELIO_TIME_LENGTH courtesyPulse { get; set; } = default(GALTELIO_TIME_LENGTH);
        public GALTELIO_TIME_LENGTH tamperPulse { get; set; } = default(GALTELIO_TIME_LENGTH);
        public GALTELIO_TIME_LENGTH auxOutputPulse { get; set; } = default(GALTELIO_TIME_LENGTH);
        public GALTELIO_TIME_LENGTH preOpenWarningTime { get; set; } = default(GALTELIO_TIME_LENGTH);
        public GALTELIO_TIME_LENGTH preCloseWarningTime { get; set; } = default(GALTELIO_TIME_LENGTH);
        public GALTELIO_TIME_LENGTH preGateLockTime { get; set; } = default(GALTELIO_TIME_LENGTH);
        public GALTELIO_TIME_LENGTH gateLockPulse { get; set; } = default(GALTELIO_TIME_LENGTH);
        /// <summary>
        /// Default does not assign these four warning flash settings.
        /// </summary>
        public APPIO_FLASH warningPreOpenFlash { get; set; } = default(APPIO_FLASH);
        public APPIO_FLASH warningOpeningFlash { get; set; } = default(APPIO_FLASH);
        public APPIO_FLASH warningPreCloseFlash { get; set; } = default(APPIO_FLASH);
        public APPIO_FLASH warningClosingFlash { get; set; } = default(APPIO_FLASH);
        /// <summary>
        /// These three lists start as null. Default replaces each one with a new list of seven
        /// entries.
        /// </summary>
        public List<APPIO_TYPE> type { get; set; } = default(List<APPIO_TYPE>);
        public List<APPIO_FUNCTION> functions { get; set; } = default(List<APPIO_FUNCTION>);
        public List<D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG> inputConfig { get; set; } = default(List<D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG>);

        #region btAux1

        /// <summary>
        /// The first Bluetooth auxiliary's four booleans, whose packed form is btAux1Flags.
        /// </summary>
        public bool BtAux1IsSwEnabled { get; set; } = false;
        public bool BtAux1IsIrbo { get; set; } = false;
        public bool BtAux1IsIrbc { get; set; } = false;
        public bool BtAux1IsFwEnabled { get; set; } = false;
        /// <summary>
        /// Packs the first Bluetooth auxiliary's four booleans into one int, using shared bit
        /// positions. The setter sets each boolean from its bit, as flags does.
        /// </summary>
        public int btAux1Flags
        {
            // Built the same way as the flags getter, starting from zero. For example, with
            // made-up positions: if only BtAux1IsIrbo and BtAux1IsFwEnabled are true, at positions
            // 1 and 3, it returns 2 | 8 = 10.
            get
            {
                int returnValue = 0;
                if (BtAux1IsSwEnabled) returnValue |= 1 << Flags[FwType.APPIO_SW_ENABLED_FLAG].bit;
                if (BtAux1IsIrbo) returnValue |= 1 << Flags[FwType.APPIO_IRBO_FLAG].bit;
                if (BtAux1IsIrbc) returnValue |= 1 << Flags[FwType.APPIO_IRBC_FLAG].bit;
                if (BtAux1IsFwEnabled) returnValue |= 1 << Flags[FwType.APPIO_FW_ENABLED_FLAG].bit;
                return returnValue;
            }
            // All four booleans are rewritten, so assigning zero turns every one of them off.
            set
            {
                BtAux1IsSwEnabled = (value & (1 << Flags[FwType.APPIO_SW_ENABLED_FLAG].bit)) > 0;
                BtAux1IsIrbo = (value & (1 << Flags[FwType.APPIO_IRBO_FLAG].bit)) > 0;
                BtAux1IsIrbc = (value & (1 << Flags[FwType.APPIO_IRBC_FLAG].bit)) > 0;
                BtAux1IsFwEnabled = (value & (1 << Flags[FwType.APPIO_FW_ENABLED_FLAG].bit)) > 0;
            }
        }
        /// <summary>
        /// Null until Default fills it with zero bytes, one for each count in
        /// Values[FwType.APPIO_BT_MAC].
        /// </summary>
        public List<byte> btAux1 { get; set; } = default(List<byte>);
        #endregion

        #region btAux2

        /// <summary>
        /// The second auxiliary's booleans use the same bit positions as the first. The two masks
        /// differ only in which property holds them.
        /// </summary>
        public bool BtAux2IsSwEnabled { get; set; } = false;
        public bool BtAux2IsIrbo { get; set; } = false;
        public bool BtAux2IsIrbc { get; set; } = false;
        public bool BtAux2IsFwEnabled { get; set; } = false;
        /// <summary>
        /// Same layout and the same setter as btAux1Flags, but for the second Bluetooth
        /// auxiliary.
        /// </summary>
        public int btAux2Flags
        {
            // Built separately from btAux1Flags, so a set bit here never changes the first
            // auxiliary's booleans.
            get
            {
                int returnValue = 0;
                if (BtAux2IsSwEnabled) returnValue |= 1 << Flags[FwType.APPIO_SW_ENABLED_FLAG].bit;
                if (BtAux2IsIrbo) returnValue |= 1 << Flags[FwType.APPIO_IRBO_FLAG].bit;
                if (BtAux2IsIrbc) returnValue |= 1 << Flags[FwType.APPIO_IRBC_FLAG].bit;
                if (BtAux2IsFwEnabled) returnValue |= 1 << Flags[FwType.APPIO_FW_ENABLED_FLAG].bit;
                return returnValue;
            }
            set
            {
                BtAux2IsSwEnabled = (value & (1 << Flags[FwType.APPIO_SW_ENABLED_FLAG].bit)) > 0;
                BtAux2IsIrbo = (value & (1 << Flags[FwType.APPIO_IRBO_FLAG].bit)) > 0;
                BtAux2IsIrbc = (value & (1 << Flags[FwType.APPIO_IRBC_FLAG].bit)) > 0;
                BtAux2IsFwEnabled = (value & (1 << Flags[FwType.APPIO_FW_ENABLED_FLAG].bit)) > 0;
            }
        }
        /// <summary>
        /// Default fills it to the same length as btAux1.
        /// </summary>
        public List<byte> btAux2 { get; set; } = default(List<byte>);
        #endregion

        /// <summary>
        /// Both start as null; Default sets them to empty strings.
        /// </summary>
        public string photonAlias1 { get; set; } = default(string);
        public string photonAlias2 { get; set; } = default(string);

        /// <summary>
        /// Overrides the base member to name APPIO_CONFIG as this class's file; GetFWType does the
        /// same for the firmware type.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPIO_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPIO_CONFIG;
        }

        /// <summary>
        /// Builds a fresh configuration.
        /// </summary>
        public override void Default()
        {
            // The flags assignment further down writes IsValid again. IsValid therefore ends true
            // only if the valid-flag position is bit 0, the one bit set in 1.
            IsValid = true;
            // These explicit false assignments turn the flags off, as the flags assignment that
            // follows does too.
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
            // Only the bits set in 1 are turned on; every other boolean is turned off.
            flags = 1;
            // Seven of the sixteen terminals are set to TOTAL_NUMBER here. The warning, gate lock,
            // edge, edge-safe common, fail-safe, emergency stop and both hold-to-run terminals are
            // not assigned.
            courtesyTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            tamperTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            loopTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            holidayLockTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            auxOutputTermnal = APPIO_TERMINAL.TOTAL_NUMBER;
            mainsStatusTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            externalGateIndTerminal = APPIO_TERMINAL.TOTAL_NUMBER;
            // Each pulse or warning time gets its own new instance, so no two properties share one
            // object. All of them are one second except preGateLockTime.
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
            // The pre-gate-lock delay is the only one set in milliseconds: 100 ms, a tenth of the
            // one-second values around it.
            preGateLockTime.length = 100;
            preGateLockTime.unit = GALTELIO_UNIT.MILLISECOND;
            gateLockPulse = new GALTELIO_TIME_LENGTH();
            gateLockPulse.length = 1;
            gateLockPulse.unit = GALTELIO_UNIT.SECOND;
            // New lists replace any earlier ones, so entries from a previous configuration are
            // dropped, not kept.
            type = new List<APPIO_TYPE>();
            functions = new List<APPIO_FUNCTION>();
            inputConfig = new List<D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG>();
            // One pass adds an entry to each of the three lists, so all three end with seven items
            // and index i lines up across them.
            for (int i = 0; i < 7; i++)
            {
                type.Add(default(APPIO_TYPE));
                functions.Add(default(APPIO_FUNCTION));
                // A new APPIO_INPUT_CONFIG is made on each pass, so the seven entries are separate
                // objects and editing one leaves the others unchanged.
                inputConfig.Add(new D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG());
            }
            BtAux1IsSwEnabled = false;
            BtAux1IsIrbc = false;
            BtAux1IsIrbo = false;
            BtAux1IsFwEnabled = false;
            // Assigning zero clears these booleans, as the false assignments above do.
            btAux1Flags = 0;
            // Fresh byte lists; the loop below sets their size.
            btAux1 = new List<byte>();
            BtAux2IsSwEnabled = false;
            BtAux2IsIrbc = false;
            BtAux2IsIrbo = false;
            BtAux2IsFwEnabled = false;
            btAux2Flags = 0;
            btAux2 = new List<byte>();
            // Values[FwType.APPIO_BT_MAC].value is read on every pass and sets the length of both
            // lists. If it is zero or less, both lists stay empty; if it is 6, for example, each
            // ends with six zero bytes.
            for (int i = 0; i < Values[FwType.APPIO_BT_MAC].value; i++)
            {
                btAux1.Add(0x00);
                btAux2.Add(0x00);
            }
            // Set to empty strings, not null, so code that reads the aliases after Default gets a
            // string.
            photonAlias1 = string.Empty;
            photonAlias2 = string.Empty;
        }
    }
}
