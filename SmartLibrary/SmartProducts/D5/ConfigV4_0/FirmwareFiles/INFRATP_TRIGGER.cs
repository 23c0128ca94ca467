/*
 * Defines a four-byte packed Bluetooth layout for a trigger in the infraTp block, with a UInt16
 * flags word at offset 0 and a UInt16 trigger at offset 2.
 */
using SmartLibrary.Enums;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Trigger")]
    public class INFRATP_TRIGGER
    {
        public INFRATP_TRIGGER()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public UInt16 flags { get; set; }
            public UInt16 trigger { get; set;}
        }
    }
}
