/*
 * Maps the IoTerminalFunctions table, with one row per APPIO_TERMINAL of a device. Each row holds
 * a UseHardCoded flag with a hard-coded IOFunctions value, rising and falling trigger keys, an
 * overload-safety flag, an InputConfig key and a pcbName. Two keys point at Triggers, so those two
 * relationships name their key explicitly.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;

namespace SmartLibrary.DB.Shared
{
    /*
     * hw/inc/app_io_types.h
     */

    [Table("IoTerminalFunctions")]
    public class IoTerminalFunctions : BaseTable
    {
        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        [NotNull]
        public GlobalFw.APPIO_TERMINAL Terminal { get; set; }

        [NotNull]
        public bool OverloadSafety { get; set; }

        [NotNull]
        public bool UseHardCoded { get; set; }

        /// <summary>
        /// The key is typed as the IOFunctions enum, so the enum's integer value is what links the
        /// row to HardCodedIoFunctions.
        /// </summary>
        [ForeignKey(typeof(HardCodedIoFunctions))]
        public Enums.IOFunctions FkHardCodedFunction { get; set; }

        /// <summary>
        /// OM
        /// </summary>
        [ForeignKey(typeof(Triggers))]
        public int FkRisingTrigger { get; set; }

        /// <summary>
        /// OM
        /// </summary>
        [ForeignKey(typeof(Triggers))]
        public int FkFallingTrigger { get; set; }

        [ForeignKey(typeof(InputConfig))]
        public int FkInputConfig { get; set; }

        public string pcbName { get; set; }

        /*  Relationships */
        [ManyToOne]
        public Device Device { get; set; }

        [ManyToOne]
        public HardCodedIoFunctions HardCodedIoFunctions { get; set; }

        /// <summary>
        /// The property named Triggers carries the rising trigger, and FallingTrigger carries the
        /// falling one.
        /// </summary>
        [ManyToOne(nameof(FkRisingTrigger))]
        public Triggers Triggers { get; set; }

        [ManyToOne(nameof(FkFallingTrigger))]
        public Triggers FallingTrigger { get; set; }

        [ManyToOne]
        public InputConfig InputConfig { get; set; }
    }
}
