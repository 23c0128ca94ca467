/*
 * Defines the packed Bluetooth layout for the infraTp final-state confirmation: four
 * LANMEZO_BOOLEAN flags, six sensitivity bytes, two futureUse bytes and two float speeds, in that
 * order. Pack = 1 places each field directly after the one before it, so reordering or resizing
 * any field shifts every later offset.
 */
using SmartLibrary.Enums;
using static SmartLibrary.Firmware.GlobalFw;
using System;
using System.Runtime.InteropServices;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.infraTp, "Information needed to enter limits mode")]
    public class INFRATP_CONFIRM_FINAL_STATE
    {
        public INFRATP_CONFIRM_FINAL_STATE()
        {
        }

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct Bluetooth
        {
            /// <summary>
            /// The four flag fields come first, so the byte fields that follow start at offsets set
            /// by the size of LANMEZO_BOOLEAN.
            /// </summary>
            public LANMEZO_BOOLEAN open { get; set; }
            public LANMEZO_BOOLEAN pcmEnabled { get; set; }
            public LANMEZO_BOOLEAN pomEnabled { get; set; }
            public LANMEZO_BOOLEAN enableOrigin { get; set; }
            /// <summary>
            /// The six sensitivity bytes and the two futureUse bytes take eight bytes together,
            /// starting right after the last flag field.
            /// </summary>
            public Byte pcmSensitivity { get; set; }
            public Byte pomSensitivity { get; set; }
            public Byte maxOpenSensitivity { get; set; }
            public Byte maxCloseSensitivity { get; set; }
            public Byte maxCrawlOpenSensitivity { get; set; }
            public Byte maxCrawlCloseSensitivity { get; set; }
            public Byte futureUse1 { get; set; }
            public Byte futureUse2 { get; set; }
            /// <summary>
            /// pcmSpeed and pomSpeed are four-byte floats at the end, and one-byte packing means
            /// they get no alignment padding.
            /// </summary>
            public float pcmSpeed { get; set; }
            public float pomSpeed { get; set; }
        }
    }
}
