/*
 * Defines the packed Bluetooth layout of a set-limits request for the infraTp block, with its
 * fields in declaration order and no padding between them.
 */
using SmartLibrary.Enums;
using static SmartLibrary.SmartProducts.D5.ConfigV4_0.Firmware.Fw;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed from user for set limits")]
    public class INFRATP_LIMITS_USER_REQUEST
    {
        public INFRATP_LIMITS_USER_REQUEST()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public UInt16 peakCurrent { get; set; }
            /// <summary>
            /// originState starts at offset 2, after peakCurrent, and the size of APPGATE_ORIGIN
            /// decides the offset of every later field.
            /// </summary>
            public APPGATE_ORIGIN originState { get; set; }
            public Byte futureUse1 { get; set; }
            public float maxSpeed { get; set; }
            public UInt32 gateLength { get; set; }
            /// <summary>
            /// The four UInt16 peak-current fields end the record and take eight bytes together.
            /// </summary>
            public UInt16 runClosePeakCurrent { get; set; }
            public UInt16 runNotClosePeakCurrent { get; set; }
            public UInt16 crawlClosePeakCurrent { get; set; }
            public UInt16 crawlNotClosePeakCurrent { get; set; }
        }
    }
}
