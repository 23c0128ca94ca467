/*
 * Defines two plain structures for input settings; neither is a BaseFile. APPIO_EDGE_CONFIG holds
 * the filter and blanking times for one edge, in milliseconds. APPIO_INPUT_CONFIG holds one
 * input's options, name, rising and falling trigger numbers, and a separate edge configuration for
 * each edge. Their constructors set the starting values, since neither class has a Default method.
 */
namespace SmartLibrary.SmartProducts.D5.ConfigV5_0.FirmwareFiles
{
    using Enums;
    using SmartLibrary.Firmware;

    [BasicInfo(FwCategory.Structure, Block.appIo, "Edge config for a single input edge")]
    public class APPIO_EDGE_CONFIG
    {
        #region Properties

        public long filterTimeMs { get; set; }
        public long blankingTimeMs { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// A new edge starts with a 100 ms filter time and no blanking time.
        /// </summary>
        public APPIO_EDGE_CONFIG()
        {
            filterTimeMs = 100;
            blankingTimeMs = 0;
        }

        #endregion
    }

    [BasicInfo(FwCategory.Structure, Block.appIo, "All configuration for a single IO")]
    public class APPIO_INPUT_CONFIG
    {
        #region Properties

        public bool ConditionalRising { get; set; }
        public bool ConditionalFalling { get; set; }
        public bool OverloadSafety { get; set; }

        public bool ActiveHigh { get; set; }

        /// <summary>
        /// Packs the four options into a byte, using bit positions from GlobalFw.Flags. This
        /// structure has no valid bit. The cast keeps only the low eight bits, so a table bit of 8
        /// or more drops out of the result.
        /// </summary>
        public byte flags
        {
            get
            {
                var value = 0;
                if (ConditionalRising) { value |= (1 << GlobalFw.Flags[FwType.APPIO_CONDITIONAL_RISING_FLAG].bit); }
                if (ConditionalFalling) { value |= (1 << GlobalFw.Flags[FwType.APPIO_CONDITIONAL_FALLING_FLAG].bit); }
                if (OverloadSafety) { value |= (1 << GlobalFw.Flags[FwType.APPIO_OVERLOAD_SAFETY_FLAG].bit); }
                if (ActiveHigh) { value |= (1 << GlobalFw.Flags[FwType.APPIO_ACTIVE_HIGH].bit); }
                return (byte)value;
            }
            // Set bits turn options on, and clear bits leave them unchanged.
            set
            {
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_CONDITIONAL_RISING_FLAG].bit)) > 0) { ConditionalRising = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_CONDITIONAL_FALLING_FLAG].bit)) > 0) { ConditionalFalling = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_OVERLOAD_SAFETY_FLAG].bit)) > 0) { OverloadSafety = true; }
                if ((value & (1 << GlobalFw.Flags[FwType.APPIO_ACTIVE_HIGH].bit)) > 0) { ActiveHigh = true; }
            }
        }

        public string pcbName { get; set; }

        public int risingTrigger { get; set; }

        public int fallingTrigger { get; set; }

        public APPIO_EDGE_CONFIG risingEdgeConfig { get; set; }

        public APPIO_EDGE_CONFIG fallingEdgeConfig { get; set; }

        #endregion

        #region Constructor

        /// <summary>
        /// Each input gets its own two edge objects, so changing the rising edge never alters the
        /// falling one. Both triggers start at 0xFFFF and the name starts as an empty string.
        /// </summary>
        public APPIO_INPUT_CONFIG()
        {
            pcbName = string.Empty;
            risingTrigger = 0xFFFF;
            fallingTrigger = 0xFFFF;
            risingEdgeConfig = new APPIO_EDGE_CONFIG();
            fallingEdgeConfig = new APPIO_EDGE_CONFIG();
        }

        #endregion
    }
}
