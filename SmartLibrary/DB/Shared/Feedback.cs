/*
 * Stores one feedback entry of a device: its Index, an enabled flag, the hard-coded feedback and
 * trigger function it uses, and an optional message. Device and HardCodedFeedback are relationship
 * properties that SQLiteNetExtensions fills from FkDevice and FkHardCodedFeedback when loading
 * with children; they are not stored as columns.
 */
using Newtonsoft.Json;
using SmartLibrary.Enums;
using SQLite;
using SQLiteNetExtensions.Attributes;
using System;
using System.ComponentModel;

namespace SmartLibrary.DB.Shared
{
    [Table ( "Feedback" )]
    public class Feedback
    {
        #region Properties

        [Description ( "Unique ID per table entry" )]
        [PrimaryKey, AutoIncrement, Unique]
        public int FeedbackID { get; set; }

        [NotNull]
        public int Index { get; set; }

        [NotNull]
        [ForeignKey ( typeof( Device ) )]
        public int FkDevice { get; set; }

        [NotNull]
        public bool IsEnabled { get; set; }

        [NotNull]
        [ForeignKey ( typeof( HardCodedFeedback ) )]
        public int FkHardCodedFeedback { get; set; }

        /// <summary>
        /// Inside this namespace the bare name TriggerFunctions resolves to the table class, so the
        /// property type is written in full to get the enum; its value is stored as an integer.
        /// </summary>
        [ForeignKey(typeof(TriggerFunctions))]
        public SmartLibrary.Enums.TriggerFunctions FkTriggerFunction { get; set; }

        public string Message { get; set; }

        [ManyToOne]
        public Device Device { get; set; }

        [ManyToOne]
        public HardCodedFeedback HardCodedFeedback { get; set; }

        #endregion Properties
    }
}
