using Nager.Date;
using Newtonsoft.Json;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using SmartLibrary.SmartProducts.D5.ConfigV6_0.FirmwareFiles;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;
using System.Collections.Generic;
using Files = SmartLibrary.Files;

namespace SmartLibrary.SmartProducts.D20.ConfigV2_0.FirmwareFiles
{
    /// <summary>
    /// Configuration for all the inputs
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appIo, "Configuration for all the inputs")]
    public class APPIO_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPIO_CONFIG
    {
        /// <summary>
        /// Parameterless constructor, used when the object is built without a backing file, for
        /// example by a serializer or before Default is called.
        /// </summary>
        public APPIO_CONFIG() : base() { }
        /// <summary>
        /// Create this class base on file information
        /// </summary>
        public APPIO_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {

        }
        /// <summary>
        /// support input expander
        /// </summary>
        public bool Expander { get; set; }
        /// <summary>
        /// has support opening external indicator
        /// </summary>
        public bool OpeningExternalIndication { get; set; }
        /// <summary>
        /// has support closing external indicator
        /// </summary>
        public bool ClosingExternalIndication { get; set; }
        /// <summary>
        /// has support open external indicator
        /// </summary>
        public bool OpenExternalIndication { get; set; }
        /// <summary>
        /// has support closed external indicator
        /// </summary>
        public bool ClosedExternalIndication { get; set; }
        /// <summary>
        /// has support part open external indicator
        /// </summary>
        public bool PartlyOpenExternalIndication { get; set; }
        /// <summary>
        /// has support part closed external indicator
        /// </summary>
        public bool PartlyClosedExternalIndication { get; set; }
        /// <summary>
        /// true = courtesy/traffic light supported, false = otherwise
        /// </summary>
        public bool CourtesyEnabled { get; set; }
        /// <summary>
        /// true = gate lock supported, false = otherwise
        /// </summary>
        public bool GateLockEnabled { get; set; }
        /// <summary>
        /// true = aux supported, false = otherwise
        /// </summary>
        public bool AuxEnabled { get; set; }
        /// <summary>
        /// true = warning supported, false = otherwise
        /// </summary>
        public bool WarningEnabled { get; set; }
        /// <summary>
        /// true = gate indications supported , false = otherwise
        /// </summary>
        public bool GateExtIndEnabled { get; set; }
        /// <summary>
        /// true = daylight barrier support, false = no daylight barrier support
        /// </summary>
        public bool DaylightBarringEnabled { get; set; }
        /// <summary>
        /// true = Holiday lock support, false = no Holiday lock support
        /// </summary>
        public bool HolidayLockEnabled { get; set; }
        /// <summary>
        /// True = Open edge enabled, false = Open edge disabled
        /// </summary>
        public bool OpenEdgeEnabled { get; set; }
        /// <summary>
        /// True = Close edge enabled, false = Close edge disabled
        /// </summary>
        public bool CloseEdgeEnabled { get; set; }
        /// <summary>
        /// True = edge safe common enabled, false = edge safe common disabled
        /// </summary>
        public bool EdgeSafeCommonEnabled { get; set; }
        /// <summary>
        /// True = Failsafe enabled, false = Failsafe disabled
        /// </summary>
        public bool FailSafeEnabled { get; set; }
        /// <summary>
        /// True = emergency stop enabled, false = emergency stop disabled
        /// </summary>
        public bool EmergencyStopEnabled { get; set; }
        /// <summary>
        /// True = hold to run enabled, false = hold to run disabled
        /// </summary>
        public bool HoldToRunEnabled { get; set; }
        /// <summary>
        /// True = 8k2 on open edge enabled, false = 8k2 on open edge disabled
        /// </summary>
        public bool OpenEdge8K2Enabled { get; set; }
        /// <summary>
        /// True = 8k2 on close edge enabled, false = 8k2 on close edge disabled
        /// </summary>
        public bool CloseEdge8K2Enabled { get; set; }
        /// <summary>
        /// flags
        /// </summary>
        public long flags
        {
            // Packs the feature switches into one word, one bit per switch. Each bit position
            // comes from the GlobalFw.Flags table, not from this class. So moving a bit means
            // changing that table, and the getter and setter here follow it.
            get
            {
                // Starts from zero, so a switch that is false leaves its bit clear. The result is
                // built as an int and widened to long on return.
                int flags = 0;
                if (IsValid)
                {
                    // Example: if the table gives bit 3 for the valid flag, this ORs in 1 << 3 =
                    // 8.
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
                return flags;
            }
            // The setter sets each property from its bit; a clear bit turns the property off.
            set
            {
                // Each test masks one bit and checks it is non-zero. Bits with no entry in the
                // table are ignored.
                IsValid = (value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0;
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
        /// terminal of courtesy/traffic output
        /// </summary>
        public GlobalFw.APPIO_TERMINAL courtesyTerminal { get; set; }
        /// <summary>
        /// terminal of aux warning
        /// </summary>
        public GlobalFw.APPIO_TERMINAL warningTerminal { get; set; }
        /// <summary>
        /// terminal of gate lock
        /// </summary>
        public GlobalFw.APPIO_TERMINAL gateLockTerminal { get; set; }
        /// <summary>
        /// terminal of gate indication
        /// </summary>
        public GlobalFw.APPIO_TERMINAL externalGateIndTerminal { get; set; }
        /// <summary>
        /// terminal of machine control unit tamper
        /// </summary>
        public GlobalFw.APPIO_TERMINAL tamperTerminal { get; set; }
        /// <summary>
        /// terminal of loop
        /// </summary>
        public GlobalFw.APPIO_TERMINAL loopTerminal { get; set; }
        /// <summary>
        /// terminal of holide lock
        /// </summary>
        public GlobalFw.APPIO_TERMINAL holidayLockTerminal { get; set; }
        /// <summary>
        /// terminal of aux output
        /// </summary>
        public GlobalFw.APPIO_TERMINAL auxOutputTermnal { get; set; }
        /// <summary>
        /// terminal of power mains status
        /// </summary>
        public GlobalFw.APPIO_TERMINAL mainsStatusTerminal { get; set; }
        /// <summary>
        /// terminal of open edge
        /// </summary>
        public GlobalFw.APPIO_TERMINAL openEdgeTerminal { get; set; }
        /// <summary>
        /// terminal of close edge
        /// </summary>
        public GlobalFw.APPIO_TERMINAL closeEdgeTerminal { get; set; }
        /// <summary>
        /// terminal of edge safe common
        /// </summary>
        public GlobalFw.APPIO_TERMINAL edgeSafeCommonTerminal { get; set; }
        /// <summary>
        /// terminal of fail safe
        /// </summary>
        public GlobalFw.APPIO_TERMINAL failSafeTerminal { get; set; }
        /// <summary>
        /// terminal of emergency stop
        /// </summary>
        public GlobalFw.APPIO_TERMINAL emergencyStopTerminal { get; set; }
        /// <summary>
        /// terminal of hold to run open
        /// </summary>
        public GlobalFw.APPIO_TERMINAL holdToRunOpenTerminal { get; set; }
        /// <summary>
        /// terminal of hold to run close
        /// </summary>
        public GlobalFw.APPIO_TERMINAL holdToRunCloseTerminal { get; set; }
        /// <summary>
        /// gate open speed when use hold to run
        /// </summary>
        public double htrOpenSpeed { get; set; }
        /// <summary>
        /// gate close speed when use hold to run
        /// </summary>
        public double htrCloseSpeed { get; set; }
        /// <summary>
        /// gate open speed when hold to run and crawl enabled
        /// </summary>
        public double htrCrawlOpenSpeed { get; set; }
        /// <summary>
        /// gate close speed when hold to run and crawl enabled
        /// </summary>
        public double htrCrawlCloseSpeed { get; set; }
        /// <summary>
        /// distance of gate open distance when crawl enabled
        /// </summary>
        public int crawlOpenDist { get; set; }
        /// <summary>
        /// unit of the gate distance when crawl enabled
        /// </summary>
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlOpenDistUnit { get; set; }
        /// <summary>
        /// distance of gate close distance when crawl enabled
        /// </summary>
        public int crawlCloseDist { get; set; }
        /// <summary>
        /// unit of the gate distance when crawl enabled
        /// </summary>
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlCloseDistUnit { get; set; }
        /// <summary>
        /// courtesy/traffic output pulse
        /// </summary>
        public GALTELIO_TIME_LENGTH courtesyPulse { get; set; }
        /// <summary>
        /// time of tamper pulse
        /// </summary>
        public GALTELIO_TIME_LENGTH tamperPulse { get; set; }
        /// <summary>
        /// Time of aux output pulse
        /// </summary>
        public GALTELIO_TIME_LENGTH auxOutputPulse { get; set; }
        /// <summary>
        /// time of warning before gate open
        /// </summary>
        public GALTELIO_TIME_LENGTH preOpenWarningTime { get; set; }
        /// <summary>
        /// time of warning before gate close
        /// </summary>
        public GALTELIO_TIME_LENGTH preCloseWarningTime { get; set; }
        /// <summary>
        /// pre get lock time
        /// </summary>
        public GALTELIO_TIME_LENGTH preGateLockTime { get; set; }
        /// <summary>
        /// time of gate lock
        /// </summary>
        public GALTELIO_TIME_LENGTH gateLockPulse { get; set; }
        /// <summary>
        /// flash feature on pre open flash
        /// </summary>
        public GlobalFw.APPIO_FLASH warningPreOpenFlash { get; set; }
        /// <summary>
        /// flash feature on opening flash
        /// </summary>
        public GlobalFw.APPIO_FLASH warningOpeningFlash { get; set; }
        /// <summary>
        /// flash feature on pre close flash
        /// </summary>
        public GlobalFw.APPIO_FLASH warningPreCloseFlash { get; set; }
        /// <summary>
        /// flash feature on closing flash
        /// </summary>
        public GlobalFw.APPIO_FLASH warningClosingFlash { get; set; }
        /// <summary>
        /// I/O type
        /// </summary>
        public List<GlobalFw.APPIO_TYPE> type { get; set; }
        /// <summary>
        /// I/O function
        /// </summary>
        public List<GlobalFw.APPIO_FUNCTION> functions { get; set; }
        /// <summary>
        /// Input terminals configuration
        /// </summary>
        public List<APPIO_INPUT_CONFIG> inputConfig { get; set; }
        /// <summary>
        /// Remote auxiliary slot 1 has four switches, packed by btAux1Flags.
        /// </summary>
        public bool BtAux1IsSwEnabled { get; set; }
        public bool BtAux1IsIrbo { get; set; }
        public bool BtAux1IsIrbc { get; set; }
        public bool BtAux1IsFwEnabled { get; set; }
        /// <summary>
        /// Packs the four slot 1 switches into one word. It uses the same bit table entries as slot
        /// 2, so both slots share one layout.
        /// </summary>
        public int btAux1Flags
        {
            get
            {
                // Starts from zero, so switches that are false stay clear in the packed word.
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
            // Like the main flags setter, this sets each switch from its bit.
            set
            {
                BtAux1IsSwEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit)) > 0;
                BtAux1IsIrbo = (value & (1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit)) > 0;
                BtAux1IsIrbc = (value & (1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit)) > 0;
                BtAux1IsFwEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit)) > 0;
            }
        }
        /// <summary>
        /// Byte list for slot 1. Default fills it with zeros, to the length given by the
        /// APPIO_BT_MAC value.
        /// </summary>
        public List<byte> btAux1 { get; set; }
        /// <summary>
        /// Remote auxiliary slot 2 has four switches, packed by btAux2Flags.
        /// </summary>
        public bool BtAux2IsSwEnabled { get; set; }
        public bool BtAux2IsIrbo { get; set; }
        public bool BtAux2IsIrbc { get; set; }
        public bool BtAux2IsFwEnabled { get; set; }
        /// <summary>
        /// Packs the four slot 2 switches with the same bit positions as slot 1.
        /// </summary>
        public int btAux2Flags
        {
            get
            {
                // Starts from zero, so switches that are false stay clear in the packed word.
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
            // This sets each switch from its bit; a word of zero turns all four off.
            set
            {
                BtAux2IsSwEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit)) > 0;
                BtAux2IsIrbo = (value & (1 << GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit)) > 0;
                BtAux2IsIrbc = (value & (1 << GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit)) > 0;
                BtAux2IsFwEnabled = (value & (1 << GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit)) > 0;
            }
        }
        /// <summary>
        /// Byte list for slot 2. Default keeps it the same length as btAux1.
        /// </summary>
        public List<byte> btAux2 { get; set; }
        /// <summary>
        /// alias of slot 1 + 2 same callcode output 1
        /// </summary>
        public string photonAlias1 { get; set; }
        /// <summary>
        /// alias of slot 3 + 4 same callcode output 2
        /// </summary>
        public string photonAlias2 { get; set; }
        /// <summary>
        /// Names the stored file this class maps to.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPIO_CONFIG;
        }
        /// <summary>
        /// Names the firmware type used to look up this file's entries.
        /// </summary>
        public override FwType GetFWType()
        {
            return FwType.APPIO_CONFIG;
        }
        /// <summary>
        /// Resets every setting to its factory value.
        /// </summary>
        public override void Default()
        {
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
            // Setting flags to 1 turns on only the switch whose table bit is 0. The switches
            // cleared above stay off.
            flags = 1;
            // TOTAL_NUMBER is one past the last real terminal, so these functions start with no
            // terminal assigned.
            courtesyTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            tamperTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            loopTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            holidayLockTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            auxOutputTermnal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            mainsStatusTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            externalGateIndTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            courtesyPulse = new GALTELIO_TIME_LENGTH()
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND
            };
            tamperPulse = new GALTELIO_TIME_LENGTH()
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND
            };
            auxOutputPulse = new GALTELIO_TIME_LENGTH()
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND
            };
            preOpenWarningTime = new GALTELIO_TIME_LENGTH()
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND
            };
            preCloseWarningTime = new GALTELIO_TIME_LENGTH()
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND
            };
            // The pre gate lock time is the only default in milliseconds: 100 ms, while the other
            // pulses and warnings default to 1 second.
            preGateLockTime = new GALTELIO_TIME_LENGTH()
            {
                length = 100,
                unit = GlobalFw.GALTELIO_UNIT.MILLISECOND
            };
            gateLockPulse = new GALTELIO_TIME_LENGTH()
            {
                length = 1,
                unit = GlobalFw.GALTELIO_UNIT.SECOND
            };
            type = new List<GlobalFw.APPIO_TYPE>();
            functions = new List<GlobalFw.APPIO_FUNCTION>();
            inputConfig = new List<APPIO_INPUT_CONFIG>();
            // Seven entries each, kept at the same index in type, functions and inputConfig. Each
            // terminal starts with enum value 0 and a default input config.
            for (int i = 0; i < 7; i++)
            {
                type.Add(0);
                functions.Add(0);
                inputConfig.Add(new APPIO_INPUT_CONFIG());
            }
            BtAux1IsSwEnabled = false;
            BtAux1IsIrbc = false;
            BtAux1IsIrbo = false;
            BtAux1IsFwEnabled = false;
            // Assigning 0 clears the slot switches, as the assignments just above do.
            btAux1Flags = 0;
            btAux1 = new List<byte>();
            BtAux2IsSwEnabled = false;
            BtAux2IsIrbc = false;
            BtAux2IsIrbo = false;
            BtAux2IsFwEnabled = false;
            btAux2Flags = 0;
            btAux2 = new List<byte>();
            // Both byte lists get the same length from the APPIO_BT_MAC table value. If that value
            // is zero, both lists stay empty.
            for (int i = 0; i < GlobalFw.Values[FwType.APPIO_BT_MAC].value; i++)
            {
                btAux1.Add(0);
                btAux2.Add(0);
            }
            // The aliases start empty rather than null.
            photonAlias1 = string.Empty;
            photonAlias2 = string.Empty;
        }
    }
}
