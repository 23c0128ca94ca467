/*
 * Holds one record of measured gate values on top of BaseFile, such as limit positions, currents,
 * torques, speeds, cycle counts and sensitivities. Four on/off states, IsValid from the base and
 * the three bools here, travel through the single flags integer, whose bit positions come from the
 * shared Flags table keyed by FwType. GetFileName and GetFWType name the record's SmartFiles and
 * FwType entries, and Default puts the numeric values back to their starting state.
 */
using System;
using System.Collections.Generic;
using Newtonsoft.Json;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.Enums;
using static SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware.Fw;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    /// <summary>
    /// Calibration results stored for the gate: limit positions, measured currents, torques, speeds
    /// and sensitivities.
    /// </summary>
    [BasicInfo(FwCategory.File, Block.appGate, "Gate configuration set by D5")]
    public class APPGATE_AUTO_CONFIG : BaseFile
    {
        public APPGATE_AUTO_CONFIG() : base() { }
        /// <summary>
        /// Every argument goes straight to the BaseFile constructor, and the class adds no setup of
        /// its own.
        /// </summary>
        public APPGATE_AUTO_CONFIG(IDictionary<SmartFiles, Files.FileInfo> fileInfo,
                                        int crcHeader, string binaryFolderPath, string debugFolderPath, string ftpFolderPath)
              : base(fileInfo, crcHeader, binaryFolderPath, debugFolderPath, ftpFolderPath)
        { }

        public bool LimitsSet { get; set; }
        public bool Magnet { get; set; }
        public bool PositiveOpen { get; set; }

        /// <summary>
        /// Packs IsValid, LimitsSet, Magnet and PositiveOpen at the bit positions from the Flags
        /// table.
        /// </summary>
        public Int32 flags
        {
            get
            {
                // The word is rebuilt from zero on each read, so it reflects only the current
                // properties. For example, if the table gave the valid flag bit 0 and the magnet
                // flag bit 2, IsValid and Magnet true with the others false would give 1 | 4 = 5.
                Int32 v = 0;

                if (IsValid)
                    v |= 1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit;

                if (LimitsSet)
                    v |= 1 << Flags[FwType.APPGATE_LIMITS_SET_FLAG].bit;

                if (Magnet)
                    v |= 1 << Flags[FwType.APPGATE_MAGNET_FLAG].bit;

                if (PositiveOpen)
                    v |= 1 << Flags[FwType.APPGATE_POSITIVE_OPEN_FLAG].bit;

                return v;
            }
            // The setter only turns options on. A clear bit never resets a property that is
            // already true.
            set
            {
                // The "> 0" test holds only while a flag's bit index is below 31, because 1
                // shifted by 31 is a negative Int32 and the test would fail even with that bit
                // set.
                if ((value & (1 << Flags[FwType.SYSFILE_STORAGE_BIT_VALID_FLAG].bit)) > 0)
                    IsValid = true;

                if ((value & (1 << Flags[FwType.APPGATE_LIMITS_SET_FLAG].bit)) > 0)
                    LimitsSet = true;

                if ((value & (1 << Flags[FwType.APPGATE_MAGNET_FLAG].bit)) > 0)
                    Magnet = true;

                if ((value & (1 << Flags[FwType.APPGATE_POSITIVE_OPEN_FLAG].bit)) > 0)
                    PositiveOpen = true;
            }
        }

        public Byte inputSensitivity { get; set; }
        public APPGATE_LIMITS_LEVEL limitsLevel { get; set; }
        public Int32 maxOpenCurrent { get; set; }
        public Int32 aveOpenCurrent { get; set; }
        public Int32 maxCloseCurrent { get; set; }
        public Int32 aveCloseCurrent { get; set; }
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
        public Int32 peakOpenCrawlCurrent { get; set; }
        public Int32 peakCloseCrawlCurrent { get; set; }
        public long xmrX { get; set; }
        public long xmrY { get; set; }
        public long xmrZ { get; set; }
        public long openCycles { get; set; }
        public long closeCycles { get; set; }
        public Byte maxOpenSensitivity { get; set; }
        public Byte maxCloseSensitivity { get; set; }
        public Byte maxCrawlOpenSensitivity { get; set; }
        public Byte maxCrawlCloseSensitivity { get; set; }
        public Byte pcmSensitivity { get; set; }
        public Byte pomSensitivity { get; set; }
        public double pcmSpeed { get; set; }
        public double pomSpeed { get; set; }
        /// <summary>
        /// Both overrides name the same APPGATE_AUTO_CONFIG entry in their enums, so a new record
        /// type built from this class needs both changed together.
        /// </summary>
        public override SmartFiles GetFileName()
        {
            return SmartFiles.APPGATE_AUTO_CONFIG;
        }
        public override FwType GetFWType()
        {
            return FwType.APPGATE_AUTO_CONFIG;
        }
        /// <summary>
        /// Resets the measured values to zero and limitsLevel to CUSTOM. LimitsSet, Magnet and
        /// PositiveOpen keep their current values.
        /// </summary>
        public override void Default()
        {
            // IsValid is set first so the flags getter returns at least the valid bit after
            // Default, whatever the other options hold.
            IsValid = true;
            inputSensitivity = 0;
            // limitsLevel is the only value reset to a named setting rather than to zero.
            limitsLevel = APPGATE_LIMITS_LEVEL.CUSTOM;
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
            // The cycle counters are cleared along with the measurements, so Default also restarts
            // the open and close counts.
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
    }
}
