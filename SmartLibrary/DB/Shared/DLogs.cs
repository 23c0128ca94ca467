/*
 * Maps the DLogs table of debugging log entries, each tied to a device through FkDevice. An entry
 * carries a timestamp string, a group type, sixteen Category flags, the log data and two
 * descriptions. The Description attributes give each column a readable label. For Category0 to
 * Category12 that label names the category, while for Category13 to Category15 it only repeats the
 * property name.
 */
using System.ComponentModel;
using SmartLibrary.DB.Shared.Base;
using SmartLibrary.Firmware;
using SQLite;
using SQLiteNetExtensions.Attributes;


namespace SmartLibrary.DB.Shared
{
    /// <summary>
    /// Debugging Logs
    /// </summary>
    [Table("DLogs")]
    public class DLogs : BaseTable
    {
        [Description("Device ID"), NotNull]
        [ForeignKey(typeof(Device))]
        public int FkDevice { get; set; }

        /// <summary>
        /// Time is stored as text, so any parsing or sorting by time depends on the string format
        /// the caller writes.
        /// </summary>
        [Description("TimeStamp"), NotNull]
        public string Time { get; set; }

        [Description("Handle"), NotNull]
        public int GroupType { get; set; }


        [Description("RTOS"), NotNull]
        public bool Category0 { get; set; }

        [Description("Communication BT"), NotNull]
        public bool Category1 { get; set; }

        [Description("Communication UART"), NotNull]
        public bool Category2 { get; set; }

        [Description("Configuration and Files"), NotNull]
        public bool Category3 { get; set; }

        [Description("Ciritical Failure"), NotNull]
        public bool Category4 { get; set; }

        [Description("Basic"), NotNull]
        public bool Category5 { get; set; }

        [Description("Time"), NotNull]
        public bool Category6 { get; set; }

        [Description("Machine"), NotNull]
        public bool Category7 { get; set; }

        [Description("Events"), NotNull]
        public bool Category8 { get; set; }

        [Description("Input/Output"), NotNull]
        public bool Category9 { get; set; }

        [Description("Engineering"), NotNull]
        public bool Category10 { get; set; }

        [Description("Extra Information"), NotNull]
        public bool Category11 { get; set; }

        [Description("Debug"), NotNull]
        public bool Category12 { get; set; }

        [Description("Category13"), NotNull]
        public bool Category13 { get; set; }

        [Description("Category14"), NotNull]
        public bool Category14 { get; set; }

        [Description("Category15"), NotNull]
        public bool Category15 { get; set; }


        [Description("LogsData")]
        public string Data { get; set; }

        /// <summary>
        /// Description is NotNull while Data and EngDescription are not, so the database rejects an
        /// insert whose user description is null.
        /// </summary>
        [Description("UserDescription"), NotNull]
        public string Description { get; set; }

        [Description("EngDescription")]
        public string EngDescription { get; set; }

        /// <summary>
        /// minutesMonth and monthsEpoch have neither NotNull nor a Description. Because they are
        /// value types, they are stored as 0 when never set.
        /// </summary>
        public int minutesMonth { get; set; }

        public byte monthsEpoch { get; set; }

        [ManyToOne]
        public Device Device { get; set; }
    }
}
