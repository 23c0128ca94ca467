/*
 * Defines a packed Bluetooth layout for a set-limits failure in the infraTp block: one
 * APPGATE_LIMITS_FAIL value, followed directly by three futureUse bytes with no padding.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Set limits fail")]
    public class INFRATP_SET_LIMIT_FAIL
    {
        public INFRATP_SET_LIMIT_FAIL()
        {   
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public APPGATE_LIMITS_FAIL fail { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
            public Byte futureUse3 { get; set; }
        }
    }
}
