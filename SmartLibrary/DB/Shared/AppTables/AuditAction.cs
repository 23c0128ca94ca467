/*
 * A lookup row naming an object and an action type. AuditTrail rows point at one of these through
 * FkAuditAction, which holds its AuditActionId.
 */
using SQLite;
using System;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared.AppTables
{
    [Serializable]
    [Table("AuditAction")]
    public class AuditAction
    {
        /// <summary>
        /// Unique ID per table entry
        /// </summary>
        [Description("Unique ID per table entry"), PrimaryKey, Unique, AutoIncrement]
        public int AuditActionId { get; set; }

        public string ObjectName { get; set; }
        public string ActionType { get; set; }
    }
}
