/*
 * Records one change as a row: which AuditAction applies, which object and field changed, the old
 * and new values as strings, and a date.
 */
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Serializable]
    [Table("AuditTrail")]
    public class AuditTrail
    {
        /// <summary>
        /// Unique ID per table entry
        /// </summary>
        [Description("Unique ID per table entry"), PrimaryKey, AutoIncrement, Unique]
        public int AuditTrailId { get; set; }

        /// <summary>
        /// Audit Action ID
        /// </summary>
        [Description("Audit Action ID"), NotNull]
        [ForeignKey(typeof(AuditAction))]
        public int FkAuditAction { get; set; }

        /// <summary>
        /// This is nullable, so a trail row may carry no object id.
        /// </summary>
        public int? ObjectId { get; set; }
        public DateTime Date { get; set; }
        public string OldValue { get; set; }
        public string NewValue { get; set; }
        public string Field { get; set; }

        /// <summary>
        /// This is not a column. SQLiteNetExtensions fills it from FkAuditAction when the row is
        /// read with its child-aware methods.
        /// </summary>
        [ManyToOne]
        public AuditAction AuditAction { get; set; }
    }
}
