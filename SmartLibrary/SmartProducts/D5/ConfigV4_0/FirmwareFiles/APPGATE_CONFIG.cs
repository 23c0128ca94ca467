/*
 * Holds the gate settings as one firmware file object: five gate booleans, byte sensitivities,
 * ramp and distance-unit enums, Int64 lengths and distances, and Double speeds, forces and torque
 * limits. The booleans and the inherited IsValid reach the Int32 flags value only through the
 * flags property, which packs them and unpacks them using bit positions looked up by FwType in the
 * shared Flags table. Default resets validity and every numeric, ramp and unit member, but leaves
 * the five booleans as they were. GetFileName and GetFWType give BaseFile the file's fixed
 * identity.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_CONFIG : BaseFile
    {
        public APPGATE_CONFIG() : base() { }
        /// <summary>
        /// Forwards every argument unchanged to BaseFile and adds no setup of its own.
        /// </summary>
        public APPGATE_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
                                        int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
              : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        /// <summary>
        /// These five booleans have no bit of their own in this class; flags ORs each into its own
        /// position and reads it back from there.
        /// </summary>
        public bool UseOpenEndStop { get; set; }
        public bool UseCloseEndStop { get; set; }
        public bool Magnet { get; set; }
        public bool PositiveOpenMode { get; set; }
        public bool PositiveCloseMode { get; set; }

        /// <summary>
        /// Packed view of IsValid plus the five gate booleans; each bit position comes from the
        /// Flags entry for the matching FwType, so the layout follows that table and not this
        /// class.
        /// </summary>
        public Int32 flags
        {
            // Starts from zero and ORs in one shifted bit per true property. For example, if the
            // valid entry's bit were 0 and Magnet's were 3, IsValid and Magnet true with the rest
            // false give 1 | 8 = 9.
            get
            {
                Int32 v = 0;

                // IsValid is not declared here but shares this mask with the gate flags.
                if (IsValid)
                    v |= 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;

                if (UseOpenEndStop)
                    v |= 1 << Flags[FwType.APPGATE_USE_OPEN_END_STOP_FLAG].bit;
                if (UseCloseEndStop)
                    v |= 1 << Flags[FwType.APPGATE_USE_CLOSE_END_STOP_FLAG].bit;
                if (Magnet)
                    v |= 1 << Flags[FwType.APPGATE_MAGNET_FLAG].bit;
                if (PositiveOpenMode)
                    v |= 1 << Flags[FwType.APPGATE_POSITIVE_OPEN_MODE_FLAG].bit;
                if (PositiveCloseMode)
                    v |= 1 << Flags[FwType.APPGATE_POSITIVE_CLOSE_MODE_FLAG].bit;
                return v;
            }
            // Each bit is tested on its own. A set bit turns its property on, while a clear bit
            // leaves the property as it was, so assigning 0 changes nothing. The properties must
            // start false if reading flags back is to return the value that was written.
            set
            {
                if ((value & (1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;

                if ((value & (1 << Flags[FwType.APPGATE_USE_OPEN_END_STOP_FLAG].bit)) > 0)
                    UseOpenEndStop = true;
                if ((value & (1 << Flags[FwType.APPGATE_USE_CLOSE_END_STOP_FLAG].bit)) > 0)
                    UseCloseEndStop = true;
                if ((value & (1 << Flags[FwType.APPGATE_MAGNET_FLAG].bit)) > 0)
                    Magnet = true;
                if ((value & (1 << Flags[FwType.APPGATE_POSITIVE_OPEN_MODE_FLAG].bit)) > 0)
                    PositiveOpenMode = true;
                if ((value & (1 << Flags[FwType.APPGATE_POSITIVE_CLOSE_MODE_FLAG].bit)) > 0)
                    PositiveCloseMode = true;
            }
        }

        public Int32 maxCollisions { get; set; }
        public Byte calibrateOpenCycle { get; set; }
        public Byte calibrateCloseCycle { get; set; }
        public Byte openSensitivity { get; set; }
        public Byte closeSensitivity { get; set; }
        public Byte setLimitSensitivity { get; set; }
        public Byte turboSensitivity { get; set; }
        public Byte lostOpenSensitivity { get; set; }
        public Byte lostCloseSensitivity { get; set; }
        public Byte crawlOpenSensitivity { get; set; }
        public Byte crawlCloseSensitivity { get; set; }
        public APPGATE_RAMP crawlOpenRamp { get; set; }
        public APPGATE_RAMP crawlCloseRamp { get; set; }
        public APPGATE_DISTANCE_UNIT crawlCloseDistanceUnit { get; set; }
        public APPGATE_DISTANCE_UNIT crawlLimitsDistanceUnit { get; set; }
        public APPGATE_DISTANCE_UNIT crawlOpenDistanceUnit { get; set; }
        public APPGATE_DISTANCE_UNIT useEndStopOverDistanceUnit { get; set; }
        public APPGATE_DISTANCE_UNIT useEndStopUnderDistanceUnit { get; set; }
        public Int64 crawlCloseLength { get; set; }
        public Int64 crawlLimitsLength { get; set; }
        public Int64 crawlOpenLength { get; set; }
        public Int64 useEndStopLengthOver { get; set; }
        public Int64 useEndStopLengthUnder { get; set; }
        public Int64 slipDist { get; set; }
        public Int64 magnetIgnoreDist { get; set; }
        public Int64 endStopZoneDist { get; set; }
        public Int64 distConsideredFullyReached { get; set; }
        public Int64 distConsideredFullCycle { get; set; }
        public Int64 distEndStopAcceptableError { get; set; }
        public Int64 distOriginAcceptableError { get; set; }
        public Int64 stateDistNormal { get; set; }
        public Int64 distCrawlDontRamp { get; set; }
        public Int64 minDistGate { get; set; }
        public Int64 maxDistGate { get; set; }
        public Int64 distRetract { get; set; }
        public Double crawlOpenSpeed { get; set; }
        public Double crawlCloseSpeed { get; set; }
        public Double setLimitSpeed { get; set; }
        public Double turboSpeed { get; set; }
        public Double lostOpenSpeed { get; set; }
        public Double lostCloseSpeed { get; set; }
        public Double userMaxOpenSpeed { get; set; }
        public Double userMaxCloseSpeed { get; set; }
        public Double tempWarningSpeed { get; set; }
        public Double pcmForce { get; set; }
        public Double pomForce { get; set; }
        public Double openTorqueLimit { get; set; }
        public Double closeTorqueLimit { get; set; }
        /// <summary>
        /// Both overrides return the enum member named like the class. A class copied from this one
        /// for another file needs both return values changed.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_CONFIG;
        }
        public override FwType GetFWType()
        {
            return FwType.APPGATE_CONFIG;
        }
        /// <summary>
        /// Marks the file valid and zeroes every count, sensitivity, length, distance, speed, force
        /// and torque member. Ramps get APPGATE_RAMP.TOTAL_NUMBER and distance units get MM.
        /// UseOpenEndStop, UseCloseEndStop, Magnet, PositiveOpenMode and PositiveCloseMode are not
        /// touched, so calling Default on a used instance keeps their earlier values.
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
            crawlOpenRamp = APPGATE_RAMP.TOTAL_NUMBER;
            crawlCloseRamp = APPGATE_RAMP.TOTAL_NUMBER;
            crawlCloseDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
            crawlLimitsDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
            crawlOpenDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
            useEndStopOverDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
            useEndStopUnderDistanceUnit = APPGATE_DISTANCE_UNIT.MM;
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
            crawlOpenSpeed = 0;
            crawlCloseSpeed = 0;
            setLimitSpeed = 0;
            turboSpeed = 0;
            lostOpenSpeed = 0;
            lostCloseSpeed = 0;
            userMaxOpenSpeed = 0;
            userMaxCloseSpeed = 0;
            tempWarningSpeed = 0;
            pcmForce = 0;
            pomForce = 0;
            openTorqueLimit = 0;
            closeTorqueLimit = 0;
        }
    }
}
