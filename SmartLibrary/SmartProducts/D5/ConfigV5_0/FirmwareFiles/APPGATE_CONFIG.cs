/*
 * Holds the gate configuration file as typed properties: five boolean options, sensitivity bytes,
 * ramp and distance-unit enums, lengths and distances as long, and speeds, forces and torque
 * limits as double. The boolean options and the inherited IsValid travel together in the packed
 * flags integer. The bit position of each one comes from the GlobalFw.Flags table, keyed by
 * FwType, so the bit layout is decided in that table and not here. GetFileName and GetFWType bind
 * the class to fixed constants, and Default resets the numeric and enum fields to a starting
 * state.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    #region Using

    using System.Collections.Generic;
    using static SmartLibrary.Files;
    using Enums;
    using SmartLibrary.Firmware;

    #endregion

    /// <summary>
    /// Tags the class as a file of the appGate block and gives it a description text.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_CONFIG : BaseFile
    {
        #region Constructors

        /// <summary>
        /// Leaves the properties declared here at their language defaults: false, zero, and the
        /// first enum member. Call Default to get the values it assigns.
        /// </summary>
        public APPGATE_CONFIG()
        {

        }

        /// <summary>
        /// Passes the file table, the CRC header and the three folder paths unchanged to BaseFile.
        /// Nothing declared in this class reads them.
        /// </summary>
        public APPGATE_CONFIG(IDictionary<SmartFiles, FileInfo> fileInfo, int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
            : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        {
        }

        #endregion

        #region Properties

        /*appgate.h/ts*/

        public bool UseOpenEndStop { get; set; }

        public bool UseCloseEndStop { get; set; }

        public bool Magnet { get; set; }

        public bool PositiveOpenMode { get; set; }

        public bool PositiveCloseMode { get; set; }

        /// <summary>
        /// Packs IsValid and the five options into one int. Each true property ORs in 1 shifted
        /// left by the bit number that GlobalFw.Flags holds for its FwType key. For example, if the
        /// table gave bit 0 for the valid flag and bit 3 for the magnet flag, a valid file with
        /// only Magnet set reads back as 1 | 8 = 9.
        /// </summary>
        public int flags
        {
            get
            {
                var value = 0;
                if (this.IsValid) { value |= (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit); }
                if (this.UseOpenEndStop) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_USE_OPEN_END_STOP_FLAG].bit); }
                if (this.UseCloseEndStop) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_USE_CLOSE_END_STOP_FLAG].bit); }
                if (this.Magnet) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_MAGNET_FLAG].bit); }
                if (this.PositiveOpenMode) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_POSITIVE_OPEN_MODE_FLAG].bit); }
                if (this.PositiveCloseMode) { value |= (1 << GlobalFw.Flags[FwType.APPGATE_POSITIVE_CLOSE_MODE_FLAG].bit); }
                return value;
            }
            // Unpacks by testing each table bit in turn. A set bit turns its property on, but a
            // clear bit leaves the property as it was, so assigning 0 changes nothing. To load a
            // value exactly, the options must already be false.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0) { IsValid = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_USE_OPEN_END_STOP_FLAG].bit)) > 0) { this.UseOpenEndStop = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_USE_CLOSE_END_STOP_FLAG].bit)) > 0) { this.UseCloseEndStop = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_MAGNET_FLAG].bit)) > 0) { this.Magnet = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_POSITIVE_OPEN_MODE_FLAG].bit)) > 0) { this.PositiveOpenMode = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPGATE_POSITIVE_CLOSE_MODE_FLAG].bit)) > 0) { this.PositiveCloseMode = true; }
            }
        }

        /// <summary>
        /// A collision count and two calibration cycle bytes. Default sets all three to zero.
        /// </summary>
        public int maxCollisions { get; set; }
        public byte calibrateOpenCycle { get; set; }
        public byte calibrateCloseCycle { get; set; }

        /// <summary>
        /// Each sensitivity is a single byte, so it holds 0 to 255. Default zeroes every one of
        /// them.
        /// </summary>
        public byte openSensitivity { get; set; }
        public byte closeSensitivity { get; set; }
        public byte setLimitSensitivity { get; set; }
        public byte turboSensitivity { get; set; }
        public byte lostOpenSensitivity { get; set; }
        public byte lostCloseSensitivity { get; set; }
        public byte crawlOpenSensitivity { get; set; }
        public byte crawlCloseSensitivity { get; set; }

        /// <summary>
        /// Default sets both crawl ramps to APPGATE_RAMP.TOTAL_NUMBER rather than to a zero member.
        /// </summary>
        public GlobalFw.APPGATE_RAMP crawlOpenRamp { get; set; }
        public GlobalFw.APPGATE_RAMP crawlCloseRamp { get; set; }

        /// <summary>
        /// Each of these unit fields pairs by name with a length property below. Default sets all
        /// five units to MM.
        /// </summary>
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlCloseDistanceUnit { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlLimitsDistanceUnit { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT crawlOpenDistanceUnit { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT useEndStopOverDistanceUnit { get; set; }
        public GlobalFw.APPGATE_DISTANCE_UNIT useEndStopUnderDistanceUnit { get; set; }

        public GlobalFw.APPGATE_CALIBRATE_END_STOP originReferenceEndStop { get; set; }

        /// <summary>
        /// Lengths and distances are stored as long, and Default sets each one to zero.
        /// </summary>
        public long crawlCloseLength { get; set; }
        public long crawlLimitsLength { get; set; }
        public long crawlOpenLength { get; set; }
        public long useEndStopLengthOver { get; set; }
        public long useEndStopLengthUnder { get; set; }
        public long slipDist { get; set; }
        public long magnetIgnoreDist { get; set; }
        public long endStopZoneDist { get; set; }
        public long distConsideredFullyReached { get; set; }
        public long distConsideredFullCycle { get; set; }
        public long distEndStopAcceptableError { get; set; }
        public long distOriginAcceptableError { get; set; }
        public long stateDistNormal { get; set; }
        public long distCrawlDontRamp { get; set; }
        public long minDistGate { get; set; }
        public long maxDistGate { get; set; }
        public long distRetract { get; set; }

        /// <summary>
        /// Speeds, forces and torque limits are double and default to 0.0.
        /// </summary>
        public double crawlOpenSpeed { get; set; }
        public double crawlCloseSpeed { get; set; }
        public double setLimitSpeed { get; set; }
        public double turboSpeed { get; set; }
        public double lostOpenSpeed { get; set; }
        public double lostCloseSpeed { get; set; }
        public double userMaxOpenSpeed { get; set; }
        public double userMaxCloseSpeed { get; set; }
        public double tempWarningSpeed { get; set; }

        public double pcmForce { get; set; }
        public double pomForce { get; set; }
        public double openTorqueLimit { get; set; }
        public double closeTorqueLimit { get; set; }

        #endregion

        #region Methods

        /*appgate.h/ts*/

        public override SmartFiles GetFileName()
        {
            // Both overrides return fixed constants, so the file name and firmware type depend on
            // the class and never on instance data.
            return SmartFiles.APPGATE_CONFIG;
        }

        public override FwType GetFWType()
        {
            return FwType.APPGATE_CONFIG;
        }

        /// <summary>
        /// Marks the file valid, sets every numeric field to zero, sets both ramps to TOTAL_NUMBER
        /// and sets all five distance units to MM. The five boolean options are not assigned here,
        /// so they, and the option bits of flags, keep their current values.
        /// </summary>
        public override void Default()
        {
            IsValid = true;
            maxCollisions = 0;
            calibrateOpenCycle = 0;
            calibrateCloseCycle = 0;
            openSensitivity = 0;
            closeSensitivity = 0;
            setLimitSensitivity = 0;
            turboSensitivity = 0;
            lostOpenSensitivity = 0;
            lostCloseSensitivity = 0;
            crawlOpenSensitivity = 0;
            crawlCloseSensitivity = 0;
            crawlOpenRamp = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            crawlCloseRamp = GlobalFw.APPGATE_RAMP.TOTAL_NUMBER;
            crawlCloseDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
            crawlLimitsDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
            crawlOpenDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
            useEndStopOverDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
            useEndStopUnderDistanceUnit = GlobalFw.APPGATE_DISTANCE_UNIT.MM;
            crawlCloseLength = 0;
            crawlLimitsLength = 0;
            crawlOpenLength = 0;
            useEndStopLengthOver = 0;
            useEndStopLengthUnder = 0;
            slipDist = 0;
            magnetIgnoreDist = 0;
            endStopZoneDist = 0;
            distConsideredFullyReached = 0;
            distConsideredFullCycle = 0;
            distEndStopAcceptableError = 0;
            distOriginAcceptableError = 0;
            stateDistNormal = 0;
            distCrawlDontRamp = 0;
            minDistGate = 0;
            maxDistGate = 0;
            distRetract = 0;
            crawlOpenSpeed = 0.0;
            crawlCloseSpeed = 0.0;
            setLimitSpeed = 0.0;
            turboSpeed = 0.0;
            lostOpenSpeed = 0.0;
            lostCloseSpeed = 0.0;
            userMaxOpenSpeed = 0.0;
            userMaxCloseSpeed = 0.0;
            tempWarningSpeed = 0.0;
            pcmForce = 0.0;
            pomForce = 0.0;
            openTorqueLimit = 0.0;
            closeTorqueLimit = 0.0;
        }


        #endregion
    }
}
