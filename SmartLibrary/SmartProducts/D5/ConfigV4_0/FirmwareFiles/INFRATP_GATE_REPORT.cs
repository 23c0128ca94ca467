/*
 * Defines the packed Bluetooth layout of a gate report for the infraTp block, with its fields in
 * declaration order and no padding between them.
 */
using SmartLibrary.Enums;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate report sent from motor control")]
    public class INFRATP_GATE_REPORT
    {
        public INFRATP_GATE_REPORT()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public UInt32 flags { get; set; }
            public Byte averageTemp { get; set; }
            public Byte peakTemp { get; set; }
            /// <summary>
            /// The five UInt16 current and voltage fields fill offsets 6 to 15, after the four-byte
            /// flags and the two temperature bytes.
            /// </summary>
            public UInt16 minCurrent { get; set; }
            public UInt16 averageCurrent { get; set; }
            public UInt16 peakCurrent { get; set; }
            public UInt16 averageVoltage { get; set; }
            public UInt16 peakVoltage { get; set; }
            /// <summary>
            /// maxSpeed starts at offset 16, and each UInt32 and float after it takes four bytes,
            /// up to offset 44.
            /// </summary>
            public float maxSpeed { get; set; }
            public UInt32 finalPos { get; set; }
            public UInt32 energy { get; set; }
            public UInt32 dist { get; set; }
            public UInt32 time { get; set; }
            public float maxTorque { get; set; }
            public float averageTorque { get; set; }
            public UInt16 peakCrawlCurrent { get; set; }
            /// <summary>
            /// peakCrawlCurrent sits at offset 44, so futureUse1 and futureUse2 take offsets 46 and
            /// 47, giving a 48-byte record.
            /// </summary>
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
        }
    }
}
