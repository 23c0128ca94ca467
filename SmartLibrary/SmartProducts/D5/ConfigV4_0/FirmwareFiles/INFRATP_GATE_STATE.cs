/*
 * Defines a 24-byte packed Bluetooth layout for a gate state in the infraTp block, with its fields
 * in declaration order and no padding.
 */
using SmartLibrary.Enums;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Gate state sent from motor control")]
    public class INFRATP_GATE_STATE
    {
        public INFRATP_GATE_STATE()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public UInt32 pos { get; set; }
            public UInt16 flags { get; set; }
            public UInt16 current { get; set; }
            public UInt16 voltage { get; set; }
            public Byte temp { get; set; }
            /// <summary>
            /// temp at offset 10 and futureUse1 at offset 11 bring the next field, speed, to offset
            /// 12.
            /// </summary>
            public Byte futureUse1 { get; set; }
            public float speed { get; set; }
            public UInt32 timeDiff { get; set; }
            public float torque { get; set; }
        }
    }
}
