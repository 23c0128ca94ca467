/*
 * Maps the Schedules table of named schedules, one set per device. Each row holds an enable flag,
 * a UseHardCoded flag, a ScheduleFunctions value and a required TimeWindows key, plus optional
 * triggers for entering and leaving the window. SQLite-Net Extensions loads Device, TimeWindows
 * and both triggers from these keys.
 */
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;


namespace SmartLibrary.DB.Shared
{
    /* Global.h -> FW::
     *
     * APPSC_ACTION
     * APPSC_FUNCTION
     */

    [Table("Schedules")]
    public class Schedules : BaseTable
    {
        /// <summary>
        /// Name is a NotNull string, so inserting a schedule without a name is rejected.
        /// </summary>
        [NotNull]
        public string Name { get; set; }

        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        [NotNull]
        public bool UseHardCoded { get; set; }

        [NotNull]
        public ScheduleFunctions Function { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }

        [NotNull]
        [ForeignKey(typeof(TimeWindows))]
        public int FkTimeWindow { get; set; }

        /// <summary>
        /// Enter and exit both point at Triggers; each feeds its own Triggers relationship.
        /// </summary>
        [ForeignKey(typeof(Triggers))]
        public int FkEnterWindowTrigger { get; set; }

        [ForeignKey(typeof(Triggers))]
        public int FkExitWindowTrigger { get; set; }

        [ManyToOne]
        public Device Device { get; set; }

        [ManyToOne]
        public TimeWindows TimeWindows { get; set; }

        /// <summary>
        /// The property named Triggers is the enter trigger, and ExitWindowTrigger is the exit one.
        /// </summary>
        [ManyToOne(nameof(FkEnterWindowTrigger))]
        public Triggers Triggers { get; set; }

        [ManyToOne(nameof(FkExitWindowTrigger))]
        public Triggers ExitWindowTrigger { get; set; }
    }
}
