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
        /// Required; inserting a schedule without a name fails the NotNull check.
        /// </summary>
        [NotNull]
        public string Name { get; set; }

        [NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        [NotNull]
        public bool UseHardCoded { get; set; }

        /// <summary>
        /// Stored as the integer value of ScheduleFunctions.
        /// </summary>
        [NotNull]
        public ScheduleFunctions Function { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }

        /// <summary>
        /// Each schedule needs a time window; the enter and exit trigger keys are optional and read
        /// 0 when unset.
        /// </summary>
        [NotNull]
        [ForeignKey(typeof(TimeWindows))]
        public int FkTimeWindow { get; set; }

        /// <summary>
        /// Enter and exit both point at Triggers, and both feed the one Triggers relationship.
        /// </summary>
        [ForeignKey(typeof(Triggers))]
        public int FkEnterWindowTrigger { get; set; }

        [ForeignKey(typeof(Triggers))]
        public int FkExitWindowTrigger { get; set; }

        [OneToMany]
        public Device Device { get; set; }

        [OneToMany]
        public TimeWindows TimeWindows { get; set; }

        [OneToMany]
        public Triggers Triggers { get; set; }
    }
}
