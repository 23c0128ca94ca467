/*
 * Holds the gate-application records that are turned into firmware files: one trigger summary
 * structure and five BaseFile subclasses for status triggers, status conditions, position
 * conditions, actions and set-dependent data. Each record packs its boolean options into a flags
 * integer whose bit positions come from the GlobalFw.Flags lookup keyed by FwType. Each flags
 * setter turns the matching options on but, apart from the summary's TriggerValid, never turns
 * them off. The file classes report their identity through GetFileName and GetFWType, pass their
 * file-info map, CRC header and folder paths straight to BaseFile, and use Default to rebuild a
 * valid record. The summary is not a BaseFile; it sets its defaults in its constructor and holds
 * nested run, stop and time-length records.
 */
using Newtonsoft.Json;
using SmartLibrary.Enums;
using SmartLibrary.Firmware;
using System.Collections.Generic;


namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    /// <summary>
    /// Tagged as a Structure rather than a File, so this class has no file name, firmware type or
    /// Default of its own. Its defaults are set only by the constructor.
    /// </summary>
    [BasicInfo(FwCategory.Structure, Block.appGate, "gate trigger summary")]
    public class APPGATE_TRIGGER_SUMMARY
    {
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
        public bool AutocloseOpen { get; set; }
        public bool AutoclosePartlyOpen { get; set; }
        public bool AutoclosePartlyClosed { get; set; }
        public bool FullLength { get; set; }
        public bool Courtesy { get; set; }

        /// <summary>
        /// Exposed as long, but the mask is built in an int and only widened on return, so only the
        /// low 32 bits can ever be set by this getter.
        /// </summary>
        public long flags
        {
            get
            {
                // Each enabled property ORs in one bit, so the result does not depend on the order
                // of the checks. For example, if the lookup placed the valid bit at 0 and the
                // disabled bit at 1, a summary with just those two set returns 1 | 2 = 3.
                int flags = 0;
                // TriggerValid uses the same shared storage-valid flag that the file classes below
                // use for IsValid.
                if (TriggerValid) { flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                if (Disabled) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_TRIGGER_DISABLED_FLAG].bit; }
                if (HolidayLock) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_HOLIDAY_LOCK_FLAG].bit; }
                if (Frx) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_FRX_FLAG].bit; }
                if (Pirac) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_PIRAC_FLAG].bit; }
                if (StopOnOpen) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_STOP_ON_OPEN_FLAG].bit; }
                if (PowerSaver) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_POWER_SAVER_FLAG].bit; }
                if (PircoEnabled) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_PIRCO_ENABLED_FLAG].bit; }
                if (PirccEnabled) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_PIRCC_ENABLED_FLAG].bit; }
                if (AutocloseDelay) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_DELAY_FLAG].bit; }
                if (PreOpenDelay) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_PRE_OPEN_DELAY_FLAG].bit; }
                if (PreCloseDelay) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_PRE_CLOSE_DELAY_FLAG].bit; }
                if (PrePiracDelay) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_PRE_PIRAC_DELAY_FLAG].bit; }
                if (AutocloseOpen) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_OPEN_FLAG].bit; }
                if (AutoclosePartlyOpen) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_PARTLY_OPEN_FLAG].bit; }
                if (AutoclosePartlyClosed) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_PARTLY_CLOSED_FLAG].bit; }
                if (FullLength) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_FULL_LENGTH_FLAG].bit; }
                if (Courtesy) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_COURTESY_FLAG].bit; }

                return flags;
            }
            // The setter only turns flags on, except TriggerValid, which follows its bit: a bit
            // that is clear in value leaves any other matching property unchanged, so reading a
            // record onto an object that already has flags set merges rather than replaces.
            set
            {
                TriggerValid = (value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0;
                // With the positions from the example above, a value of 3 sets TriggerValid and
                // Disabled. A later value of 0 clears TriggerValid, but Disabled stays true.
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_TRIGGER_DISABLED_FLAG].bit)) > 0) { Disabled = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_HOLIDAY_LOCK_FLAG].bit)) > 0) { HolidayLock = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_FRX_FLAG].bit)) > 0) { Frx = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_PIRAC_FLAG].bit)) > 0) { Pirac = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_STOP_ON_OPEN_FLAG].bit)) > 0) { StopOnOpen = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_POWER_SAVER_FLAG].bit)) > 0) { PowerSaver = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_PIRCO_ENABLED_FLAG].bit)) > 0) { PircoEnabled = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_PIRCC_ENABLED_FLAG].bit)) > 0) { PirccEnabled = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_DELAY_FLAG].bit)) > 0) { AutocloseDelay = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_PRE_OPEN_DELAY_FLAG].bit)) > 0) { PreOpenDelay = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_PRE_CLOSE_DELAY_FLAG].bit)) > 0) { PreCloseDelay = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_PRE_PIRAC_DELAY_FLAG].bit)) > 0) { PrePiracDelay = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_OPEN_FLAG].bit)) > 0) { AutocloseOpen = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_PARTLY_OPEN_FLAG].bit)) > 0) { AutoclosePartlyOpen = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_AUTOCLOSE_PARTLY_CLOSED_FLAG].bit)) > 0) { AutoclosePartlyClosed = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_FULL_LENGTH_FLAG].bit)) > 0) { FullLength = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_COURTESY_FLAG].bit)) > 0) { Courtesy = true; }
            }
        }
        /// <summary>
        /// These three indices and finalOpenPos start at 65535 in the constructor, not at the int
        /// default of 0.
        /// </summary>
        public int triggerInd { get; set; }
        public int triggerFeedback { get; set; }
        public int triggerPiracOffFeedback { get; set; }
        /// <summary>
        /// The constructor sets name and description to empty strings, so a new summary never
        /// carries null text.
        /// </summary>
        public string name { get; set; }
        public string description { get; set; }
        public GlobalFw.APPGATE_OPERATING_MODE operatingMode { get; set; }
        public int finalOpenPos { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT finalOpenPosUnit { get; set; }
        /// <summary>
        /// Each nested record is created in the constructor, so a new summary has no null
        /// sub-records.
        /// </summary>
        public APPGATE_RUN_INFO open { get; set; }
        public APPGATE_RUN_INFO close { get; set; }
        public APPGATE_STOP_INFO trgStop { get; set; }
        public APPGATE_STOP_INFO irbcNonSafety { get; set; }
        /// <summary>
        /// These time lengths are separate from the AutocloseDelay, PreOpenDelay, PreCloseDelay and
        /// PrePiracDelay booleans. Nothing here keeps a flag and its time length in step.
        /// </summary>
        public GALTELIO_TIME_LENGTH autoclose { get; set; }
        public GALTELIO_TIME_LENGTH preOpen { get; set; }
        public GALTELIO_TIME_LENGTH preClose { get; set; }
        public GALTELIO_TIME_LENGTH prePirac { get; set; }

        /// <summary>
        /// Because TriggerValid starts true, a freshly built summary reports the storage-valid bit
        /// in flags before any other option is set.
        /// </summary>
        public APPGATE_TRIGGER_SUMMARY()
        {
            TriggerValid = true;
            triggerInd = 65535;
            triggerFeedback = 65535;
            triggerPiracOffFeedback = 65535;
            name = string.Empty;
            description = string.Empty;
            // STANDARD is the starting mode. finalOpenPosUnit is not assigned here, so it keeps
            // the enum's zero value.
            operatingMode = GlobalFw.APPGATE_OPERATING_MODE.STANDARD;
            finalOpenPos = 65535;

            open = new APPGATE_RUN_INFO();
            close = new APPGATE_RUN_INFO();
            trgStop = new APPGATE_STOP_INFO();
            irbcNonSafety = new APPGATE_STOP_INFO();
            autoclose = new GALTELIO_TIME_LENGTH();
            preOpen = new GALTELIO_TIME_LENGTH();
            preClose = new GALTELIO_TIME_LENGTH();
            prePirac = new GALTELIO_TIME_LENGTH();
        }
    }

    /// <summary>
    /// Carries a list of trigger entries. Its flags hold only the storage-valid bit, taken from
    /// BaseFile's IsValid.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "File for gate status change trigger to the machine")]
    public class APPGATE_STATUS_TRIGGER : BaseFile
    {
        public APPGATE_STATUS_TRIGGER() : base() { }
        /// <summary>
        /// The arguments go to BaseFile unchanged. This class adds no checks of its own.
        /// </summary>
        public APPGATE_STATUS_TRIGGER(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        /// <summary>
        /// Unlike the summary, the file classes expose flags as int.
        /// </summary>
        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) { flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }

                return flags;
            }
            set
            {
                // A clear valid bit leaves IsValid unchanged. Only Default or a direct assignment
                // can make it true in this class, and nothing here sets it to false.
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        }

        /// <summary>
        /// The initializer leaves trigger null. Default replaces it with a new list.
        /// </summary>
        public List<int> trigger { get; set; } = null;

        /// <summary>
        /// This override and GetFWType return members named after the class, tying it to its file
        /// entry and its firmware type.
        /// </summary>
        public override SmartFiles GetFileName() { return SmartFiles.APPGATE_STATUS_TRIGGER; }
        public override FwType GetFWType() { return FwType.APPGATE_STATUS_TRIGGER; }
        /// <summary>
        /// Default assigns a new list rather than clearing the old one. Any other code still
        /// holding the previous list keeps its old contents.
        /// </summary>
        public override void Default()
        {
            IsValid = true;

            trigger = new List<int>();
            // Six entries, each 65535, the same fill value used for the other defaults in this
            // file.
            for (int i = 0; i < 6; ++i) { trigger.Add(65535); }
        }
    }

    /// <summary>
    /// Same layout as APPGATE_STATUS_TRIGGER, except that its list is named action.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "File for the machine condition checking of gate status")]
    public class APPGATE_STATUS_CONDITION : BaseFile
    {
        public APPGATE_STATUS_CONDITION() : base() { }
        public APPGATE_STATUS_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) { flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }

                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        }

        /// <summary>
        /// There is no initializer, so action is null until Default or other code assigns it.
        /// </summary>
        public List<int> action { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPGATE_STATUS_CONDITION; }
        public override FwType GetFWType() { return FwType.APPGATE_STATUS_CONDITION; }
        public override void Default()
        {
            IsValid = true;

            action = new List<int>();
            // Six entries of 65535, matching the length of the trigger list above.
            for (int i = 0; i < 6; ++i) { action.Add(65535); }
        }
    }


    /// <summary>
    /// Holds two position values and three values named for the ranges between them. Only the
    /// storage-valid flag is packed.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "Machine file for checking the position condition")]
    public class APPGATE_POS_CONDITION : BaseFile
    {
        public APPGATE_POS_CONDITION() : base() { }
        public APPGATE_POS_CONDITION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) { flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }

                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        }

        /// <summary>
        /// All five values have no initializer and start at 0 on construction. Default sets each of
        /// them to 65535.
        /// </summary>
        public int pos1 { get; set; }
        public int pos2 { get; set; }
        public int pos0To1 { get; set; }
        public int pos1To2 { get; set; }
        public int pos2ToMax { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPGATE_POS_CONDITION; }
        public override FwType GetFWType() { return FwType.APPGATE_POS_CONDITION; }
        public override void Default()
        {
            IsValid = true;

            pos1 = 65535;
            pos2 = 65535;
            pos0To1 = 65535;
            pos1To2 = 65535;
            pos2ToMax = 65535;
        }
    }

    /// <summary>
    /// The only file class here that packs a second flag, ActionCrawl, alongside the valid bit.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "File structure for the gate action file for the machine")]
    public class APPGATE_ACTION : BaseFile
    {
        public APPGATE_ACTION() : base() { }
        public APPGATE_ACTION(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        /// <summary>
        /// Written to bit APPGATE_ACTION_CRAWL_FLAG by the flags getter. Like IsValid, it is only
        /// ever turned on by the flags setter.
        /// </summary>
        public bool ActionCrawl { get; set; }

        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) { flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }
                if (ActionCrawl) { flags |= 1 << GlobalFw.Flags[FwType.APPGATE_ACTION_CRAWL_FLAG].bit; }

                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_ACTION_CRAWL_FLAG].bit)) > 0) { ActionCrawl = true; }
            }
        }

        /// <summary>
        /// The run type comes from the Firmware.Fw namespace, while the ramps come from GlobalFw.
        /// </summary>
        public Firmware.Fw.APPGATE_RUN_TYPE runType { get; set; }
        public GlobalFw.APPGATE_RAMP rampUp { get; set; }
        public GlobalFw.APPGATE_RAMP rampDown { get; set; }
        public int posDist { get; set; }
        public int crawlDist { get; set; }
        public double speed { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPGATE_ACTION; }
        public override FwType GetFWType() { return FwType.APPGATE_ACTION; }
        /// <summary>
        /// Default does not touch ActionCrawl, so a crawl flag that was set earlier survives a
        /// reset.
        /// </summary>
        public override void Default()
        {
            IsValid = true;

            runType = Firmware.Fw.APPGATE_RUN_TYPE.OPEN;
            // Both ramps default to the TOTAL_NUMBER member of APPGATE_RAMP.
            rampUp = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            rampDown = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            // The distances and speed default to zero here, not to 65535 as the other file classes
            // do.
            posDist = 0;
            crawlDist = 0;
            speed = 0.0;
        }
    }

    /// <summary>
    /// Holds a trigger reference, a change map and a list of action entries. Only the storage-valid
    /// flag is packed.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "Gate set dependent")]
    public class APPGATE_SET_DEPENDENT : BaseFile
    {
        public APPGATE_SET_DEPENDENT() : base() { }
        public APPGATE_SET_DEPENDENT(IDictionary<SmartFiles, Files.FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath) : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath) { }

        public int flags
        {
            get
            {
                int flags = 0;
                if (IsValid) { flags |= 1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit; }

                return flags;
            }
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        }

        /// <summary>
        /// triggerRef and changeMap start at 0 on construction. Default sets both to 65535.
        /// </summary>
        public int triggerRef { get; set; }
        public int changeMap { get; set; }
        public List<int> action { get; set; }

        public override SmartFiles GetFileName() { return SmartFiles.APPGATE_SET_DEPENDENT; }
        public override FwType GetFWType() { return FwType.APPGATE_SET_DEPENDENT; }
        public override void Default()
        {
            IsValid = true;

            triggerRef = 65535;
            changeMap = 65535;
            // As in the other file classes, a new list replaces any existing one.
            action = new List<int>();
            // Six entries of 65535, the same length as the action list in
            // APPGATE_STATUS_CONDITION.
            for (int i = 0; i < 6; ++i) { action.Add(65535); }
        }
    }
}
