/*
 * Defines two gate files. APPGATE_SUMMARY gathers mains-off and low-battery speeds, two
 * APPGATE_STOP_INFO safety entries, several trigger numbers, and a list of trigger summaries whose
 * length is read from GlobalFw.Values. APPGATE_AUTO_CONFIG packs four boolean states with IsValid
 * into flags and also holds positions, currents, speeds, torques, cycle counts and sensitivities.
 * Both classes follow the same pattern: bit positions come from GlobalFw.Flags, the constructors
 * hand the file data to BaseFile, and Default fills in the starting state.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    #region Using

    using System.Collections.Generic;
    using static SmartLibrary.Files;
    using Enums;
    using SmartLibrary.Firmware;

    #endregion

    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_SUMMARY : BaseFile
    {
        #region Constructors

        public APPGATE_SUMMARY()
        {

        }

        public APPGATE_SUMMARY(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        #endregion

        #region Properties

        /*IMPORTANT TO KEEP UPDATED DUE TO TS AND SS SIM*/

        public int flags
        {
            // This file has only the valid bit, so the value is either 0 or that single bit.
            get
            {
                var value = 0;
                if (this.IsValid) { value |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                return value;
            }
            // A value without the valid bit leaves IsValid unchanged.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
            }
        }

        /*appgateEmergency.h/ts*/

        public double mainsOffOpenSpeed { get; set; }
        public double mainsOffCloseSpeed { get; set; }
        public double batteryLowOpenSpeed { get; set; }
        public double batteryLowCloseSpeed { get; set; }

        /*APPGATE_TRIGGER_INFO*/
        public APPGATE_STOP_INFO irboSafety { get; set; }
        public APPGATE_STOP_INFO irbcSafety { get; set; }

        /// <summary>
        /// Trigger references differ in width: frxTrg is a byte and the others are int. Default
        /// sets frxTrg to 0xFF and the others to 0xFFFF, the all-ones values of 8 and 16 bits.
        /// </summary>
        public byte frxTrg { get; set; }
        public int enterLostTrg { get; set; }
        public int exitLostTrg { get; set; }
        public int clearAlarmsTrg { get; set; }
        /// <summary>
        /// Stays null until Default runs, and each Default call replaces it with a fresh list.
        /// </summary>
        public List<APPGATE_TRIGGER_SUMMARY> triggers { get; set; }

        #endregion

        #region Methods

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_SUMMARY;
        }

        public override FwType GetFWType()
        {
            return FwType.APPGATE_SUMMARY;
        }

        /// <summary>
        /// IsValid is set first. The flags assignment that follows can only set properties, so it
        /// never clears IsValid, whatever bit the table gives for the valid flag.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            flags = 1; /*Only valid info*/
            mainsOffOpenSpeed = 0;
            mainsOffCloseSpeed = 0;
            batteryLowOpenSpeed = 0;
            batteryLowCloseSpeed = 0;
            // New APPGATE_STOP_INFO objects replace any earlier ones, so the two safety entries
            // never share an instance.
            irboSafety = new APPGATE_STOP_INFO();
            irbcSafety = new APPGATE_STOP_INFO();
            frxTrg = 0xFF;
            enterLostTrg = 0xFFFF;
            exitLostTrg = 0xFFFF;
            clearAlarmsTrg = 0xFFFF;
            triggers = new List<APPGATE_TRIGGER_SUMMARY>();
            // The count is read from GlobalFw.Values on every call. For example, a value of 4
            // gives four default APPGATE_TRIGGER_SUMMARY entries, and zero or less leaves the list
            // empty.
            for (int i = 0; i < GlobalFw.Values[FwType.APPGATE_MAX_CONFIGURABLE_TRIGGERS].value; i++)
            {
                triggers.Add(new APPGATE_TRIGGER_SUMMARY());
            }
        }

        #endregion
    }


    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_AUTO_CONFIG : BaseFile
    {
        #region Constructors

        public APPGATE_AUTO_CONFIG()
        {

        }

        public APPGATE_AUTO_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        #endregion

        #region Properties

        /*appgate.h/ts*/

        public bool LimitsSet { get; set; }
        public bool Magnet { get; set; }
        public bool PositiveOpen { get; set; }
        public bool RobustEnabled { get; set; }

        /// <summary>
        /// Packs IsValid with LimitsSet, Magnet, PositiveOpen and RobustEnabled. The magnet bit
        /// uses the same APPGATE_MAGNET_FLAG key as the gate configuration file, while PositiveOpen
        /// has its own key.
        /// </summary>
        public int flags
        {
            get
            {
                var value = 0;
                if (this.IsValid) { value |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                if (this.LimitsSet) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_LIMITS_SET_FLAG].bit); }
                if (this.Magnet) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_MAGNET_FLAG].bit); }
                if (this.PositiveOpen) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_POSITIVE_OPEN_FLAG].bit); }
                if (this.RobustEnabled) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_ROBUST_ENABLED_FLAG].bit); }
                return value;
            }
            // As in the other files, set bits turn properties on and clear bits leave them as they
            // were.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_LIMITS_SET_FLAG].bit)) > 0) { this.LimitsSet = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_MAGNET_FLAG].bit)) > 0) { this.Magnet = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_POSITIVE_OPEN_FLAG].bit)) > 0) { this.PositiveOpen = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_ROBUST_ENABLED_FLAG].bit)) > 0) { this.RobustEnabled = true; }
            }
        }

        public byte inputSensitivity { get; set; }
        /// <summary>
        /// This enum comes from Firmware.Fw rather than GlobalFw, and Default sets it to CUSTOM.
        /// </summary>
        public Firmware.Fw.APPGATE_LIMITS_LEVEL limitsLevel { get; set; }

        public int maxOpenCurrent { get; set; }
        public int aveOpenCurrent { get; set; }
        public int maxCloseCurrent { get; set; }
        public int aveCloseCurrent { get; set; }
        public long closePos { get; set; }
        public long openPos { get; set; }
        public long magnetPos { get; set; }
        public long openCrawlPos { get; set; }
        public long closeCrawlPos { get; set; }
        public double maxOpenSpeed { get; set; }
        public double maxCloseSpeed { get; set; }
        public double maxOpenTorque { get; set; }
        public double aveOpenTorque { get; set; }
        public double maxCloseTorque { get; set; }
        public double aveCloseTorque { get; set; }
        public int peakOpenCrawlCurrent { get; set; }
        public int peakCloseCrawlCurrent { get; set; }
        public long xmrX { get; set; }
        public long xmrY { get; set; }
        public long xmrZ { get; set; }
        public long openCycles { get; set; }
        public long closeCycles { get; set; }
        public byte maxOpenSensitivity { get; set; }
        public byte maxCloseSensitivity { get; set; }
        public byte maxCrawlOpenSensitivity { get; set; }
        public byte maxCrawlCloseSensitivity { get; set; }
        public byte pcmSensitivity { get; set; }
        public byte pomSensitivity { get; set; }
        public double pcmSpeed { get; set; }
        public double pomSpeed { get; set; }
        #endregion

        #region Methods

        /*appgate.h/ts*/

        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_AUTO_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPGATE_AUTO_CONFIG;
        }

        /// <summary>
        /// Sets IsValid, sets limitsLevel to CUSTOM and sets every numeric field to zero. The four
        /// boolean states are not assigned and keep their values.
        /// </summary>
        public override void Default()
        {
            IsValid = true;

            inputSensitivity = 0;
            limitsLevel = Firmware.Fw.APPGATE_LIMITS_LEVEL.CUSTOM;
            maxOpenCurrent = 0;
            aveOpenCurrent = 0;
            maxCloseCurrent = 0;
            aveCloseCurrent = 0;
            closePos = 0;
            openPos = 0;
            magnetPos = 0;
            openCrawlPos = 0;
            closeCrawlPos = 0;
            maxOpenSpeed = 0;
            maxCloseSpeed = 0;
            maxOpenTorque = 0;
            aveOpenTorque = 0;
            maxCloseTorque = 0;
            aveCloseTorque = 0;
            peakOpenCrawlCurrent = 0;
            peakCloseCrawlCurrent = 0;
            xmrX = 0;
            xmrY = 0;
            xmrZ = 0;
            openCycles = 0;
            closeCycles = 0;
            maxOpenSensitivity = 0;
            maxCloseSensitivity = 0;
            maxCrawlOpenSensitivity = 0;
            maxCrawlCloseSensitivity = 0;
            pcmSensitivity = 0;
            pomSensitivity = 0;
            pcmSpeed = 0;
            pomSpeed = 0;
        }

        #endregion

    }
}
