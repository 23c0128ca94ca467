/*
 * Models the input/output configuration on top of the D5 ConfigV6_0 model, adding gate switches,
 * terminal assignments, pulse and warning times, per-input lists, two Bluetooth aux entries and
 * two alias strings. The boolean switches are packed into integer words by the flags, btAux1Flags
 * and btAux2Flags properties. Each getter ORs in one bit per true switch, taking bit positions
 * from the shared GlobalFw.Flags table, and each setter reassigns every switch from the word it is
 * given. Default() resets the model by creating the lists and time objects afresh and assigning
 * the flag words, so the switches end as those words decode.
 */
using System.Collections.Generic;
using SmartLibrary.Firmware;
using SmartLibrary.Enums;
using SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles;

namespace SmartLibrary.SmartProducts.D3.ConfigV2_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appIo, "Configuration for all the inputs")]
    public class APPIO_CONFIG : D5.ConfigV6_0.FirmwareFiles.APPIO_CONFIG
    {
        public APPIO_CONFIG()
        {

        }

        /// <summary>
        /// Passes the file table, CRC header value and three folder paths to the base constructor
        /// and does no setup of its own; the lists declared in this class are created in Default().
        /// </summary>
        public APPIO_CONFIG
            (IDictionary<SmartLibrary.Enums.SmartFiles,
            Files.FileInfo> fileInfo, int crcHeader,
            string binaryFolderPath, string debugFolderPath,
            string ftpFolderPath) :
            base(fileInfo, crcHeader, binaryFolderPath,
            debugFolderPath, ftpFolderPath)
        {

        }

        #region Flags

        /// <summary>
        /// Each switch here owns one bit of the flags word through its GlobalFw.Flags entry; adding
        /// a switch means adding both a getter branch and a setter line, or its state is dropped
        /// when the word is built or loaded.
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
        /// Declared with new, so it hides the base member of the same name: code holding this
        /// object through a base-class reference reaches the base member instead. The word carries
        /// IsValid plus the 22 switches above. For example, if the table placed IsValid at bit 0
        /// and Expander at bit 1 and only those two were true, the getter would return 1 | 2 = 3,
        /// and assigning 3 back would set those two and clear the other 21.
        /// </summary>
        public new int flags
        {
            get
            {
                // The getter builds an int, so every bit position must stay below 31 for the
                // shift to give a positive single-bit mask.
                int flagsValue = 0;

                // IsValid belongs to the base model and uses the shared storage-valid entry, not
                // an APPIO one, so its position must not coincide with any APPIO bit, or the
                // getter would merge the two and the setter would set both alike.
                if (IsValid == true)
                {
                    // GlobalFw.Flags is looked up on every read, so a change to that table alters
                    // how the next word is built.
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit);
                }

                if (Expander == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EXPANDER_FLAG].bit);
                }

                if (OpeningExternalIndication == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_OPENING].bit);
                }

                if (ClosingExternalIndication == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSING].bit);
                }

                if (OpenExternalIndication == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_OPEN].bit);
                }

                if (ClosedExternalIndication == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSED].bit);
                }

                if (PartlyOpenExternalIndication == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit);
                }

                if (PartlyClosedExternalIndication == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit);
                }

                if (CourtesyEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_COURTESY_ENABLED].bit);
                }

                if (GateLockEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit);
                }

                if (AuxEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_AUX_ENABLED].bit);
                }

                if (WarningEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_WARNING_ENABLED].bit);
                }

                if (GateExtIndEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_ENABLED].bit);
                }

                if (DaylightBarringEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit);
                }

                if (HolidayLockEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit);
                }

                if (OpenEdgeEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_OPEN_EDGE_ENABLED].bit);
                }

                if (CloseEdgeEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_CLOSE_EDGE_ENABLED].bit);
                }

                if (EdgeSafeCommonEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EDGE_SAFE_COMMON_ENABLED].bit);
                }

                if (FailSafeEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_FAIL_SAFE_ENABLED].bit);
                }

                if (EmergencyStopEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_EMERGENCY_STOP_ENABLED].bit);
                }

                if (HoldToRunEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_HOLD_TO_RUN_ENABLED].bit);
                }

                if (OpenEdge8K2Enabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_8K2_OPEN_EDGE_ENABLED].bit);
                }

                if (CloseEdge8K2Enabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_8K2_CLOSE_EDGE_ENABLED].bit);
                }

                // Switches that are false add nothing, so an object with IsValid and every switch
                // false returns 0.
                return flagsValue;
            }

            // Sets each property from its bit, so a property whose bit is absent is cleared and
            // assigning a word loads exactly that value.
            set
            {
                // Each test ANDs the word with a single-bit mask; with positions below 31 the
                // result is either 0 or that positive mask, so > 0 reads the bit as a boolean.
                IsValid = (value & (1 << (GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit))) > 0;

                Expander = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EXPANDER_FLAG].bit))) > 0;

                OpeningExternalIndication = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_OPENING].bit))) > 0;

                ClosingExternalIndication = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSING].bit))) > 0;

                OpenExternalIndication = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_OPEN].bit))) > 0;

                ClosedExternalIndication = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_CLOSED].bit))) > 0;

                PartlyOpenExternalIndication = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_OPEN].bit))) > 0;

                PartlyClosedExternalIndication = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_PARTLY_CLOSED].bit))) > 0;

                CourtesyEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_COURTESY_ENABLED].bit))) > 0;

                GateLockEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_GATE_LOCK_ENABLED].bit))) > 0;

                AuxEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_AUX_ENABLED].bit))) > 0;

                WarningEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_WARNING_ENABLED].bit))) > 0;

                GateExtIndEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EXT_IND_ENABLED].bit))) > 0;

                DaylightBarringEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_DAYLIGHT_BARRING_ENABLED].bit))) > 0;

                HolidayLockEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_HOLIDAY_LOCK_ENABLED].bit))) > 0;

                OpenEdgeEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_OPEN_EDGE_ENABLED].bit))) > 0;

                CloseEdgeEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_CLOSE_EDGE_ENABLED].bit))) > 0;

                EdgeSafeCommonEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EDGE_SAFE_COMMON_ENABLED].bit))) > 0;

                FailSafeEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_FAIL_SAFE_ENABLED].bit))) > 0;

                EmergencyStopEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_EMERGENCY_STOP_ENABLED].bit))) > 0;

                HoldToRunEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_HOLD_TO_RUN_ENABLED].bit))) > 0;

                OpenEdge8K2Enabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_8K2_OPEN_EDGE_ENABLED].bit))) > 0;

                CloseEdge8K2Enabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_8K2_CLOSE_EDGE_ENABLED].bit))) > 0;
            }
        }

        #endregion

        /// <summary>
        /// Default() sets seven terminals to APPIO_TERMINAL.TOTAL_NUMBER, which its region names as
        /// unused: courtesy, tamper, loop, holiday lock, aux output, mains status and external gate
        /// indication. It does not assign the other nine, so they keep whatever value they already
        /// held.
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
        /// Default() does not assign these hold-to-run speeds, crawl distances or their units, so
        /// they keep their prior values across a reset.
        /// </summary>
        public double htrOpenSpeed { get; set; }
        public double htrCloseSpeed { get; set; }
        public double htrCrawlOpenSpeed { get; set; }
        public double htrCrawlCloseSpeed { get; set; }
        public int crawlOpenDist { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlOpenDistUnit { get; set; }
        public int crawlCloseDist { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlCloseDistUnit { get; set; }

        /// <summary>
        /// Each is a length with a unit; Default() gives every one a new object of 1 second, except
        /// preGateLockTime, which gets 100 milliseconds.
        /// </summary>
        public GALTELIO_TIME_LENGTH courtesyPulse { get; set; }
        public GALTELIO_TIME_LENGTH tamperPulse { get; set; }
        public GALTELIO_TIME_LENGTH auxOutputPulse { get; set; }
        public GALTELIO_TIME_LENGTH preOpenWarningTime { get; set; }
        public GALTELIO_TIME_LENGTH preCloseWarningTime { get; set; }
        public GALTELIO_TIME_LENGTH preGateLockTime { get; set; }
        public GALTELIO_TIME_LENGTH gateLockPulse { get; set; }

        /// <summary>
        /// Default() leaves these four flash settings as they were.
        /// </summary>
        public GlobalFw.APPIO_FLASH warningPreOpenFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningOpeningFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningPreCloseFlash { get; set; }
        public GlobalFw.APPIO_FLASH warningClosingFlash { get; set; }

        /// <summary>
        /// Default() rebuilds type, functions and inputConfig with seven entries each, added in one
        /// loop, so the three lists stay the same length and index-aligned.
        /// </summary>
        public List<GlobalFw.APPIO_TYPE> type { get; set; }
        public List<GlobalFw.APPIO_FUNCTION> functions { get; set; }
        /// <summary>
        /// The element type comes from the D5 ConfigV5_0 namespace, not ConfigV6_0 like the base
        /// class.
        /// </summary>
        public List<D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG> inputConfig { get; set; }


        # region btAux1

        /// <summary>
        /// The four btAux1 switches use the same four GlobalFw.Flags entries as the btAux2
        /// switches; the two groups stay separate only because each packs into its own word.
        /// </summary>
        public bool BtAux1IsSwEnabled {get; set;}
        public bool BtAux1IsIrbo {get; set;}
        public bool BtAux1IsIrbc {get; set;}
        public bool BtAux1IsFwEnabled {get; set;}
        /// <summary>
        /// Only these four switches feed the word, and unlike flags it has no IsValid bit. If, say,
        /// the software-enabled and firmware-enabled entries held bits 0 and 3, BtAux1IsSwEnabled
        /// and BtAux1IsFwEnabled alone would give 1 | 8 = 9.
        /// </summary>
        public int btAux1Flags
        {
            get
            {
                int flagsValue = 0;

                if (BtAux1IsSwEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit);
                }

                if (BtAux1IsIrbo == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit);
                }

                if (BtAux1IsIrbc == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit);
                }

                if (BtAux1IsFwEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit);
                }

                return flagsValue;
            }
            // Like the main flags setter, this sets each switch from its bit.
            set
            {
                // Each line assigns unconditionally, so a zero word clears all four switches.
                BtAux1IsSwEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit))) > 0;

                BtAux1IsIrbo = (value & (1 << (GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit))) > 0;

                BtAux1IsIrbc = (value & (1 << (GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit))) > 0;

                BtAux1IsFwEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit))) > 0;
            }
        }
        /// <summary>
        /// Default() sizes this to GlobalFw.Values[FwType.APPIO_BT_MAC].value zero bytes, in the
        /// region it calls the Bluetooth MAC address.
        /// </summary>
        public List<byte> btAux1 { get; set; }

        #endregion

        #region btAux2

        public bool BtAux2IsSwEnabled { get; set; }
        public bool BtAux2IsIrbo { get; set; }
        public bool BtAux2IsIrbc { get; set; }
        public bool BtAux2IsFwEnabled { get; set; }
        /// <summary>
        /// Uses the same four bit positions as btAux1Flags, so a word taken from one and assigned
        /// to the other copies the four switches across.
        /// </summary>
        public int btAux2Flags
        {
            get
            {
                int flagsValue = 0;

                if (BtAux2IsSwEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit);
                }

                if (BtAux2IsIrbo == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit);
                }

                if (BtAux2IsIrbc == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit);
                }

                if (BtAux2IsFwEnabled == true)
                {
                    flagsValue |= 1 << (GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit);
                }

                return flagsValue;
            }
            // Sets each switch from its bit; bits absent from the value clear their switches.
            set
            {
                BtAux2IsSwEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_SW_ENABLED_FLAG].bit))) > 0;

                BtAux2IsIrbo = (value & (1 << (GlobalFw.Flags[FwType.APPIO_IRBO_FLAG].bit))) > 0;

                BtAux2IsIrbc = (value & (1 << (GlobalFw.Flags[FwType.APPIO_IRBC_FLAG].bit))) > 0;

                BtAux2IsFwEnabled = (value & (1 << (GlobalFw.Flags[FwType.APPIO_FW_ENABLED_FLAG].bit))) > 0;
            }
        }
        /// <summary>
        /// Default() fills this alongside btAux1 in one loop, so both lists end up the same length.
        /// </summary>
        public List<byte> btAux2 { get; set; }

        #endregion

        #region photonAlias

        /// <summary>
        /// Default() sets both aliases to empty strings, not null.
        /// </summary>
        public string photonAlias1 { get; set; }
        public string photonAlias2 { get; set; }

        #endregion

        /// <summary>
        /// Returns the SmartFiles key for this model; GetFWType below returns the FwType member of
        /// the same name.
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
        /// Resets the model to factory values; the flags assignment below keeps IsValid true.
        /// </summary>
        public override void Default()
        {
            // The flags assignment below reassigns IsValid together with every switch, so the
            // value kept is the one that word decodes to, not this one.
            IsValid = true;

            #region Flags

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

            // The earlier false assignments stay false; this sets only whatever 1 marks in the bit
            // table, IsValid included.
            flags = 1;

            #endregion

            #region Init terminal as unused

            // The region treats APPIO_TERMINAL.TOTAL_NUMBER as no terminal, so any reader of these
            // properties must treat it as unassigned rather than as a real terminal.
            courtesyTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            tamperTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            loopTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            holidayLockTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            auxOutputTermnal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;
            mainsStatusTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;

            #endregion

            #region Outputs

            // externalGateIndTerminal is the seventh terminal marked unused, placed under Outputs
            // rather than with the six above.
            externalGateIndTerminal = GlobalFw.APPIO_TERMINAL.TOTAL_NUMBER;

            // Each time value gets a new object before its fields are set, so a reset never
            // changes an instance that another holder may still reference.
            courtesyPulse = new GALTELIO_TIME_LENGTH();

            courtesyPulse.length = 1;
            courtesyPulse.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            tamperPulse = new GALTELIO_TIME_LENGTH();

            tamperPulse.length = 1;
            tamperPulse.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            auxOutputPulse = new GALTELIO_TIME_LENGTH();

            auxOutputPulse.length = 1;
            auxOutputPulse.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            preOpenWarningTime = new GALTELIO_TIME_LENGTH();

            preOpenWarningTime.length = 1;
            preOpenWarningTime.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            preCloseWarningTime = new GALTELIO_TIME_LENGTH();

            preCloseWarningTime.length = 1;
            preCloseWarningTime.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            preGateLockTime = new GALTELIO_TIME_LENGTH();

            // preGateLockTime is the only default in milliseconds: 100 ms, a tenth of the
            // one-second values around it.
            preGateLockTime.length = 100;
            preGateLockTime.unit = GlobalFw.GALTELIO_UNIT.MILLISECOND;

            gateLockPulse = new GALTELIO_TIME_LENGTH();

            gateLockPulse.length = 1;
            gateLockPulse.unit = GlobalFw.GALTELIO_UNIT.SECOND;

            #endregion

            #region Type and Function

            // New lists replace the old ones instead of being cleared, so references to earlier
            // lists held elsewhere keep their contents.
            type = new List<GlobalFw.APPIO_TYPE>();

            functions = new List<GlobalFw.APPIO_FUNCTION>();

            inputConfig = new List<D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG>();

            // The count of seven is fixed here, unlike the Bluetooth list length below, which is
            // read from GlobalFw.Values.
            for (int i = 0; i < 7; i++)
            {
                // The constant zero converts implicitly to each enum, so every type and function
                // starts at its enum's zero value.
                type.Add(0x00);
                functions.Add(0x00);
                inputConfig.Add(new D5.ConfigV5_0.FirmwareFiles.APPIO_INPUT_CONFIG());
            }

            #endregion

            # region btAux1

            BtAux1IsSwEnabled = false;
            BtAux1IsIrbc = false;
            BtAux1IsIrbo = false;
            BtAux1IsFwEnabled = false;
            // Assigning zero clears the switches, as the lines above do.
            btAux1Flags = 0;
            // Created empty; its bytes are added by the Bluetooth MAC loop below, which must
            // therefore run after both lists exist.
            btAux1 = new List<byte>();

            #endregion

            # region btAux2

            BtAux2IsSwEnabled = false;
            BtAux2IsIrbc = false;
            BtAux2IsIrbo = false;
            BtAux2IsFwEnabled = false;
            btAux2Flags = 0;
            btAux2 = new List<byte>();

            #endregion

            #region Bluetooth MAC Address

            // Both lists grow in step to GlobalFw.Values[FwType.APPIO_BT_MAC].value bytes: if the
            // value were 4, each would hold four zero bytes, and with zero or a negative value the
            // loop does not run and both stay empty.
            for (int i = 0; i < GlobalFw.Values[FwType.APPIO_BT_MAC].value; i++)
            {
                btAux1.Add(0x00);
                btAux2.Add(0x00);
            }

            #endregion

            photonAlias1 = string.Empty;
            photonAlias2 = string.Empty;
        }
    }
}
