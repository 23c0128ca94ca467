/*
 * Defines a packed Bluetooth layout for a bootload status record in the infraTp block, with its
 * fields in declaration order and no padding between them.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "File upload status")]
    public class INFRATP_BOOTLOAD_STATUS
    {
        public INFRATP_BOOTLOAD_STATUS()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            public Byte productCode { get; set; }
            /// <summary>
            /// bootloadPassed starts at offset 1, right after productCode; the size of
            /// LANMEZO_STATUS decides where futureUse1 and futureUse2 fall.
            /// </summary>
            public LANMEZO_STATUS bootloadPassed { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
        }
    }
}
