/*
 * Defines two plain configuration structures for one IO input; neither derives from BaseFile. Each
 * APPIO_INPUT_CONFIG owns a rising-edge and a falling-edge APPIO_EDGE_CONFIG, which hold filter
 * and blanking times in milliseconds. The input's four booleans are packed into a single byte by
 * its flags property, using bit positions from the shared Flags table. Both constructors leave a
 * new instance with no null references.
 */
using System;
using Newtonsoft.Json;
using SmartLibrary.Firmware;
using static SmartLibrary.Firmware.GlobalFw;
using SmartLibrary.Enums;

namespace SmartLibrary.SmartProducts.D5.ConfigV4_0.FirmwareFiles
{
    [BasicInfo(FwCategory.Structure, Block.appIo,
       "Edge config for a single input edge")]
    public class APPIO_EDGE_CONFIG
    {
        public Int64 filterTimeMs { get; set; }
        public Int64 blankingTimeMs { get; set; }
        public APPIO_EDGE_CONFIG()
        {
            filterTimeMs = 100;
            blankingTimeMs = 0;
        }
    }

    [BasicInfo(FwCategory.Structure, Block.appIo,
        "All configuration for a single IO")]
    public class APPIO_INPUT_CONFIG
    {
        public bool ConditionalRising { get; set; }
        public bool ConditionalFalling { get; set; }
        public bool OverloadSafety { get; set; }
        public bool ActiveHigh { get; set; }
     
        /// <summary>
        /// The mask is built as an int and cast to byte, so only bit positions 0 to 7 survive. For
        /// example, an entry with bit 9 gives 512, and (byte)512 is 0.
        /// </summary>
        public Byte flags
        {
            get
            {
                int v = 0;

                if (ConditionalRising)
                    v |= 1 << Flags[FwType.APPIO_CONDITIONAL_RISING_FLAG].bit;
                if (ConditionalFalling)
                    v |= 1 << Flags[FwType.APPIO_CONDITIONAL_FALLING_FLAG].bit;
                if (OverloadSafety)
                    v |= 1 << Flags[FwType.APPIO_OVERLOAD_SAFETY_FLAG].bit;
                if (ActiveHigh)
                    v |= 1 << Flags[FwType.APPIO_ACTIVE_HIGH].bit;

                return (byte)v;
            }
            // The byte is widened to int before masking. A set bit turns its boolean on, and a
            // clear bit leaves it as it was.
            set
            {
                if ((value & (1 << Flags[FwType.APPIO_CONDITIONAL_RISING_FLAG].bit)) > 0)
                    ConditionalRising = true;
                if ((value & (1 << Flags[FwType.APPIO_CONDITIONAL_FALLING_FLAG].bit)) > 0)
                    ConditionalFalling = true;
                if ((value & (1 << Flags[FwType.APPIO_OVERLOAD_SAFETY_FLAG].bit)) > 0)
                    OverloadSafety = true;
                if ((value & (1 << Flags[FwType.APPIO_ACTIVE_HIGH].bit)) > 0)
                    ActiveHigh = true;
            }
        }
        public string pcbName { get; set; }
        public int risingTrigger { get; set; }
        public int fallingTrigger { get; set; }
        public APPIO_EDGE_CONFIG risingEdgeConfig { get; set; }
        public APPIO_EDGE_CONFIG fallingEdgeConfig { get; set; }
        public APPIO_INPUT_CONFIG()
        {
            pcbName = string.Empty;
            risingTrigger = 65535;
            fallingTrigger = 65535;
            // Each edge gets its own instance, so changing the rising edge's times does not alter
            // the falling edge's.
            risingEdgeConfig = new APPIO_EDGE_CONFIG();
            fallingEdgeConfig = new APPIO_EDGE_CONFIG();
        }
    }
}
